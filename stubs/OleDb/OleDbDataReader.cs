// Stand-in for the Jet OLE DB provider (System.Data.OleDb), working over SQLite through Mono.Data.Sqlite:
// the program only names this type as a parameter (mdiConnection.getReturnImag) and never makes one.
namespace System.Data.OleDb
{
    public abstract class OleDbDataReader
    {
        public abstract bool Read();

        public abstract object this[int i] { get; }
    }
}
