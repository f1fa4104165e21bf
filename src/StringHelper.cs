/*
 * Returns the text after the first start marker up to the next end marker, or empty if either
 * marker is missing. For example, "a[b]c" with "[" and "]" gives "b".
 */
namespace Obsalin
{
    public static class StringHelper
    {
        public static string GetBetween(string text, string start, string end)
        {
            int from = text.IndexOf(start);
            if (from < 0) return "";
            from += start.Length;
            int to = text.IndexOf(end, from);
            return to < 0 ? "" : text.Substring(from, to - from);
        }
    }
}
