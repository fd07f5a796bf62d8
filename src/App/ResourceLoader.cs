/*
 * Loads one embedded manifest resource once, in the static constructor, and passes its stream with
 * the key 97 to KeyHolder.Decrypt. ReadInt then reads 4-byte ints at byte offsets of the returned
 * buffer, and GetInt forwards to it.
 */
namespace App
{
    using System;
    using System.IO;
    using System.Reflection;
    using System.Text;

    internal sealed partial class ResourceLoader
    {
        internal static readonly byte[] ResourceBytes;

        internal readonly int ResourceOffset;

        static ResourceLoader()
        {
            if (ResourceBytes == null)
            {
                string resourceName = "V2ViSW5mbyU=";
                byte[] nameBytes = Convert.FromBase64String(resourceName);
                resourceName = Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
                // The name is Base64 text decoded to UTF-8 just above. GetManifestResourceStream
                // yields null when the assembly has no resource of that name.
                Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
                ResourceBytes = KeyHolder.Decrypt(97L, stream);
            }
        }

        /// <summary>
        /// The little-endian int stored at that offset of ResourceBytes.
        /// </summary>
        internal static int ReadInt(int offset)
        {
            // BitConverter throws when fewer than four bytes remain after the offset, so each
            // offset used must be at least 4 below the buffer length.
            return BitConverter.ToInt32(ResourceBytes, offset);
        }

        internal static int GetInt(int offset)
        {
            return ReadInt(offset);
        }
    }
}
