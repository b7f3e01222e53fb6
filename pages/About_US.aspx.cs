/*
 * Two link-button handlers store a certificate's file path and display name in session and then
 * redirect to the Donor Attach page, which receives them through the shared "aname" and "fname"
 * keys.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class About_Us : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {

    }
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        string path = "attachments/80G.pdf";
        string fname = "80G Certificate";

        // Add replaces any earlier value under the same key, so each click overwrites the previous
        // pair.
        Session.Add("fname", fname);
        Session.Add("aname", path);

        // Redirect ends this response, so both session values must be set before it.
        Response.Redirect("Donor Attach.aspx");
    }
    protected void LinkButton2_Click1(object sender, EventArgs e)
    {
        string path = "attachments/FCRA.pdf";
        string fname = "FCRA Certificate";

        Session.Add("fname", fname);
        Session.Add("aname", path);
        Response.Redirect("Donor Attach.aspx");
    }
}
