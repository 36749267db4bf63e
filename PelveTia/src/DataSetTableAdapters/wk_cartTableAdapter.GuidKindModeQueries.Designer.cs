#pragma warning disable 1591

namespace PelveTia.DataSetTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class wk_cartTableAdapter : global::System.ComponentModel.Component {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual DataSet.wk_cartDataTable GetGUID(string GUID) {
            this.Adapter.SelectCommand = this.CommandCollection[14];
            if ((GUID == null)) {
                throw new global::System.ArgumentNullException("GUID");
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(GUID));
            }
            DataSet.wk_cartDataTable dataTable = new DataSet.wk_cartDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillGUIDAll(DataSet.wk_cartDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[15];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual DataSet.wk_cartDataTable GetGUIDAll() {
            this.Adapter.SelectCommand = this.CommandCollection[15];
            DataSet.wk_cartDataTable dataTable = new DataSet.wk_cartDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillKind(DataSet.wk_cartDataTable dataTable, global::System.Nullable<long> VisibleFlg, long ShareID, global::System.Nullable<long> Kind) {
            this.Adapter.SelectCommand = this.CommandCollection[16];
            if ((VisibleFlg.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((long)(VisibleFlg.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            this.Adapter.SelectCommand.Parameters[1].Value = ((long)(ShareID));
            if ((Kind.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[2].Value = ((long)(Kind.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual DataSet.wk_cartDataTable GetKind(global::System.Nullable<long> VisibleFlg, long ShareID, global::System.Nullable<long> Kind) {
            this.Adapter.SelectCommand = this.CommandCollection[16];
            if ((VisibleFlg.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((long)(VisibleFlg.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            this.Adapter.SelectCommand.Parameters[1].Value = ((long)(ShareID));
            if ((Kind.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[2].Value = ((long)(Kind.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            DataSet.wk_cartDataTable dataTable = new DataSet.wk_cartDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillKindAll(DataSet.wk_cartDataTable dataTable, global::System.Nullable<long> Kind, long ShareID) {
            this.Adapter.SelectCommand = this.CommandCollection[17];
            if ((Kind.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((long)(Kind.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            this.Adapter.SelectCommand.Parameters[1].Value = ((long)(ShareID));
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual DataSet.wk_cartDataTable GetKindAll(global::System.Nullable<long> Kind, long ShareID) {
            this.Adapter.SelectCommand = this.CommandCollection[17];
            if ((Kind.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((long)(Kind.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            this.Adapter.SelectCommand.Parameters[1].Value = ((long)(ShareID));
            DataSet.wk_cartDataTable dataTable = new DataSet.wk_cartDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillMode(DataSet.wk_cartDataTable dataTable, global::System.Nullable<long> VisibleFlg, global::System.Nullable<long> Parent, global::System.Nullable<long> Kind1, global::System.Nullable<long> Kind2, global::System.Nullable<long> Kind3, global::System.Nullable<long> Kind4, global::System.Nullable<long> Kind5, global::System.Nullable<long> Kind6, global::System.Nullable<long> Kind7, global::System.Nullable<long> Kind8, global::System.Nullable<long> Kind9, global::System.Nullable<long> Kind10, global::System.Nullable<long> Kind11, global::System.Nullable<long> Kind12, global::System.Nullable<long> Kind13, global::System.Nullable<long> Kind14) {
            this.Adapter.SelectCommand = this.CommandCollection[18];
            if ((VisibleFlg.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((long)(VisibleFlg.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((Parent.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((long)(Parent.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((Kind1.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[2].Value = ((long)(Kind1.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((Kind2.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[3].Value = ((long)(Kind2.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((Kind3.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[4].Value = ((long)(Kind3.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((Kind4.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[5].Value = ((long)(Kind4.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((Kind5.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[6].Value = ((long)(Kind5.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((Kind6.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[7].Value = ((long)(Kind6.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((Kind7.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[8].Value = ((long)(Kind7.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((Kind8.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[9].Value = ((long)(Kind8.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((Kind9.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[10].Value = ((long)(Kind9.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((Kind10.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[11].Value = ((long)(Kind10.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((Kind11.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[12].Value = ((long)(Kind11.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((Kind12.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[13].Value = ((long)(Kind12.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((Kind13.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[14].Value = ((long)(Kind13.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((Kind14.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[15].Value = ((long)(Kind14.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual DataSet.wk_cartDataTable GetMode(global::System.Nullable<long> VisibleFlg, global::System.Nullable<long> Parent, global::System.Nullable<long> Kind1, global::System.Nullable<long> Kind2, global::System.Nullable<long> Kind3, global::System.Nullable<long> Kind4, global::System.Nullable<long> Kind5, global::System.Nullable<long> Kind6, global::System.Nullable<long> Kind7, global::System.Nullable<long> Kind8, global::System.Nullable<long> Kind9, global::System.Nullable<long> Kind10, global::System.Nullable<long> Kind11, global::System.Nullable<long> Kind12, global::System.Nullable<long> Kind13, global::System.Nullable<long> Kind14) {
            this.Adapter.SelectCommand = this.CommandCollection[18];
            if ((VisibleFlg.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((long)(VisibleFlg.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((Parent.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((long)(Parent.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((Kind1.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[2].Value = ((long)(Kind1.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((Kind2.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[3].Value = ((long)(Kind2.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((Kind3.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[4].Value = ((long)(Kind3.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((Kind4.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[5].Value = ((long)(Kind4.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((Kind5.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[6].Value = ((long)(Kind5.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((Kind6.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[7].Value = ((long)(Kind6.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((Kind7.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[8].Value = ((long)(Kind7.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((Kind8.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[9].Value = ((long)(Kind8.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((Kind9.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[10].Value = ((long)(Kind9.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((Kind10.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[11].Value = ((long)(Kind10.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((Kind11.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[12].Value = ((long)(Kind11.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((Kind12.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[13].Value = ((long)(Kind12.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((Kind13.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[14].Value = ((long)(Kind13.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((Kind14.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[15].Value = ((long)(Kind14.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            DataSet.wk_cartDataTable dataTable = new DataSet.wk_cartDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillModeItem(DataSet.wk_cartDataTable dataTable, global::System.Nullable<long> VisibleFlg, global::System.Nullable<long> ItemType1, global::System.Nullable<long> ItemType2, global::System.Nullable<long> ItemType3, global::System.Nullable<long> ItemType4, global::System.Nullable<long> ItemType5, global::System.Nullable<long> ItemType6, global::System.Nullable<long> ItemType7, global::System.Nullable<long> ItemType8, global::System.Nullable<long> ItemType9, global::System.Nullable<long> ItemType10, global::System.Nullable<long> ItemType11, global::System.Nullable<long> ItemType12, global::System.Nullable<long> ItemType13, global::System.Nullable<long> ItemType14) {
            this.Adapter.SelectCommand = this.CommandCollection[19];
            if ((VisibleFlg.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((long)(VisibleFlg.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((ItemType1.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((long)(ItemType1.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((ItemType2.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[2].Value = ((long)(ItemType2.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((ItemType3.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[3].Value = ((long)(ItemType3.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((ItemType4.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[4].Value = ((long)(ItemType4.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((ItemType5.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[5].Value = ((long)(ItemType5.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((ItemType6.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[6].Value = ((long)(ItemType6.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((ItemType7.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[7].Value = ((long)(ItemType7.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((ItemType8.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[8].Value = ((long)(ItemType8.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((ItemType9.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[9].Value = ((long)(ItemType9.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((ItemType10.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[10].Value = ((long)(ItemType10.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((ItemType11.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[11].Value = ((long)(ItemType11.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((ItemType12.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[12].Value = ((long)(ItemType12.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((ItemType13.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[13].Value = ((long)(ItemType13.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((ItemType14.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[14].Value = ((long)(ItemType14.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
    }
}

#pragma warning restore 1591
