/* A clickable picture with a caption below it (the restaurant buttons, legends, product image). */
using System.Drawing;
using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>
    /// Draws the picture scaled to fit above a one-line caption strip, both horizontally centred.
    /// </summary>
    public class CustomImage : Control
    {
        private Image image;

        public CustomImage()
        {
            // Repaints on every resize, so the picture is scaled again to the new size.
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public Image Image { get => image; set { image = value; Invalidate(); } }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The caption strip is one font line high; with no text the picture takes the whole
            // height.
            int textHeight = Text.Length > 0 ? Font.Height : 0;
            if (image != null)
            {
                Rectangle area = new Rectangle(0, 0, Width, Height - textHeight);
                // The smaller ratio keeps the aspect ratio. For example, a 200x100 image in a
                // 100x80 area gives min(0.5, 0.8) = 0.5, so it is drawn 100x50 at (0, 15).
                float scale = System.Math.Min((float)area.Width / image.Width, (float)area.Height / image.Height);
                Size size = new Size((int)(image.Width * scale), (int)(image.Height * scale));
                e.Graphics.DrawImage(image, (area.Width - size.Width) / 2, (area.Height - size.Height) / 2, size.Width, size.Height);
            }
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(0, Height - textHeight, Width, textHeight), ForeColor, TextFormatFlags.HorizontalCenter);
        }
    }
}
