// Stand-in for the Jet OLE DB provider (System.Data.OleDb), working over SQLite through Mono.Data.Sqlite:
// a command whose Jet SQL is translated for SQLite; ? parameters stay positional.
namespace System.Data.OleDb
{
    using System.Globalization;
    using System.Text.RegularExpressions;
    using Mono.Data.Sqlite;

    public class OleDbCommand
    {
        internal SqliteCommand inner;

        public OleDbCommand(string sql, OleDbConnection conn)
        {
            inner = new SqliteCommand(ToSqlite(sql), conn.inner);
            Parameters = new OleDbParameterCollection(inner);
        }

        public OleDbParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery()
        {
            return inner.ExecuteNonQuery();
        }

        // Jet SQL to SQLite: #date# (US order) to the text Mono.Data.Sqlite stores DateTime as,
        // format(col,'dd/MM/yyyy') to strftime, "delete * from" to "delete from".
        internal static string ToSqlite(string sql)
        {
            sql = Regex.Replace(sql, @"#([^#']+)#", m => "'" + DateTime.Parse(m.Groups[1].Value, CultureInfo.GetCultureInfo("en-US")).ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture) + "'");
            sql = Regex.Replace(sql, @"format\(([^,()]+),\s*'dd/MM/yyyy'\)", "strftime('%d/%m/%Y', $1)", RegexOptions.IgnoreCase);
            return Regex.Replace(sql, @"delete\s+\*\s+from", "delete from", RegexOptions.IgnoreCase);
        }
    }

    public class OleDbParameterCollection
    {
        private SqliteCommand cmd;

        internal OleDbParameterCollection(SqliteCommand cmd)
        {
            this.cmd = cmd;
        }

        // Jet binds "?" by position, so the SQLite parameter is left unnamed.
        public void AddWithValue(string name, object value)
        {
            cmd.Parameters.Add(new SqliteParameter { Value = value });
        }
    }
}
