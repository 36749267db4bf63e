using System;
using System.Data;

namespace PelveTia.DataSetTableAdapters {
    public partial class wk_item_dlTableAdapter : global::System.ComponentModel.Component {

        #region Update Method

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(
            long ShareID, long TID, System.Nullable<System.DateTime> UpdateTime, string Update_ID, System.Nullable<long> Kind, string Version, System.Nullable<long> Parent, System.Nullable<long> Sort, string GUID, string BaseGUID, string DisplayName, string Description, string Detail, System.Nullable<long> VisibleFlg, string VirtualPath, string FilePath, System.Nullable<long> ItemType, System.Nullable<long> ttlcd, System.Nullable<long> CheckOutState, string CheckOut_ID, System.Nullable<System.DateTime> CheckOutTime, System.Nullable<decimal> AuthX, System.Nullable<decimal> AuthY, System.Nullable<long> UpdateFlg, string Ext1, string Ext2, string Ext3, byte[] Thumbnail, long Original_ShareID, long Original_TID, System.Nullable<System.DateTime> Original_UpdateTime, string Original_Update_ID, System.Nullable<long> Original_Kind, string Original_Version, System.Nullable<long> Original_Parent, System.Nullable<long> Original_Sort, string Original_GUID, string Original_BaseGUID, string Original_DisplayName, string Original_Description, string Original_Detail, System.Nullable<long> Original_VisibleFlg, string Original_VirtualPath, string Original_FilePath, System.Nullable<long> Original_ItemType, System.Nullable<long> Original_ttlcd, System.Nullable<long> Original_CheckOutState, string Original_CheckOut_ID, System.Nullable<System.DateTime> Original_CheckOutTime, System.Nullable<decimal> Original_AuthX, System.Nullable<decimal> Original_AuthY, System.Nullable<long> Original_UpdateFlg, string Original_Ext1, string Original_Ext2, string Original_Ext3, byte[] Original_Thumbnail) {
            this.Adapter.UpdateCommand.Parameters[0].Value = ((long)(ShareID));
            this.Adapter.UpdateCommand.Parameters[1].Value = ((long)(TID));
            if ((UpdateTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((System.DateTime)(UpdateTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((Update_ID == null)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((string)(Update_ID));
            }
            if ((Kind.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((long)(Kind.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((Version == null)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((string)(Version));
            }
            if ((Parent.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((long)(Parent.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((Sort.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((long)(Sort.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((GUID == null)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((string)(GUID));
            }
            if ((BaseGUID == null)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((string)(BaseGUID));
            }
            if ((DisplayName == null)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((string)(DisplayName));
            }
            if ((Description == null)) {
                this.Adapter.UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((string)(Description));
            }
            if ((Detail == null)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((string)(Detail));
            }
            if ((VisibleFlg.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((long)(VisibleFlg.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((VirtualPath == null)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((string)(VirtualPath));
            }
            if ((FilePath == null)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((string)(FilePath));
            }
            if ((ItemType.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((long)(ItemType.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((ttlcd.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((long)(ttlcd.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((CheckOutState.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((long)(CheckOutState.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((CheckOut_ID == null)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((string)(CheckOut_ID));
            }
            if ((CheckOutTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((System.DateTime)(CheckOutTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((AuthX.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((decimal)(AuthX.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((AuthY.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((decimal)(AuthY.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((UpdateFlg.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((long)(UpdateFlg.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((Ext1 == null)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((string)(Ext1));
            }
            if ((Ext2 == null)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((string)(Ext2));
            }
            if ((Ext3 == null)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((string)(Ext3));
            }
            if ((Thumbnail == null)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((byte[])(Thumbnail));
            }
            this.Adapter.UpdateCommand.Parameters[28].Value = ((long)(Original_ShareID));
            this.Adapter.UpdateCommand.Parameters[29].Value = ((long)(Original_TID));
            if ((Original_UpdateTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[31].Value = ((System.DateTime)(Original_UpdateTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((Original_Update_ID == null)) {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[33].Value = ((string)(Original_Update_ID));
            }
            if ((Original_Kind.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[35].Value = ((long)(Original_Kind.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((Original_Version == null)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[37].Value = ((string)(Original_Version));
            }
            if ((Original_Parent.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[39].Value = ((long)(Original_Parent.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((Original_Sort.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[41].Value = ((long)(Original_Sort.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((Original_GUID == null)) {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[43].Value = ((string)(Original_GUID));
            }
            if ((Original_BaseGUID == null)) {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[45].Value = ((string)(Original_BaseGUID));
            }
            if ((Original_DisplayName == null)) {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[47].Value = ((string)(Original_DisplayName));
            }
            if ((Original_Description == null)) {
                this.Adapter.UpdateCommand.Parameters[48].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[48].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[49].Value = ((string)(Original_Description));
            }
            if ((Original_Detail == null)) {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[51].Value = ((string)(Original_Detail));
            }
            if ((Original_VisibleFlg.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[53].Value = ((long)(Original_VisibleFlg.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((Original_VirtualPath == null)) {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[55].Value = ((string)(Original_VirtualPath));
            }
            if ((Original_FilePath == null)) {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[57].Value = ((string)(Original_FilePath));
            }
            if ((Original_ItemType.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[59].Value = ((long)(Original_ItemType.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            if ((Original_ttlcd.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[61].Value = ((long)(Original_ttlcd.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            if ((Original_CheckOutState.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[63].Value = ((long)(Original_CheckOutState.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            if ((Original_CheckOut_ID == null)) {
                this.Adapter.UpdateCommand.Parameters[64].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[64].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[65].Value = ((string)(Original_CheckOut_ID));
            }
            if ((Original_CheckOutTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[66].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[67].Value = ((System.DateTime)(Original_CheckOutTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[66].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            if ((Original_AuthX.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[68].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[69].Value = ((decimal)(Original_AuthX.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[68].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            if ((Original_AuthY.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[70].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[71].Value = ((decimal)(Original_AuthY.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[70].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            if ((Original_UpdateFlg.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[72].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[73].Value = ((long)(Original_UpdateFlg.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[72].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            if ((Original_Ext1 == null)) {
                this.Adapter.UpdateCommand.Parameters[74].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[74].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[75].Value = ((string)(Original_Ext1));
            }
            if ((Original_Ext2 == null)) {
                this.Adapter.UpdateCommand.Parameters[76].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[76].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[77].Value = ((string)(Original_Ext2));
            }
            if ((Original_Ext3 == null)) {
                this.Adapter.UpdateCommand.Parameters[78].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[79].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[78].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[79].Value = ((string)(Original_Ext3));
            }
            if ((Original_Thumbnail == null)) {
                this.Adapter.UpdateCommand.Parameters[80].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[81].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[80].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[81].Value = ((byte[])(Original_Thumbnail));
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            try {
                int returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(System.Nullable<System.DateTime> UpdateTime, string Update_ID, System.Nullable<long> Kind, string Version, System.Nullable<long> Parent, System.Nullable<long> Sort, string GUID, string BaseGUID, string DisplayName, string Description, string Detail, System.Nullable<long> VisibleFlg, string VirtualPath, string FilePath, System.Nullable<long> ItemType, System.Nullable<long> ttlcd, System.Nullable<long> CheckOutState, string CheckOut_ID, System.Nullable<System.DateTime> CheckOutTime, System.Nullable<decimal> AuthX, System.Nullable<decimal> AuthY, System.Nullable<long> UpdateFlg, string Ext1, string Ext2, string Ext3, byte[] Thumbnail, long Original_ShareID, long Original_TID, System.Nullable<System.DateTime> Original_UpdateTime, string Original_Update_ID, System.Nullable<long> Original_Kind, string Original_Version, System.Nullable<long> Original_Parent, System.Nullable<long> Original_Sort, string Original_GUID, string Original_BaseGUID, string Original_DisplayName, string Original_Description, string Original_Detail, System.Nullable<long> Original_VisibleFlg, string Original_VirtualPath, string Original_FilePath, System.Nullable<long> Original_ItemType, System.Nullable<long> Original_ttlcd, System.Nullable<long> Original_CheckOutState, string Original_CheckOut_ID, System.Nullable<System.DateTime> Original_CheckOutTime, System.Nullable<decimal> Original_AuthX, System.Nullable<decimal> Original_AuthY, System.Nullable<long> Original_UpdateFlg, string Original_Ext1, string Original_Ext2, string Original_Ext3, byte[] Original_Thumbnail) {
            return this.Update(Original_ShareID, Original_TID, UpdateTime, Update_ID, Kind, Version, Parent, Sort, GUID, BaseGUID, DisplayName, Description, Detail, VisibleFlg, VirtualPath, FilePath, ItemType, ttlcd, CheckOutState, CheckOut_ID, CheckOutTime, AuthX, AuthY, UpdateFlg, Ext1, Ext2, Ext3, Thumbnail, Original_ShareID, Original_TID, Original_UpdateTime, Original_Update_ID, Original_Kind, Original_Version, Original_Parent, Original_Sort, Original_GUID, Original_BaseGUID, Original_DisplayName, Original_Description, Original_Detail, Original_VisibleFlg, Original_VirtualPath, Original_FilePath, Original_ItemType, Original_ttlcd, Original_CheckOutState, Original_CheckOut_ID, Original_CheckOutTime, Original_AuthX, Original_AuthY, Original_UpdateFlg, Original_Ext1, Original_Ext2, Original_Ext3, Original_Thumbnail);
        }
        #endregion
        
        #region Delete Method

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, false)]
        public virtual int Deletettlcd(System.Nullable<long> ttlcd) {
            System.Data.SQLite.SQLiteCommand command = this.CommandCollection[1];
            if ((ttlcd.HasValue == true)) {
                command.Parameters[0].Value = ((long)(ttlcd.Value));
            }
            else {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                int returnValue = command.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
        }
        #endregion   
    }
}
#pragma warning restore 1591
