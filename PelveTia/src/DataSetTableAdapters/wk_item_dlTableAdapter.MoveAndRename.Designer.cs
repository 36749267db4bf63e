namespace PelveTia.DataSetTableAdapters {
    
    
    public partial class wk_item_dlTableAdapter : global::System.ComponentModel.Component {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int DelMove(long ShareID, global::System.Nullable<long> Parent, string GUID) {
            global::System.Data.SQLite.SQLiteCommand cmd = this.CommandCollection[2];
            ((global::System.Data.SQLite.SQLiteParameter)(cmd.Parameters[0])).Value = ((long)(ShareID));
            if ((Parent.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(cmd.Parameters[1])).Value = ((long)(Parent.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(cmd.Parameters[1])).Value = global::System.DBNull.Value;
            }
            if ((GUID == null)) {
                throw new global::System.ArgumentNullException("GUID");
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(cmd.Parameters[2])).Value = ((string)(GUID));
            }
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if (((cmd.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                cmd.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    cmd.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual object ScMaxTID(long ShareID) {
            global::System.Data.SQLite.SQLiteCommand cmd = this.CommandCollection[16];
            ((global::System.Data.SQLite.SQLiteParameter)(cmd.Parameters[0])).Value = ((long)(ShareID));
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if (((cmd.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                cmd.Connection.Open();
            }
            object returnValue;
            try {
                returnValue = cmd.ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    cmd.Connection.Close();
                }
            }
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return null;
            }
            else {
                return ((object)(returnValue));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, false)]
        public virtual int UpDispName(global::System.Nullable<System.DateTime> UpdateTime, string Update_ID, string DisplayName, string VirtualPath, long ShareID, global::System.Nullable<long> Parent, string GUID) {
            global::System.Data.SQLite.SQLiteCommand cmd = this.CommandCollection[17];
            if ((UpdateTime.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(cmd.Parameters[0])).Value = ((System.DateTime)(UpdateTime.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(cmd.Parameters[0])).Value = global::System.DBNull.Value;
            }
            if ((Update_ID == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(cmd.Parameters[1])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(cmd.Parameters[1])).Value = ((string)(Update_ID));
            }
            if ((DisplayName == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(cmd.Parameters[2])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(cmd.Parameters[2])).Value = ((string)(DisplayName));
            }
            if ((VirtualPath == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(cmd.Parameters[3])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(cmd.Parameters[3])).Value = ((string)(VirtualPath));
            }
            ((global::System.Data.SQLite.SQLiteParameter)(cmd.Parameters[4])).Value = ((long)(ShareID));
            if ((Parent.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(cmd.Parameters[5])).Value = ((long)(Parent.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(cmd.Parameters[5])).Value = global::System.DBNull.Value;
            }
            if ((GUID == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(cmd.Parameters[6])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(cmd.Parameters[6])).Value = ((string)(GUID));
            }
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if (((cmd.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                cmd.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    cmd.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int UpDispNameS(global::System.Nullable<System.DateTime> UpdateTime, string Update_ID, string DisplayName, long ShareID, long TID) {
            global::System.Data.SQLite.SQLiteCommand cmd = this.CommandCollection[18];
            if ((UpdateTime.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(cmd.Parameters[0])).Value = ((System.DateTime)(UpdateTime.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(cmd.Parameters[0])).Value = global::System.DBNull.Value;
            }
            if ((Update_ID == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(cmd.Parameters[1])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(cmd.Parameters[1])).Value = ((string)(Update_ID));
            }
            if ((DisplayName == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(cmd.Parameters[2])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(cmd.Parameters[2])).Value = ((string)(DisplayName));
            }
            ((global::System.Data.SQLite.SQLiteParameter)(cmd.Parameters[3])).Value = ((long)(ShareID));
            ((global::System.Data.SQLite.SQLiteParameter)(cmd.Parameters[4])).Value = ((long)(TID));
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if (((cmd.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                cmd.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    cmd.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, false)]
        public virtual int UpMove(global::System.Nullable<System.DateTime> UpdateTime, string Update_ID, string DisplayName, string VirtualPath, long ShareID, global::System.Nullable<long> Parent, string GUID) {
            global::System.Data.SQLite.SQLiteCommand cmd = this.CommandCollection[19];
            if ((UpdateTime.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(cmd.Parameters[0])).Value = ((System.DateTime)(UpdateTime.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(cmd.Parameters[0])).Value = global::System.DBNull.Value;
            }
            if ((Update_ID == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(cmd.Parameters[1])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(cmd.Parameters[1])).Value = ((string)(Update_ID));
            }
            if ((DisplayName == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(cmd.Parameters[2])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(cmd.Parameters[2])).Value = ((string)(DisplayName));
            }
            if ((VirtualPath == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(cmd.Parameters[3])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(cmd.Parameters[3])).Value = ((string)(VirtualPath));
            }
            ((global::System.Data.SQLite.SQLiteParameter)(cmd.Parameters[4])).Value = ((long)(ShareID));
            if ((Parent.HasValue == true)) {
                ((global::System.Data.SQLite.SQLiteParameter)(cmd.Parameters[5])).Value = ((long)(Parent.Value));
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(cmd.Parameters[5])).Value = global::System.DBNull.Value;
            }
            if ((GUID == null)) {
                ((global::System.Data.SQLite.SQLiteParameter)(cmd.Parameters[6])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.SQLite.SQLiteParameter)(cmd.Parameters[6])).Value = ((string)(GUID));
            }
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if (((cmd.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                cmd.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    cmd.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}
#pragma warning restore 1591
