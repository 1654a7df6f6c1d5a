namespace Shared.Helper;

public static class TimeZoneConverter
{
    /// <summary>
    /// Kind is reset to Unspecified because ConvertTimeToUtc throws when a Local or Utc kind
    /// disagrees with the given zone. The clock value is kept. An unknown timeZoneId throws here,
    /// unlike ConvertToTimezone. A time inside a skipped daylight-saving hour also throws.
    /// </summary>
    public static DateTime ConvertToUTC(DateTime localDateTime, string timeZoneId)
    {
        // Ensure DateTime is unspecified (before converting)
        if (localDateTime.Kind != DateTimeKind.Unspecified)
        {
            localDateTime = DateTime.SpecifyKind(localDateTime, DateTimeKind.Unspecified);
        }

        // Get the specified time zone
        TimeZoneInfo timeZone = TimeZoneInfo.FindSystemTimeZoneById(timeZoneId);

        // Convert to UTC
        return TimeZoneInfo.ConvertTimeToUtc(localDateTime, timeZone);
    }

    /// <summary>
    /// Treats date as UTC. ConvertTime throws ArgumentException if date.Kind is Local. On a bad
    /// zone id the input is returned unchanged, still in UTC.
    /// </summary>
    public static DateTime ConvertToTimezone(DateTime date, string targetTimezone)
    {
        try
        {
            // Define the source time zone
            TimeZoneInfo sourceTimeZone = TimeZoneInfo.Utc;

            // Define the target time zone
            TimeZoneInfo targetTimeZone = TimeZoneInfo.FindSystemTimeZoneById(targetTimezone);

            // Convert the time from the source time zone to the target time zone
            return TimeZoneInfo.ConvertTime(date, sourceTimeZone, targetTimeZone);
        }
        catch (TimeZoneNotFoundException)
        {
            Console.WriteLine($"The registry does not define the {targetTimezone} timezone.");
            return date;
        }
        catch (InvalidTimeZoneException)
        {
            Console.WriteLine($"Registry data on the {targetTimezone} timezone has been corrupted.");
            return date;
        }
    }

    /// <summary>
    /// Same conversion as above, then formatted. On a bad zone id the unconverted UTC value is
    /// formatted instead.
    /// </summary>
    public static string ConvertToTimezone(DateTime date, string targetTimezone, string dateFormat)
    {
        try
        {
            // Define the source time zone
            TimeZoneInfo sourceTimeZone = TimeZoneInfo.Utc;

            // Define the target time zone
            TimeZoneInfo targetTimeZone = TimeZoneInfo.FindSystemTimeZoneById(targetTimezone);

            // Convert the time from the source time zone to the target time zone
            var convertedDate = TimeZoneInfo.ConvertTime(date, sourceTimeZone, targetTimeZone);

            // Separators and AM/PM designators follow the current culture.
            return convertedDate.ToString(dateFormat);
        }
        catch (TimeZoneNotFoundException)
        {
            Console.WriteLine($"The registry does not define the {targetTimezone} timezone.");
            return date.ToString(dateFormat);
        }
        catch (InvalidTimeZoneException)
        {
            Console.WriteLine($"Registry data on the {targetTimezone} timezone has been corrupted.");
            return date.ToString(dateFormat);
        }
    }
}
