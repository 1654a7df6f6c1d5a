/*
 * Unit tests for the shared helpers, covering timezone conversion, date-format patterns,
 * encryption round-trips, text casing, random strings, avatar URLs and MIME lookup.
 */
using System.Globalization;
using Shared.Helper;
using Xunit;

namespace Shared.Tests;

public class HelperTests
{
    [Fact]
    public void ConvertsLocalTimeToUtcAndBack()
    {
        // Fixes the culture so the AM/PM marker and date separators match the expected strings on
        // any machine.
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        var local = new DateTime(2026, 7, 1, 9, 30, 0);

        var utc = TimeZoneConverter.ConvertToUTC(local, "America/Chicago");

        // Chicago is on daylight time (UTC-5) in July, so 09:30 local becomes 14:30 UTC.
        Assert.Equal(new DateTime(2026, 7, 1, 14, 30, 0), utc);
        Assert.Equal(local, TimeZoneConverter.ConvertToTimezone(utc, "America/Chicago"));
        Assert.Equal("07/01/2026 09:30 AM", TimeZoneConverter.ConvertToTimezone(utc, "America/Chicago", DateFormatter.Get("MM/DD/YYYY", 1)));
        // An unknown timezone id returns the input unchanged instead of throwing, and the
        // formatted overload below prints that UTC time as it is.
        Assert.Equal(utc, TimeZoneConverter.ConvertToTimezone(utc, "Nowhere/Unknown"));
        // Format code 2 selects a 24-hour day-first pattern, so 1 July 14:30 prints as 01/07/2026
        // 14:30.
        Assert.Equal("01/07/2026 14:30", TimeZoneConverter.ConvertToTimezone(utc, "Nowhere/Unknown", DateFormatter.Get("DD/MM/YYYY", 2)));
    }

    [Fact]
    public void DateFormatFollowsUserSettings()
    {
        Assert.Equal("MM/dd/yyyy hh:mm tt", DateFormatter.Get("MM/DD/YYYY", 1));
        Assert.Equal("dd/MM/yyyy HH:mm", DateFormatter.Get("DD/MM/YYYY", 2));
        Assert.Equal("MM/dd/yyyy", DateFormatter.GetDefault());
    }

    [Fact]
    public void EncryptedTextDecryptsBack()
    {
        // The non-ASCII sample checks that characters outside ASCII survive the round trip.
        foreach (var plain in new[] { "secret-value", "Grüße, 東京" })
        {
            var cipher = EncryptionHelper.Encrypt(plain);

            Assert.NotEqual(plain, cipher);
            Assert.Equal(plain, EncryptionHelper.Decrypt(cipher));
        }
    }

    [Fact]
    public void ChangesTextCase()
    {
        Assert.Equal("Hello world", GeneralHelper.ToSentenceCase("hELLO WoRLD"));
        // Only the first character is upper-cased, and the rest keeps its case, unlike
        // ToSentenceCase.
        Assert.Equal("HELLO WoRLD", GeneralHelper.CapitalizeFirstLetter("hELLO WoRLD"));
        Assert.Equal("", GeneralHelper.ToSentenceCase(""));
        Assert.Equal("", GeneralHelper.CapitalizeFirstLetter(""));
    }

    [Fact]
    public void RandomStringsHaveTheAskedLengthAndAlphabet()
    {
        var symbols = GeneralHelper.GenerateRandomString(200);
        var alphanumeric = GeneralHelper.GenerateRandomAlphanumericString(200);
        var numeric = GeneralHelper.GenerateRandomNumericNumbers(200);

        Assert.Equal(200, symbols.Length);
        // The symbol generator may mix ASCII letters, digits and the listed punctuation.
        Assert.All(symbols, c => Assert.True(char.IsAsciiLetterOrDigit(c) || "!@#$%^&*()-_=+[]{}|;:'\",.<>?".Contains(c)));
        Assert.Equal(200, alphanumeric.Length);
        Assert.All(alphanumeric, c => Assert.True(char.IsAsciiLetterOrDigit(c)));
        Assert.Equal(200, numeric.Length);
        Assert.All(numeric, c => Assert.True(char.IsAsciiDigit(c)));
    }

    [Fact]
    public void AvatarUrlCarriesNameAndSize()
    {
        var url = ImageHelper.Avatar("Ann");

        Assert.StartsWith("https://ui-avatars.com/api/", url);
        Assert.Contains("name=Ann", url);
        Assert.Contains("size=330", url);
    }

    [Fact]
    public void ResolvesMimeTypeFromFileName()
    {
        var resolver = new MimeTypeResolver();

        Assert.Equal("application/pdf", resolver.GetMimeType("report.pdf"));
        // An extension with no mapping falls back to application/octet-stream.
        Assert.Equal("application/octet-stream", resolver.GetMimeType("data.unknownext"));
    }
}
