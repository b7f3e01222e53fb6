// Stand-in for the Jet OLE DB provider, which Mono lacks (its System.Data.OleDb throws "OleDb is
// not implemented"). Only the members the site calls, handed on to Mono.Data.Sqlite: the
// connection string's data source is the database file (elnonex.mdb, in SQLite's format) and its
// provider is ignored.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal readonly SqliteConnection Inner;

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            // SQLite opens the file itself, outside MONO_IOMAP, so the path's backslashes go here.
            string file = builder["data source"].ToString().Replace('\\', '/');
            Inner = new SqliteConnection("Data Source=" + file);
        }

        public ConnectionState State
        {
            get { return Inner.State; }
        }

        public void Open()
        {
            Inner.Open();
        }

        public void Close()
        {
            Inner.Close();
        }
    }

    public class OleDbCommand
    {
        public string CommandText { get; set; }

        public OleDbConnection Connection { get; set; }

        internal SqliteCommand Create()
        {
            return new SqliteCommand(CommandText, Connection.Inner);
        }

        public int ExecuteNonQuery()
        {
            try
            {
                using (SqliteCommand command = Create())
                    return command.ExecuteNonQuery();
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e);
            }
        }
    }

    public class OleDbDataAdapter
    {
        public OleDbCommand SelectCommand { get; set; }

        public int Fill(DataSet dataSet, string srcTable)
        {
            try
            {
                using (SqliteDataAdapter adapter = new SqliteDataAdapter(SelectCommand.Create()))
                    return adapter.Fill(dataSet, srcTable);
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e);
            }
        }
    }

    public class OleDbException : DbException
    {
        public OleDbException(Exception inner) : base(inner.Message, inner)
        {
        }
    }
}
