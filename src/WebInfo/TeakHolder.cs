namespace WebInfo
{
    internal static class TeakHolder
    {
        /// <summary>
        /// True for null, empty or white-space text.
        /// </summary>
        internal static bool IsBlank(string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }
    }
}
