/*
 * Reads the wk_history rows (UpdateTime, DisplayName, FilePath) from SQLite into a typed table and
 * writes changes back. CommandCollection holds two queries: index 0 has no ORDER BY, and index 1
 * sorts by UpdateTime descending. Each Fill/Get pair uses one index: Fill loads a caller's table
 * under ClearBeforeFill, and Get loads a new one. The Update overloads hand changed rows straight
 * to the SQLiteDataAdapter. The connection, adapter and commands are created lazily on first use,
 * and the Connection and Transaction setters copy their value onto every non-null command.
 */
namespace PelveTia.DataSetTableAdapters {
    using System;
    using System.Linq;

    /// <summary>
    /// Reads and saves wk_history, the files opened (UpdateTime, DisplayName, FilePath): GetData in file order, GetHistory newest first.
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class wk_historyTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SQLite.SQLiteDataAdapter _adapter;
        private global::System.Data.SQLite.SQLiteConnection _connection;
        private global::System.Data.SQLite.SQLiteTransaction _transaction;
        private global::System.Data.SQLite.SQLiteCommand[] _commandCollection;
        /// <summary>
        /// True by default; read only by Fill and FillHistory, since GetData and GetHistory always
        /// fill a new table.
        /// </summary>
        private bool _clearBeforeFill;

        public wk_historyTableAdapter() {
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.SQLite.SQLiteDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        internal global::System.Data.SQLite.SQLiteConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                // Storing the field first matters: Adapter and CommandCollection may be built
                // inside this loop, and they read this.Connection, so they get the new connection.
                foreach (var command in new[] { this.Adapter.InsertCommand, this.Adapter.DeleteCommand, this.Adapter.UpdateCommand }.Concat(this.CommandCollection)) {
                    if ((command != null)) {
                        command.Connection = value;
                    }
                }
            }
        }

        internal global::System.Data.SQLite.SQLiteTransaction Transaction {
            get {
                return this._transaction;
            }
            set {
                this._transaction = value;
                foreach (var command in new[] { this.Adapter.InsertCommand, this.Adapter.DeleteCommand, this.Adapter.UpdateCommand }.Concat(this.CommandCollection)) {
                    if ((command != null)) {
                        command.Transaction = value;
                    }
                }
            }
        }

        protected global::System.Data.SQLite.SQLiteCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        private void InitConnection() {
            this._connection = new global::System.Data.SQLite.SQLiteConnection();
            this._connection.ConnectionString = global::PelveTia.Properties.Settings.Default.partsConnectionString;
        }

        private void InitAdapter() {
            // Builds the adapter from a blank wk_history table and this.Connection, creating the
            // connection if it does not exist yet.
            this._adapter = TableAdapterHelper.Adapter(new DataSet.wk_historyDataTable(), 0, this.Connection);
        }

        private void InitCommandCollection() {
            // Index 0 returns rows in whatever order SQLite yields them; index 1 puts the newest
            // UpdateTime first, so a row updated later than another comes before it.
            this._commandCollection = new global::System.Data.SQLite.SQLiteCommand[] {
                TableAdapterHelper.Command(this.Connection, "SELECT UpdateTime, DisplayName, FilePath FROM wk_history"),
                TableAdapterHelper.Command(this.Connection, "SELECT UpdateTime, DisplayName, FilePath FROM wk_history ORDER BY UpdateTime DESC"),
            };
        }

        public virtual int Fill(DataSet.wk_historyDataTable dataTable) {
            return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[0], dataTable, this.ClearBeforeFill, new object[0]);
        }

        public virtual DataSet.wk_historyDataTable GetData() {
            DataSet.wk_historyDataTable dataTable = new DataSet.wk_historyDataTable();
            // Passes false for clearing because the table was just created and is empty.
            TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[0], dataTable, false, new object[0]);
            return dataTable;
        }

        public virtual int FillHistory(DataSet.wk_historyDataTable dataTable) {
            return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[1], dataTable, this.ClearBeforeFill, new object[0]);
        }

        public virtual DataSet.wk_historyDataTable GetHistory() {
            DataSet.wk_historyDataTable dataTable = new DataSet.wk_historyDataTable();
            TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[1], dataTable, false, new object[0]);
            return dataTable;
        }

        public virtual int Update(DataSet.wk_historyDataTable dataTable) {
            // DbDataAdapter.Update sends each added, modified or deleted row through the adapter's
            // commands and returns the number of rows updated; unchanged rows are not sent.
            return this.Adapter.Update(dataTable);
        }

        public virtual int Update(DataSet dataSet) {
            // Works on the table mapped to the source name wk_history within the data set.
            return this.Adapter.Update(dataSet, "wk_history");
        }

        public virtual int Update(global::System.Data.DataRow dataRow) {
            // Wraps the single row in an array so it goes through the row-array form of the
            // adapter's Update.
            return this.Adapter.Update(new global::System.Data.DataRow[] { dataRow });
        }

        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
    }
}
