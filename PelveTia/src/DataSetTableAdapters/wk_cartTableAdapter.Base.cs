/*
 * Runs the wk_cart table's SQLite queries through one adapter, one connection and one array of
 * query commands, each built on first use. Every Fill and Get method picks a slot of
 * CommandCollection by a fixed index and passes it, with its arguments in order, to
 * TableAdapterHelper. Fill methods load the caller's table and honour ClearBeforeFill, while Get
 * methods load a new table. Delete, update and count queries go through TableAdapterHelper.Execute
 * and Scalar, and the Update overloads hand changed rows to the adapter. Setting Connection or
 * Transaction copies the value onto the adapter's insert, delete and update commands and onto
 * every query command, so they all share it.
 */
namespace PelveTia.DataSetTableAdapters {
    using System;
    using System.Linq;
    /// <summary>
    /// The parts of the wk_cart adapter that no other piece holds: its fields and properties, its
    /// connection, and the queries of CommandCollection (the index of each is that of its command).
    /// </summary>
    public partial class wk_cartTableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        /// Null until Adapter is first read, when InitAdapter builds it. The same instance is then
        /// reused for every Fill, Get and Update.
        /// </summary>
        private global::System.Data.SQLite.SQLiteDataAdapter _adapter;
        private global::System.Data.SQLite.SQLiteConnection _connection;
        private global::System.Data.SQLite.SQLiteTransaction _transaction;
        /// <summary>
        /// The integer passed to FillBy, GetBy, Execute and Scalar is a position in this array.
        /// Inserting or reordering commands shifts every index used below.
        /// </summary>
        private global::System.Data.SQLite.SQLiteCommand[] _commandCollection;
        /// <summary>
        /// Read by FillBy on every call. GetBy ignores it because its table is always new.
        /// </summary>
        private bool _clearBeforeFill;

        public wk_cartTableAdapter() {
            // The constructor sets ClearBeforeFill to true. FillBy passes that value to
            // TableAdapterHelper.Fill until a caller changes it.
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.SQLite.SQLiteDataAdapter Adapter {
            get {
                // Lazy creation means the adapter's commands exist only after this first read. The
                // Connection and Transaction setters rely on that.
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        internal global::System.Data.SQLite.SQLiteConnection Connection {
            get {
                // InitConnection runs only while the field is null, so a connection assigned
                // through the setter is never replaced.
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            // The field is stored before the loop, so a later read of Connection returns the same
            // object that the commands received.
            set {
                this._connection = value;
                // Reading Adapter and CommandCollection here builds them if they do not exist yet.
                // Setting Connection therefore also creates every command. Null command slots are
                // skipped.
                foreach (var command in new[] { this.Adapter.InsertCommand, this.Adapter.DeleteCommand, this.Adapter.UpdateCommand }.Concat(this.CommandCollection)) {
                    if ((command != null)) {
                        command.Connection = value;
                    }
                }
            }
        }

        internal global::System.Data.SQLite.SQLiteTransaction Transaction {
            // Unlike Connection, nothing is created here. The value stays null until the setter
            // runs.
            get {
                return this._transaction;
            }
            set {
                this._transaction = value;
                // The loop reaches the same set of commands as the Connection setter. Assigning
                // null detaches all of them from a transaction.
                foreach (var command in new[] { this.Adapter.InsertCommand, this.Adapter.DeleteCommand, this.Adapter.UpdateCommand }.Concat(this.CommandCollection)) {
                    if ((command != null)) {
                        command.Transaction = value;
                    }
                }
            }
        }

        protected global::System.Data.SQLite.SQLiteCommand[] CommandCollection {
            get {
                // Built once on first read. Every later call shares the same command objects and
                // their parameters.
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
            // The connection string comes from the application settings.
            this._connection.ConnectionString = global::PelveTia.Properties.Settings.Default.partsConnectionString;
        }

        /// <summary>
        /// All typed Fill methods route through here. The values must follow the parameter order of
        /// the chosen command. For example, FillCartAll sends VisibleFlg, ShareID, Kind and CartID,
        /// in that order, to slot 5.
        /// </summary>
        private int FillBy(int index, global::System.Data.DataTable dataTable, params object[] values) {
            return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[index], dataTable, this.ClearBeforeFill, values);
        }

        /// <summary>
        /// Passing false is harmless because the table was created one line earlier and starts
        /// empty. The caller receives that new table.
        /// </summary>
        private DataSet.wk_cartDataTable GetBy(int index, params object[] values) {
            DataSet.wk_cartDataTable dataTable = new DataSet.wk_cartDataTable();
            TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[index], dataTable, false, values);
            return dataTable;
        }

        public virtual int Fill(DataSet.wk_cartDataTable dataTable) {
            // Slot 0 takes no values, so it is called with an empty parameter array.
            return this.FillBy(0, dataTable);
        }

        public virtual DataSet.wk_cartDataTable GetData() {
            return this.GetBy(0);
        }

        public virtual int FillAll(DataSet.wk_cartDataTable dataTable, long? VisibleFlg) {
            // Fill and Get pairs share a slot, so FillAll and GetAll run the same command, here
            // slot 4.
            return this.FillBy(4, dataTable, VisibleFlg);
        }

        public virtual DataSet.wk_cartDataTable GetAll(long? VisibleFlg) {
            return this.GetBy(4, VisibleFlg);
        }

        public virtual int FillCartAll(DataSet.wk_cartDataTable dataTable, long? VisibleFlg, long ShareID, long? Kind, long CartID) {
            return this.FillBy(5, dataTable, VisibleFlg, ShareID, Kind, CartID);
        }

        public virtual DataSet.wk_cartDataTable GetCartAll(long? VisibleFlg, long ShareID, long? Kind, long CartID) {
            return this.GetBy(5, VisibleFlg, ShareID, Kind, CartID);
        }

        public virtual int FillCartID(DataSet.wk_cartDataTable dataTable, long ShareID, long CartID) {
            return this.FillBy(6, dataTable, ShareID, CartID);
        }

        public virtual DataSet.wk_cartDataTable GetCartID(long ShareID, long CartID) {
            return this.GetBy(6, ShareID, CartID);
        }

        public virtual int FillCartList(DataSet.wk_cartDataTable dataTable, long? VisibleFlg) {
            return this.FillBy(7, dataTable, VisibleFlg);
        }

        public virtual DataSet.wk_cartDataTable GetCartList(long? VisibleFlg) {
            return this.GetBy(7, VisibleFlg);
        }

        public virtual int FillChildList(DataSet.wk_cartDataTable dataTable, long? VisibleFlg, long ShareID, long? Parent) {
            return this.FillBy(8, dataTable, VisibleFlg, ShareID, Parent);
        }

        public virtual DataSet.wk_cartDataTable GetChildList(long? VisibleFlg, long ShareID, long? Parent) {
            return this.GetBy(8, VisibleFlg, ShareID, Parent);
        }

        public virtual int FillChildListAll(DataSet.wk_cartDataTable dataTable, long ShareID, long? Parent) {
            return this.FillBy(9, dataTable, ShareID, Parent);
        }

        public virtual DataSet.wk_cartDataTable GetChildListAll(long ShareID, long? Parent) {
            return this.GetBy(9, ShareID, Parent);
        }

        public virtual int FillChildListSmall(DataSet.wk_cartDataTable dataTable, long? VisibleFlg, long ShareID, long? Parent, long? ItemType) {
            // FillChildListSmall and FillChildPlanList take the same argument list but use
            // different commands, slots 10 and 12.
            return this.FillBy(10, dataTable, VisibleFlg, ShareID, Parent, ItemType);
        }

        public virtual DataSet.wk_cartDataTable GetChildListSmall(long? VisibleFlg, long ShareID, long? Parent, long? ItemType) {
            return this.GetBy(10, VisibleFlg, ShareID, Parent, ItemType);
        }

        public virtual int FillChildPlanList(DataSet.wk_cartDataTable dataTable, long? VisibleFlg, long ShareID, long? Parent, long? ItemType) {
            return this.FillBy(12, dataTable, VisibleFlg, ShareID, Parent, ItemType);
        }

        public virtual DataSet.wk_cartDataTable GetChildPlanList(long? VisibleFlg, long ShareID, long? Parent, long? ItemType) {
            return this.GetBy(12, VisibleFlg, ShareID, Parent, ItemType);
        }

        public virtual int FillChildPlanListAll(DataSet.wk_cartDataTable dataTable, long ShareID, long? Parent, long? ItemType) {
            // The variant without VisibleFlg uses its own slot, 13, rather than passing a null
            // filter to slot 12.
            return this.FillBy(13, dataTable, ShareID, Parent, ItemType);
        }

        public virtual DataSet.wk_cartDataTable GetChildPlanListAll(long ShareID, long? Parent, long? ItemType) {
            return this.GetBy(13, ShareID, Parent, ItemType);
        }

        public virtual int FillGUID(DataSet.wk_cartDataTable dataTable, string GUID) {
            return this.FillBy(14, dataTable, GUID);
        }

        public virtual DataSet.wk_cartDataTable GetModeItem(long? VisibleFlg, long? ItemType1, long? ItemType2, long? ItemType3, long? ItemType4, long? ItemType5, long? ItemType6, long? ItemType7, long? ItemType8, long? ItemType9, long? ItemType10, long? ItemType11, long? ItemType12, long? ItemType13, long? ItemType14) {
            // All fifteen arguments are positional. VisibleFlg goes first, then ItemType1 to
            // ItemType14, into slot 19.
            return this.GetBy(19, VisibleFlg, ItemType1, ItemType2, ItemType3, ItemType4, ItemType5, ItemType6, ItemType7, ItemType8, ItemType9, ItemType10, ItemType11, ItemType12, ItemType13, ItemType14);
        }

        public virtual int FillModeSmall(DataSet.wk_cartDataTable dataTable, long? VisibleFlg, long? Kind, long? Parent, long? ItemType) {
            // FillModeSmall and FillOthers have identical signatures but run different commands,
            // slots 20 and 21.
            return this.FillBy(20, dataTable, VisibleFlg, Kind, Parent, ItemType);
        }

        public virtual int FillOthers(DataSet.wk_cartDataTable dataTable, long? VisibleFlg, long? Kind, long? Parent, long? ItemType) {
            return this.FillBy(21, dataTable, VisibleFlg, Kind, Parent, ItemType);
        }

        public virtual int FillSearch(DataSet.wk_cartDataTable dataTable, long? VisibleFlg, long ShareID, string VirtualPath, string DisplayName) {
            // The strings are passed as given to the command in slot 22. This method adds no
            // escaping or wildcards.
            return this.FillBy(22, dataTable, VisibleFlg, ShareID, VirtualPath, DisplayName);
        }

        public virtual DataSet.wk_cartDataTable GetSearch(long? VisibleFlg, long ShareID, string VirtualPath, string DisplayName) {
            return this.GetBy(22, VisibleFlg, ShareID, VirtualPath, DisplayName);
        }

        public virtual int FillSearchGUID(DataSet.wk_cartDataTable dataTable, long? VisibleFlg, long ShareID, long? Kind, string VirtualPath) {
            return this.FillBy(23, dataTable, VisibleFlg, ShareID, Kind, VirtualPath);
        }

        public virtual DataSet.wk_cartDataTable GetSearchGUID(long? VisibleFlg, long ShareID, long? Kind, string VirtualPath) {
            return this.GetBy(23, VisibleFlg, ShareID, Kind, VirtualPath);
        }

        public virtual int FillShare(DataSet.wk_cartDataTable dataTable, long? VisibleFlg, long ShareID, long CartID) {
            return this.FillBy(24, dataTable, VisibleFlg, ShareID, CartID);
        }

        public virtual int FillShareAll(DataSet.wk_cartDataTable dataTable, long ShareID) {
            return this.FillBy(25, dataTable, ShareID);
        }

        public virtual DataSet.wk_cartDataTable GetShareAll(long ShareID) {
            return this.GetBy(25, ShareID);
        }

        public virtual int FillTop(DataSet.wk_cartDataTable dataTable, long ShareID, long? Kind, long? Parent) {
            return this.FillBy(26, dataTable, ShareID, Kind, Parent);
        }

        public virtual int FillttlcdShare(DataSet.wk_cartDataTable dataTable, long? VisibleFlg, long? ttlcd, long CartID) {
            return this.FillBy(27, dataTable, VisibleFlg, ttlcd, CartID);
        }

        public virtual DataSet.wk_cartDataTable GetttlcdShare(long? VisibleFlg, long? ttlcd, long CartID) {
            return this.GetBy(27, VisibleFlg, ttlcd, CartID);
        }

        public virtual int FillUpFlgSet(DataSet.wk_cartDataTable dataTable, long? UpdateFlg) {
            return this.FillBy(28, dataTable, UpdateFlg);
        }

        public virtual DataSet.wk_cartDataTable GetUpFlgSet(long? UpdateFlg) {
            return this.GetBy(28, UpdateFlg);
        }

        public virtual int FillVPath(DataSet.wk_cartDataTable dataTable, long ShareID, long? Kind, string VirtualPath, long? ItemType, string VirtualPathLike) {
            // VirtualPath and VirtualPathLike are separate values. A caller supplies both strings
            // to slot 29 in this order.
            return this.FillBy(29, dataTable, ShareID, Kind, VirtualPath, ItemType, VirtualPathLike);
        }

        public virtual DataSet.wk_cartDataTable GetVPath(long ShareID, long? Kind, string VirtualPath, long? ItemType, string VirtualPathLike) {
            return this.GetBy(29, ShareID, Kind, VirtualPath, ItemType, VirtualPathLike);
        }

        public virtual int FillVPathS(DataSet.wk_cartDataTable dataTable, long ShareID, long? Kind, string VirtualPath, long? ItemType) {
            return this.FillBy(30, dataTable, ShareID, Kind, VirtualPath, ItemType);
        }

        public virtual DataSet.wk_cartDataTable GetVPathS(long ShareID, long? Kind, string VirtualPath, long? ItemType) {
            return this.GetBy(30, ShareID, Kind, VirtualPath, ItemType);
        }

        public virtual int Deletettlc(long? ttlcd) {
            // Deletettlc and DelMove run slots 1 and 2 through Execute, and the int that Execute
            // returns comes back unchanged.
            return TableAdapterHelper.Execute(this.CommandCollection[1], ttlcd);
        }

        public virtual int DelMove(long ShareID, long CartID) {
            return TableAdapterHelper.Execute(this.CommandCollection[2], ShareID, CartID);
        }

        public virtual object ScGUIDCount(string GUID) {
            // The scalar methods return Scalar's result as an object, from slots 31 to 33. Callers
            // must convert it themselves.
            return TableAdapterHelper.Scalar(this.CommandCollection[31], GUID);
        }

        public virtual object ScMaxCartID(long ShareID) {
            return TableAdapterHelper.Scalar(this.CommandCollection[32], ShareID);
        }

        public virtual object ScVPathCount(long ShareID, long? Kind, string VirtualPath, long? ItemType) {
            return TableAdapterHelper.Scalar(this.CommandCollection[33], ShareID, Kind, VirtualPath, ItemType);
        }

        public virtual int UpChildVisibleFlg(long? VisibleFlg, long ShareID, long CartID) {
            // Slots 34 to 37 are the change queries. In each, ShareID and CartID come last and
            // select the row.
            return TableAdapterHelper.Execute(this.CommandCollection[34], VisibleFlg, ShareID, CartID);
        }

        public virtual int UpDispName(DateTime? UpdateTime, string Update_ID, string DisplayName, string VirtualPath, long ShareID, long CartID) {
            return TableAdapterHelper.Execute(this.CommandCollection[35], UpdateTime, Update_ID, DisplayName, VirtualPath, ShareID, CartID);
        }

        public virtual int UpMove(DateTime? UpdateTime, string Update_ID, long? Parent, string DisplayName, string VirtualPath, long ShareID, long CartID) {
            // Parent, DisplayName and VirtualPath go to slot 36 together in one Execute call.
            return TableAdapterHelper.Execute(this.CommandCollection[36], UpdateTime, Update_ID, Parent, DisplayName, VirtualPath, ShareID, CartID);
        }

        public virtual int UpSortNoVisibleFlg(long? Sort, long? VisibleFlg, long ShareID, long CartID) {
            return TableAdapterHelper.Execute(this.CommandCollection[37], Sort, VisibleFlg, ShareID, CartID);
        }

        public virtual int Update(DataSet.wk_cartDataTable dataTable) {
            // DataAdapter.Update sends each changed row through the adapter's insert, update or
            // delete command, according to the row's state.
            return this.Adapter.Update(dataTable);
        }

        public virtual int Update(DataSet dataSet) {
            // The string names the source table to update, so only the wk_cart table in the set is
            // sent.
            return this.Adapter.Update(dataSet, "wk_cart");
        }

        public virtual int Update(global::System.Data.DataRow dataRow) {
            // A single row is wrapped in a one-element array, so it follows the same path as the
            // array overload.
            return this.Adapter.Update(new global::System.Data.DataRow[] { dataRow });
        }

        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
    }
}
