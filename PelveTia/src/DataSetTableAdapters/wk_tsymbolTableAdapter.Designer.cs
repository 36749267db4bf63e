namespace PelveTia.DataSetTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class wk_tsymbolTableAdapter : global::System.ComponentModel.Component {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(long Original_TID, long Original_GaiNai, global::System.Nullable<global::System.DateTime> Original_UpdateTime, string Original_Update_ID, string Original_RITU, string Original_RITU_HS, string Original_RITU_ST, string Original_HEI_I, string Original_HEI_IHS, string Original_HEI_IST, string Original_HEI_S, string Original_HEI_SHS, string Original_HEI_SST, string Original_KANA, string Original_OSA_OO_I, string Original_OSA_OO_S1, string Original_OSA_OO_S2, string Original_OSA_OO_SW, string Original_OSA_OO_SK, string Original_OSA_OO_KK, string Original_OSA_OO_KH, string Original_OSA_KS_I, string Original_OSA_KS_S1, string Original_OSA_KS_S2, string Original_OSA_KS_SW, string Original_OSA_KS_SK, string Original_OSA_KS_KK, string Original_OSA_KS_KH, string Original_OSA_S_I, string Original_OSA_S_S1, string Original_OSA_S_S2, string Original_OSA_S_SW, string Original_OSA_S_SK, string Original_OSA_S_KK, string Original_OSA_S_KH, string Original_OSA_24_I, string Original_OSA_24_S1, string Original_OSA_24_S2, string Original_OSA_24_SW, string Original_OSA_24_SK, string Original_OSA_24_KK, string Original_OSA_24_KH, string Original_OSA_RC_I, string Original_OSA_RC_S1, string Original_OSA_RC_S2, string Original_OSA_RC_SW, string Original_OSA_RC_SK, string Original_OSA_RC_KK, string Original_OSA_RC_KH, string Original_OSA_PN_I, string Original_OSA_PN_S1, string Original_OSA_PN_S2, string Original_OSA_PN_SW, string Original_OSA_PN_SK, string Original_OSA_PN_KK, string Original_OSA_PN_KH, string Original_OSA_LG_I, string Original_OSA_LG_S1, string Original_OSA_LG_S2, string Original_OSA_LG_SW, string Original_OSA_LG_SK, string Original_OSA_LG_KK, string Original_OSA_LG_KH) {
            ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[0])).Value = ((long)(Original_TID));
            ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((long)(Original_GaiNai));
            if ((Original_UpdateTime.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((System.DateTime)(Original_UpdateTime.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            if ((Original_Update_ID == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((string)(Original_Update_ID));
            }
            if ((Original_RITU == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((string)(Original_RITU));
            }
            if ((Original_RITU_HS == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((string)(Original_RITU_HS));
            }
            if ((Original_RITU_ST == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[11])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[11])).Value = ((string)(Original_RITU_ST));
            }
            if ((Original_HEI_I == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[12])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[13])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[12])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[13])).Value = ((string)(Original_HEI_I));
            }
            if ((Original_HEI_IHS == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[14])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[15])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[14])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[15])).Value = ((string)(Original_HEI_IHS));
            }
            if ((Original_HEI_IST == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[16])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[17])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[16])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[17])).Value = ((string)(Original_HEI_IST));
            }
            if ((Original_HEI_S == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[18])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[19])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[18])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[19])).Value = ((string)(Original_HEI_S));
            }
            if ((Original_HEI_SHS == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[20])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[21])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[20])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[21])).Value = ((string)(Original_HEI_SHS));
            }
            if ((Original_HEI_SST == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[22])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[23])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[22])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[23])).Value = ((string)(Original_HEI_SST));
            }
            if ((Original_KANA == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[24])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[25])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[24])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[25])).Value = ((string)(Original_KANA));
            }
            if ((Original_OSA_OO_I == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[26])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[27])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[26])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[27])).Value = ((string)(Original_OSA_OO_I));
            }
            if ((Original_OSA_OO_S1 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[28])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[29])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[28])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[29])).Value = ((string)(Original_OSA_OO_S1));
            }
            if ((Original_OSA_OO_S2 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[30])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[31])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[30])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[31])).Value = ((string)(Original_OSA_OO_S2));
            }
            if ((Original_OSA_OO_SW == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[32])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[33])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[32])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[33])).Value = ((string)(Original_OSA_OO_SW));
            }
            if ((Original_OSA_OO_SK == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[34])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[35])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[34])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[35])).Value = ((string)(Original_OSA_OO_SK));
            }
            if ((Original_OSA_OO_KK == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[36])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[37])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[36])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[37])).Value = ((string)(Original_OSA_OO_KK));
            }
            if ((Original_OSA_OO_KH == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[38])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[39])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[38])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[39])).Value = ((string)(Original_OSA_OO_KH));
            }
            if ((Original_OSA_KS_I == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[40])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[41])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[40])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[41])).Value = ((string)(Original_OSA_KS_I));
            }
            if ((Original_OSA_KS_S1 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[42])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[43])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[42])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[43])).Value = ((string)(Original_OSA_KS_S1));
            }
            if ((Original_OSA_KS_S2 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[44])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[45])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[44])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[45])).Value = ((string)(Original_OSA_KS_S2));
            }
            if ((Original_OSA_KS_SW == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[46])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[47])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[46])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[47])).Value = ((string)(Original_OSA_KS_SW));
            }
            if ((Original_OSA_KS_SK == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[48])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[49])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[48])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[49])).Value = ((string)(Original_OSA_KS_SK));
            }
            if ((Original_OSA_KS_KK == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[50])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[51])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[50])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[51])).Value = ((string)(Original_OSA_KS_KK));
            }
            if ((Original_OSA_KS_KH == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[52])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[53])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[52])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[53])).Value = ((string)(Original_OSA_KS_KH));
            }
            if ((Original_OSA_S_I == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[54])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[55])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[54])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[55])).Value = ((string)(Original_OSA_S_I));
            }
            if ((Original_OSA_S_S1 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[56])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[57])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[56])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[57])).Value = ((string)(Original_OSA_S_S1));
            }
            if ((Original_OSA_S_S2 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[58])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[59])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[58])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[59])).Value = ((string)(Original_OSA_S_S2));
            }
            if ((Original_OSA_S_SW == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[60])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[61])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[60])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[61])).Value = ((string)(Original_OSA_S_SW));
            }
            if ((Original_OSA_S_SK == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[62])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[63])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[62])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[63])).Value = ((string)(Original_OSA_S_SK));
            }
            if ((Original_OSA_S_KK == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[64])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[65])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[64])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[65])).Value = ((string)(Original_OSA_S_KK));
            }
            if ((Original_OSA_S_KH == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[66])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[67])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[66])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[67])).Value = ((string)(Original_OSA_S_KH));
            }
            if ((Original_OSA_24_I == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[68])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[69])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[68])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[69])).Value = ((string)(Original_OSA_24_I));
            }
            if ((Original_OSA_24_S1 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[70])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[71])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[70])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[71])).Value = ((string)(Original_OSA_24_S1));
            }
            if ((Original_OSA_24_S2 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[72])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[73])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[72])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[73])).Value = ((string)(Original_OSA_24_S2));
            }
            if ((Original_OSA_24_SW == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[74])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[75])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[74])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[75])).Value = ((string)(Original_OSA_24_SW));
            }
            if ((Original_OSA_24_SK == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[76])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[77])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[76])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[77])).Value = ((string)(Original_OSA_24_SK));
            }
            if ((Original_OSA_24_KK == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[78])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[79])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[78])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[79])).Value = ((string)(Original_OSA_24_KK));
            }
            if ((Original_OSA_24_KH == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[80])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[81])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[80])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[81])).Value = ((string)(Original_OSA_24_KH));
            }
            if ((Original_OSA_RC_I == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[82])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[83])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[82])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[83])).Value = ((string)(Original_OSA_RC_I));
            }
            if ((Original_OSA_RC_S1 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[84])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[85])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[84])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[85])).Value = ((string)(Original_OSA_RC_S1));
            }
            if ((Original_OSA_RC_S2 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[86])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[87])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[86])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[87])).Value = ((string)(Original_OSA_RC_S2));
            }
            if ((Original_OSA_RC_SW == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[88])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[89])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[88])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[89])).Value = ((string)(Original_OSA_RC_SW));
            }
            if ((Original_OSA_RC_SK == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[90])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[91])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[90])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[91])).Value = ((string)(Original_OSA_RC_SK));
            }
            if ((Original_OSA_RC_KK == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[92])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[93])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[92])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[93])).Value = ((string)(Original_OSA_RC_KK));
            }
            if ((Original_OSA_RC_KH == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[94])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[95])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[94])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[95])).Value = ((string)(Original_OSA_RC_KH));
            }
            if ((Original_OSA_PN_I == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[96])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[97])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[96])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[97])).Value = ((string)(Original_OSA_PN_I));
            }
            if ((Original_OSA_PN_S1 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[98])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[99])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[98])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[99])).Value = ((string)(Original_OSA_PN_S1));
            }
            if ((Original_OSA_PN_S2 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[100])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[101])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[100])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[101])).Value = ((string)(Original_OSA_PN_S2));
            }
            if ((Original_OSA_PN_SW == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[102])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[103])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[102])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[103])).Value = ((string)(Original_OSA_PN_SW));
            }
            if ((Original_OSA_PN_SK == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[104])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[105])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[104])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[105])).Value = ((string)(Original_OSA_PN_SK));
            }
            if ((Original_OSA_PN_KK == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[106])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[107])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[106])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[107])).Value = ((string)(Original_OSA_PN_KK));
            }
            if ((Original_OSA_PN_KH == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[108])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[109])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[108])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[109])).Value = ((string)(Original_OSA_PN_KH));
            }
            if ((Original_OSA_LG_I == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[110])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[111])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[110])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[111])).Value = ((string)(Original_OSA_LG_I));
            }
            if ((Original_OSA_LG_S1 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[112])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[113])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[112])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[113])).Value = ((string)(Original_OSA_LG_S1));
            }
            if ((Original_OSA_LG_S2 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[114])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[115])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[114])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[115])).Value = ((string)(Original_OSA_LG_S2));
            }
            if ((Original_OSA_LG_SW == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[116])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[117])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[116])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[117])).Value = ((string)(Original_OSA_LG_SW));
            }
            if ((Original_OSA_LG_SK == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[118])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[119])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[118])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[119])).Value = ((string)(Original_OSA_LG_SK));
            }
            if ((Original_OSA_LG_KK == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[120])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[121])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[120])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[121])).Value = ((string)(Original_OSA_LG_KK));
            }
            if ((Original_OSA_LG_KH == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[122])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[123])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[122])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[123])).Value = ((string)(Original_OSA_LG_KH));
            }
            global::System.Data.ConnectionState previousConnectionState = ((global::System.Data.Common.DbConnection)(this.Adapter.DeleteCommand.Connection)).State;
            if (((((global::System.Data.Common.DbConnection)(this.Adapter.DeleteCommand.Connection)).State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                ((global::System.Data.Common.DbConnection)(this.Adapter.DeleteCommand.Connection)).Open();
            }
            try {
                int returnValue = ((global::System.Data.Common.DbCommand)(this.Adapter.DeleteCommand)).ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    ((global::System.Data.Common.DbConnection)(this.Adapter.DeleteCommand.Connection)).Close();
                }
            }
        }
    }
}
