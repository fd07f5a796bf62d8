namespace App
{
    internal static class ResourceNameBuilder
    {
        /// <summary>
        /// The stored text that the offset points at.
        /// </summary>
        internal static string Build(int offset)
        {
            return ResourceStore.GetString(offset);
        }
    }
}
