// Stand-in for Mono's AccessDataSource, whose view is unimplemented (it opens an OleDbConnection,
// which Mono lacks). web.config maps <asp:AccessDataSource> to this class; it selects through
// SqlDataSourceView over Mono.Data.Sqlite from the same DataFile.
using System.Data.Common;
using System.Web.UI.WebControls;

namespace Stubs
{
    public class AccessDataSource : System.Web.UI.WebControls.AccessDataSource
    {
        protected override SqlDataSourceView CreateDataSourceView(string viewName)
        {
            return new SqlDataSourceView(this, viewName, Context);
        }

        protected override DbProviderFactory GetDbProviderFactory()
        {
            return Mono.Data.Sqlite.SqliteFactory.Instance;
        }
    }
}
