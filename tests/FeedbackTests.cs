/*
 * Posts the public feedback form and checks the alert shown and the mails written as files to
 * mail/new under the site root, picking out this run's mails by the Fresh marker.
 */
using static Browser;

[Collection("site")]
public class FeedbackTests
{
    static readonly string Fresh = Guid.NewGuid().ToString("N")[..8];

    /// <summary>
    /// The GET gives Post the form to build on; Button1 is added to the caller's dictionary itself.
    /// </summary>
    static Browser Send(Dictionary<string, string> fields)
    {
        var browser = new Browser();
        browser.Get("feedback_us.aspx");
        fields["Button1"] = "Send";
        browser.Post("feedback_us.aspx", fields: fields);
        return browser;
    }

    /// <summary>
    /// mail/new keeps files from earlier runs, so only files containing the marker count.
    /// </summary>
    static string[] Mails(string marker) =>
        Directory.GetFiles(Path.Combine(SiteFixture.Root, "mail", "new")).Select(File.ReadAllText).Where(m => m.Contains(marker)).ToArray();

    [Fact]
    public void FeedbackMailsTrustAndThanksSender()
    {
        var html = Send(new() { ["TextBox1"] = "Asha", ["TextBox5"] = "9876543210", ["TextBox2"] = Fresh + "@example.org",
            ["DropDownList1"] = "Suggestion", ["TextBox3"] = "Library " + Fresh, ["TextBox4"] = "More books" }).Html;
        Assert.Contains(Alert("Thank You For Giving Us Your Valuable Time.We will get back you soon."), html);
        // The name box comes back empty after a successful send.
        Assert.DoesNotContain("value=\"Asha\"", html);
        var mails = Mails(Fresh);
        // Two mails: one to the trust's address with the feedback, one thanking the sender.
        Assert.Equal(2, mails.Length);
        Assert.Contains(mails, m => m.Contains("To: info@college.example") && m.Contains("Subject: Library " + Fresh + " in Suggestion Category.")
            && m.Contains("Name : Asha Contact No : 9876543210 E-Mail Id :" + Fresh + "@example.org Category :SuggestionFeedback or Suggestion is : More books"));
        Assert.Contains(mails, m => m.Contains("To: " + Fresh + "@example.org") && m.Contains("Subject: Thank You For Your Response."));
    }

    [Fact]
    public void EmptyBoxSendsNothing()
    {
        // TextBox5 and DropDownList1 keep the page's values; the empty TextBox1 alone must stop
        // both mails.
        var html = Send(new() { ["TextBox1"] = "", ["TextBox2"] = "empty" + Fresh + "@example.org", ["TextBox3"] = "Hi", ["TextBox4"] = "Hi" }).Html;
        Assert.Contains(Alert("Please Insert values in All Fields."), html);
        Assert.Empty(Mails("empty" + Fresh));
    }
}
