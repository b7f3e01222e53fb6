/*
 * Code-behind for a page that only a visitor with a non-empty "sess" session value may use, and
 * that toggles between two panels. One panel checks whether a typed category name already exists
 * in the categories table and lets the user add it. The other saves an uploaded image into the
 * gallery folder and inserts a gallery row with the next serial number, the file name, the chosen
 * category and a text from TextBox7. Database access goes through the admin helper, and feedback
 * is shown through MessageBox, which injects an alert script into the page.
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
public partial class Photo_Gall : System.Web.UI.Page
{ string fpath = "";    string fname = "";
    int pos;int srno;
    string ext;
    protected void Page_Load(object sender, EventArgs e)
    {
        // A missing session entry makes ToString throw, and the catch turns that into an empty
        // string, so the redirect below fires.
        try
        {
            TextBox5.Text = Session["sess"].ToString();
        }
        catch { TextBox5.Text = ""; }
        if (TextBox5.Text == "")
        {
            Response.Redirect("index.aspx");
        }
         
    }
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        Panel2.Visible = true;
        Panel1.Visible = false;

    }
    /// <summary>
    /// Either link button leaves exactly one of the two panels visible.
    /// </summary>
    protected void LinkButton3_Click(object sender, EventArgs e)
    {
        Panel2.Visible = false;
        Panel1.Visible = true;
    }
    protected void TextBox6_TextChanged(object sender, EventArgs e)
    {
        try
        {
            admin obj5 = new admin(Server.MapPath("../App_Data"));
            // Single quotes are doubled so the typed name fits inside the SQL string literal.
            string query5 = "select Category_Name from categories where Category_Name='" + TextBox6.Text.Replace("'", "''") + "'";
            DataSet ds5 = obj5.getrecord(query5, "category");
            // When no row matches, Rows[0] throws and the catch reports the name as available.
            String s5 = ds5.Tables[0].Rows[0].ItemArray[0].ToString();
            if (s5 == TextBox6.Text)
            {
                Label2.Visible = true;
                Label2.Text = "The Category Nae Is Not Available.";
                Button2.Visible = false;
            }
            else
            {

                Label2.Visible = true;
                Label2.Text = "The Category Nae Is Available."; Button2.Visible = true;

            }
        }
        catch
        {
            Label2.Visible = true;
            Label2.Text = "The Category Name Is Available."; Button2.Visible = true;
        }
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        try
        {
            if (TextBox6.Text != "")
            {
                admin obj4 = new admin(Server.MapPath("../App_Data"));
                // The table gets a single value, the category name.
                string query4 = "insert into categories values('" + TextBox6.Text.Replace("'", "''") + "')";
                obj4.savedata(query4);
                Response.Redirect("photo gall.aspx");
                MessageBox("Successfully Saved.");
                TextBox6.Text = "";
                Label2.Visible = false;
                Button2.Visible = false;
            }
            else
            { MessageBox("Enter A Category Name."); }

        }
        catch
        {
            MessageBox("There is problem.Please Try Again");
        }

    }
    public void MessageBox(string msg)
    {
        Label lbl = new Label();

        // The label text is not encoded, so the script block renders as markup and the alert runs
        // when the page loads.
        lbl.Text = "<script language='javascript'>" + Environment.NewLine + "window.alert('" + msg + "')</script>";
        Page.Controls.Add(lbl);

    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        // A file is saved only while TextBox2 is empty; if TextBox2 already holds a name, that
        // name is inserted without a new upload.
        if (TextBox2.Text == "" && FileUpload1.HasFile)
        {
            fname = Path.GetFileName(FileUpload1.FileName);
            pos = fname.LastIndexOf(".");
            // For "cat.photo.jpg", pos is 9 and ext is "jpg"; a name with no dot gives an empty
            // ext, which is rejected below.
            ext = pos >= 0 ? fname.Substring(pos + 1) : "";
            fpath = Server.MapPath("~/gallery");
            fpath = fpath + "\\" + fname;
            TextBox2.Text = fname;
            // The comparison is case-sensitive, so only these exact spellings pass; "Gif" falls
            // through to the rejection branch.
            if (ext == "bmp" || ext == "jpg" || ext == "gif" || ext == "JPG")
            {
                FileUpload1.PostedFile.SaveAs(fpath);
            }
            else if (ext == "jpeg" || ext == "JPEG")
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
               try
               {
                   admin obj3 = new admin(Server.MapPath("../App_Data"));
                   string query3 = "select max(Sr_No) from gallery";
                   DataSet ds3 = obj3.getrecord(query3, "gallery");
                   // When max is 7, srno becomes 8; an empty table yields a null max whose empty
                   // text fails conversion, so srno falls back to 1.
                   srno = Convert.ToInt32(ds3.Tables[0].Rows[0].ItemArray[0].ToString());
                   srno++;
               }
               catch
               {
                   srno = 1;

               }
               // TextBox2 is still empty here when no file was posted.
               if (TextBox2.Text != "")
               {
                   admin obj4 = new admin(Server.MapPath("../App_Data"));
                   string query4 = "insert into gallery values(" + srno.ToString() + ",'" + TextBox2.Text.Replace("'", "''") + "','" + DropDownList1.SelectedItem.Value.Replace("'", "''") + "','" + TextBox7.Text.Replace("'", "''") + "')";
                   obj4.savedata(query4);
                   MessageBox("Successfully Saved.");
                   TextBox2.Text = "";
                   TextBox7.Text = "";
                   DropDownList1.SelectedIndex = 0;
               }
               else
               {

                   MessageBox("Select an Attachment.");
               }
           }
        catch
           {
               // Any failure while inserting or saving is reported with this one message.
               MessageBox("This Picture Is Already Uploaded.");
           }
    }
    /// <summary>
    /// Nothing happens here; the selected value is read only when Button1 is clicked.
    /// </summary>
    protected void DropDownList1_SelectedIndexChanged(object sender, EventArgs e)
    {

    }
}
