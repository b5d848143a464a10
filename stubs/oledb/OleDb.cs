// Stand-in for the System.Data.OleDb members the designer calls (Mono's OleDb is not
// implemented). The Jet database named by the connection string is an SQLite file here; the SQL
// is handed to SQLite through Mono.Data.Sqlite. A database that does not exist yet is made from
// the schema file beside it (simrec.sql for simrec.mdb).
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType { Integer = 3 }

    public class OleDbConnection
    {
        internal SqliteConnection m_conn;

        public OleDbConnection(string connectionString)
        {
            // Only a Data Source value in single quotes is read here. System.Data.OleDb also
            // accepts unquoted values, which this stub does not pick up.
            string path = Regex.Match(connectionString, "Data Source='([^']*)'").Groups[1].Value.Replace('\\', '/');
            bool exists = File.Exists(path);
            m_conn = new SqliteConnection("Data Source=" + path);
            if (!exists)
            {
                m_conn.Open();
                using (SqliteCommand cmd = new SqliteCommand(File.ReadAllText(Path.ChangeExtension(path, ".sql")), m_conn))
                    cmd.ExecuteNonQuery();
                m_conn.Close();
            }
        }

        public void Open() { m_conn.Open(); }

        public void Close() { m_conn.Close(); }
    }

    public class OleDbParameter
    {
        internal SqliteParameter m_param;

        internal OleDbParameter(SqliteParameter p) { m_param = p; }

        public object Value
        {
            get { return m_param.Value; }
            set { m_param.Value = value; }
        }
    }

    public class OleDbParameterCollection
    {
        SqliteCommand m_cmd;

        internal OleDbParameterCollection(SqliteCommand cmd) { m_cmd = cmd; }

        public OleDbParameter AddWithValue(string name, object value)
        {
            return new OleDbParameter(m_cmd.Parameters.AddWithValue(name, value));
        }

        public OleDbParameter Add(string name, OleDbType type)
        {
            // The type argument is ignored and every parameter made here is Int32, whereas
            // System.Data.OleDb's Add uses the OleDbType passed in.
            return new OleDbParameter(m_cmd.Parameters.Add(name, DbType.Int32));
        }
    }

    public class OleDbCommand
    {
        internal SqliteCommand m_cmd;

        public OleDbCommand(string sql, OleDbConnection cn)
        {
            m_cmd = new SqliteCommand(sql, cn.m_conn);
            Parameters = new OleDbParameterCollection(m_cmd);
        }

        public OleDbParameterCollection Parameters { get; private set; }

        public OleDbDataReader ExecuteReader() { return new OleDbDataReader(m_cmd.ExecuteReader()); }

        public int ExecuteNonQuery() { return m_cmd.ExecuteNonQuery(); }
    }

    public class OleDbDataReader
    {
        SqliteDataReader m_reader;

        internal OleDbDataReader(SqliteDataReader reader) { m_reader = reader; }

        public bool Read() { return m_reader.Read(); }

        // Jet's Long Integer reads back as int.
        public object this[string name]
        {
            get
            {
                object value = m_reader[name];
                return value is long ? (object)(int)(long)value : value;
            }
        }
    }

    public class OleDbDataAdapter
    {
        internal SqliteDataAdapter m_adapter;

        public OleDbDataAdapter(string sql, OleDbConnection cn)
        {
            SelectCommand = new OleDbCommand(sql, cn);
            m_adapter = new SqliteDataAdapter(SelectCommand.m_cmd);
        }

        public OleDbCommand SelectCommand { get; private set; }

        public int Fill(DataSet ds, string table) { return m_adapter.Fill(ds, table); }

        public int Update(DataSet ds, string table) { return m_adapter.Update(ds, table); }
    }

    public class OleDbCommandBuilder
    {
        SqliteCommandBuilder m_builder;

        public OleDbCommandBuilder(OleDbDataAdapter adapter) { m_builder = new SqliteCommandBuilder(adapter.m_adapter); }
    }
}
