/*
 * A ToolStripRenderer that skins a strip and its menus from bitmap files in an Image folder,
 * resolved against the current working directory. The background, a hovered item, a horizontal
 * separator and a submenu arrow each load their own image inside the paint call, draw slices of it
 * and dispose it before returning, so nothing is cached between paints. On a present strip, items
 * that aren't hovered only get black text.
 */
using System.Drawing;
using System.Windows.Forms;


namespace WindowsFormsApplication1
{
    //自定义菜单项
    class youdaoMenuStrip : ToolStripRenderer
    {
        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle rc = e.AffectedBounds;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            int ret = NativeMethods.CreateRoundRectRgn(1, 1, rc.Width, rc.Height, 2, 2);
            int rbt = NativeMethods.CreateRoundRectRgn(1, 1, 38, 27, 2, 2);
            NativeMethods.DeleteObject(rbt);
            NativeMethods.SetWindowRgn(e.ToolStrip.Handle, ret, true);
            // 加载图象.
            Image imgBack = Image.FromFile("Image/有道大背景.png");

            // The background is built from vertical slices, each stretched to full height. Image
            // columns 1–2 go to x 1–2, columns 4–6 are widened to 28 pixels from x 3, column 30 is
            // widened to 98 pixels from x 30, and columns 127–128 fill the two pixels just inside
            // the right edge.
            g.DrawImage(imgBack, new Rectangle(1, 0, 2, rc.Height), new Rectangle(1, 0, 2, imgBack.Height), GraphicsUnit.Pixel);
            g.DrawImage(imgBack, new Rectangle(3, 0, 28, rc.Height), new Rectangle(4, 0, 3, imgBack.Height - 1), GraphicsUnit.Pixel);
            g.DrawImage(imgBack, new Rectangle(30, 0, 98, rc.Height), new Rectangle(30, 0, 1, imgBack.Height), GraphicsUnit.Pixel);
            g.DrawImage(imgBack, new Rectangle(rc.Width - 3, 0, 2, rc.Height), new Rectangle(127, 0, 2, imgBack.Height), GraphicsUnit.Pixel);
            imgBack.Dispose();
          
        }

        /// <summary>
        /// A hovered item gets the highlight image stretched over its content rectangle, less one
        /// pixel on the left and without the image's last column; with no ToolStrip, the base
        /// renderer draws it.
        /// </summary>
        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            Graphics g = e.Graphics;
            ToolStripItem item = e.Item;
            ToolStrip ts = e.ToolStrip;

            if (ts != null)
            {
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                
                if (item.Selected)
                {
                    //鼠标滑过时的背景色                       
                    item.ForeColor = Color.Black;
                    Image imgBack = Image.FromFile("Image/有道词典menustrip背景.png");

                    // 背景区域
                    Rectangle rectBack = new Rectangle(
                        item.ContentRectangle.X+1,
                        item.ContentRectangle.Y,
                        item.ContentRectangle.Width-1,
                        item.ContentRectangle.Height);

                    // 图片上的区域
                    Rectangle rectImage = new Rectangle(0, 0, imgBack.Width-1, imgBack.Height);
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

        protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
        {
            if (!e.Vertical)
            {
                Image separator = Image.FromFile("Image/menu_cutling.png");
                // The separator image starts 25 pixels into the item, keeps its own height and is
                // stretched over the remaining width; vertical separators go to the base renderer.
                Rectangle terRec = new Rectangle(e.Item.ContentRectangle.X + 25,
                    e.Item.ContentRectangle.Y,
                    e.Item.ContentRectangle.Width - 25, separator.Height);
                e.Graphics.DrawImage(separator, terRec);
                separator.Dispose();
            }
            else
                base.OnRenderSeparator(e);
        }

        protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e)
        {
            Graphics g = e.Graphics;
            Image imgArrow = Image.FromFile("Image/menu_arrow.png");            
            // The arrow is drawn at its own size, 30 pixels left of the arrow rectangle, and
            // centred using only the rectangle's height: a height of 22 and an 8-pixel image give
            // y = 7.
            Rectangle rectImg = new Rectangle(e.ArrowRectangle.X-30,
                (e.ArrowRectangle.Height - imgArrow.Height) / 2,
                  imgArrow.Width, imgArrow.Height);
            Rectangle rect2 = new Rectangle(0, 0, imgArrow.Width, imgArrow.Height);
            g.DrawImage(imgArrow, rectImg, rect2, GraphicsUnit.Pixel);
            imgArrow.Dispose();
 
        }
    }

}
