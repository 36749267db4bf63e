/*
 * Gives the wk_item_dl table adapter a lazily built SQLite connection, data adapter and command
 * list, plus a family of query methods that all go through two private helpers. FillBy loads a
 * caller's table from the command at a given index, clearing it first when ClearBeforeFill is
 * true, and GetBy does the same into a new typed table with no clearing. Each public Fill/Get pair
 * names one command index (0, then 3 to 14) and passes its arguments on as parameter values in the
 * order they are declared. Setting Connection or Transaction rewrites every non-null adapter and
 * query command.
 */
namespace PelveTia.DataSetTableAdapters {
    using System;
    using System.Linq;
    /// <summary>
    /// The parts of the wk_item_dl adapter that no other piece holds: its fields and properties, its
    /// connection, and the queries of CommandCollection (the index of each is that of its command).
    /// </summary>
    public partial class wk_item_dlTableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        /// Built on first read of Adapter by InitAdapter; its insert, delete and update commands,
        /// when set, are included in the Connection and Transaction setters.
        /// </summary>
        private global::System.Data.SQLite.SQLiteDataAdapter _adapter;
        private global::System.Data.SQLite.SQLiteConnection _connection;
        private global::System.Data.SQLite.SQLiteTransaction _transaction;
        /// <summary>
        /// Filled on first read of CommandCollection; the integer every FillBy and GetBy call
        /// passes is an index into this array.
        /// </summary>
        private global::System.Data.SQLite.SQLiteCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public wk_item_dlTableAdapter() {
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
            // The field is written before the loop so that an Adapter or CommandCollection built
            // during it reads the new connection through the getter.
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
                // Reading Adapter and CommandCollection here builds them if they did not exist, so
                // the transaction reaches all of their commands at once; null slots are skipped.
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
            // Reads Connection, so building the adapter first also creates the connection from
            // partsConnectionString.
            this._adapter = TableAdapterHelper.Adapter(new DataSet.wk_item_dlDataTable(), 2, this.Connection);
        }

        /// <summary>
        /// Takes a plain DataTable rather than the typed one; the values go to
        /// TableAdapterHelper.Fill in the order given, and the return is whatever count that helper
        /// reports.
        /// </summary>
        private int FillBy(int index, global::System.Data.DataTable dataTable, params object[] values) {
            return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[index], dataTable, this.ClearBeforeFill, values);
        }

        /// <summary>
        /// Always passes false for clearing, since the new table starts empty, so ClearBeforeFill
        /// has no effect here.
        /// </summary>
        private DataSet.wk_item_dlDataTable GetBy(int index, params object[] values) {
            DataSet.wk_item_dlDataTable dataTable = new DataSet.wk_item_dlDataTable();
            TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[index], dataTable, false, values);
            return dataTable;
        }

        public virtual int Fill(global::PelveTia.DataSet.wk_item_dlDataTable dataTable) {
            return this.FillBy(0, dataTable);
        }

        public virtual global::PelveTia.DataSet.wk_item_dlDataTable GetData() {
            return this.GetBy(0);
        }

        /// <summary>
        /// VisibleFlg is boxed into the params array, and a null Nullable&lt;long&gt; boxes to a
        /// null reference, so the helper sees null rather than a long.
        /// </summary>
        public virtual int FillAll(global::PelveTia.DataSet.wk_item_dlDataTable dataTable, System.Nullable<long> VisibleFlg) {
            return this.FillBy(3, dataTable, VisibleFlg);
        }

        public virtual global::PelveTia.DataSet.wk_item_dlDataTable GetAll(System.Nullable<long> VisibleFlg) {
            return this.GetBy(3, VisibleFlg);
        }

        /// <summary>
        /// The helper receives VisibleFlg, ShareID and Parent for command 4 in that order; only
        /// ShareID cannot be null.
        /// </summary>
        public virtual int FillChildList(global::PelveTia.DataSet.wk_item_dlDataTable dataTable, System.Nullable<long> VisibleFlg, long ShareID, System.Nullable<long> Parent) {
            return this.FillBy(4, dataTable, VisibleFlg, ShareID, Parent);
        }

        public virtual global::PelveTia.DataSet.wk_item_dlDataTable GetChildList(System.Nullable<long> VisibleFlg, long ShareID, System.Nullable<long> Parent) {
            return this.GetBy(4, VisibleFlg, ShareID, Parent);
        }

        public virtual int FillDispSearch(global::PelveTia.DataSet.wk_item_dlDataTable dataTable, System.Nullable<long> VisibleFlg, long ShareID, string DisplayName) {
            return this.FillBy(5, dataTable, VisibleFlg, ShareID, DisplayName);
        }

        public virtual global::PelveTia.DataSet.wk_item_dlDataTable GetDispSearch(System.Nullable<long> VisibleFlg, long ShareID, string DisplayName) {
            return this.GetBy(5, VisibleFlg, ShareID, DisplayName);
        }

        public virtual int FillGUID(global::PelveTia.DataSet.wk_item_dlDataTable dataTable, string GUID) {
            return this.FillBy(6, dataTable, GUID);
        }

        public virtual global::PelveTia.DataSet.wk_item_dlDataTable GetGUID(string GUID) {
            return this.GetBy(6, GUID);
        }

        public virtual int FillGUIDAll(global::PelveTia.DataSet.wk_item_dlDataTable dataTable, long ShareID) {
            return this.FillBy(7, dataTable, ShareID);
        }

        public virtual global::PelveTia.DataSet.wk_item_dlDataTable GetGUIDAll(long ShareID) {
            return this.GetBy(7, ShareID);
        }

        /// <summary>
        /// Four values reach command 8 in the order VisibleFlg, ShareID, Kind, TID; only VisibleFlg
        /// and Kind can be null.
        /// </summary>
        public virtual int FillItemAll(global::PelveTia.DataSet.wk_item_dlDataTable dataTable, System.Nullable<long> VisibleFlg, long ShareID, System.Nullable<long> Kind, long TID) {
            return this.FillBy(8, dataTable, VisibleFlg, ShareID, Kind, TID);
        }

        public virtual global::PelveTia.DataSet.wk_item_dlDataTable GetItemAll(System.Nullable<long> VisibleFlg, long ShareID, System.Nullable<long> Kind, long TID) {
            return this.GetBy(8, VisibleFlg, ShareID, Kind, TID);
        }

        public virtual int FillKind(global::PelveTia.DataSet.wk_item_dlDataTable dataTable, System.Nullable<long> VisibleFlg, long ShareID, System.Nullable<long> Kind) {
            return this.FillBy(9, dataTable, VisibleFlg, ShareID, Kind);
        }

        public virtual global::PelveTia.DataSet.wk_item_dlDataTable GetKind(System.Nullable<long> VisibleFlg, long ShareID, System.Nullable<long> Kind) {
            return this.GetBy(9, VisibleFlg, ShareID, Kind);
        }

        public virtual int FillKindAll(global::PelveTia.DataSet.wk_item_dlDataTable dataTable, long ShareID, System.Nullable<long> Kind) {
            return this.FillBy(10, dataTable, ShareID, Kind);
        }

        public virtual global::PelveTia.DataSet.wk_item_dlDataTable GetKindAll(long ShareID, System.Nullable<long> Kind) {
            return this.GetBy(10, ShareID, Kind);
        }

        /// <summary>
        /// Command 11 takes only a GUID string, which is passed on unchanged, null included.
        /// </summary>
        public virtual int FillNewChildList(global::PelveTia.DataSet.wk_item_dlDataTable dataTable, string GUID) {
            return this.FillBy(11, dataTable, GUID);
        }

        public virtual global::PelveTia.DataSet.wk_item_dlDataTable GetNewChildList(string GUID) {
            return this.GetBy(11, GUID);
        }

        public virtual int FillShareAll(global::PelveTia.DataSet.wk_item_dlDataTable dataTable, long ShareID) {
            return this.FillBy(12, dataTable, ShareID);
        }

        public virtual global::PelveTia.DataSet.wk_item_dlDataTable GetShareAll(long ShareID) {
            return this.GetBy(12, ShareID);
        }

        /// <summary>
        /// Uses index 13 with a single UpdateFlg value, which may be null.
        /// </summary>
        public virtual int FillUpFlgSet(global::PelveTia.DataSet.wk_item_dlDataTable dataTable, System.Nullable<long> UpdateFlg) {
            return this.FillBy(13, dataTable, UpdateFlg);
        }

        public virtual global::PelveTia.DataSet.wk_item_dlDataTable GetUpFlgSet(System.Nullable<long> UpdateFlg) {
            return this.GetBy(13, UpdateFlg);
        }

        /// <summary>
        /// Passes five values to command 14 in declared order; VirtualPath and VirtualPathLike are
        /// separate strings passed on unchanged, so the caller builds each one.
        /// </summary>
        public virtual int FillVPath(global::PelveTia.DataSet.wk_item_dlDataTable dataTable, long ShareID, System.Nullable<long> Kind, string VirtualPath, System.Nullable<long> ItemType, string VirtualPathLike) {
            return this.FillBy(14, dataTable, ShareID, Kind, VirtualPath, ItemType, VirtualPathLike);
        }
    }
}
