namespace WebInfo
{
    internal static class DriftHolder
    {
        internal static string Combine(string first, string second)
        {
            return string.Concat(first, second);
        }
    }
}
