/*
 * Returns the SHA-256 of the UTF-8 text plus salt as 64 uppercase hex digits; null or empty text
 * gives an empty string, and text "a" with salt "b" hashes like "ab" with no salt.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace ServiceApp.Helper.Utils
{
  public class HashUtils
  {
    internal static string HashStringSHA256(string text, string salt = "")
    {
      if (string.IsNullOrEmpty(text))
      {
        return string.Empty;
      }

      using (var sha256 = new SHA256Managed())
      {
        byte[] inputBytes = Encoding.UTF8.GetBytes(text + salt);
        return BitConverter.ToString(sha256.ComputeHash(inputBytes)).Replace("-", string.Empty);
      }
    }
  }
}
