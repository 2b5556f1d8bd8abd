using System;
using System.Data;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using WindowsFormsApplication1;
using WindowsFormsApplication1.Properties;
using Xunit;

public class TishiTests
{
    public TishiTests()
    {
        // In xunit's app domain, which has no entry assembly, Mono's settings provider reads
        // System.dll.config, not a test config file, so the test points the setting at its listener.
        Settings.Default["SuggestUrl"] = "http://127.0.0.1:18081/suggest/suggest.s";
    }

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

    static string Row(string word) =>
        "%3Ctr%20onclick%3D%22this.txtBox.value%3D" + word + "%22%3E%3Ctd%3E" + word + "%3C/td%3E%3C/tr%3E";

    /// <summary>Calls getTishi while a listener at the SuggestUrl setting answers once with body.</summary>
    static DataTable Ask(string query, string body, out string rawUrl)
    {
        using (HttpListener listener = new HttpListener())
        {
            listener.Prefixes.Add(new Uri(Settings.Default.SuggestUrl).GetLeftPart(UriPartial.Authority) + "/");
            listener.Start();
            Task<HttpListenerContext> request = listener.GetContextAsync();
            Task<DataTable> call = Task.Run(() => new tishi().getTishi(query));
            rawUrl = null;
            if (Task.WaitAny(request, call) == 0)
            {
                rawUrl = request.Result.Request.RawUrl;
                byte[] data = Encoding.UTF8.GetBytes(body);
                request.Result.Response.ContentLength64 = data.Length;
                request.Result.Response.OutputStream.Write(data, 0, data.Length);
                request.Result.Response.Close();
            }
            return call.Result;
        }
    }

    [Fact]
    public void GetTishiAsksTheSettingsUrlAndDecodesAtMostFourWords()
    {
        string body = "updateCall(\"%3Ctable%3E" + Row("good") + Row("good%20morning") + Row("%u4E2D%u6587")
            + Row("%u4E2D%20ok") + Row("google") + "%3C/table%3E\")";

        // One call after another, as typing makes them: each must be answered.
        foreach (string query in new[] { "g", "go", "goo 中" })
        {
            DataTable table = Ask(query, body, out string rawUrl);

            Assert.StartsWith(new Uri(Settings.Default.SuggestUrl).AbsolutePath + "?query=" + Uri.EscapeUriString(query) + "&", rawUrl);
            Assert.Equal(new[] { "good", "good morning", "中文", "中 ok" }, table.Rows.Cast<DataRow>().Select(r => (string)r["word"]));
        }
    }

    [Fact]
    public void GetTishiGivesNullForAnEmptyBodyAndForNoListener()
    {
        Assert.Null(Ask("goo", "", out string rawUrl));
        Assert.Null(new tishi().getTishi("goo"));
    }
}
