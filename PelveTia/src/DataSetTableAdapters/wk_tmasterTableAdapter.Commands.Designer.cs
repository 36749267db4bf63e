namespace PelveTia.DataSetTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class wk_tmasterTableAdapter : global::System.ComponentModel.Component {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
            this._connection = new global::System.Data.SQLite.SQLiteConnection();
            ((global::System.Data.Common.DbConnection)(this._connection)).ConnectionString = global::PelveTia.Properties.Settings.Default.partsConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SQLite.SQLiteCommand[2];
            this._commandCollection[0] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[0].Connection = this.Connection;
            ((global::System.Data.Common.DbCommand)(this._commandCollection[0])).CommandText = "SELECT [TID], [UpdateTime], [Update_ID], [Kind], [GUID], [iPType], [iCate], [iTyp" +
                "e], [iOType], [iShap], [iTCate], [iMate], [iDoor], [company], [series], [subSeries" +
                "], [sSetName], [name], [symName], [iPos], [iWakuL], [iWakuR], [iInp], [zUti], [rH" +
                "], [rW], [iRanm], [iNaka], [iNTate], [iAmad], [iATosi], [iKosi], [iTesu], [rTesu]" +
                ", [iHisa], [icon], [pict], [draft] FROM [wk_tmaster]";
            ((global::System.Data.Common.DbCommand)(this._commandCollection[0])).CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[1].Connection = this.Connection;
            ((global::System.Data.Common.DbCommand)(this._commandCollection[1])).CommandText = @"SELECT            wk_tmaster.TID, wk_tmaster.UpdateTime, wk_tmaster.Update_ID, wk_tmaster.Kind, wk_tmaster.GUID, wk_tmaster.iPType, wk_tmaster.iCate, wk_tmaster.iType, wk_tmaster.iOType, 
                        wk_tmaster.iShap, wk_tmaster.iTCate, wk_tmaster.iMate, wk_tmaster.iDoor, wk_tmaster.company, wk_tmaster.series, wk_tmaster.subSeries, wk_tmaster.sSetName, wk_tmaster.name, 
                        wk_tmaster.symName, wk_tmaster.iPos, wk_tmaster.iWakuL, wk_tmaster.iWakuR, wk_tmaster.iInp, wk_tmaster.zUti, wk_tmaster.rH, wk_tmaster.rW, wk_tmaster.iRanm, wk_tmaster.iNaka, 
                        wk_tmaster.iNTate, wk_tmaster.iAmad, wk_tmaster.iATosi, wk_tmaster.iKosi, wk_tmaster.iTesu, wk_tmaster.rTesu, wk_tmaster.iHisa, wk_tmaster.icon, wk_tmaster.pict, wk_tmaster.draft, 
                        wk_item_dl.Version, wk_item_dl.Parent, wk_item_dl.Sort, wk_item_dl.BaseGUID, wk_item_dl.DisplayName, wk_item_dl.Description, wk_item_dl.Detail, wk_item_dl.VisibleFlg, 
                        wk_item_dl.VirtualPath, wk_item_dl.FilePath, wk_item_dl.ItemType, wk_item_dl.ttlcd, wk_item_dl.CheckOutState, wk_item_dl.CheckOut_ID, wk_item_dl.CheckOutTime, wk_item_dl.AuthX, 
                        wk_item_dl.AuthY, wk_item_dl.UpdateFlg
FROM              wk_tmaster INNER JOIN
                        wk_item_dl ON wk_tmaster.TID = wk_item_dl.TID";
            ((global::System.Data.Common.DbCommand)(this._commandCollection[1])).CommandType = global::System.Data.CommandType.Text;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(DataSet.wk_tmasterDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual DataSet.wk_tmasterDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            DataSet.wk_tmasterDataTable dataTable = new DataSet.wk_tmasterDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillItemdl(DataSet.wk_tmasterDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual DataSet.wk_tmasterDataTable GetItemdl() {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            DataSet.wk_tmasterDataTable dataTable = new DataSet.wk_tmasterDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(DataSet.wk_tmasterDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(DataSet dataSet) {
            return this.Adapter.Update(dataSet, "wk_tmaster");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(long Original_TID, System.Nullable<System.DateTime> Original_UpdateTime, string Original_Update_ID, System.Nullable<long> Original_Kind, string Original_GUID, System.Nullable<long> Original_iPType, System.Nullable<long> Original_iCate, System.Nullable<long> Original_iType, System.Nullable<long> Original_iOType, System.Nullable<long> Original_iShap, System.Nullable<long> Original_iTCate, System.Nullable<long> Original_iMate, System.Nullable<long> Original_iDoor, string Original_company, string Original_series, string Original_subSeries, string Original_sSetName, string Original_name, string Original_symName, System.Nullable<long> Original_iPos, System.Nullable<long> Original_iWakuL, System.Nullable<long> Original_iWakuR, System.Nullable<long> Original_iInp, System.Nullable<float> Original_zUti, System.Nullable<float> Original_rH, System.Nullable<float> Original_rW, System.Nullable<long> Original_iRanm, System.Nullable<long> Original_iNaka, System.Nullable<long> Original_iNTate, System.Nullable<long> Original_iAmad, System.Nullable<long> Original_iATosi, System.Nullable<long> Original_iKosi, System.Nullable<long> Original_iTesu, System.Nullable<float> Original_rTesu, System.Nullable<long> Original_iHisa, string Original_icon, string Original_pict, string Original_draft) {
            ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[0])).Value = ((long)(Original_TID));
            if ((Original_UpdateTime.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = ((System.DateTime)(Original_UpdateTime.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            if ((Original_Update_ID == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = ((string)(Original_Update_ID));
            }
            if ((Original_Kind.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = ((long)(Original_Kind.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            if ((Original_GUID == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = ((string)(Original_GUID));
            }
            if ((Original_iPType.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = ((long)(Original_iPType.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            if ((Original_iCate.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[11])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[12])).Value = ((long)(Original_iCate.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[11])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            if ((Original_iType.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[13])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[14])).Value = ((long)(Original_iType.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[13])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            if ((Original_iOType.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[15])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[16])).Value = ((long)(Original_iOType.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[15])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[16])).Value = global::System.DBNull.Value;
            }
            if ((Original_iShap.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[17])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[18])).Value = ((long)(Original_iShap.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[17])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[18])).Value = global::System.DBNull.Value;
            }
            if ((Original_iTCate.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[19])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[20])).Value = ((long)(Original_iTCate.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[19])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[20])).Value = global::System.DBNull.Value;
            }
            if ((Original_iMate.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[21])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[22])).Value = ((long)(Original_iMate.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[21])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[22])).Value = global::System.DBNull.Value;
            }
            if ((Original_iDoor.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[23])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[24])).Value = ((long)(Original_iDoor.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[23])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[24])).Value = global::System.DBNull.Value;
            }
            if ((Original_company == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[25])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[26])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[25])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[26])).Value = ((string)(Original_company));
            }
            if ((Original_series == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[27])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[28])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[27])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[28])).Value = ((string)(Original_series));
            }
            if ((Original_subSeries == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[29])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[30])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[29])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[30])).Value = ((string)(Original_subSeries));
            }
            if ((Original_sSetName == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[31])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[32])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[31])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[32])).Value = ((string)(Original_sSetName));
            }
            if ((Original_name == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[33])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[34])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[33])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[34])).Value = ((string)(Original_name));
            }
            if ((Original_symName == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[35])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[36])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[35])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[36])).Value = ((string)(Original_symName));
            }
            if ((Original_iPos.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[37])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[38])).Value = ((long)(Original_iPos.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[37])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[38])).Value = global::System.DBNull.Value;
            }
            if ((Original_iWakuL.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[39])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[40])).Value = ((long)(Original_iWakuL.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[39])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[40])).Value = global::System.DBNull.Value;
            }
            if ((Original_iWakuR.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[41])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[42])).Value = ((long)(Original_iWakuR.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[41])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[42])).Value = global::System.DBNull.Value;
            }
            if ((Original_iInp.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[43])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[44])).Value = ((long)(Original_iInp.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[43])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[44])).Value = global::System.DBNull.Value;
            }
            if ((Original_zUti.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[45])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[46])).Value = ((float)(Original_zUti.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[45])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[46])).Value = global::System.DBNull.Value;
            }
            if ((Original_rH.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[47])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[48])).Value = ((float)(Original_rH.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[47])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[48])).Value = global::System.DBNull.Value;
            }
            if ((Original_rW.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[49])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[50])).Value = ((float)(Original_rW.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[49])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[50])).Value = global::System.DBNull.Value;
            }
            if ((Original_iRanm.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[51])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[52])).Value = ((long)(Original_iRanm.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[51])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[52])).Value = global::System.DBNull.Value;
            }
            if ((Original_iNaka.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[53])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[54])).Value = ((long)(Original_iNaka.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[53])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[54])).Value = global::System.DBNull.Value;
            }
            if ((Original_iNTate.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[55])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[56])).Value = ((long)(Original_iNTate.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[55])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[56])).Value = global::System.DBNull.Value;
            }
            if ((Original_iAmad.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[57])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[58])).Value = ((long)(Original_iAmad.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[57])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[58])).Value = global::System.DBNull.Value;
            }
            if ((Original_iATosi.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[59])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[60])).Value = ((long)(Original_iATosi.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[59])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[60])).Value = global::System.DBNull.Value;
            }
            if ((Original_iKosi.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[61])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[62])).Value = ((long)(Original_iKosi.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[61])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[62])).Value = global::System.DBNull.Value;
            }
            if ((Original_iTesu.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[63])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[64])).Value = ((long)(Original_iTesu.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[63])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[64])).Value = global::System.DBNull.Value;
            }
            if ((Original_rTesu.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[65])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[66])).Value = ((float)(Original_rTesu.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[65])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[66])).Value = global::System.DBNull.Value;
            }
            if ((Original_iHisa.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[67])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[68])).Value = ((long)(Original_iHisa.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[67])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[68])).Value = global::System.DBNull.Value;
            }
            if ((Original_icon == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[69])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[70])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[69])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[70])).Value = ((string)(Original_icon));
            }
            if ((Original_pict == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[71])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[72])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[71])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[72])).Value = ((string)(Original_pict));
            }
            if ((Original_draft == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[73])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[74])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[73])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[74])).Value = ((string)(Original_draft));
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            try {
                int returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
        }
    }
}

#pragma warning restore 1591
