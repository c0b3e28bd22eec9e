// Stand-in for the Jet OLE DB provider (System.Data.OleDb), working over SQLite through Mono.Data.Sqlite:
// Mono's own OleDb is not implemented. The Jet connection string's Data Source names a SQLite file.
namespace System.Data.OleDb
{
    using System.Text.RegularExpressions;
    using Mono.Data.Sqlite;

    public class OleDbConnection
    {
        internal SqliteConnection inner = new SqliteConnection();

        public string ConnectionString { get; set; }

        public ConnectionState State
        {
            get { return inner.State; }
        }

        public void Open()
        {
            string file = Regex.Match(ConnectionString, @"Data Source=([^;]*)", RegexOptions.IgnoreCase).Groups[1].Value.Replace('\\', '/');
            inner.ConnectionString = "Data Source=" + file + ";FailIfMissing=True";
            inner.Open();
        }

        public void Close()
        {
            inner.Close();
        }
    }
}
