/*
 * Fills a heading label and an embedded frame from the query string: the heading is HTML-encoded
 * into the label, and the file name is appended to an attachments path as the frame source, with
 * any exception swallowed.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class facilities : System.Web.UI.Page
{
    protected System.Web.UI.WebControls.Label Label1;
    protected System.Web.UI.HtmlControls.HtmlGenericControl frame1;

    #region properties

    /// <summary>
    /// Casts the request context's profile to the default profile type.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }

    protected System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }
    #endregion

    #region Page_Load
    /// <summary>
    /// Load the page.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            Label1.Text = HttpUtility.HtmlEncode(Request.QueryString["heading"]);
            // For example, filename=a.pdf yields the relative source "attachments/a.pdf".
            frame1.Attributes["src"] = "attachments/" + Request.QueryString["filename"];
        }         
        catch
        {
        }
    }
    #endregion
}
