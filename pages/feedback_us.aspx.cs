/*
 * Handles a feedback form. On submit it checks that four text boxes are filled, emails their
 * HTML-encoded contents to a fixed inbox, sends an automatic reply to the address the visitor
 * typed, and then clears the form. Page_Load attaches a client script that disables the button
 * during the postback. MessageBox reports each outcome by adding a script alert to the returned
 * page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Drawing;
using System.Net;           //for connect net for mail   
using System.Net.Mail;  //for send mail     


public class feedback_us : System.Web.UI.Page
    {
    protected System.Web.UI.WebControls.Image Image3;
    protected TextBox TextBox1;
    protected TextBox TextBox2;
    protected TextBox TextBox5;
    protected DropDownList DropDownList1;
    protected TextBox TextBox3;
    protected TextBox TextBox4;
    protected Button Button1;
    protected RequiredFieldValidator RequiredFieldValidator1;
    protected RequiredFieldValidator RequiredFieldValidator2;
    protected RequiredFieldValidator RequiredFieldValidator3;
    protected RegularExpressionValidator RegularExpressionValidator1;
    protected RequiredFieldValidator RequiredFieldValidator4;
    protected RequiredFieldValidator RequiredFieldValidator15;
    protected RegularExpressionValidator RegularExpressionValidator2;
    protected System.Web.UI.WebControls.Image Image2;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
        {
        // The postback call runs before the button is disabled, so the server Click event still
        // fires even though a disabled button is not sent with the form. The changed caption shows
        // that the send is under way.
        Button1.OnClientClick = ClientScript.GetPostBackEventReference(Button1, "") + "; "
 + "this.value='Processing...';" + "this.disabled = true;";
        }

    protected void Button1_Click(object sender, EventArgs e)
        {
        // TextBox5, the contact number, may be left empty. Only the other four boxes must hold
        // text before any mail is sent.
        if (TextBox1.Text != "" && TextBox2.Text != "" && TextBox3.Text != "" && TextBox4.Text != "")
            {
            try
                {
                string stSMTPServer = "smtp.live.com";
                string stFromEmail = "info@college.example";
                // The subject joins the TextBox3 text with the selected category value, so
                // "Admission" with "General" gives "Admission in General Category."
                string stSubject = "" + TextBox3.Text + " in " + DropDownList1.SelectedItem.Value + " Category.";
                string stLoginPwd = "YOUR_SMTP_PASSWORD";

                // The entries are HTML-encoded because the body is sent as HTML, so any markup the
                // visitor types appears as plain text. The fields are joined with spaces and no
                // line breaks.
                string message = "Name : " + Server.HtmlEncode(TextBox1.Text) + " Contact No : " + Server.HtmlEncode(TextBox5.Text) + " E-Mail Id :" + Server.HtmlEncode(TextBox2.Text) + " Category :" + Server.HtmlEncode(DropDownList1.SelectedItem.Value) + "Feedback or Suggestion is : " + Server.HtmlEncode(TextBox4.Text);

                string stToEmail = "info@college.example";

                MailMessage message1 = new MailMessage();

                message1.IsBodyHtml = true;
                message1.From = new MailAddress(stFromEmail);
                message1.To.Add(stToEmail);
                message1.Subject = stSubject;
                message1.Body = message;            

                // Port 587 with EnableSsl upgrades the connection to TLS. Default credentials are
                // switched off so that the login given below is used.
                SmtpClient client = new SmtpClient(stSMTPServer, 587);               
                client.UseDefaultCredentials = false;               
                client.Credentials = new NetworkCredential(stFromEmail, stLoginPwd);
                client.EnableSsl = true;               
                client.Send(message1);
                message1.Dispose();
                // This alert is added before the reply is sent, so if the second send fails the
                // page shows both this alert and the error alert.
                MessageBox("Thank You For Giving Us Your Valuable Time.We will get back you soon.");

                //------------------>Automatic Response Mail START

                string stSMTPServer1 = "smtp.live.com";
                string stFromEmail1 = "info@college.example";
                string stSubject1 = "Thank You For Your Response.";
                string stLoginPwd1 = "YOUR_SMTP_PASSWORD";

                string message2 = "Dear Sir/Madam,We Thank You for spearing your valuable time To communicate with us. We will get back to you shortly. With Regards : Example College of Pharmacy.";
                // The reply goes to whatever the visitor entered in TextBox2. An address that
                // cannot be parsed throws here and goes to the catch below.
                string stToEmail1 = TextBox2.Text;
                
                MailMessage mail = new MailMessage();
                mail.IsBodyHtml = true;
                mail.From = new MailAddress(stFromEmail1);
                mail.To.Add(stToEmail1);
                mail.Subject = stSubject1;
                mail.Body = message2;
                SmtpClient client1 = new SmtpClient(stSMTPServer1, 587);
                client1.UseDefaultCredentials = false;
                client1.Credentials = new NetworkCredential(stFromEmail1, stLoginPwd1);
                client1.EnableSsl = true;
                client1.Send(mail);
                mail.Dispose();

                // The fields are cleared only after both sends succeed, so after any failure the
                // visitor's input stays in the form.
                TextBox1.Text = "";
                TextBox2.Text = "";
                TextBox3.Text = "";
                TextBox4.Text = "";
                TextBox5.Text = "";
                //------------ Automatic Response Mail end
                }
            catch (Exception)
                {
                // Every exception, whether from SMTP, authentication or a malformed address,
                // produces this same message.
                MessageBox("Please Check Your Internet Connection.");
                }
            }
        else
            {
            MessageBox("Please Insert values in All Fields.");
            }
        Button1.Enabled = true;         
        }

    public void MessageBox(string msg)
        {
        Label lbl = new Label();       
        // The label writes this script text into the page unencoded, so the browser shows the
        // alert when the returned page loads. Each call adds its own label, so several calls in
        // one request show several alerts.
        lbl.Text = @"<script language='javascript'>" + Environment.NewLine + "window.alert('" + msg + "')</script>";
        Page.Controls.Add(lbl);
        }
    }
