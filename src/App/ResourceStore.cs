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
	}
}
