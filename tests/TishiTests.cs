using System;
using WindowsFormsApplication1;
using Xunit;

public class TishiTests
{
    [Fact]
    public void GetChsFromHexReadsFourDigitsAsOneCharacter()
    {
        Assert.Equal("中文", new tishi().GetChsFromHex("4E2D6587"));
    }

    [Fact]
    public void GetChsFromHexRejectsNullAndNonHexAndPadsAnOddLength()
    {
        tishi t = new tishi();

        Assert.Throws<ArgumentNullException>(() => t.GetChsFromHex(null));
        Assert.Throws<ArgumentException>(() => t.GetChsFromHex("4G2D"));
        // The leftover digit becomes "220", of which only "22" is read.
        Assert.Equal("\u4E22", t.GetChsFromHex("4E2"));
    }
}
