/*
 * Checks a user name and password typed into the login control against the user_name table and, on
 * a match, starts a session and sends the browser to the news page. The Login control raises
 * Login1_Authenticate, which builds a query from both values after passing them through Quote and
 * runs it with admin against the App_Data folder. The matched user name and password are stored in
 * session before the redirect.
 */
#pragma warning disable 1591

namespace ASP {
    using System;
    using System.Data;
    using System.Linq;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.MobileControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.WebControls;
    using System.Web.UI;
    
    
    /// <summary>
    /// IRequiresSessionState gives the page read-write session access, which the Session.Add calls
    /// below need.
    /// </summary>
    public class login : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
        
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        
        protected global::System.Web.UI.WebControls.Image Image1;
        
        protected global::System.Web.UI.WebControls.Image Image22;
        
        protected global::System.Web.UI.WebControls.Login Login1;
        
        protected global::System.Web.UI.WebControls.TextBox TextBox1;
        
        protected global::System.Web.UI.HtmlControls.HtmlForm form2;

        /// <summary>
        /// Profile property.
        /// </summary>
        /// <returns>
        /// Profile object.
        /// </returns>
        /// <remarks>
        /// Profiles are properties related to user specific data.
        /// </remarks>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        /// <returns>
        /// HttpApplication object for the current application.
        /// </returns>
        protected global::System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }
        
        protected void Page_Load(object sender, System.EventArgs e) {
            
        }

	private static string Quote(string value) {
		// Doubles each single quote so a value stays inside its quoted literal, e.g. O'Brien
		// becomes O''Brien; null is returned unchanged.
		return value == null ? value : value.Replace("'", "''");
	}

	protected void Login1_Authenticate(object sender, AuthenticateEventArgs e) {
		
		string user = Login1.UserName;
		string pass = Login1.Password;
		try{
		admin ad = new admin(Server.MapPath("../App_Data"));
		string s="select UserName, passworda from user_name where UserName='" + Quote(user) + "' AND Passworda='" + Quote(pass) + "'";
		System.Data.DataSet ds= ad.getrecord(s,"faculty");
		// With no matching row, Rows[0] throws and control drops into the empty catch, so
		// e.Authenticated stays false and the Login control shows a failed login.
		TextBox1.Text= ds.Tables[0].Rows[0].ItemArray[0].ToString();
		string passid=ds.Tables[0].Rows[0].ItemArray[1].ToString();
		// Session.Timeout is in minutes, so an idle session lasts 90 minutes.
		Session.Timeout=90;
		Session.Add("sess1",passid);
		Session.Add("sess",TextBox1.Text);
		// Both session values are set first so the next page can read "sess" (user name) and
		// "sess1".
		Response.Redirect("Add news.aspx");
		} 
		catch { }

	}
    }
}
#pragma warning restore 1591
