/*
 * Shows one PDF from the attachments folder at a time by pointing the frame control's src
 * attribute at it and putting a matching caption in the label; each link button picks a different
 * document.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class trust_reports : System.Web.UI.Page
{
    /// <summary>
    /// Runs on every request, postbacks included, and before the click handlers, so this default
    /// document is replaced whenever a button was clicked.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        Label1.Text = "Trust Deed 2014";
        frame1.Attributes["src"] = "attachments/Trust Deed -2014.pdf";

    }
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        Label1.Text = "Trust Deed 2014";
        frame1.Attributes["src"] = "attachments/Trust Deed -2014.pdf";

    }
    protected void LinkButton2_Click1(object sender, EventArgs e)
    {
        Label1.Text = "Change Report";
        frame1.Attributes["src"] = "attachments/Change Report.pdf";

    }
    protected void LinkButton3_Click(object sender, EventArgs e)
    {
        Label1.Text = "Audit Report 17-18";
        frame1.Attributes["src"] = "attachments/Audit Report 2017-18.pdf";
    }
    protected void LinkButton4_Click(object sender, EventArgs e)
    {
        Label1.Text = "Annual Report 16-17";
        // The caption and the file name differ here; only the src path decides which PDF loads.
        frame1.Attributes["src"] = "attachments/ahwal.pdf";
    }
    protected void LinkButton5_Click(object sender, EventArgs e)
    {
        Label1.Text = "SCALE Report";
        frame1.Attributes["src"] = "attachments/SCHALE-MOU.pdf";
    }
}
