/*
 * Runs SQL text against the Access file elnonex.mdb in a given folder through a Jet OLE DB
 * connection, either as a statement or as a query loaded into one shared DataSet. Both methods
 * open the connection if it is closed, reuse one command object, and close the connection in a
 * finally block.
 */
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.OleDb;
public class admin
{
    private OleDbConnection cn;
	private OleDbCommand cm;
    private  OleDbDataAdapter ad;
    private DataSet ds;
	public admin(string fpath)
    {   
        // A folder such as "C:\data" becomes "C:\data\elnonex.mdb".
        fpath += "\\elnonex.mdb";
        cn = new OleDbConnection("provider=microsoft.jet.oledb.4.0;data source=" + fpath);

        cm = new OleDbCommand();
        ad = new OleDbDataAdapter();
        ds = new DataSet();
    }

    public void savedata(string strsql)
    {
        if (cn.State == ConnectionState.Closed)
        {
            cn.Open();
        }
        cm.CommandText = strsql;
        cm.Connection = cn;
        try
        {
            cm.ExecuteNonQuery();
        }
        finally
        {
            cn.Close();
        }
    }
    public DataSet getrecord(string strsql,string strtable)
    {
        if (cn.State == ConnectionState.Closed)
        {
            cn.Open();
        }
        cm.CommandText = strsql;
        cm.Connection = cn;
        ad = new OleDbDataAdapter();
        ad.SelectCommand = cm;
        try
        {
            ad.SelectCommand.ExecuteNonQuery();
            // The same DataSet is returned on every call, so tables filled by earlier calls stay
            // in it.
            ad.Fill(ds, strtable);
        }
        finally
        {
            cn.Close();
        }
        return ds;
    }
}
