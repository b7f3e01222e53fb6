/*
 * Lets a signed-in user change their password over several postbacks. Page_Load takes the user
 * name from the "sess" session value into Label4 and sends visitors without one to index.aspx.
 * When the current password typed in TextBox1 matches a row in user_name, the new-password fields
 * and Button2 are shown. Button2 saves the new password if both entries agree, then hides those
 * fields again. Label4 carries the user name between the handlers.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public class Change_Password : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected Label Label4;
    protected TextBox TextBox1;
    protected Label Label2;
    protected TextBox TextBox2;
    protected Label Label3;
    protected TextBox TextBox3;
    protected Button Button2;
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // A missing session value makes ToString throw; the catch turns that into empty text,
            // which triggers the redirect below.
            Label4.Text = Session["sess"].ToString();
        }
        catch
        { Label4.Text = ""; }
        if (Label4.Text == "")
        {
            Response.Redirect("index.aspx");
        }
    }
    private static string SqlQuote(string value)
    {
        // Doubles each single quote, so O'Brien becomes O''Brien inside the quoted SQL literal;
        // null is returned unchanged.
        return value == null ? value : value.Replace("'", "''");
    }
    protected void TextBox1_TextChanged(object sender, EventArgs e)
    {
        try
        {
            admin obj = new admin(Server.MapPath("../App_Data"));
            String checkq = "select passworda from user_name where UserName='" + SqlQuote(Label4.Text) + "'  and passworda='" + SqlQuote(TextBox1.Text) + "' ";
            DataSet tempds2 = obj.getrecord(checkq, "faculty");
            // No matching row and a stored empty password both give "", and both count as a wrong
            // entry.
            String tv = tempds2.Tables[0].Rows.Count > 0 ? tempds2.Tables[0].Rows[0].ItemArray[0].ToString() : "";
            if (tv == "")
            {
                MessageBox("Wrong User Name Entered.");

            }
            else
            {
                Label2.Visible = true;
                Label3.Visible = true;
                TextBox2.Visible = true;
                TextBox3.Visible = true;
                Button2.Visible = true;
            }
        }
        catch
        {
            MessageBox("There is a Problem.");
        }
    }
    public void MessageBox(string msg)
    {
        Label lbl = new Label();
        // The message sits inside a single-quoted JavaScript string, and the label is appended to
        // the page's controls so the alert runs when the page renders.
        lbl.Text = @"<script language='javascript'>" + Environment.NewLine + @"window.alert('" + msg + "')</script>";
        Page.Controls.Add(lbl);
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        // "abc" and "abc" pass; two empty entries fail because empty text is rejected.
        if (TextBox2.Text == TextBox3.Text && TextBox2.Text != "" && TextBox3.Text != "")
        {

            try
            {
                admin obj = new admin(Server.MapPath("../App_Data"));
                String updateq = "update user_name set passworda = '" + SqlQuote(TextBox2.Text) + "' where UserName= '" + SqlQuote(Label4.Text) + "'  ";
                obj.savedata(updateq);
                MessageBox("Password Is Successfully Changed.");
                Label2.Visible = false;
                Label3.Visible = false;
                TextBox2.Visible = false;
                TextBox3.Visible = false;
                Button2.Visible = false;
            }
            catch
            {
                MessageBox("There Is Problem.");
            }
        }
        else
        {
            MessageBox("Password Does Not Match");
        }
    }
}
