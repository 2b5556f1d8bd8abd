using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

public class WordTests
{
    static bool IsEnglish(string s) => s.All(c => c >= 'a' && c <= 'z');

    [Fact]
    public void GetwordGivesThreeDistinctEnglishWordsAtEvenPlacesAndChineseAtOddOnes()
    {
        string[] words = new word().getword();

        Assert.Equal(6, words.Length);
        Assert.All(new[] { words[0], words[2], words[4] }, w => Assert.True(IsEnglish(w), w));
        Assert.All(new[] { words[1], words[3], words[5] }, w => Assert.True(w.Any(c => c >= '\u4e00' && c <= '\u9fff'), w));
        Assert.Equal(3, new[] { words[0], words[2], words[4] }.Distinct().Count());
    }

    [Fact]
    public void Form1ShowsSixWordsOnceLoaded()
    {
        using (Form1 form = new Form1())
        {
            form.Show();
            Label[] labels = form.Controls.OfType<Label>().OrderBy(l => l.TabIndex).ToArray();

            Assert.Equal(6, labels.Length);
            Assert.All(labels.Where((l, i) => i % 2 == 0), l => Assert.True(IsEnglish(l.Text), l.Text));
            Assert.All(labels.Where((l, i) => i % 2 == 1), l => Assert.False(IsEnglish(l.Text), l.Text));
        }
    }
}
