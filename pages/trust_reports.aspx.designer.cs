public partial class trust_reports
{
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl frame1;
}
