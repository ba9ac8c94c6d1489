// Stand-in for the Jet OLE DB provider (Provider=Microsoft.JET.OLEDB.4.0), a Windows database engine
// that can't be had here; Mono's own System.Data.OleDb is not implemented. The programs compile this
// file with their sources, so these types win over the framework's (warning CS0436) and their MDBData.cs
// stays as written. It holds only what the MDBData files call.
// The database: the file named by "data source" holds the tables as DataSet.WriteXml(path,
// XmlWriteMode.WriteSchema) writes them. A command runs for real:
//     SELECT * FROM table [WHERE column = literal | ?] [ORDER BY column]
// A missing table or column throws.
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    internal class OleDbConnection : IDisposable
    {
        private readonly string _fileName;
        internal DataSet Database;

        public OleDbConnection(string connectionString)
        {
            _fileName = (string)new DbConnectionStringBuilder { ConnectionString = connectionString }["data source"];
        }

        public void Open()
        {
            Database = new DataSet();
            Database.ReadXml(_fileName, XmlReadMode.ReadSchema);
        }

        public void Close()
        {
            Database = null;
        }

        public void Dispose()
        {
            Close();
        }
    }

    internal class OleDbParameter
    {
        public string ParameterName;
        public object Value;
    }

    internal class OleDbParameterCollection : List<OleDbParameter>
    {
        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            OleDbParameter parameter = new OleDbParameter { ParameterName = parameterName, Value = value };
            Add(parameter);
            return parameter;
        }
    }

    internal class OleDbCommand
    {
        private static readonly Regex Statement = new Regex(
            @"^\s*SELECT\s+\*\s+FROM\s+(?<table>\w+)" +
            @"(\s+WHERE\s+(?<column>\w+)\s*=\s*(?<value>\?|'[^']*'|[-+]?[\d.]+|TRUE|FALSE))?" +
            @"(\s+ORDER\s+BY\s+(?<order>\w+))?\s*;?\s*$",
            RegexOptions.IgnoreCase);

        public string CommandText;
        public OleDbConnection Connection;
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        internal DataTable Execute()
        {
            Match match = Statement.Match(CommandText);
            if (!match.Success) throw new NotSupportedException("Statement not supported: " + CommandText);

            string tableName = match.Groups["table"].Value;
            if (!Connection.Database.Tables.Contains(tableName)) throw new InvalidOperationException("No such table: " + tableName);
            DataTable table = Connection.Database.Tables[tableName];

            IEnumerable<DataRow> rows = table.Rows.Cast<DataRow>();
            if (match.Groups["column"].Success)
            {
                DataColumn column = GetColumn(table, match.Groups["column"].Value);
                string text = match.Groups["value"].Value;
                object value = text == "?" ? Parameters[0].Value
                             : text.StartsWith("'") ? text.Substring(1, text.Length - 2)
                             : text;
                value = Convert.ChangeType(value, column.DataType, CultureInfo.InvariantCulture);
                rows = rows.Where(row => value.Equals(row[column]));
            }
            if (match.Groups["order"].Success)
            {
                DataColumn column = GetColumn(table, match.Groups["order"].Value);
                rows = rows.OrderBy(row => row[column] == DBNull.Value ? null : row[column]);
            }

            DataTable result = table.Clone();
            foreach (DataRow row in rows) result.ImportRow(row);
            return result;
        }

        private static DataColumn GetColumn(DataTable table, string name)
        {
            if (!table.Columns.Contains(name)) throw new InvalidOperationException("No such column: " + table.TableName + "." + name);
            return table.Columns[name];
        }
    }

    internal class OleDbDataAdapter
    {
        private readonly OleDbCommand _selectCommand;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            _selectCommand = selectCommand;
        }

        public int Fill(DataTable dataTable)
        {
            DataTable result = _selectCommand.Execute();
            dataTable.Merge(result, false, MissingSchemaAction.Add);
            return result.Rows.Count;
        }
    }
}
