/*
 * Adds a news item for a signed-in session: Page_Load sends requests without a "sess" session
 * value to index.aspx and shows, once, any message left in session "msg". Button1_Click saves an
 * uploaded file under ~/news when its extension is accepted, takes the next Sr_No and inserts
 * TextBox1, TextBox2 and that number into news. Choosing anything but "Yes" in DropDownList1 sets
 * TextBox2 to "no", so the click skips the upload.
 */
using System;
using System.Data;
using System.IO;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;
using System.Web.Configuration;

public partial class add_news : System.Web.UI.Page
{
    /// <summary>
    /// These fields start empty on each request, because each postback gets a new page instance.
    /// </summary>
    string fpath = "";
    string fname = "";
    int pos, srno;
    string ext;
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            TextBox3.Text = Session["sess"].ToString();
        }
        catch
        { TextBox3.Text = ""; }
        if (TextBox3.Text == "")
        {
            Response.Redirect("index.aspx");
        }
        try
        {
            string message = Session["msg"].ToString();
            Session.Remove("msg");
            MessageBox(message);
        }
        catch
        { }


    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        if (TextBox2.Text == "")
        {
            fname = Path.GetFileName(FileUpload1.FileName);
            pos = fname.LastIndexOf(".");
            // The last dot decides, so "a.b.pdf" gives "pdf" and a name with no dot gives "".
            ext = (pos >= 0) ? fname.Substring(pos + 1) : "";

            fpath = Server.MapPath("~/news");
            fpath = fpath + "\\" + fname;
            TextBox2.Text = fname;
            // The match is case-sensitive, so "Gif" falls through to the rejection branch.
            if (ext == "bmp" || ext == "jpg" || ext == "gif" || ext == "pdf" || ext == "txt" || ext == "doc" || ext == "JPG" || ext == "PDF")
            {
                FileUpload1.PostedFile.SaveAs(fpath);
            }
            else if (fname.EndsWith(".jpeg") || fname.EndsWith(".docx") || fname.EndsWith(".JPEG"))
            {
                FileUpload1.PostedFile.SaveAs(fpath);
            }
            else
            {
                MessageBox("File Type Not Supported.");
                // TextBox2 is cleared so that the next click runs the upload check again.
                TextBox2.Text = "";
                return;
            }

        }
        try
        {

            try
            {
                admin obj3 = new admin(Server.MapPath("../App_Data"));
                string query3 = "select max(Sr_No) from news";
                DataSet ds3 = obj3.getrecord(query3, "news");
                // On an empty table, max returns null, which becomes "". Convert.ToInt32 throws on
                // that, so the catch sets srno to 1.
                srno = Convert.ToInt32(ds3.Tables[0].Rows[0].ItemArray[0].ToString());
                srno++;
            }
            catch
            {
                srno = 1;
            }
            admin obj4 = new admin(Server.MapPath("../App_Data"));
            // Single quotes are doubled so the text stays inside SQL literals, and srno goes in
            // unquoted as a number.
            string query4 = "insert into news values('" + TextBox1.Text.Replace("'", "''") + "','" + TextBox2.Text.Replace("'", "''") + "'," + srno + ")";
            obj4.savedata(query4);
            Session.Add("msg", "Successfully News Added");
            TextBox1.Text = "";
            TextBox2.Text = "";
            DropDownList1.SelectedValue = "";
            // The redirect makes the "msg" value show through Page_Load on the next request.
            Response.Redirect("Add news.aspx");
        }
        catch (OleDbException)
        {
           MessageBox("There is a Problem.");


        }
    }
    protected void DropDownList1_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (DropDownList1.SelectedValue == "Yes")
        {
            Label1.Visible = true;
            FileUpload1.Visible = true;


        }
        else
        {
            TextBox2.Text = "no";
            Label1.Visible = false;
            FileUpload1.Visible = false;
        }

    }
    public void MessageBox(string msg)

    {

        Label l = new Label();

        // The message is placed inside a single-quoted JavaScript string.
        l.Text = "<script language='javascript'>" + Environment.NewLine + "window.alert('" + msg + "')</script>";

        this.Page.Controls.Add(l);

    }

}
