namespace WebInfo
{
    using System.Windows.Forms;

    internal static class PictureLoader
    {
        /// <summary>
        /// Shows the image file at path; an empty path clears the picture.
        /// </summary>
        internal static void SetImage(PictureBox pictureBox, string path)
        {
            if (path.Length == 0)
            {
                pictureBox.Image = null;
                return;
            }
            pictureBox.Load(path);
        }
    }
}
