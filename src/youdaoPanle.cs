/*
 * Draws a strip of four clickable header buttons on a panel, one of which stays selected, and
 * tracks the mouse to show hover and pressed looks. Mouse handlers hit-test the pointer against
 * four fixed 50-pixel-wide rectangles and store a per-button EMouseState through properties that
 * invalidate just that button's area. OnPaint then reads those states together with four selection
 * flags: a selected button gets the pressed image, the others get a hover image or thin dividers.
 * Selection moves only during painting, when an unselected button is seen in the Down state, so a
 * press takes effect when the invalidation it causes is painted.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Buttons sit side by side at x = 10, 60, 110 and 160, each 50 wide and 33 high from y = 5;
    /// the layout is in fixed pixels and does not follow the panel's size.
    /// </summary>
    public class youdaoPanle : Panel
    {
        /// <summary>
        /// Backing fields for the four button states; OnMouseUp writes some of them directly rather
        /// than through the properties, so those writes cause no repaint by themselves.
        /// </summary>
        private EMouseState status1;
        private EMouseState status2;
        private EMouseState status3;
        private EMouseState status4;
        /// <summary>
        /// The setter stores the state and invalidates only this button's rectangle, so the paint
        /// that follows is clipped to that area; Cidian2 to Cidian4 follow the same pattern with
        /// their own rectangles.
        /// </summary>
        protected EMouseState Cidian1
        {
            get
            {
                return status1;
            }
            set
            {
                status1 = value;
                this.Invalidate(cidian1);
            }
        }
        protected EMouseState Cidian2
        {
            get
            {
                return status2;
            }
            set
            {
                status2 = value;
                this.Invalidate(cidian2);
            }
        }
        protected EMouseState Cidian3
        {
            get
            {
                return status3;
            }
            set
            {
                status3 = value;
                this.Invalidate(cidian3);
            }
        }
        protected EMouseState Cidian4
        {
            get
            {
                return status4;
            }
            set
            {
                status4 = value;
                this.Invalidate(cidian4);
            }
        }
        /// <summary>
        /// The first button starts selected; each Down branch in OnPaint sets its own flag and
        /// clears the other three, so after any such branch exactly one flag is true.
        /// </summary>
        bool Estate1 = true;
        bool Estate2 = false;
        bool Estate3 = false;
        bool Estate4 = false;
        /// <summary>
        /// Hit-test areas. Rectangle.Contains excludes the right and bottom edges, so neighbours
        /// never overlap: a point at x = 60 lies in cidian2 only, and x = 59 lies in cidian1 only.
        /// </summary>
        Rectangle cidian1 = new Rectangle(10, 5, 50, 33);
        Rectangle cidian2 = new Rectangle(60, 5, 50, 33);
        Rectangle cidian3 = new Rectangle(110, 5, 50, 33);
        Rectangle cidian4 = new Rectangle(160, 5, 50, 33);
        bool printestate = true;
        public youdaoPanle()
        {
            // Skips separate background erasing and paints through an off-screen buffer, which
            // cuts flicker when the frequent small invalidations from mouse moves repaint a
            // button.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // All seven images are fetched through AssemblyHelper on every paint; the first three
            // are drawn as button backgrounds and the last four as the icons laid on top.
            Image imgDown = AssemblyHelper.GetImage("Image.头按钮.png");
            Image imgDivider = AssemblyHelper.GetImage("Image.头按钮1.png");
            Image imgHover = AssemblyHelper.GetImage("Image.头按钮2.png");
            Image imgDictionary = AssemblyHelper.GetImage("Image.词典.png");
            Image imgTranslate = AssemblyHelper.GetImage("Image.翻译word.png");
            Image imgPractice = AssemblyHelper.GetImage("Image.练习.png");
            Image imgAbout = AssemblyHelper.GetImage("Image.关于.png");
            // An unselected button is drawn from its mouse state, while a selected one skips the
            // switch and gets the pressed image in the else branch. Normal and Leave draw the same
            // two 1-pixel dividers at the button's left and right edges (x = 10 and 60), scaling a
            // 1x24 source strip to 20 pixels high from y = 10.
            if (!Estate1)
            {
                switch (Cidian1)
                {
                    case EMouseState.Normal:
                        g.DrawImage(imgDivider, new Rectangle(10, 10, 1, 20), new Rectangle(0, 0, 1, 24), GraphicsUnit.Pixel);
                        g.DrawImage(imgDivider, new Rectangle(60, 10, 1, 20), new Rectangle(0, 0, 1, 24), GraphicsUnit.Pixel);
                        break;
                    case EMouseState.Move:
                        // The hover image's 58x29 source is squeezed horizontally into the
                        // 50-pixel slot.
                        g.DrawImage(imgHover, new Rectangle(10, 5, 50, 29), new Rectangle(0, 0, 58, 29), GraphicsUnit.Pixel);
                        break;
                    case EMouseState.Down:
                        // Selection changes here, during painting: pressing button 1 makes it the
                        // selected one. The other buttons' areas are redrawn from their cleared
                        // flags only when their own rectangles are next painted.
                        Estate1 = true; Estate2 = false; Estate3 = false; Estate4 = false;
                        // The pressed image maps a 58x30 source onto 50x32, squeezing the width
                        // and stretching the height.
                        g.DrawImage(imgDown, new Rectangle(10, 5, 50, 32), new Rectangle(0, 0, 58, 30), GraphicsUnit.Pixel);
                        break;
                    // Up draws no background for an unselected button; its icon is still drawn at
                    // the end of OnPaint.
                    case EMouseState.Up:
                        break;
                    case EMouseState.Leave:
                        g.DrawImage(imgDivider, new Rectangle(10, 10, 1, 20), new Rectangle(0, 0, 1, 24), GraphicsUnit.Pixel);
                        g.DrawImage(imgDivider, new Rectangle(60, 10, 1, 20), new Rectangle(0, 0, 1, 24), GraphicsUnit.Pixel);
                        break;
                }
            }
            else
            {
                g.DrawImage(imgDown, new Rectangle(10, 5, 50, 32), new Rectangle(0, 0, 58, 30), GraphicsUnit.Pixel);
            }
            // Buttons 2 to 4 repeat the same logic, each shifted 50 pixels right, so a shared
            // divider at x = 60, 110 or 160 is drawn by both of its neighbours.
            if (!Estate2)
            {
                switch (Cidian2)
                {
                    case EMouseState.Normal:
                        g.DrawImage(imgDivider, new Rectangle(60, 10, 1, 20), new Rectangle(0, 0, 1, 24), GraphicsUnit.Pixel);
                        g.DrawImage(imgDivider, new Rectangle(110, 10, 1, 20), new Rectangle(0, 0, 1, 24), GraphicsUnit.Pixel);
                        break;
                    case EMouseState.Move:
                        g.DrawImage(imgHover, new Rectangle(60, 5, 50, 29), new Rectangle(0, 0, 58, 29), GraphicsUnit.Pixel);
                        break;
                    case EMouseState.Down:
                        Estate2 = true; Estate1 = false; Estate3 = false; Estate4 = false;
                        g.DrawImage(imgDown, new Rectangle(60, 5, 50, 32), new Rectangle(0, 0, 58, 30), GraphicsUnit.Pixel);
                        break;
                    case EMouseState.Up:
                        break;
                    case EMouseState.Leave:
                        g.DrawImage(imgDivider, new Rectangle(60, 10, 1, 20), new Rectangle(0, 0, 1, 24), GraphicsUnit.Pixel);
                        g.DrawImage(imgDivider, new Rectangle(110, 10, 1, 20), new Rectangle(0, 0, 1, 24), GraphicsUnit.Pixel);
                        break;
                }
            }
            else
            {
                g.DrawImage(imgDown, new Rectangle(60, 5, 50, 32), new Rectangle(0, 0, 58, 30), GraphicsUnit.Pixel);
            }
            if (!Estate3)
            {
                switch (Cidian3)
                {
                    case EMouseState.Normal:
                        g.DrawImage(imgDivider, new Rectangle(110, 10, 1, 20), new Rectangle(0, 0, 1, 24), GraphicsUnit.Pixel);
                        g.DrawImage(imgDivider, new Rectangle(160, 10, 1, 20), new Rectangle(0, 0, 1, 24), GraphicsUnit.Pixel);
                        break;
                    case EMouseState.Move:
                        g.DrawImage(imgHover, new Rectangle(110, 5, 50, 29), new Rectangle(0, 0, 58, 29), GraphicsUnit.Pixel);
                        break;
                    case EMouseState.Down:
                        Estate3 = true; Estate2 = false; Estate1 = false; Estate4 = false;
                        g.DrawImage(imgDown, new Rectangle(110, 5, 50, 32), new Rectangle(0, 0, 58, 30), GraphicsUnit.Pixel);
                        break;
                    case EMouseState.Up:
                        break;
                    case EMouseState.Leave:
                        g.DrawImage(imgDivider, new Rectangle(110, 10, 1, 20), new Rectangle(0, 0, 1, 24), GraphicsUnit.Pixel);
                        g.DrawImage(imgDivider, new Rectangle(160, 10, 1, 20), new Rectangle(0, 0, 1, 24), GraphicsUnit.Pixel);
                        break;
                }
            }
            else
            {
                g.DrawImage(imgDown, new Rectangle(110, 5, 50, 32), new Rectangle(0, 0, 58, 30), GraphicsUnit.Pixel);
            }
            if (!Estate4)
            {
                switch (Cidian4)
                {
                    case EMouseState.Normal:
                        g.DrawImage(imgDivider, new Rectangle(160, 10, 1, 20), new Rectangle(0, 0, 1, 24), GraphicsUnit.Pixel);
                        // The divider at x = 210 closes the strip on the right side of button 4.
                        g.DrawImage(imgDivider, new Rectangle(210, 10, 1, 20), new Rectangle(0, 0, 1, 24), GraphicsUnit.Pixel);
                        break;
                    case EMouseState.Move:
                        g.DrawImage(imgHover, new Rectangle(160, 5, 50, 29), new Rectangle(0, 0, 58, 29), GraphicsUnit.Pixel);
                        break;
                    case EMouseState.Down:
                        Estate4 = true; Estate3 = false; Estate2 = false; Estate1 = false;
                        g.DrawImage(imgDown, new Rectangle(160, 5, 50, 32), new Rectangle(0, 0, 58, 30), GraphicsUnit.Pixel);
                        break;
                    case EMouseState.Up:
                        break;
                    case EMouseState.Leave:
                        g.DrawImage(imgDivider, new Rectangle(160, 10, 1, 20), new Rectangle(0, 0, 1, 24), GraphicsUnit.Pixel);
                        g.DrawImage(imgDivider, new Rectangle(210, 10, 1, 20), new Rectangle(0, 0, 1, 24), GraphicsUnit.Pixel);
                        break;
                }
            }
            else
            {
                g.DrawImage(imgDown, new Rectangle(160, 5, 50, 32), new Rectangle(0, 0, 58, 30), GraphicsUnit.Pixel);
            }
            // Icons are painted last so they sit on top of whatever background each button got;
            // each is 34x22 at the button's left edge plus 8, e.g. 10 + 8 = 18 for the first.
            g.DrawImage(imgDictionary, new Rectangle(18, 10, 34, 22), new Rectangle(0, 0, 34, 22), GraphicsUnit.Pixel);
            g.DrawImage(imgTranslate, new Rectangle(68, 10, 34, 22), new Rectangle(0, 0, 34, 22), GraphicsUnit.Pixel);
            g.DrawImage(imgPractice, new Rectangle(118, 10, 34, 22), new Rectangle(0, 0, 34, 22), GraphicsUnit.Pixel);
            g.DrawImage(imgAbout, new Rectangle(168, 10, 34, 22), new Rectangle(0, 0, 34, 22), GraphicsUnit.Pixel);
        }
        /// <summary>
        /// Only a left-button press changes state, and the else-if chain marks at most one button
        /// Down; presses outside all four rectangles are ignored. The invalidation this causes is
        /// what lets OnPaint move the selection.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Point pt = e.Location;
            if (e.Button == MouseButtons.Left)
            {
                if (cidian1.Contains(pt))
                    Cidian1 = EMouseState.Down;
                else if (cidian2.Contains(pt))
                    Cidian2 = EMouseState.Down;
                else if (cidian3.Contains(pt))
                    Cidian3 = EMouseState.Down;
                else if (cidian4.Contains(pt))
                    Cidian4 = EMouseState.Down;
            }
        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // While the left button is held, the hover states are left alone, so a Down state set
            // by OnMouseDown is not overwritten by Move or Normal during a drag.
            if (e.Button == MouseButtons.Left)
                return;
            Point pt = e.Location;
            // Every button is re-evaluated on each move, so each setter runs and invalidates its
            // rectangle even when the state is unchanged; e.g. a pointer at (75, 20) sets button 2
            // to Move and the other three to Normal.
            if (cidian1.Contains(pt))
                Cidian1 = EMouseState.Move;
            else
                Cidian1 = EMouseState.Normal;
            if (cidian2.Contains(pt))
                Cidian2 = EMouseState.Move;
            else
                Cidian2 = EMouseState.Normal;
            if (cidian3.Contains(pt))
                Cidian3 = EMouseState.Move;
            else
                Cidian3 = EMouseState.Normal;
            if (cidian4.Contains(pt))
                Cidian4 = EMouseState.Move;
            else
                Cidian4 = EMouseState.Normal;
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Leaving the panel puts every button in Leave, which paints the same dividers as
            // Normal for unselected buttons.
            Cidian1 = EMouseState.Leave;
            Cidian2 = EMouseState.Leave;
            Cidian3 = EMouseState.Leave;
            Cidian4 = EMouseState.Leave;
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Releases of the right or middle button are ignored.
            if (e.Button != MouseButtons.Left)
                return;
            Point pt = e.Location;
            // Only button 1 goes through its property when the pointer is inside it, becoming Up
            // and repainting. Outside it, and for buttons 2 to 4 in every case, the fields are set
            // directly, to Move inside the pointer's button or Normal outside. These direct writes
            // take effect the next time that area is painted.
            if (cidian1.Contains(pt))
            {
                Cidian1 = EMouseState.Up;
            }
            else
            {
                status1 = EMouseState.Normal;
            }
            if (cidian2.Contains(pt))
            {
                status2 = EMouseState.Move;
            }
            else
            {
                status2 = EMouseState.Normal;
            }
            if (cidian3.Contains(pt))
            {
                status3 = EMouseState.Move;
            }
            else
            {
                status3 = EMouseState.Normal;
            }
            if (cidian4.Contains(pt))
            {
                status4 = EMouseState.Move;
            }
            else
            {
                status4 = EMouseState.Normal;
            }
        }
    }
}
