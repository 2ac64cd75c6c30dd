// Stand-in for the Jet/ACE OLE DB provider (System.Data.OleDb), which Mono doesn't have: compiled
// only off Windows, where it takes the place of the System.Data types (warning CS0436). It holds
// only what ProcessData and LoadIndexTable call. A database file (cesdata.mdb) is read as a SQLite
// file through Mono.Data.Sqlite; an Excel workbook (Extended Properties "Excel ...") through
// ExcelDataReader.
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using ExcelDataReader;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        private readonly string connectionString;
        internal string FilePath;
        internal bool IsExcel;
        internal SqliteConnection Database;

        // Registered once: each registration is added to every connection opened after it.
        static OleDbConnection()
        {
            SqliteFunction.RegisterFunction(typeof(AccessLeft));
            SqliteFunction.RegisterFunction(typeof(AccessRight));
            SqliteFunction.RegisterFunction(typeof(AccessLen));
        }

        public OleDbConnection() : this("")
        {
        }

        public OleDbConnection(string connectionString)
        {
            this.connectionString = connectionString;
            State = ConnectionState.Closed;
        }

        public ConnectionState State { get; private set; }

        /// <summary>
        /// Nothing here checks State, so a second Open makes a new SQLite connection in place of
        /// the first, whereas System.Data.OleDb's OleDbConnection throws InvalidOperationException
        /// when it is already open.
        /// </summary>
        public void Open()
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            object dataSource, extendedProperties;
            builder.TryGetValue("Data Source", out dataSource);
            builder.TryGetValue("Extended Properties", out extendedProperties);
            // FileInfo resolves the program's \ paths (MONO_IOMAP) into a path the native
            // libraries can open.
            FileInfo file = new FileInfo(Convert.ToString(dataSource));
            if (!file.Exists)
            {
                throw new FileNotFoundException("Could not find file '" + dataSource + "'.", file.FullName);
            }
            FilePath = file.FullName;
            IsExcel = Convert.ToString(extendedProperties).Contains("Excel");
            if (!IsExcel)
            {
                Database = new SqliteConnection("Data Source=" + FilePath);
                Database.Open();
            }
            State = ConnectionState.Open;
        }

        public void Close()
        {
            if (Database != null)
            {
                Database.Dispose();
                Database = null;
            }
            State = ConnectionState.Closed;
        }
    }

    public class OleDbCommand
    {
        internal readonly string CommandText;
        internal readonly OleDbConnection Connection;

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }
    }

    public class OleDbDataAdapter
    {
        private readonly OleDbCommand command;

        public OleDbDataAdapter(OleDbCommand command)
        {
            this.command = command;
        }

        /// <summary>
        /// Here the connection must be opened before Fill, because Open alone sets FilePath and
        /// Database; DbDataAdapter.Fill opens a closed connection itself and closes it again.
        /// </summary>
        public int Fill(DataSet dataSet)
        {
            OleDbConnection connection = command.Connection;
            DataTable table = connection.IsExcel
                ? ReadSheet(connection.FilePath, command.CommandText)
                : ReadQuery(connection.Database, command.CommandText);
            // Every call adds a new table named Table, so a DataSet that already holds one throws
            // DuplicateNameException here; DbDataAdapter.Fill would add the rows to the existing
            // table.
            dataSet.Tables.Add(table);
            return table.Rows.Count;
        }

        private static DataTable ReadQuery(SqliteConnection database, string sql)
        {
            DataTable table = new DataTable("Table");
            using (SqliteCommand sqliteCommand = new SqliteCommand(ToSqlite(sql), database))
            {
                new SqliteDataAdapter(sqliteCommand).Fill(table);
            }
            return table;
        }

        // Access joins text with &, SQLite with ||; Left and Right are SQLite keywords, so they
        // are called by their quoted names. Quoted text is left as it is.
        private static string ToSqlite(string sql)
        {
            string[] parts = Regex.Split(sql, "('(?:[^']|'')*')");
            for (int i = 0; i < parts.Length; i += 2)
            {
                parts[i] = Regex.Replace(parts[i].Replace("&", "||"), @"\b(left|right)(?=\s*\()", "\"$1\"", RegexOptions.IgnoreCase);
            }
            return string.Concat(parts);
        }

        // "SELECT * FROM [Sheet1$]": the sheet's rows, the first row giving the column names
        // (HDR=Yes), every cell as text.
        private static DataTable ReadSheet(string path, string sql)
        {
            // Only the sheet name between [ and $] is read from the query, so a column list or
            // WHERE clause has no effect here, while the Jet provider runs the whole statement.
            int start = sql.IndexOf('[') + 1;
            string sheetName = sql.Substring(start, sql.IndexOf("$]") - start);
            using (FileStream stream = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                while (reader.Name != sheetName)
                {
                    if (!reader.NextResult())
                    {
                        throw new InvalidOperationException("'" + sheetName + "$' is not a valid name.");
                    }
                }
                DataTable table = new DataTable("Table");
                if (!reader.Read()) return table;
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    string header = Convert.ToString(reader.GetValue(i));
                    table.Columns.Add(header != "" ? header : "F" + (i + 1), typeof(string));
                }
                while (reader.Read())
                {
                    List<object> cells = new List<object>();
                    for (int i = 0; i < table.Columns.Count; i++)
                    {
                        object value = reader.GetValue(i);
                        cells.Add(value == null ? (object)DBNull.Value : Convert.ToString(value));
                    }
                    table.Rows.Add(cells.ToArray());
                }
                return table;
            }
        }
    }

    // Access's Left, Right and Len, which SQLite lacks.
    [SqliteFunction(Name = "Left", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal class AccessLeft : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[0] is DBNull) return DBNull.Value;
            string text = Convert.ToString(args[0]);
            return text.Substring(0, Math.Min(text.Length, Convert.ToInt32(args[1])));
        }
    }

    [SqliteFunction(Name = "Right", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal class AccessRight : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[0] is DBNull) return DBNull.Value;
            string text = Convert.ToString(args[0]);
            int length = Math.Min(text.Length, Convert.ToInt32(args[1]));
            return text.Substring(text.Length - length);
        }
    }

    [SqliteFunction(Name = "Len", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal class AccessLen : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[0] is DBNull) return DBNull.Value;
            return Convert.ToString(args[0]).Length;
        }
    }
}
