/*
 * Drives the admin pages through Browser against the one site that the "site" collection starts:
 * each test signs in, posts forms by control ID and checks the alert script, the files saved under
 * SiteFixture.Root and what news.aspx or the gallery then lists. Fresh marks every title, category
 * and file name, so rows and files from earlier runs in the same database and folders never match.
 * The tests share one admin account, so the password test ends by setting Password back.
 */
using System.Text;
using static Browser;

/// <summary>
/// Classes in this collection share one SiteFixture, and xUnit does not run them in parallel, which
/// keeps the shared database and password steady between tests.
/// </summary>
[Collection("site")]
public class AdminPagesTests
{
    const string Password = "trust@2020";
    /// <summary>
    /// The first eight hex digits of a new GUID, made once for the class, so every test here uses
    /// the same marker.
    /// </summary>
    static readonly string Fresh = Guid.NewGuid().ToString("N")[..8];
    /// <summary>
    /// Every PDF upload posts these bytes; the news test reads the saved file back and compares it
    /// with them.
    /// </summary>
    static readonly byte[] Pdf = Encoding.ASCII.GetBytes("%PDF-1.4\n%%EOF\n");

    /// <summary>
    /// The GET comes first because Post builds its form from the page's HTML; a good password lands
    /// on Add news.aspx after the redirect, a bad one stays on the login page.
    /// </summary>
    static Browser SignIn(string password = Password)
    {
        var browser = new Browser();
        browser.Get("login.aspx");
        browser.Post("login.aspx", fields: new() { ["UserName"] = "admin", ["Password"] = password, ["LoginButton"] = "Log In" });
        return browser;
    }

    /// <summary>
    /// A new Browser has no session cookie, so each admin page must send it on to the home page,
    /// recognised by its welcome text.
    /// </summary>
    [Theory]
    [InlineData("Add news.aspx")]
    [InlineData("add reports.aspx")]
    [InlineData("photo gall.aspx")]
    [InlineData("change_password.aspx")]
    public void AdminPageSendsVisitorWithoutSessionHome(string page) =>
        Assert.Contains("Welcome to the College Trust", new Browser().Get(page));

    // A page that a signed-in browser shows, posted back by a browser whose session is gone.
    static Browser SessionGone(Browser browser) => new Browser { Html = browser.Html };

    /// <summary>
    /// Each step loads a page with the signed-in browser, then posts that HTML from a copy without
    /// the cookie; whatever the copy submits must not be stored.
    /// </summary>
    [Fact]
    public void AdminPostbackWithoutSessionSavesNothing()
    {
        var browser = SignIn();
        browser.Get("add reports.aspx");
        SessionGone(browser).Post("add reports.aspx", "", new() { ["TextBox1"] = "Gone " + Fresh, ["Button1"] = "Add Report" }, ("FileUpload1", Fresh + "g.pdf", Pdf));
        browser.Get("Add news.aspx");
        // Choosing "No" posts DropDownList1 back with the real session first, so the news form
        // posted next has no attachment.
        browser.Post("Add news.aspx", "DropDownList1", new() { ["DropDownList1"] = "No" });
        SessionGone(browser).Post("Add news.aspx", fields: new() { ["TextBox1"] = "Gone " + Fresh, ["Button1"] = "Add News" });
        // Reports show on news.aspx too, so this one check covers both the report and the news
        // post.
        Assert.DoesNotContain("Gone " + Fresh, browser.Get("news.aspx"));

        browser.Get("photo gall.aspx");
        // LinkButton2 opens the category box, and the TextBox6 postback runs the name check that
        // shows Save Category.
        browser.Post("photo gall.aspx", "LinkButton2");
        browser.Post("photo gall.aspx", "TextBox6", new() { ["TextBox6"] = "Gone " + Fresh });
        SessionGone(browser).Post("photo gall.aspx", fields: new() { ["Button2"] = "Save Category" });
        // LinkButton3 switches to the upload view, whose drop-down lists every category.
        browser.Post("photo gall.aspx", "LinkButton3");
        Assert.DoesNotContain("Gone " + Fresh, browser.Html);

        browser.Get("change_password.aspx");
        browser.Post("change_password.aspx", "TextBox1", new() { ["TextBox1"] = Password });
        var gone = SessionGone(browser);
        gone.Post("change_password.aspx", fields: new() { ["TextBox2"] = Password, ["TextBox3"] = Password, ["Button2"] = "Change Password" });
        Assert.Contains("Welcome to the College Trust", gone.Html);
    }

    /// <summary>
    /// The path keeps the space as %20, because the redirect target's URL is encoded.
    /// </summary>
    [Fact]
    public void LoginLandsOnAddNewsOrShowsFailure()
    {
        var browser = SignIn();
        Assert.Equal("/pages/Add%20news.aspx", browser.Url.AbsolutePath);
        Assert.Contains("<h2>Add News</h2>", browser.Html);
        var html = SignIn("wrong").Html;
        Assert.Contains("Your login attempt was not successful", html);
        Assert.DoesNotContain("<h2>Add News</h2>", html);
    }

    [Fact]
    public void AddNewsWithAndWithoutAttachment()
    {
        var browser = SignIn();
        browser.Post("Add news.aspx", "DropDownList1", new() { ["DropDownList1"] = "No" });
        browser.Post("Add news.aspx", fields: new() { ["TextBox1"] = "Plain " + Fresh, ["Button1"] = "Add News" });
        Assert.Contains(Alert("Successfully News Added"), browser.Html);

        browser.Post("Add news.aspx", "DropDownList1", new() { ["DropDownList1"] = "Yes" });
        // An empty target leaves __EVENTTARGET empty, so the posted Button1 value alone raises the
        // click.
        browser.Post("Add news.aspx", "", new() { ["TextBox1"] = "Filed " + Fresh, ["Button1"] = "Add News" }, ("FileUpload1", Fresh + ".pdf", Pdf));
        Assert.Contains(Alert("Successfully News Added"), browser.Html);
        Assert.Equal(Pdf, File.ReadAllBytes(Path.Combine(SiteFixture.Root, "news", Fresh + ".pdf")));

        var news = browser.Get("news.aspx");
        // Filed was added after Plain but appears first, so news.aspx lists newer items first.
        Assert.True(news.IndexOf("Filed " + Fresh) < news.IndexOf("Plain " + Fresh));
        Assert.Contains("href=\"../news/" + Fresh + ".pdf\"", news);
        Assert.DoesNotContain("href=\"../news/no\"", news);
    }

    [Fact]
    public void AddNewsRefusesUnsupportedFile()
    {
        var browser = SignIn();
        browser.Post("Add news.aspx", "DropDownList1", new() { ["DropDownList1"] = "Yes" });
        // The body is a real PDF and only the name ends in .exe, so the refusal goes by file name.
        browser.Post("Add news.aspx", "", new() { ["TextBox1"] = "BadNews " + Fresh, ["Button1"] = "Add News" }, ("FileUpload1", Fresh + ".exe", Pdf));
        Assert.Contains(Alert("File Type Not Supported."), browser.Html);
        Assert.DoesNotContain("BadNews " + Fresh, browser.Get("news.aspx"));
    }

    [Fact]
    public void AddReportSavesFileAndRowOrRefusesUnsupportedType()
    {
        var browser = SignIn();
        browser.Get("add reports.aspx");
        browser.Post("add reports.aspx", "", new() { ["TextBox1"] = "Bad " + Fresh, ["Button1"] = "Add Report" }, ("FileUpload1", Fresh + ".exe", Pdf));
        Assert.Contains(Alert("File Type Not Supported."), browser.Html);

        browser.Post("add reports.aspx", "", new() { ["DropDownList1"] = "Audit Report", ["TextBox1"] = "Audit " + Fresh, ["Button1"] = "Add Report" }, ("FileUpload1", Fresh + ".pdf", Pdf));
        Assert.Contains("Audit " + Fresh, browser.Html);
        Assert.True(File.Exists(Path.Combine(SiteFixture.Root, "reports", Fresh + ".pdf")));
        var news = browser.Get("news.aspx");
        // A report line reads title, then type and today's date as dd-MMM-yyyy in parentheses.
        Assert.Contains("Audit " + Fresh + " (Audit Report, " + DateTime.Today.ToString("dd-MMM-yyyy") + ")", news);
        Assert.Contains("href=\"../reports/" + Fresh + ".pdf\"", news);
        Assert.DoesNotContain("Bad " + Fresh, news);
    }

    [Fact]
    public void GalleryAddsCategoryThenPhotoOnce()
    {
        var browser = SignIn();
        browser.Get("photo gall.aspx");
        browser.Post("photo gall.aspx", "LinkButton2");
        browser.Post("photo gall.aspx", "TextBox6", new() { ["TextBox6"] = "Cat " + Fresh });
        Assert.Contains("The Category Name Is Available.", browser.Html);
        browser.Post("photo gall.aspx", fields: new() { ["Button2"] = "Save Category" });
        browser.Post("photo gall.aspx", "LinkButton2");
        browser.Post("photo gall.aspx", "TextBox6", new() { ["TextBox6"] = "Cat " + Fresh });
        // The same name a second time fails the check, and the Save Category button is not shown.
        Assert.Contains("The Category Nae Is Not Available.", browser.Html);
        Assert.DoesNotContain("Save Category", browser.Html);

        browser.Post("photo gall.aspx", "LinkButton3");
        Assert.Contains("<option value=\"Cat " + Fresh + "\">", browser.Html);
        var photo = ("FileUpload1", Fresh + ".jpg", new byte[] { 0xFF, 0xD8, 0xFF, 0xD9 });
        var upload = new Dictionary<string, string> { ["DropDownList1"] = "Cat " + Fresh, ["TextBox7"] = "Day", ["Button1"] = "Upload Photo" };
        browser.Post("photo gall.aspx", fields: upload, files: photo);
        Assert.Contains(Alert("Successfully Saved."), browser.Html);
        Assert.True(File.Exists(Path.Combine(SiteFixture.Root, "gallery", Fresh + ".jpg")));
        // After saving, the new category is still selected in the drop-down.
        Assert.Contains("value=\"Cat " + Fresh + "\"", browser.Html);
        // Without DropDownList1 in the fields, Post sends the option selected in the current HTML,
        // which is the category just used, so this second upload repeats the first.
        upload.Remove("DropDownList1");
        browser.Post("photo gall.aspx", fields: upload, files: photo);
        Assert.Contains(Alert("This Picture Is Already Uploaded."), browser.Html);
    }

    /// <summary>
    /// TextBox1's postback checks the old password before the new boxes and Button2 take effect.
    /// </summary>
    [Fact]
    public void ChangePasswordNeedsOldOneAndMatchingNewOnes()
    {
        var browser = SignIn();
        browser.Get("change_password.aspx");
        browser.Post("change_password.aspx", "TextBox1", new() { ["TextBox1"] = Password });
        browser.Post("change_password.aspx", fields: new() { ["TextBox2"] = "a" + Fresh, ["TextBox3"] = "b" + Fresh, ["Button2"] = "Change Password" });
        Assert.Contains(Alert("Password Does Not Match"), browser.Html);
        browser.Post("change_password.aspx", fields: new() { ["TextBox2"] = Fresh, ["TextBox3"] = Fresh, ["Button2"] = "Change Password" });
        Assert.Contains(Alert("Password Is Successfully Changed."), browser.Html);

        // Once the password is Fresh, Password fails; the test then signs in with Fresh and sets
        // Password back, which the last sign-in confirms.
        Assert.Contains("Your login attempt was not successful", SignIn().Html);
        browser = SignIn(Fresh);
        browser.Get("change_password.aspx");
        browser.Post("change_password.aspx", "TextBox1", new() { ["TextBox1"] = Fresh });
        browser.Post("change_password.aspx", fields: new() { ["TextBox2"] = Password, ["TextBox3"] = Password, ["Button2"] = "Change Password" });
        Assert.Contains("<h2>Add News</h2>", SignIn().Html);
    }
}
