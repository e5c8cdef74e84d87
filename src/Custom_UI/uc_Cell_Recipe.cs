using System.Drawing;
using System.Windows.Forms;

namespace TALVIZO.Custom_UI
{
    /// <summary>
    /// One row of a tray's cells, drawn as numbered boxes across the width of the cell panel.
    /// </summary>
    public class uc_Cell_Recipe : UserControl
    {
        private int Row_Index;
        private int Column_Count;

        public uc_Cell_Recipe(Panel parent, int rowIndex, int columnCount)
        {
            Row_Index = rowIndex;
            Column_Count = columnCount;
            DoubleBuffered = true;
            // The width leaves room for the panel's scroll bar, so a row never makes it scroll sideways.
            Size = new Size(parent.ClientSize.Width - SystemInformation.VerticalScrollBarWidth, 60);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            if (Column_Count <= 0) return;

            float cell_width = (float)Width / Column_Count;

            using (StringFormat sf = new StringFormat())
            {
                sf.Alignment = StringAlignment.Center;
                sf.LineAlignment = StringAlignment.Center;

                for (int i = 0; i < Column_Count; i++)
                {
                    RectangleF rect = new RectangleF(i * cell_width + 2, 2, cell_width - 4, Height - 5);
                    e.Graphics.FillRectangle(Brushes.LightSkyBlue, rect);
                    e.Graphics.DrawRectangle(Pens.Black, rect.X, rect.Y, rect.Width, rect.Height);
                    e.Graphics.DrawString(string.Format("{0}-{1}", Row_Index + 1, i + 1), Font, Brushes.Black, rect, sf);
                }
            }
        }
    }
}
