using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace App
{
	internal sealed partial class ResourceStore
	{
		internal static readonly byte[] StringBytes;

		static ResourceStore()
		{
			if (StringBytes == null)
			{
				// Same decoding steps as ResourceLoader, with a different name. A mismatched name
				// leaves the stream null.
				string resourceName = "V2ViSW5mbyQ=";
				byte[] nameBytes = Convert.FromBase64String(resourceName);
				resourceName = Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
				Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
				// Uses key 97, the same as ResourceLoader.
				StringBytes = KeyHolder.Decrypt(97L, stream);
			}
		}

		/// <summary>
		/// The text stored at that offset of StringBytes: an int byte count, then that many UTF-8
		/// bytes.
		/// </summary>
		internal static string GetString(int offset)
		{
			return Encoding.UTF8.GetString(StringBytes, offset + 4, BitConverter.ToInt32(StringBytes, offset));
		}
	}
}
