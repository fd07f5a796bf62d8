namespace App
{
    using System.IO;
    using System.Threading.Tasks;

    internal static class PhotoDownloader
    {
        /// <summary>
        /// Copies the photo from the share on the server (a UNC path built with separator) into the
        /// folder and returns the copy's path, or "" when the share holds no such file. title,
        /// message and photo are not used.
        /// </summary>
        internal static async Task<string> DownloadAsync(string server, string share, string fileName, string folder, string separator, string title, string message, uint photo)
        {
            string source = string.Concat(separator, separator, server, separator, share, separator, fileName);
            if (!File.Exists(source))
            {
                return string.Empty;
            }
            string target = string.Concat(folder, separator, fileName);
            Directory.CreateDirectory(folder);
            await Task.Run(() => File.Copy(source, target, true));
            return target;
        }
    }
}
