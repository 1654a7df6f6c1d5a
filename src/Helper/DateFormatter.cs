/*
 * Turns a date-order choice and a 12/24-hour flag into a .NET custom date-time format string.
 */
namespace Shared.Helper;

public static class DateFormatter
{
    public static string Get(string dateFormat, int timeFormat)
    {
        var format = string.Empty;

        // Only the two listed patterns are recognized. Any other value, including null, leaves
        // format empty, so Get("YYYY-MM-DD", 2) returns " HH:mm".
        switch (dateFormat)
        {
            case "MM/DD/YYYY":
                format = "MM/dd/yyyy";
                break;
            case "DD/MM/YYYY":
                format = "dd/MM/yyyy";
                break;
        }

        // Only 1 selects 12-hour time, so Get("DD/MM/YYYY", 1) gives "dd/MM/yyyy hh:mm tt"; any
        // other value gives 24-hour time.
        if (timeFormat == 1)
        {
            format += " hh:mm tt"; // 12-hour format with AM/PM
        }
        else
        {
            format += " HH:mm"; // 24-hour format
        }

        return format;
    }

    public static string GetDefault()
    {
        return "MM/dd/yyyy";
    }

}
