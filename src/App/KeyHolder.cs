namespace App
{
    using System;
    using System.IO;

    internal static class KeyHolder
    {
        /// <summary>
        /// The embedded resources are encrypted, and this source holds no decoder for them, so every
        /// read of a stored constant stops here.
        /// </summary>
        internal static byte[] Decrypt(long key, Stream stream)
        {
            throw new NotSupportedException("The embedded data is encrypted and is not decoded in this source.");
        }
    }
}
