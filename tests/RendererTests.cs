using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

public class RendererTests
{
    static int ColourOf(string image) => new Bitmap("Image/" + image).GetPixel(0, 0).ToArgb();

    static Bitmap Draw(ToolStrip strip)
    {
        Bitmap bmp = new Bitmap(strip.Width, strip.Height);
        strip.DrawToBitmap(bmp, new Rectangle(Point.Empty, strip.Size));
        return bmp;
    }

    static ToolStripDropDownMenu Menu(ToolStripRenderer renderer, params ToolStripItem[] items)
    {
        ToolStripDropDownMenu menu = new ToolStripDropDownMenu { Renderer = renderer };
        menu.Items.AddRange(items);
        menu.Show(0, 0);
        items[0].Select();
        return menu;
    }

    [Fact]
    public void MainMenuDrawsItsBackgroundHighlightSeparatorAndArrow()
    {
        ToolStripMenuItem first = new ToolStripMenuItem("换一组单词");
        ToolStripSeparator separator = new ToolStripSeparator();
        ToolStripMenuItem sub = new ToolStripMenuItem("翻译类型");
        sub.DropDownItems.Add("自动检测语言");
        ToolStripDropDownMenu menu = Menu(new youdaoMenuStrip(), first, separator, sub);

        Bitmap bmp = Draw(menu);
        Assert.Equal(ColourOf("有道大背景.png"), bmp.GetPixel(60, sub.Bounds.Bottom).ToArgb());
        Assert.Equal(ColourOf("有道词典menustrip背景.png"), bmp.GetPixel(first.Bounds.X + 40, first.Bounds.Y + 10).ToArgb());
        Assert.Equal(ColourOf("menu_cutling.png"),
            bmp.GetPixel(separator.Bounds.X + separator.ContentRectangle.X + 40, separator.Bounds.Y + separator.ContentRectangle.Y).ToArgb());
        int arrowRow = sub.Bounds.Y + sub.Height / 2;
        Assert.Contains(ColourOf("menu_arrow.png"), Enumerable.Range(0, menu.Width).Select(x => bmp.GetPixel(x, arrowRow).ToArgb()));
        menu.Close();
    }

    [Fact]
    public void LogoStripDrawsTheLogoAtItsTopLeftOnly()
    {
        MenuStrip strip = new MenuStrip { AutoSize = false, Size = new Size(120, 31), Renderer = new youdaoMenuStrip1() };
        strip.Items.Add(new ToolStripMenuItem());

        Bitmap bmp = Draw(strip);
        Assert.Equal(ColourOf("有道残缺.png"), bmp.GetPixel(42, 30).ToArgb());
        Assert.NotEqual(ColourOf("有道残缺.png"), bmp.GetPixel(43, 15).ToArgb());
    }

    [Fact]
    public void TranslationTypeMenuDrawsItsBackgroundAndTheHighlightBehindTheSelectedItem()
    {
        ToolStripMenuItem first = new ToolStripMenuItem("自动检测语言");
        ToolStripMenuItem last = new ToolStripMenuItem("英语 → 中文");
        ToolStripDropDownMenu menu = Menu(new youdaoMenuStrip2(), first, last);

        Bitmap bmp = Draw(menu);
        Assert.Equal(ColourOf("翻译类型.png"), bmp.GetPixel(last.Bounds.X + 40, last.Bounds.Y + 10).ToArgb());
        Assert.Equal(ColourOf("有道词典menustrip背景.png"), bmp.GetPixel(first.Bounds.X + 40, first.Bounds.Y + 10).ToArgb());
        menu.Close();
    }
}
