/*
 * Adds string helpers: null-or-empty checks, and a Split that takes one whole string as its
 * separator.
 */
using System;

public static class Extensions
{
    public static bool IsNullOrEmpty(string text) => string.IsNullOrEmpty(text);

    public static bool IsNotNullOrEmpty(string text) => !string.IsNullOrEmpty(text);

    public static string[] Split(this string text, string separator, StringSplitOptions options)
    {
        return text.Split(new[] { separator }, options);
    }
}
