namespace WebInfo
{
    using System.Windows.Forms;

    internal static class SharedProfile
    {
        internal static void SetText(Label label, string text)
        {
            label.Text = text;
        }
    }
}
