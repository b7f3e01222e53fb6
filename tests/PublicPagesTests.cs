/// <summary>
/// Checks the public pages with a browser that never signs in, reading each page's heading and the
/// src of its iframe, which Frame pulls from the HTML.
/// </summary>
[Collection("site")]
public class PublicPagesTests
{
    /// <summary>
    /// Returns the src of the first iframe, or an empty string when the page has none.
    /// </summary>
    static string Frame(string html) => System.Text.RegularExpressions.Regex.Match(html, "<iframe [^>]*src=\"([^\"]*)\"").Groups[1].Value;

    [Fact]
    public void MasterLinksEveryPage()
    {
        var html = new Browser().Get("index.aspx");
        foreach (var page in new[] { "About_US.aspx", "trust reports.aspx", "news.aspx", "feedback_us.aspx", "login.aspx" })
            Assert.Contains("href=\"" + page + "\"", html);
    }

    [Fact]
    public void CertificateLinksOpenDonorAttachAndSwitchThere()
    {
        var browser = new Browser();
        browser.Get("About_US.aspx");
        var html = browser.Post("About_US.aspx", "LinkButton2");
        Assert.Contains(">FCRA Certificate</span>", html);
        Assert.Equal("attachments/FCRA.pdf", Frame(html));
        // The post to About_US.aspx follows a redirect to Donor Attach.aspx, so its HTML is posted
        // back there to switch certificates.
        html = browser.Post("Donor Attach.aspx", "LinkButton1");
        Assert.Contains(">80G Certificate</span>", html);
        Assert.Equal("attachments/80G.pdf", Frame(html));
    }

    /// <summary>
    /// An empty link means the page as first loaded, which shows the Trust Deed.
    /// </summary>
    [Theory]
    [InlineData("", "Trust Deed 2014", "Trust Deed -2014.pdf")]
    [InlineData("LinkButton2", "Change Report", "Change Report.pdf")]
    [InlineData("LinkButton3", "Audit Report 17-18", "Audit Report 2017-18.pdf")]
    [InlineData("LinkButton4", "Annual Report 16-17", "ahwal.pdf")]
    [InlineData("LinkButton5", "SCALE Report", "SCHALE-MOU.pdf")]
    public void TrustReportLinksSetTitleAndFrame(string link, string title, string file)
    {
        var browser = new Browser();
        var html = browser.Get("trust reports.aspx");
        if (link != "") html = browser.Post("trust reports.aspx", link);
        Assert.Contains(">" + title + "</span>", html);
        Assert.Equal("attachments/" + file, Frame(html));
        // The src is relative, so fetching it from pages/ gets the PDF itself, which must start
        // with %PDF.
        Assert.StartsWith("%PDF", browser.Get(Frame(html)));
    }

    [Fact]
    public void FramePageEncodesHeading()
    {
        // The query decodes to a heading with an ampersand and double quotes, which the page must
        // show HTML-encoded.
        var html = new Browser().Get("frame_page.aspx?heading=Fees%20%26%20%22Deed%22&filename=80G.pdf");
        Assert.Contains(">Fees &amp; &quot;Deed&quot;</span>", html);
        Assert.Equal("attachments/80G.pdf", Frame(html));
    }
}
