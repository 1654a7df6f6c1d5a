/*
 * Provides two casing helpers and three generators. Each generator builds a string of the
 * requested length by drawing every character uniformly from a fixed alphabet with
 * RandomNumberGenerator.GetInt32. A length of zero gives an empty string, and a negative length
 * makes the StringBuilder constructor throw.
 */
using System.Security.Cryptography;
using System.Text;

namespace Shared.Helper;

public static class GeneralHelper
{
    /// <summary>
    /// Casing follows the current culture, so "hELLO wORLD" becomes "Hello world". Null or empty
    /// input is returned unchanged.
    /// </summary>
    public static string ToSentenceCase(string input)
    {
        if (string.IsNullOrEmpty(input))
            return input;

        // Ensure the rest of the string is in lowercase
        input = input.ToLower();

        // Uppercase the first character
        return char.ToUpper(input[0]) + input.Substring(1);
    }

    /// <summary>
    /// Unlike ToSentenceCase, the rest of the string is kept as is, so "hELLO" becomes "HELLO".
    /// </summary>
    public static string CapitalizeFirstLetter(string input)
    {
        if (string.IsNullOrEmpty(input))
            return input;

        return char.ToUpper(input[0]) + input.Substring(1);
    }

    public static string GenerateRandomString(int length)
    {
        StringBuilder stringBuilder = new StringBuilder(length);

        // The alphabet includes both quote characters, angle brackets and '&', so results must be
        // escaped wherever they are placed in markup or delimited text.
        const string all_chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789!@#$%^&*()-_=+[]{}|;:'\",.<>?";


        for (int i = 0; i < length; i++)
        {
            stringBuilder.Append(all_chars[RandomNumberGenerator.GetInt32(all_chars.Length)]);
        }

        return stringBuilder.ToString();
    }

    public static string GenerateRandomAlphanumericString(int length)
    {
        StringBuilder stringBuilder = new StringBuilder(length);

        const string all_chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";

        for (int i = 0; i < length; i++)
        {
            stringBuilder.Append(all_chars[RandomNumberGenerator.GetInt32(all_chars.Length)]);
        }

        return stringBuilder.ToString();
    }

    public static string GenerateRandomNumericNumbers(int length)
    {
        StringBuilder stringBuilder = new StringBuilder(length);

        // The result may begin with 0, so keep it as a string to preserve its length.
        const string all_chars = "0123456789";

        for (int i = 0; i < length; i++)
        {
            stringBuilder.Append(all_chars[RandomNumberGenerator.GetInt32(all_chars.Length)]);
        }

        return stringBuilder.ToString();
    }
}
