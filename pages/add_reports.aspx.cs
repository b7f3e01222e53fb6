/*
 * Adds report records for a signed-in user. Page_Load sends any visitor without a "sess" session
 * value to index.aspx. On submit, an empty TextBox2 means a file is uploaded first: it is saved
 * under ~/reports only for listed extensions, and its name goes into TextBox2. The next serial
 * number is then computed, a row is inserted into reports, and the page redirects.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;


public partial class add_downloads : System.Web.UI.Page
{
    /// <summary>
    /// A new page instance is built for each request, so these hold values only within one click.
    /// </summary>
    private string fpath = "";
    private string fname="";
    private int pos;
    private string ext;
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // A missing session value throws on ToString; the catch turns that into an empty
            // string, which forces the redirect.
            TextBox3.Text = Session["sess"].ToString();
        }
        catch
        { TextBox3.Text = ""; }
        if (TextBox3.Text== "")
            {
                Response.Redirect("index.aspx");
            }
    }

    public void MessageBox(string msg)
    {
        Label lbl = new Label();
        // The message is placed inside a single-quoted script string.
        lbl.Text = "<script language='javascript'>" + Environment.NewLine + "window.alert('" + msg + "')</script>";
        Page.Controls.Add(lbl);
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        
        // If TextBox2 already holds a name, no upload happens and that text is stored as is.
        if (TextBox2.Text == "")
        {
            fname = Path.GetFileName(FileUpload1.FileName);
            pos = fname.LastIndexOf(".");
            // Text after the last dot, so "a.b.JPG" gives "JPG"; the checks below are
            // case-sensitive, so "Jpg" is rejected.
            ext = (pos >= 0) ? fname.Substring(pos + 1) : "";
            fpath = Server.MapPath("~/reports");
            fpath = fpath + "\\" + fname;
            TextBox2.Text = fname;
            if (ext == "bmp" || ext == "jpg" || ext == "gif" || ext == "pdf" || ext == "txt" || ext == "doc" || ext == "JPG" || ext == "PDF")
            {
                FileUpload1.PostedFile.SaveAs(fpath);            
            }
            else if (ext == "jpeg" || ext == "docx" || ext == "JPEG")
            {
                FileUpload1.PostedFile.SaveAs(fpath);
            }
            else
            {
                MessageBox("File Type Not Supported.");
                TextBox2.Text = "";
                return;
            }
        }
      
            try
            {
                long srno;
                try
                {
                    admin obj1 = new admin(Server.MapPath("../App_Data"));
                    string sql1 = "select max(sr_no) from reports";
                    DataSet ds = obj1.getrecord(sql1, "downloads");

                    // Max 7 gives 8; an empty table yields an empty string, conversion throws, and
                    // the catch starts at 1.
                    srno = Convert.ToInt64(ds.Tables[0].Rows[0].ItemArray[0].ToString());
                    srno++;
                }
                catch
                {
                    srno = 1;
                }

                admin obj3 = new admin(Server.MapPath("../App_Data"));
                string sql3 = "insert into reports values(" + srno + ",'" + DropDownList1.SelectedItem.Value.Replace("'", "''") + "','" + TextBox1.Text.Replace("'", "''") + "',";
                sql3 = sql3 + "'" + TextBox2.Text.Replace("'", "''") + "',";

                sql3 = sql3 + "'" + System.DateTime.Today.Date.ToString("dd-MMM-yyyy") + "')";
                obj3.savedata(sql3);
                MessageBox("Successfully Download Added");
                TextBox1.Text = "";
                
                TextBox2.Text = "";
                DropDownList1.SelectedIndex = 0;
                Response.Redirect("add reports.aspx");
            }
            catch
            {
                MessageBox("There is a Problem.");
            }
        
    }
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {

    }
}
