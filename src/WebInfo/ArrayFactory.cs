namespace WebInfo
{
    internal static class ArrayFactory
    {
        internal static string[] Create(int length)
        {
            return new string[length];
        }
    }
}
