#pragma warning disable 1591

namespace PelveTia.DataSetTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class wk_item_dlTableAdapter : global::System.ComponentModel.Component {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual DataSet.wk_item_dlDataTable GetVPath(long ShareID, global::System.Nullable<long> Kind, string VirtualPath, global::System.Nullable<long> ItemType, string VirtualPathLike) {
            Adapter.SelectCommand = CommandCollection[14];
            ((System.Data.SQLite.SQLiteParameter)(Adapter.SelectCommand.Parameters[0])).Value = ((long)(ShareID));
            if ((Kind.HasValue == true)) {
                ((System.Data.SQLite.SQLiteParameter)(Adapter.SelectCommand.Parameters[1])).Value = ((long)(Kind.Value));
            }
            else {
                ((System.Data.SQLite.SQLiteParameter)(Adapter.SelectCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            if ((VirtualPath == null)) {
                ((System.Data.SQLite.SQLiteParameter)(Adapter.SelectCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.SQLite.SQLiteParameter)(Adapter.SelectCommand.Parameters[2])).Value = ((string)(VirtualPath));
            }
            if ((ItemType.HasValue == true)) {
                ((System.Data.SQLite.SQLiteParameter)(Adapter.SelectCommand.Parameters[3])).Value = ((long)(ItemType.Value));
            }
            else {
                ((System.Data.SQLite.SQLiteParameter)(Adapter.SelectCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            if ((VirtualPathLike == null)) {
                ((System.Data.SQLite.SQLiteParameter)(Adapter.SelectCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.SQLite.SQLiteParameter)(Adapter.SelectCommand.Parameters[4])).Value = ((string)(VirtualPathLike));
            }
            DataSet.wk_item_dlDataTable dataTable = new DataSet.wk_item_dlDataTable();
            Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillVPathS(DataSet.wk_item_dlDataTable dataTable, long ShareID, global::System.Nullable<long> Kind, string VirtualPath, global::System.Nullable<long> ItemType) {
            Adapter.SelectCommand = CommandCollection[15];
            ((System.Data.SQLite.SQLiteParameter)(Adapter.SelectCommand.Parameters[0])).Value = ((long)(ShareID));
            if ((Kind.HasValue == true)) {
                ((System.Data.SQLite.SQLiteParameter)(Adapter.SelectCommand.Parameters[1])).Value = ((long)(Kind.Value));
            }
            else {
                ((System.Data.SQLite.SQLiteParameter)(Adapter.SelectCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            if ((VirtualPath == null)) {
                ((System.Data.SQLite.SQLiteParameter)(Adapter.SelectCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.SQLite.SQLiteParameter)(Adapter.SelectCommand.Parameters[2])).Value = ((string)(VirtualPath));
            }
            if ((ItemType.HasValue == true)) {
                ((System.Data.SQLite.SQLiteParameter)(Adapter.SelectCommand.Parameters[3])).Value = ((long)(ItemType.Value));
            }
            else {
                ((System.Data.SQLite.SQLiteParameter)(Adapter.SelectCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual DataSet.wk_item_dlDataTable GetVPathS(long ShareID, global::System.Nullable<long> Kind, string VirtualPath, global::System.Nullable<long> ItemType) {
            Adapter.SelectCommand = CommandCollection[15];
            ((System.Data.SQLite.SQLiteParameter)(Adapter.SelectCommand.Parameters[0])).Value = ((long)(ShareID));
            if ((Kind.HasValue == true)) {
                ((System.Data.SQLite.SQLiteParameter)(Adapter.SelectCommand.Parameters[1])).Value = ((long)(Kind.Value));
            }
            else {
                ((System.Data.SQLite.SQLiteParameter)(Adapter.SelectCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            if ((VirtualPath == null)) {
                ((System.Data.SQLite.SQLiteParameter)(Adapter.SelectCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.SQLite.SQLiteParameter)(Adapter.SelectCommand.Parameters[2])).Value = ((string)(VirtualPath));
            }
            if ((ItemType.HasValue == true)) {
                ((System.Data.SQLite.SQLiteParameter)(Adapter.SelectCommand.Parameters[3])).Value = ((long)(ItemType.Value));
            }
            else {
                ((System.Data.SQLite.SQLiteParameter)(Adapter.SelectCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            DataSet.wk_item_dlDataTable dataTable = new DataSet.wk_item_dlDataTable();
            Adapter.Fill(dataTable);
            return dataTable;
        }
        
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(DataSet.wk_item_dlDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(DataSet dataSet) {
            return this.Adapter.Update(dataSet, "wk_item_dl");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(long Original_ShareID, long Original_TID, global::System.Nullable<global::System.DateTime> Original_UpdateTime, string Original_Update_ID, global::System.Nullable<long> Original_Kind, string Original_Version, global::System.Nullable<long> Original_Parent, global::System.Nullable<long> Original_Sort, string Original_GUID, string Original_BaseGUID, string Original_DisplayName, string Original_Description, string Original_Detail, global::System.Nullable<long> Original_VisibleFlg, string Original_VirtualPath, string Original_FilePath, global::System.Nullable<long> Original_ItemType, global::System.Nullable<long> Original_ttlcd, global::System.Nullable<long> Original_CheckOutState, string Original_CheckOut_ID, global::System.Nullable<global::System.DateTime> Original_CheckOutTime, global::System.Nullable<double> Original_AuthX, global::System.Nullable<double> Original_AuthY, global::System.Nullable<long> Original_UpdateFlg, string Original_Ext1, string Original_Ext2, string Original_Ext3, byte[] Original_Thumbnail) {
            ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[0])).Value = ((long)(Original_ShareID));
            ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((long)(Original_TID));
            if ((Original_UpdateTime.HasValue == true)) {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = ((object)(0));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((System.DateTime)(Original_UpdateTime.Value));
            }
            else {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = ((object)(1));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            if ((Original_Update_ID == null)) {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = ((object)(1));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = ((object)(0));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((string)(Original_Update_ID));
            }
            if ((Original_Kind.HasValue == true)) {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = ((object)(0));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((long)(Original_Kind.Value));
            }
            else {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = ((object)(1));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            if ((Original_Version == null)) {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = ((object)(1));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = ((object)(0));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((string)(Original_Version));
            }
            if ((Original_Parent.HasValue == true)) {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = ((object)(0));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[11])).Value = ((long)(Original_Parent.Value));
            }
            else {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = ((object)(1));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[11])).Value = global::System.DBNull.Value;
            }
            if ((Original_Sort.HasValue == true)) {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[12])).Value = ((object)(0));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[13])).Value = ((long)(Original_Sort.Value));
            }
            else {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[12])).Value = ((object)(1));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[13])).Value = global::System.DBNull.Value;
            }
            if ((Original_GUID == null)) {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[14])).Value = ((object)(1));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[15])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[14])).Value = ((object)(0));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[15])).Value = ((string)(Original_GUID));
            }
            if ((Original_BaseGUID == null)) {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[16])).Value = ((object)(1));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[17])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[16])).Value = ((object)(0));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[17])).Value = ((string)(Original_BaseGUID));
            }
            if ((Original_DisplayName == null)) {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[18])).Value = ((object)(1));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[19])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[18])).Value = ((object)(0));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[19])).Value = ((string)(Original_DisplayName));
            }
            if ((Original_Description == null)) {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[20])).Value = ((object)(1));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[21])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[20])).Value = ((object)(0));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[21])).Value = ((string)(Original_Description));
            }
            if ((Original_Detail == null)) {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[22])).Value = ((object)(1));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[23])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[22])).Value = ((object)(0));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[23])).Value = ((string)(Original_Detail));
            }
            if ((Original_VisibleFlg.HasValue == true)) {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[24])).Value = ((object)(0));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[25])).Value = ((long)(Original_VisibleFlg.Value));
            }
            else {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[24])).Value = ((object)(1));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[25])).Value = global::System.DBNull.Value;
            }
            if ((Original_VirtualPath == null)) {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[26])).Value = ((object)(1));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[27])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[26])).Value = ((object)(0));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[27])).Value = ((string)(Original_VirtualPath));
            }
            if ((Original_FilePath == null)) {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[28])).Value = ((object)(1));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[29])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[28])).Value = ((object)(0));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[29])).Value = ((string)(Original_FilePath));
            }
            if ((Original_ItemType.HasValue == true)) {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[30])).Value = ((object)(0));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[31])).Value = ((long)(Original_ItemType.Value));
            }
            else {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[30])).Value = ((object)(1));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[31])).Value = global::System.DBNull.Value;
            }
            if ((Original_ttlcd.HasValue == true)) {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[32])).Value = ((object)(0));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[33])).Value = ((long)(Original_ttlcd.Value));
            }
            else {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[32])).Value = ((object)(1));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[33])).Value = global::System.DBNull.Value;
            }
            if ((Original_CheckOutState.HasValue == true)) {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[34])).Value = ((object)(0));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[35])).Value = ((long)(Original_CheckOutState.Value));
            }
            else {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[34])).Value = ((object)(1));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[35])).Value = global::System.DBNull.Value;
            }
            if ((Original_CheckOut_ID == null)) {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[36])).Value = ((object)(1));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[37])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[36])).Value = ((object)(0));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[37])).Value = ((string)(Original_CheckOut_ID));
            }
            if ((Original_CheckOutTime.HasValue == true)) {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[38])).Value = ((object)(0));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[39])).Value = ((System.DateTime)(Original_CheckOutTime.Value));
            }
            else {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[38])).Value = ((object)(1));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[39])).Value = global::System.DBNull.Value;
            }
            if ((Original_AuthX.HasValue == true)) {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[40])).Value = ((object)(0));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[41])).Value = ((double)(Original_AuthX.Value));
            }
            else {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[40])).Value = ((object)(1));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[41])).Value = global::System.DBNull.Value;
            }
            if ((Original_AuthY.HasValue == true)) {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[42])).Value = ((object)(0));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[43])).Value = ((double)(Original_AuthY.Value));
            }
            else {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[42])).Value = ((object)(1));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[43])).Value = global::System.DBNull.Value;
            }
            if ((Original_UpdateFlg.HasValue == true)) {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[44])).Value = ((object)(0));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[45])).Value = ((long)(Original_UpdateFlg.Value));
            }
            else {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[44])).Value = ((object)(1));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[45])).Value = global::System.DBNull.Value;
            }
            if ((Original_Ext1 == null)) {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[46])).Value = ((object)(1));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[47])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[46])).Value = ((object)(0));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[47])).Value = ((string)(Original_Ext1));
            }
            if ((Original_Ext2 == null)) {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[48])).Value = ((object)(1));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[49])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[48])).Value = ((object)(0));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[49])).Value = ((string)(Original_Ext2));
            }
            if ((Original_Ext3 == null)) {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[50])).Value = ((object)(1));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[51])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[50])).Value = ((object)(0));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[51])).Value = ((string)(Original_Ext3));
            }
            if ((Original_Thumbnail == null)) {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[52])).Value = ((object)(1));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[53])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[52])).Value = ((object)(0));
                ((System.Data.SQLite.SQLiteParameter)(this.Adapter.DeleteCommand.Parameters[53])).Value = ((byte[])(Original_Thumbnail));
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}

#pragma warning restore 1591
