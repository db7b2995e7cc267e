using System;
using System.Security.Cryptography;
using System.Text;

/// <summary>Shared helpers of the program.</summary>
public static class Module1
{
    private const string DefaultKeyContainer = "Obsalin";

    /// <summary>
    /// The program's hidden strings pass through here. This build decodes nothing: the text is
    /// returned as given.
    /// </summary>
    public static string SERT(string text, int key) => text;

    /// <summary>Encrypts with the RSA key of the named container ("" = the program's own); Base64 text.</summary>
    public static string EncryptRSA(this string text, string key)
    {
        using (var rsa = KeyContainer(key))
            return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(text), true));
    }

    public static string DecryptRSA(this string text, string key)
    {
        using (var rsa = KeyContainer(key))
            return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(text), true));
    }

    private static RSACryptoServiceProvider KeyContainer(string key)
    {
        return new RSACryptoServiceProvider(2048, new CspParameters { KeyContainerName = key == "" ? DefaultKeyContainer : key });
    }

    /// <summary>The text between the two markers, or "" when either is absent.</summary>
    public static string GetBetween(this string text, string start, string end)
    {
        var from = text.IndexOf(start, StringComparison.Ordinal);
        if (from < 0) return "";
        from += start.Length;
        var to = text.IndexOf(end, from, StringComparison.Ordinal);
        return to < 0 ? "" : text.Substring(from, to - from);
    }
}
