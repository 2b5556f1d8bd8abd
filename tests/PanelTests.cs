using System.Drawing;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

public class PanelTests
{
    class TestPanel : youdaoPanle
    {
        public void Press(Point p) => OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0));

        public Bitmap PaintAll()
        {
            Bitmap bmp = new Bitmap(220, 42);
            using (Graphics g = Graphics.FromImage(bmp))
                OnPaint(new PaintEventArgs(g, new Rectangle(0, 0, 220, 42)));
            return bmp;
        }
    }

    [Fact]
    public void PressOnSecondTabMovesThePressedLookThere()
    {
        Color pressed = ((Bitmap)AssemblyHelper.GetImage("Image.头按钮.png")).GetPixel(0, 0);
        TestPanel panel = new TestPanel();
        // Corners of the first and second cells that the icons leave uncovered.
        Point first = new Point(13, 7), second = new Point(63, 7);

        Assert.Equal(pressed.ToArgb(), panel.PaintAll().GetPixel(first.X, first.Y).ToArgb());
        Assert.NotEqual(pressed.ToArgb(), panel.PaintAll().GetPixel(second.X, second.Y).ToArgb());

        panel.Press(new Point(70, 20));
        Assert.Equal(pressed.ToArgb(), panel.PaintAll().GetPixel(second.X, second.Y).ToArgb());
        Assert.NotEqual(pressed.ToArgb(), panel.PaintAll().GetPixel(first.X, first.Y).ToArgb());
    }
}
