#pragma warning disable 1591

namespace PelveTia.DataSetTableAdapters {
    
    
    public partial class wk_item_dlTableAdapter : global::System.ComponentModel.Component {

        /// <summary>
        ///Call the Insert method with optional parameters.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(long ShareID, long TID, global::System.Nullable<global::System.DateTime> UpdateTime, string Update_ID, global::System.Nullable<long> Kind, string Version, global::System.Nullable<long> Parent, global::System.Nullable<long> Sort, string GUID, string BaseGUID, string DisplayName, string Description, string Detail, global::System.Nullable<long> VisibleFlg, string VirtualPath, string FilePath, global::System.Nullable<long> ItemType, global::System.Nullable<long> ttlcd, global::System.Nullable<long> CheckOutState, string CheckOut_ID, global::System.Nullable<global::System.DateTime> CheckOutTime, global::System.Nullable<double> AuthX, global::System.Nullable<double> AuthY, global::System.Nullable<long> UpdateFlg, string Ext1, string Ext2, string Ext3, byte[] Thumbnail) {
            ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[0])).Value = ((long)(ShareID));
            ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = ((long)(TID));
            if ((UpdateTime.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = ((System.DateTime)(UpdateTime.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            if ((Update_ID == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = ((string)(Update_ID));
            }
            if ((Kind.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = ((long)(Kind.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            if ((Version == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = ((string)(Version));
            }
            if ((Parent.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = ((long)(Parent.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            if ((Sort.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = ((long)(Sort.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            if ((GUID == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[8])).Value = ((string)(GUID));
            }
            if ((BaseGUID == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[9])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[9])).Value = ((string)(BaseGUID));
            }
            if ((DisplayName == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[10])).Value = ((string)(DisplayName));
            }
            if ((Description == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[11])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[11])).Value = ((string)(Description));
            }
            if ((Detail == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[12])).Value = ((string)(Detail));
            }
            if ((VisibleFlg.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[13])).Value = ((long)(VisibleFlg.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[13])).Value = global::System.DBNull.Value;
            }
            if ((VirtualPath == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[14])).Value = ((string)(VirtualPath));
            }
            if ((FilePath == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[15])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[15])).Value = ((string)(FilePath));
            }
            if ((ItemType.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[16])).Value = ((long)(ItemType.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[16])).Value = global::System.DBNull.Value;
            }
            if ((ttlcd.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[17])).Value = ((long)(ttlcd.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[17])).Value = global::System.DBNull.Value;
            }
            if ((CheckOutState.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[18])).Value = ((long)(CheckOutState.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[18])).Value = global::System.DBNull.Value;
            }
            if ((CheckOut_ID == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[19])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[19])).Value = ((string)(CheckOut_ID));
            }
            if ((CheckOutTime.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[20])).Value = ((System.DateTime)(CheckOutTime.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[20])).Value = global::System.DBNull.Value;
            }
            if ((AuthX.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[21])).Value = ((double)(AuthX.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[21])).Value = global::System.DBNull.Value;
            }
            if ((AuthY.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[22])).Value = ((double)(AuthY.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[22])).Value = global::System.DBNull.Value;
            }
            if ((UpdateFlg.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[23])).Value = ((long)(UpdateFlg.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[23])).Value = global::System.DBNull.Value;
            }
            if ((Ext1 == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[24])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[24])).Value = ((string)(Ext1));
            }
            if ((Ext2 == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[25])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[25])).Value = ((string)(Ext2));
            }
            if ((Ext3 == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[26])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[26])).Value = ((string)(Ext3));
            }
            if ((Thumbnail == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[27])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(this.Adapter.InsertCommand.Parameters[27])).Value = ((byte[])(Thumbnail));
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}

#pragma warning restore 1591
