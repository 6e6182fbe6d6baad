// Plain stand-in for OLE DB with the Jet provider (Mono has no OleDb and no served package reads
// Jet files): the OleDb classes that part 045 calls, reading the MariaDB database named after
// the data source file (db\obritra.mdb: the database obritra), through stubs/SqlClient.cs.
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using MySqlConnector;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection
    {
        internal readonly MySqlConnection Inner;

        public OleDbConnection(string connectionString)
        {
            var source = new DbConnectionStringBuilder { ConnectionString = connectionString };
            string file = ((string)source["data source"]).Replace('\\', '/');
            Inner = new MySqlConnection(SqlConnection.ToMariaDb(Path.GetFileNameWithoutExtension(file)));
        }

        public void Open() => Inner.Open();
        public void Close() => Inner.Close();
    }

    public sealed class OleDbCommand
    {
        readonly MySqlCommand inner;
        public OleDbCommand(string commandText, OleDbConnection connection) { inner = new MySqlCommand(commandText, connection.Inner); }

        public OleDbDataReader ExecuteReader() => new OleDbDataReader(inner.ExecuteReader());
    }

    public sealed class OleDbDataReader
    {
        readonly MySqlDataReader inner;
        internal OleDbDataReader(MySqlDataReader inner) { this.inner = inner; }

        public int FieldCount => inner.FieldCount;
        public object this[int index] => inner[index];
        public bool Read() => inner.Read();
        public void Close() => inner.Close();
    }
}
