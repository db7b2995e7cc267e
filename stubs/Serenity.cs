// Stand-in for Serenity's StringHelper (not served here): the two members the options dialog calls.
namespace Serenity
{
    public static class StringHelper
    {
        public static string Left(string s, int length) => s.Length <= length ? s : s.Substring(0, length);

        public static string Right(string s, int length) => s.Length <= length ? s : s.Substring(s.Length - length);
    }
}
