namespace App
{
    using System.Windows.Forms;

    internal static class GridStyles
    {
        internal sealed class LeftTextColumn : DataGridViewTextBoxColumn
        {
            public LeftTextColumn(string header, int width, DataGridViewContentAlignment alignment)
            {
                HeaderText = header;
                Width = width;
                // Sets the default for every cell in the column; a cell's own style can still
                // override it.
                DefaultCellStyle.Alignment = alignment;
            }
        }
    }
}
