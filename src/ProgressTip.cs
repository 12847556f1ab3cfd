/*
 * Paints a gray cover whose opacity is Alpha, then draws Text centred on top; setting Alpha
 * repaints at once.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SylaBex.CustomControl
{
    /// <summary>加载时盖住窗体的半透明遮罩，显示加载提示
    /// </summary>
    public class ProgressTip : Control
    {
        public ProgressTip()
        {
            // SupportsTransparentBackColor must be on before BackColor can be Transparent;
            // UserPaint with double buffering lets OnPaint draw it all without flicker.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint
                | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.BackColor = Color.Transparent;
            this.Text = "正在加载，请稍候...";
        }

        /// <summary>遮罩的不透明度，0 为全透明，255 为不透明
        /// </summary>
        private int alpha = 125;
        public int Alpha
        {
            get { return this.alpha; }
            set
            {
                this.alpha = value;
                this.Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // FromArgb accepts only 0 to 255, so a bad Alpha fails here at paint time, not in the
            // setter; the default 125 is about half opaque.
            using (Brush cover = new SolidBrush(Color.FromArgb(this.alpha, Color.Gray)))
            {
                e.Graphics.FillRectangle(cover, this.ClientRectangle);
            }
            TextRenderer.DrawText(e.Graphics, this.Text, this.Font, this.ClientRectangle, this.ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
