/*
 * A ToolStripRenderer that gives the strip a rounded window region one pixel larger than its
 * bounds and paints only the top-left 43 by 31 pixels of one image at the origin, unscaled,
 * loading and disposing it on each paint.
 */
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    class youdaoMenuStrip1 : ToolStripRenderer
    {
        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle rc = e.AffectedBounds;

            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            int ret = NativeMethods.CreateRoundRectRgn(1, 1, rc.Width + 1, rc.Height + 1, 2, 2);
            NativeMethods.SetWindowRgn(e.ToolStrip.Handle, ret, true);

            // 加载图象.
            Image imgBack = Image.FromFile("Image/有道残缺.png");

            g.DrawImage(imgBack, new Rectangle(0, 0, 43, 31), new Rectangle(0, 0, 43, 31), GraphicsUnit.Pixel);
            imgBack.Dispose();


        }

    }
}
