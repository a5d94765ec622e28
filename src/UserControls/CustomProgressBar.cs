/*
 * Progress bar that draws its own fill. UserPaint makes WinForms call OnPaint, which draws the
 * native track when supported and then an OrangeRed bar inset by 2 pixels.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SUF_RIB_to_RibX_converter.UserControls
{
    public class CustomProgressBar : ProgressBar
    {
        public CustomProgressBar()
        {
            this.SetStyle(ControlStyles.UserPaint, true);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle rec = ClientRectangle;

            // The fill width is proportional to Value/Maximum, minus 4 for the insets. For a
            // 204-pixel-wide bar at 50 of 100, that gives 102 - 4 = 98.
            rec.Width = (int)(rec.Width * ((double)Value / Maximum)) - 4;
            if (ProgressBarRenderer.IsSupported)
                ProgressBarRenderer.DrawHorizontalBar(e.Graphics, ClientRectangle);
            rec.Height = rec.Height - 4;
            e.Graphics.FillRectangle(Brushes.OrangeRed, 2, 2, rec.Width, rec.Height);
        }
    }
}
