/*
 * Shows a captioned document in a frame, taken from session on load or set to a fixed PDF by
 * either link button.
 */
using System;
using System.Web;
using System.Web.Profile;

using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
public class Donor_Attach : System.Web.UI.Page
{
    protected LinkButton LinkButton1;
    protected LinkButton LinkButton2;
    protected Label Label1;
    protected HtmlGenericControl frame1;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // A missing session key makes ToString throw into the empty catch; if only aname is
            // missing, the label is already set.
            Label1.Text = Session["fname"].ToString();
            frame1.Attributes["src"] = Session["aname"].ToString();
        }
        catch
        {
        }
    }
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        Label1.Text = "80G Certificate";
        // Click handlers run after Page_Load, so these values win on postback.
        frame1.Attributes["src"] = "attachments/80G.pdf";
    }
    protected void LinkButton2_Click1(object sender, EventArgs e)
    {
        Label1.Text = "FCRA Certificate";
        frame1.Attributes["src"] = "attachments/FCRA.pdf";
    }
}
