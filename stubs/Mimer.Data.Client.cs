// Stand-in for the Mimer SQL client, which no registry here serves. It hands the SQL on to
// SQLite: database=NAME in the connection string is the file NAME.db in the current folder.
// user id and password are not checked.
using System.Data.Common;
using Microsoft.Data.Sqlite;

namespace Mimer.Data.Client
{
    public class MimerConnection
    {
        public string ConnectionString;
        internal SqliteConnection Sqlite;

        public void Open()
        {
            var settings = new DbConnectionStringBuilder { ConnectionString = ConnectionString };
            Sqlite = new SqliteConnection("Data Source=" + settings["database"] + ".db;Mode=ReadWrite");
            Sqlite.Open();
        }

        public void Close() => Sqlite.Close();
    }

    public class MimerCommand
    {
        private readonly SqliteCommand command;

        public MimerCommand(string sql, MimerConnection con) => command = new SqliteCommand(sql, con.Sqlite);

        public MimerDataReader ExecuteReader() => new MimerDataReader(command.ExecuteReader());
    }

    public class MimerDataReader
    {
        private readonly SqliteDataReader reader;

        internal MimerDataReader(SqliteDataReader reader) => this.reader = reader;

        public bool Read() => reader.Read();

        public object this[string name] => reader[name];

        public void Close() => reader.Close();
    }
}
