/*
 * Code-behind for an ASP.NET master page that adds no behavior beyond its base class.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class pages_PriroMex : System.Web.UI.MasterPage
{
    /// <summary>
    /// Runs during each page load but is empty, so it changes nothing.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {

    }
}
