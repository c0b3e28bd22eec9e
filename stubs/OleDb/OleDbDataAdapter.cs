// Stand-in for the Jet OLE DB provider (System.Data.OleDb), working over SQLite through Mono.Data.Sqlite:
// a data adapter wrapping SqliteDataAdapter.
namespace System.Data.OleDb
{
    using Mono.Data.Sqlite;

    public class OleDbDataAdapter
    {
        internal SqliteDataAdapter inner;

        public OleDbDataAdapter(string sql, OleDbConnection conn)
        {
            SelectCommand = new OleDbCommand(sql, conn);
            inner = new SqliteDataAdapter(SelectCommand.inner);
        }

        public OleDbCommand SelectCommand { get; private set; }

        public int Fill(DataTable table)
        {
            return inner.Fill(table);
        }

        public int Update(DataTable table)
        {
            return inner.Update(table);
        }
    }
}
