using System;
using System.Security.Cryptography;
using System.Text;

namespace Obsalin;


public static class StringHelper
{
    /// <summary>
    /// The last n characters of text, or all of it where it is shorter.
    /// </summary>
    public static string Right(string text, int n)
    {
        return text.Length <= n ? text : text.Substring(text.Length - n);
    }

    /// <summary>
    /// The first n characters of text, or all of it where it is shorter.
    /// </summary>
    public static string Left(string text, int n)
    {
        return text.Length <= n ? text : text.Substring(0, n);
    }

    /// <summary>
    /// The text between the first start and the end after it, "" where either is missing.
    /// </summary>
    public static string GetBetween(string text, string start, string end)
    {
        int from = text.IndexOf(start, StringComparison.Ordinal);
        if (from < 0) return "";
        from += start.Length;
        int to = text.IndexOf(end, from, StringComparison.Ordinal);
        return to < 0 ? "" : text.Substring(from, to - from);
    }

    /// <summary>
    /// Splits text at every separator, as newer frameworks' String.Split(string, StringSplitOptions) does.
    /// </summary>
    public static string[] Split(this string text, string separator, StringSplitOptions options)
    {
        return text.Split(new[] { separator }, options);
    }

    /// <summary>
    /// Encrypts text with the RSA key pair kept under the container name key; the cipher text comes as Base64.
    /// </summary>
    public static string EncryptRSA(this string text, string key)
    {
        using var rsa = new RSACryptoServiceProvider(new CspParameters { KeyContainerName = key });
        return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(text), false));
    }

    /// <summary>
    /// Decrypts Base64 cipher text made by EncryptRSA with the same key.
    /// </summary>
    public static string DecryptRSA(this string text, string key)
    {
        using var rsa = new RSACryptoServiceProvider(new CspParameters { KeyContainerName = key });
        return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(text), false));
    }
}
