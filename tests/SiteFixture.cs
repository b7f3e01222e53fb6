using System.Diagnostics;
using System.Net;
using System.Text.RegularExpressions;

// Runs start.sh once for all tests and ends it (with what it started) afterwards.
public class SiteFixture : IDisposable
{
    public const string Url = "http://127.0.0.1:8080/pages/";
    public static readonly string Root = FindRoot();
    readonly Process site;

    public SiteFixture()
    {
        site = Process.Start(new ProcessStartInfo("bash", Path.Combine(Root, "start.sh")) { UseShellExecute = false });
        using var client = new HttpClient();
        for (var until = DateTime.Now.AddMinutes(5); DateTime.Now < until && !site.HasExited; Thread.Sleep(1000))
        {
            try { if (client.GetAsync(Url + "index.aspx").Result.IsSuccessStatusCode) return; }
            catch (AggregateException) { }
        }
        site.Kill(true);
        throw new InvalidOperationException("start.sh did not bring the site up");
    }

    static string FindRoot()
    {
        var dir = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(dir, "Site.csproj"))) dir = Path.GetDirectoryName(dir);
        return dir;
    }

    public void Dispose() => site.Kill(true);
}

[CollectionDefinition("site")]
public class SiteCollection : ICollectionFixture<SiteFixture> { }

// A browser's side of Web Forms: keeps the session cookie, follows redirects and posts a page's
// form back with its current values (hidden state, boxes, selected options) and the changes given.
public class Browser
{
    readonly HttpClient client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() });
    public string Html { get; set; }
    public Uri Url { get; private set; }

    public string Get(string page) => Html = client.GetStringAsync(SiteFixture.Url + page).Result;

    // Fields by control ID (a content page's prefix is found), files as (ID, file name, bytes).
    public string Post(string page, string target = "", Dictionary<string, string> fields = null, params (string id, string name, byte[] data)[] files)
    {
        var form = new MultipartFormDataContent();
        var values = new Dictionary<string, string>();
        foreach (Match input in Regex.Matches(Html, "<input [^>]*>"))
            if (!Regex.IsMatch(input.Value, "type=\"(submit|file|image|checkbox)\""))
                values[Attr(input.Value, "name")] = WebUtility.HtmlDecode(Attr(input.Value, "value") ?? "");
        foreach (Match select in Regex.Matches(Html, "<select [^>]*name=\"([^\"]*)\"[^>]*>(.*?)</select>", RegexOptions.Singleline))
        {
            var chosen = Regex.Match(select.Groups[2].Value, "<option selected=\"selected\" value=\"([^\"]*)\"");
            var first = Regex.Match(select.Groups[2].Value, "<option[^>]*value=\"([^\"]*)\"");
            values[select.Groups[1].Value] = WebUtility.HtmlDecode((chosen.Success ? chosen : first).Groups[1].Value);
        }
        foreach (Match area in Regex.Matches(Html, "<textarea [^>]*name=\"([^\"]*)\"[^>]*>(.*?)</textarea>", RegexOptions.Singleline))
            values[area.Groups[1].Value] = WebUtility.HtmlDecode(area.Groups[2].Value).TrimStart('\r', '\n');
        values["__EVENTTARGET"] = target == "" ? "" : Name(target);
        foreach (var field in fields ?? new())
            values[Name(field.Key)] = field.Value;
        foreach (var value in values)
            if (value.Key != null) form.Add(new StringContent(value.Value), value.Key);
        foreach (var file in files)
            form.Add(new ByteArrayContent(file.data), Name(file.id), file.name);
        var response = client.PostAsync(SiteFixture.Url + page, form).Result;
        Url = response.RequestMessage.RequestUri;
        return Html = response.Content.ReadAsStringAsync().Result;
    }

    // The posted name of a control or postback target: its ID with the naming container's prefix.
    public string Name(string id) =>
        Regex.Match(Html, "(?:name=\"|&#39;)((?:[\\w$]*\\$)?" + id + ")(?:\"|&#39;)").Groups[1].Value;

    // The script that a page's MessageBox adds for an alert.
    public static string Alert(string message) => "window.alert('" + message + "')";

    static string Attr(string tag, string name) =>
        Regex.Match(tag, " " + name + "=\"([^\"]*)\"") is { Success: true } m ? m.Groups[1].Value : null;
}
