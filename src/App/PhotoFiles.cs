namespace App
{
    using System.IO;

    internal static class PhotoFiles
    {
        /// <summary>
        /// The file name of a student's stored photo, without any folder.
        /// </summary>
        internal static string NameFor(string fileName)
        {
            return Path.GetFileName(fileName);
        }
    }
}
