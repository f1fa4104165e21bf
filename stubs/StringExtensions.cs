/*
 * Stand-in for the string-extension library, which NuGet does not serve: the two extensions the
 * settings form calls, in the global namespace as the form calls them without a using.
 */
using System;
using System.Security.Cryptography;
using System.Text;

public static class StringExtensions
{
    /// <summary>
    /// Decrypts Base64 RSA cipher text with the key container named by key; an empty key means the
    /// machine's default container.
    /// </summary>
    public static string DecryptRSA(this string text, string key)
    {
        var csp = key == "" ? new CspParameters { Flags = CspProviderFlags.UseDefaultKeyContainer }
            : new CspParameters { KeyContainerName = key };
        using (var rsa = new RSACryptoServiceProvider(csp))
            return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(text), false));
    }

    public static string[] Split(this string text, string separator, StringSplitOptions options)
    {
        return text.Split(new[] { separator }, options);
    }
}
