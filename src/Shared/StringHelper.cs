using System;

namespace Obsalin.Shared
{
    public static class StringHelper
    {
        /// <summary>
        /// The text between the first start and the next end after it; "" where either is missing.
        /// </summary>
        public static string GetBetween(string source, string start, string end)
        {
            int from = source.IndexOf(start, StringComparison.Ordinal);
            if (from < 0)
            {
                return "";
            }
            from += start.Length;
            int to = source.IndexOf(end, from, StringComparison.Ordinal);
            if (to < 0)
            {
                return "";
            }
            return source.Substring(from, to - from);
        }
    }
}
