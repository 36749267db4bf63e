/*
 * Holds the wk_tmaster adapter's state: its SQLite data adapter, connection, transaction and
 * command list, each exposed through a property. Adapter, Connection and CommandCollection are
 * created on first read by InitAdapter, InitConnection and InitCommandCollection. The Connection
 * and Transaction setters push their value onto every non-null adapter and query command.
 */
namespace PelveTia.DataSetTableAdapters {
    using System;
    using System.Linq;

    /// <summary>
    /// The parts of the wk_tmaster adapter that no other piece holds.
    /// </summary>
    public partial class wk_tmasterTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SQLite.SQLiteDataAdapter _adapter;
        private global::System.Data.SQLite.SQLiteConnection _connection;
        private global::System.Data.SQLite.SQLiteTransaction _transaction;
        private global::System.Data.SQLite.SQLiteCommand[] _commandCollection;
        private bool _clearBeforeFill;

        /// <summary>
        /// ClearBeforeFill starts true; the constructor builds nothing else, leaving the
        /// connection, adapter and commands to be created on first read.
        /// </summary>
        public wk_tmasterTableAdapter() {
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
            // The field is set first so that an Adapter or CommandCollection created inside the
            // loop picks up the new connection through the getter.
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
            set {
                this._transaction = value;
                // Touching Adapter and CommandCollection forces them to exist, so the transaction
                // is set on every command in one pass; null ones are skipped.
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
    }
}
