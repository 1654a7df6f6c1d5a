/*
 * Encrypts and decrypts strings with AES using one key and one IV held as constants, and carries
 * the ciphertext as Base64. Because the key and IV never change, equal plaintexts always give
 * equal output. Decrypt reverses only values produced with these same constants.
 */
using System.Security.Cryptography;
using System.Text;

namespace Shared.Helper;

public static class EncryptionHelper
{
    // Constants for the encryption key and salt
    private const string EncryptionKey = "ENCRYPTION_KEY_PLACEHOLDER_32CHR";
    /// <summary>
    /// AES accepts only 16-, 24- or 32-byte keys and a 16-byte IV. Giving either constant another
    /// UTF-8 byte length makes the setters below throw, and changing either one stops earlier
    /// ciphertext from decrypting.
    /// </summary>
    private const string Salt = "IV_PLACEHOLDER16";



    // Encrypt a string
    public static string Encrypt(string plainText)
    {
        byte[] encrypted;

        using (Aes aesAlg = Aes.Create())
        {
            aesAlg.Key = Encoding.UTF8.GetBytes(EncryptionKey);
            aesAlg.IV = Encoding.UTF8.GetBytes(Salt);

            ICryptoTransform encryptor = aesAlg.CreateEncryptor(aesAlg.Key, aesAlg.IV);

            using (var msEncrypt = new MemoryStream())
            {
                using (var csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write))
                using (var swEncrypt = new StreamWriter(csEncrypt))
                {
                    swEncrypt.Write(plainText);
                }

                // The array is read only after the writer and the CryptoStream are disposed,
                // because disposal writes the final padded block.
                encrypted = msEncrypt.ToArray();
            }
        }

        return Convert.ToBase64String(encrypted);
    }

    // Decrypt a string
    public static string Decrypt(string encryptedText)
    {
        // Input that is not valid Base64 throws FormatException here, before any decryption
        // starts.
        var fullCipher = Convert.FromBase64String(encryptedText);

        using (Aes aesAlg = Aes.Create())
        {
            aesAlg.Key = Encoding.UTF8.GetBytes(EncryptionKey);
            aesAlg.IV = Encoding.UTF8.GetBytes(Salt);

            ICryptoTransform decryptor = aesAlg.CreateDecryptor(aesAlg.Key, aesAlg.IV);

            using (var msDecrypt = new MemoryStream(fullCipher))
            using (var csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read))
            using (var srDecrypt = new StreamReader(csDecrypt))
            {
                return srDecrypt.ReadToEnd();
            }
        }
    }
}
