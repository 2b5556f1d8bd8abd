/*
 * A ToolStripRenderer that sets the strip's window region to its bounds with zero-size corners and
 * builds the background from one image: a top line, a stretched middle and a bottom line. On a
 * present strip, a hovered item is covered with a highlight image over its whole content
 * rectangle, and item text is set to black either way.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;




namespace WindowsFormsApplication1
{
    //自定义菜单项
    class youdaoMenuStrip2 : ToolStripRenderer
    {
        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle rc = e.AffectedBounds;

            g.SmoothingMode = SmoothingMode.HighQuality;
            int ret = NativeMethods.CreateRoundRectRgn(0, 0, rc.Width, rc.Height, 0, 0);
            NativeMethods.SetWindowRgn(e.ToolStrip.Handle, ret, true);

            // 加载图象.
            Image imgBack = Image.FromFile("Image/翻译类型.png");
            // Example for a strip 30 pixels high: image row 0 goes to y 0, image rows 1–6 are
            // stretched over rows y 1–28, and y 29 reuses image row 0 instead of the image's last
            // row.
            g.DrawImage(imgBack, new Rectangle(0, 0, rc.Width, 1), new Rectangle(0, 0, imgBack.Width, 1), GraphicsUnit.Pixel);
            g.DrawImage(imgBack, new Rectangle(0, 1, rc.Width, rc.Height - 2), new Rectangle(0, 1, imgBack.Width + 1, 6), GraphicsUnit.Pixel);
            g.DrawImage(imgBack, new Rectangle(0, rc.Height - 1, rc.Width, 1), new Rectangle(0, 0, imgBack.Width, 1), GraphicsUnit.Pixel);
            imgBack.Dispose();
        }

        /// <summary>
        /// Unlike youdaoMenuStrip, the highlight fills the content rectangle with no one-pixel
        /// inset on the left.
        /// </summary>
        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            Graphics g = e.Graphics;
            ToolStripItem item = e.Item;
            ToolStrip ts = e.ToolStrip;

            if (ts != null)
            {
                g.SmoothingMode = SmoothingMode.HighQuality;

                if (item.Selected)
                {
                    //鼠标滑过时的背景色                       
                    item.ForeColor = Color.Black;
                    Image imgBack = Image.FromFile("Image/有道词典menustrip背景.png");

                    // 背景区域
                    Rectangle rectBack = new Rectangle(
                        item.ContentRectangle.X,
                        item.ContentRectangle.Y,
                        item.ContentRectangle.Width,
                        item.ContentRectangle.Height);

                    // 图片上的区域
                    Rectangle rectImage = new Rectangle(0, 0, imgBack.Width - 1, imgBack.Height);
                    // 绘制图片
                    g.DrawImage(imgBack, rectBack, rectImage, GraphicsUnit.Pixel);
                    imgBack.Dispose();

                }

                else
                {
                    item.ForeColor = Color.Black;
                }
            }
            else
            {
                base.OnRenderMenuItemBackground(e);
            }
        }

    }

}
