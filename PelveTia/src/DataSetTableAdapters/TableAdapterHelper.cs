using System;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Linq;

namespace PelveTia.DataSetTableAdapters
{
    /// <summary>
    /// What the table adapters share: binding the arguments of a query to its parameters (null as
    /// NULL), running a command on a connection that is opened for it when closed, and building
    /// the insert, update and delete commands of a table from its typed DataTable.
    /// </summary>
    internal static class TableAdapterHelper
    {
        /// <summary>Sets the parameters in order; a null argument is sent as NULL.</summary>
        internal static SQLiteCommand Bind(SQLiteCommand command, object[] values)
        {
            for (int i = 0; i < values.Length; i++)
            {
                command.Parameters[i].Value = values[i] ?? DBNull.Value;
            }
            return command;
        }

        internal static int Fill(SQLiteDataAdapter adapter, SQLiteCommand command, DataTable dataTable, bool clearBeforeFill, object[] values)
        {
            adapter.SelectCommand = Bind(command, values);
            if (clearBeforeFill)
            {
                dataTable.Clear();
            }
            return adapter.Fill(dataTable);
        }

        /// <summary>
        /// Runs the command; a closed connection is opened for it and closed again, an open one
        /// (a transaction of the caller) is left open.
        /// </summary>
        internal static T Run<T>(SQLiteCommand command, object[] values, Func<SQLiteCommand, T> run)
        {
            Bind(command, values);
            ConnectionState previousConnectionState = command.Connection.State;
            if ((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)
            {
                command.Connection.Open();
            }
            try
            {
                return run(command);
            }
            finally
            {
                if (previousConnectionState == ConnectionState.Closed)
                {
                    command.Connection.Close();
                }
            }
        }

        internal static int Execute(SQLiteCommand command, params object[] values) => Run(command, values, c => c.ExecuteNonQuery());

        /// <summary>The first column of the first row, null when there is none or it is NULL.</summary>
        internal static object Scalar(SQLiteCommand command, params object[] values)
        {
            object value = Run(command, values, c => c.ExecuteScalar());
            return value == null || value is DBNull ? null : value;
        }

        /// <summary>A query command with its parameters (name and type) in order.</summary>
        internal static SQLiteCommand Command(SQLiteConnection connection, string commandText, params (string Name, DbType Type)[] parameters)
        {
            var command = new SQLiteCommand(commandText, connection);
            foreach (var p in parameters)
            {
                command.Parameters.Add(new SQLiteParameter(p.Name, p.Type));
            }
            return command;
        }

        private static DbType TypeOf(DataColumn column) =>
            column.DataType == typeof(long) ? DbType.Int64
            : column.DataType == typeof(DateTime) ? DbType.DateTime
            : column.DataType == typeof(float) ? DbType.Single
            : column.DataType == typeof(double) ? DbType.Double
            : column.DataType == typeof(byte[]) ? DbType.Binary
            : DbType.String;

        private static SQLiteParameter Parameter(string name, DataColumn column, DataRowVersion version, bool nullMapping = false) =>
            new SQLiteParameter(name, nullMapping ? DbType.Int32 : TypeOf(column))
            {
                SourceColumn = column.ColumnName,
                SourceVersion = version,
                SourceColumnNullMapping = nullMapping,
            };

        /// <summary>
        /// Maps the table's columns and builds its commands as the designer does: INSERT of every
        /// column; UPDATE of every column; DELETE and UPDATE find the row by the first keyCount
        /// columns and by the original value of every other column (NULL matching NULL). The
        /// parameters are, in order: the new values, then Original_ of the keys, then IsNull_ and
        /// Original_ of each other column.
        /// </summary>
        internal static SQLiteDataAdapter Adapter(DataTable table, int keyCount, SQLiteConnection connection)
        {
            var adapter = new SQLiteDataAdapter();
            var tableMapping = new DataTableMapping("Table", table.TableName);
            var columns = table.Columns.Cast<DataColumn>().ToArray();
            foreach (var column in columns)
            {
                tableMapping.ColumnMappings.Add(column.ColumnName, column.ColumnName);
            }
            adapter.TableMappings.Add(tableMapping);

            string where = string.Join(" AND ", columns.Select((c, i) => i < keyCount
                ? $"([{c.ColumnName}] = @Original_{c.ColumnName})"
                : $"((@IsNull_{c.ColumnName} = 1 AND [{c.ColumnName}] IS NULL) OR ([{c.ColumnName}] = @Original_{c.ColumnName}))"));
            Action<SQLiteCommand> addOriginals = command =>
            {
                for (int i = 0; i < columns.Length; i++)
                {
                    if (i >= keyCount)
                    {
                        command.Parameters.Add(Parameter("@IsNull_" + columns[i].ColumnName, columns[i], DataRowVersion.Original, true));
                    }
                    command.Parameters.Add(Parameter("@Original_" + columns[i].ColumnName, columns[i], DataRowVersion.Original));
                }
            };
            Action<SQLiteCommand> addCurrents = command =>
            {
                foreach (var column in columns)
                {
                    command.Parameters.Add(Parameter("@" + column.ColumnName, column, DataRowVersion.Current));
                }
            };

            // The keys come first in the WHERE text, so the Original_ parameters of the keys lead.
            adapter.DeleteCommand = new SQLiteCommand($"DELETE FROM [{table.TableName}] WHERE ({where})", connection);
            addOriginals(adapter.DeleteCommand);
            adapter.InsertCommand = new SQLiteCommand(
                $"INSERT INTO [{table.TableName}] ({string.Join(", ", columns.Select(c => $"[{c.ColumnName}]"))}) " +
                $"VALUES ({string.Join(", ", columns.Select(c => "@" + c.ColumnName))})", connection);
            addCurrents(adapter.InsertCommand);
            adapter.UpdateCommand = new SQLiteCommand(
                $"UPDATE [{table.TableName}] SET {string.Join(", ", columns.Select(c => $"[{c.ColumnName}] = @{c.ColumnName}"))} WHERE ({where})", connection);
            addCurrents(adapter.UpdateCommand);
            addOriginals(adapter.UpdateCommand);
            return adapter;
        }
    }
}
