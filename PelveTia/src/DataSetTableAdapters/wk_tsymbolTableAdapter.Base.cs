/*
 * Reads and writes the wk_tsymbol table of a SQLite database through a lazily built connection,
 * data adapter and command list. The connection is made on first use from the application's parts
 * connection string, and the adapter and the single select command are both built on that
 * connection. Fill and GetData run command 0 through TableAdapterHelper.Fill, and the Update
 * overloads hand changed rows to the adapter. Setting Connection or Transaction pushes the new
 * value onto every command that exists.
 */
namespace PelveTia.DataSetTableAdapters {
    using System;
    using System.Linq;

    /// <summary>
    /// The parts of the wk_tsymbol adapter that no other piece holds.
    /// </summary>
    public partial class wk_tsymbolTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SQLite.SQLiteDataAdapter _adapter;
        private global::System.Data.SQLite.SQLiteConnection _connection;
        private global::System.Data.SQLite.SQLiteTransaction _transaction;
        private global::System.Data.SQLite.SQLiteCommand[] _commandCollection;
        private bool _clearBeforeFill;

        /// <summary>
        /// ClearBeforeFill starts true, and Fill passes its current value to
        /// TableAdapterHelper.Fill.
        /// </summary>
        public wk_tsymbolTableAdapter() {
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// The adapter is built on first read, and building it reads Connection, so a connection is
        /// created first if there is none.
        /// </summary>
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
            // Reading Adapter and CommandCollection here builds them if they are not built yet, so
            // they pick up the new connection. Commands the adapter lacks are null and are
            // skipped.
            set {
                this._connection = value;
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
            // Unlike the getter, this setter forces the adapter and command list to be built so
            // that every existing command joins the transaction.
            set {
                this._transaction = value;
                foreach (var command in new[] { this.Adapter.InsertCommand, this.Adapter.DeleteCommand, this.Adapter.UpdateCommand }.Concat(this.CommandCollection)) {
                    if ((command != null)) {
                        command.Transaction = value;
                    }
                }
            }
        }

        /// <summary>
        /// The list holds one command, which selects every row and column of wk_tsymbol.
        /// </summary>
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
            this._adapter = TableAdapterHelper.Adapter(new DataSet.wk_tsymbolDataTable(), 2, this.Connection);
        }

        /// <summary>
        /// The command is built on Connection, so a later change of connection reaches it only
        /// through the Connection setter.
        /// </summary>
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SQLite.SQLiteCommand[] {
                TableAdapterHelper.Command(this.Connection, "SELECT * FROM wk_tsymbol"),
            };
        }

        public virtual int Fill(DataSet.wk_tsymbolDataTable dataTable) {
            return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[0], dataTable, this.ClearBeforeFill, new object[0]);
        }

        /// <summary>
        /// False is passed because the new table starts empty, so ClearBeforeFill does not apply
        /// here.
        /// </summary>
        public virtual DataSet.wk_tsymbolDataTable GetData() {
            DataSet.wk_tsymbolDataTable dataTable = new DataSet.wk_tsymbolDataTable();
            TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[0], dataTable, false, new object[0]);
            return dataTable;
        }

        public virtual int Update(DataSet.wk_tsymbolDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }

        /// <summary>
        /// Only the table named "wk_tsymbol" in the data set is written.
        /// </summary>
        public virtual int Update(DataSet dataSet) {
            return this.Adapter.Update(dataSet, "wk_tsymbol");
        }

        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] { dataRow });
        }

        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
    }
}
