// Stand-in for the Jet OLE DB provider (System.Data.OleDb), working over SQLite through Mono.Data.Sqlite:
// SqliteCommandBuilder makes the adapter's insert, update and delete commands.
namespace System.Data.OleDb
{
    using Mono.Data.Sqlite;

    public class OleDbCommandBuilder
    {
        private SqliteCommandBuilder inner;

        public OleDbCommandBuilder(OleDbDataAdapter adapter)
        {
            inner = new SqliteCommandBuilder(adapter.inner);
        }

        public string QuotePrefix
        {
            get { return inner.QuotePrefix; }
            set { inner.QuotePrefix = value; }
        }

        public string QuoteSuffix
        {
            get { return inner.QuoteSuffix; }
            set { inner.QuoteSuffix = value; }
        }
    }
}
