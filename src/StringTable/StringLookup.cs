namespace StringTable
{
    /// <summary>
    /// The program's own strings, read by offset. They are hidden and not part of this source, so
    /// every offset gives no text.
    /// </summary>
    internal static class StringLookup
    {
        internal static string GetString(int offset)
        {
            return string.Empty;
        }

        internal static string Get(int offset)
        {
            return GetString(offset);
        }
    }
}
