namespace App
{
    /// <summary>
    /// Where student photos are kept: a local folder, filled from a share on a server.
    /// </summary>
    internal static class PhotoSettings
    {
        internal static string Folder
        {
            get { return global::WebInfo.Properties.Settings.Default.PhotoFolder; }
        }

        internal static string Server
        {
            get { return global::WebInfo.Properties.Settings.Default.PhotoServer; }
        }

        internal static string Share
        {
            get { return global::WebInfo.Properties.Settings.Default.PhotoShare; }
        }
    }
}
