/// <summary>
/// A Web Forms page holding two DataLists, two AccessDataSource controls and a form; implementing
/// IRequiresSessionState gives its requests read-write session access, and the empty Page_Load adds
/// no per-request logic of its own.
/// </summary>
public class news : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
    
    protected global::System.Web.UI.WebControls.DataList DataList3;
    
    protected global::System.Web.UI.WebControls.DataList DataList2;
    
    protected global::System.Web.UI.WebControls.AccessDataSource AccessDataSource1;
    
    protected global::System.Web.UI.WebControls.AccessDataSource AccessDataSource2;
    
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    
    /// <summary>
    /// The cast throws InvalidCastException if the current profile is not a DefaultProfile.
    /// </summary>
    protected global::System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected global::System.Web.HttpApplication ApplicationInstance {
        get {
            return this.Context.ApplicationInstance;
        }
    }
    
    protected void Page_Load(object sender, System.EventArgs e) {
    }
}
