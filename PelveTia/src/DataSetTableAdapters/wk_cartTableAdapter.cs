/*
 * Writes single rows to a database table through the Adapter's InsertCommand and UpdateCommand,
 * taking every column as a separate argument instead of a data row. Insert copies twenty-four
 * column values into the insert command's parameters by position, turning null strings and
 * valueless nullables into DBNull, then runs the command once. Update fills the same twenty-four
 * new values into the update command, followed by the two key originals and an indicator/value
 * pair for each of the other twenty-two original columns, seventy parameters in all. Both methods
 * share one connection pattern: record the command connection's state, open it if needed, execute
 * once, and close it afterwards only if it had been closed. Each returns the affected-row count
 * reported by ExecuteNonQuery.
 */
namespace PelveTia.DataSetTableAdapters {
    public partial class wk_cartTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Inserts one row and returns the count from ExecuteNonQuery; the
        /// DataObjectMethodAttribute with true marks it as the default insert method for
        /// data-source designers. Arguments are bound to InsertCommand.Parameters purely by index,
        /// never by name, so the n-th argument always lands in parameter n-1. The command must hold
        /// at least twenty-four parameters in exactly this column order, or values go silently into
        /// the wrong columns. ShareID and CartID are plain longs, so they are written without any
        /// null test and a value of 0 is sent as 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(long ShareID, long CartID, global::System.Nullable<global::System.DateTime> UpdateTime, string Update_ID, global::System.Nullable<long> Kind, string Version, global::System.Nullable<long> Parent, global::System.Nullable<long> Sort, string GUID, string BaseGUID, string DisplayName, string Description, string Detail, global::System.Nullable<long> VisibleFlg, string VirtualPath, string FilePath, global::System.Nullable<long> ItemType, global::System.Nullable<long> ttlcd, global::System.Nullable<long> CheckOutState, string CheckOut_ID, global::System.Nullable<global::System.DateTime> CheckOutTime, global::System.Nullable<float> AuthX, global::System.Nullable<float> AuthY, global::System.Nullable<long> UpdateFlg) {
            ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[0])).Value = ((long)(ShareID));
            ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = ((long)(CartID));
            // Every nullable value-type column follows this rule: when HasValue is true the
            // unwrapped value is boxed into the parameter, otherwise DBNull.Value is stored.
            // ADO.NET uses DBNull.Value, not a null reference, to mean a database NULL. UpdateTime
            // therefore becomes either a DateTime in parameter 2 or a NULL in that column.
            if ((UpdateTime.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = ((System.DateTime)(UpdateTime.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            // String columns are tested with == null instead of HasValue, and only a null
            // reference becomes DBNull. An empty string is not null, so it is sent as an empty
            // string and stored as such, not as NULL.
            if ((Update_ID == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = ((string)(Update_ID));
            }
            // Kind fills parameter 4: for example Kind = 5 sends the long 5, while Kind = null
            // sends DBNull. No range check is made, so any long, negative or zero included,
            // reaches the database unchanged.
            if ((Kind.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = ((long)(Kind.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            // Version is a string column at parameter 5 and follows the string rule: null becomes
            // DBNull, any other text, empty included, is passed through as given.
            if ((Version == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = ((string)(Version));
            }
            // Parent and Sort, in parameters 6 and 7, are nullable longs handled exactly like
            // Kind. A missing value becomes NULL rather than 0, so a caller who wants 0 stored
            // must pass 0 explicitly.
            if ((Parent.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = ((long)(Parent.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            if ((Sort.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = ((long)(Sort.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            // GUID and BaseGUID are typed as strings, not System.Guid, so whatever text is passed
            // in parameters 8 and 9 is sent without any format check. Null becomes DBNull.
            if ((GUID == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[8])).Value = ((string)(GUID));
            }
            if ((BaseGUID == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[9])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[9])).Value = ((string)(BaseGUID));
            }
            // DisplayName, Description and Detail, in parameters 10 to 12, follow the same
            // null-to-DBNull string rule. Their lengths are not checked here, so any limit is
            // enforced only by the command's parameter definitions or by the database.
            if ((DisplayName == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[10])).Value = ((string)(DisplayName));
            }
            if ((Description == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[11])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[11])).Value = ((string)(Description));
            }
            if ((Detail == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[12])).Value = ((string)(Detail));
            }
            // VisibleFlg is a nullable long, not a bool, so any long value is accepted and written
            // to parameter 13. Null gives NULL rather than a false-like 0.
            if ((VisibleFlg.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[13])).Value = ((long)(VisibleFlg.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[13])).Value = global::System.DBNull.Value;
            }
            // VirtualPath and FilePath, in parameters 14 and 15, are passed as plain text. This
            // method neither reads nor validates any file or path; it only stores the strings, or
            // NULL for null.
            if ((VirtualPath == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[14])).Value = ((string)(VirtualPath));
            }
            if ((FilePath == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[15])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[15])).Value = ((string)(FilePath));
            }
            // ItemType and ttlcd fill parameters 16 and 17 with the same nullable-long rule:
            // HasValue sends the long, otherwise DBNull.
            if ((ItemType.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[16])).Value = ((long)(ItemType.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[16])).Value = global::System.DBNull.Value;
            }
            if ((ttlcd.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[17])).Value = ((long)(ttlcd.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[17])).Value = global::System.DBNull.Value;
            }
            // CheckOutState, CheckOut_ID and CheckOutTime occupy parameters 18 to 20. Each is
            // converted on its own, so any mix of null and set values is passed on as given; this
            // method enforces no link between them.
            if ((CheckOutState.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[18])).Value = ((long)(CheckOutState.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[18])).Value = global::System.DBNull.Value;
            }
            if ((CheckOut_ID == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[19])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[19])).Value = ((string)(CheckOut_ID));
            }
            if ((CheckOutTime.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[20])).Value = ((System.DateTime)(CheckOutTime.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[20])).Value = global::System.DBNull.Value;
            }
            // AuthX and AuthY are boxed as float (System.Single), not double, in parameters 21 and
            // 22. Any widening to the column's type is left to the provider, and a missing value
            // becomes NULL.
            if ((AuthX.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[21])).Value = ((float)(AuthX.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[21])).Value = global::System.DBNull.Value;
            }
            if ((AuthY.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[22])).Value = ((float)(AuthY.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[22])).Value = global::System.DBNull.Value;
            }
            // UpdateFlg is the last insert column and fills parameter 23, which makes twenty-four
            // bound parameters in all, numbered 0 to 23.
            if ((UpdateFlg.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[23])).Value = ((long)(UpdateFlg.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[23])).Value = global::System.DBNull.Value;
            }
            // The state is captured before anything is opened, so the finally block can tell
            // whether this call opened the connection itself or found it already open.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            // The test masks the state with the Open flag, so any state without that bit,
            // including Closed, causes Open() to be called. A connection that already has the Open
            // bit set is used as it is.
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // Open() sits outside the try block. If it throws, the finally block never runs,
                // no Close is attempted, and the exception reaches the caller directly.
                this.Adapter.InsertCommand.Connection.Open();
            }

            // The try/finally has no catch, so an exception from executing the command propagates
            // unchanged to the caller after the connection cleanup has run.
            try
            {
                // ExecuteNonQuery runs the insert once and returns the number of rows the provider
                // reports as affected. That number is handed back to the caller without any check.
                int returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                // The connection is closed only when it was exactly Closed before the call. If a
                // caller opened it beforehand, for example to run several commands on one
                // connection, it is still open when this method returns, and closing it stays the
                // caller's job.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
        }
        
        /// <summary>
        /// Updates a row and returns ExecuteNonQuery's affected-row count; the attribute marks it
        /// as the default update method for designers. Its forty-eight arguments are the
        /// twenty-four new column values, bound to parameters 0 to 23, followed by the twenty-four
        /// originals, bound to parameters 24 to 69. Binding is again by position only, so
        /// UpdateCommand must define all seventy parameters in this exact order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(long ShareID, long CartID, global::System.Nullable<global::System.DateTime> UpdateTime, string Update_ID, global::System.Nullable<long> Kind, string Version, global::System.Nullable<long> Parent, global::System.Nullable<long> Sort, string GUID, string BaseGUID, string DisplayName, string Description, string Detail, global::System.Nullable<long> VisibleFlg, string VirtualPath, string FilePath, global::System.Nullable<long> ItemType, global::System.Nullable<long> ttlcd, global::System.Nullable<long> CheckOutState, string CheckOut_ID, global::System.Nullable<global::System.DateTime> CheckOutTime, global::System.Nullable<float> AuthX, global::System.Nullable<float> AuthY, global::System.Nullable<long> UpdateFlg, long Original_ShareID, long Original_CartID, global::System.Nullable<global::System.DateTime> Original_UpdateTime, string Original_Update_ID, global::System.Nullable<long> Original_Kind, string Original_Version, global::System.Nullable<long> Original_Parent, global::System.Nullable<long> Original_Sort, string Original_GUID, string Original_BaseGUID, string Original_DisplayName, string Original_Description, string Original_Detail, global::System.Nullable<long> Original_VisibleFlg, string Original_VirtualPath, string Original_FilePath, global::System.Nullable<long> Original_ItemType, global::System.Nullable<long> Original_ttlcd, global::System.Nullable<long> Original_CheckOutState, string Original_CheckOut_ID, global::System.Nullable<global::System.DateTime> Original_CheckOutTime, global::System.Nullable<float> Original_AuthX, global::System.Nullable<float> Original_AuthY, global::System.Nullable<long> Original_UpdateFlg) {
            ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = ((long)(ShareID));
            ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = ((long)(CartID));
            // The new values are converted exactly as in Insert: valueless nullables and null
            // strings become DBNull, and all other values are boxed in their own type. The two
            // methods copy this logic separately, so a column change has to be made in both to
            // keep their parameter layouts matched.
            if ((UpdateTime.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = ((System.DateTime)(UpdateTime.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            if ((Update_ID == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = ((string)(Update_ID));
            }
            // Kind is the new value for parameter 4; for example Kind = 7 writes 7, and Kind =
            // null writes DBNull, which sets the column to NULL rather than leaving it unchanged.
            if ((Kind.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = ((long)(Kind.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            if ((Version == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = ((string)(Version));
            }
            if ((Parent.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = ((long)(Parent.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            if ((Sort.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = ((long)(Sort.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            // GUID and BaseGUID in parameters 8 and 9 are sent as text exactly as in Insert, with
            // no format check and with null becoming NULL.
            if ((GUID == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = ((string)(GUID));
            }
            if ((BaseGUID == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = ((string)(BaseGUID));
            }
            if ((DisplayName == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = ((string)(DisplayName));
            }
            if ((Description == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((string)(Description));
            }
            if ((Detail == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = ((string)(Detail));
            }
            if ((VisibleFlg.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((long)(VisibleFlg.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = global::System.DBNull.Value;
            }
            if ((VirtualPath == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = ((string)(VirtualPath));
            }
            if ((FilePath == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((string)(FilePath));
            }
            // ItemType, ttlcd and CheckOutState fill parameters 16 to 18 under the same
            // nullable-long rule used for every other numeric column.
            if ((ItemType.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = ((long)(ItemType.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = global::System.DBNull.Value;
            }
            if ((ttlcd.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = ((long)(ttlcd.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = global::System.DBNull.Value;
            }
            if ((CheckOutState.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = ((long)(CheckOutState.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = global::System.DBNull.Value;
            }
            if ((CheckOut_ID == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = ((string)(CheckOut_ID));
            }
            if ((CheckOutTime.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = ((System.DateTime)(CheckOutTime.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = global::System.DBNull.Value;
            }
            // AuthX and AuthY again travel as float in parameters 21 and 22, so new values and
            // originals share one numeric type when the row is written.
            if ((AuthX.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = ((float)(AuthX.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = global::System.DBNull.Value;
            }
            if ((AuthY.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[22])).Value = ((float)(AuthY.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[22])).Value = global::System.DBNull.Value;
            }
            // UpdateFlg closes the new-value block at parameter 23. The next two statements put
            // Original_ShareID and Original_CartID into parameters 24 and 25 with no null
            // handling, since both are non-nullable.
            if ((UpdateFlg.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[23])).Value = ((long)(UpdateFlg.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[23])).Value = global::System.DBNull.Value;
            }
            ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[24])).Value = ((long)(Original_ShareID));
            ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[25])).Value = ((long)(Original_CartID));
            // Each nullable original is sent as a pair: an indicator parameter set to 0 when a
            // value exists and 1 when it is null, then the value itself or DBNull. The pair for
            // the k-th nullable original, counting from 1, sits at indexes 24 + 2k and 25 + 2k.
            // Original_UpdateTime (k = 1) therefore uses 26 and 27, and Original_UpdateFlg (k =
            // 22) uses 68 and 69. The separate indicator gives the command text a way to test for
            // a null original.
            if ((Original_UpdateTime.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[26])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[27])).Value = ((System.DateTime)(Original_UpdateTime.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[26])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[27])).Value = global::System.DBNull.Value;
            }
            // For string originals the null check comes first, but the mapping is the same:
            // Original_Update_ID = null sets parameter 28 to 1 and 29 to DBNull, while any
            // non-null string, even an empty one, sets 28 to 0 and 29 to that string.
            if ((Original_Update_ID == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[28])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[29])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[28])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[29])).Value = ((string)(Original_Update_ID));
            }
            // Worked example: Original_Kind = 3 gives parameter 30 the value 0 and parameter 31
            // the value 3, while Original_Kind = null gives 30 the value 1 and 31 the value
            // DBNull. The indicators are boxed ints (0 or 1), not bools or longs.
            if ((Original_Kind.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[30])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[31])).Value = ((long)(Original_Kind.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[30])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[31])).Value = global::System.DBNull.Value;
            }
            if ((Original_Version == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[32])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[33])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[32])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[33])).Value = ((string)(Original_Version));
            }
            // Original_Parent and Original_Sort use pairs 34/35 and 36/37. Because the indicator
            // depends only on HasValue, an original of 0 still sends indicator 0 with value 0,
            // never indicator 1.
            if ((Original_Parent.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[34])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[35])).Value = ((long)(Original_Parent.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[34])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[35])).Value = global::System.DBNull.Value;
            }
            if ((Original_Sort.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[36])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[37])).Value = ((long)(Original_Sort.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[36])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[37])).Value = global::System.DBNull.Value;
            }
            // Original_GUID and Original_BaseGUID use pairs 38/39 and 40/41. Only a null reference
            // sets the indicator to 1; an empty string counts as a present value.
            if ((Original_GUID == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[38])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[39])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[38])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[39])).Value = ((string)(Original_GUID));
            }
            if ((Original_BaseGUID == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[40])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[41])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[40])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[41])).Value = ((string)(Original_BaseGUID));
            }
            // Original_DisplayName, Original_Description and Original_Detail take pairs 42/43,
            // 44/45 and 46/47. Each pair is set in both branches, so no indicator keeps a value
            // left over from an earlier call on the same command.
            if ((Original_DisplayName == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[42])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[43])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[42])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[43])).Value = ((string)(Original_DisplayName));
            }
            if ((Original_Description == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[44])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[45])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[44])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[45])).Value = ((string)(Original_Description));
            }
            if ((Original_Detail == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[46])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[47])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[46])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[47])).Value = ((string)(Original_Detail));
            }
            if ((Original_VisibleFlg.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[48])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[49])).Value = ((long)(Original_VisibleFlg.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[48])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[49])).Value = global::System.DBNull.Value;
            }
            // Original_VirtualPath and Original_FilePath use pairs 50/51 and 52/53, following the
            // same string rule as the other text originals.
            if ((Original_VirtualPath == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[50])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[51])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[50])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[51])).Value = ((string)(Original_VirtualPath));
            }
            if ((Original_FilePath == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[52])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[53])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[52])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[53])).Value = ((string)(Original_FilePath));
            }
            // Original_ItemType, Original_ttlcd and Original_CheckOutState use pairs 54/55, 56/57
            // and 58/59, each with indicator 0 and the long when a value is present, or 1 and
            // DBNull when it is not.
            if ((Original_ItemType.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[54])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[55])).Value = ((long)(Original_ItemType.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[54])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[55])).Value = global::System.DBNull.Value;
            }
            if ((Original_ttlcd.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[56])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[57])).Value = ((long)(Original_ttlcd.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[56])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[57])).Value = global::System.DBNull.Value;
            }
            if ((Original_CheckOutState.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[58])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[59])).Value = ((long)(Original_CheckOutState.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[58])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[59])).Value = global::System.DBNull.Value;
            }
            if ((Original_CheckOut_ID == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[60])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[61])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[60])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[61])).Value = ((string)(Original_CheckOut_ID));
            }
            // Original_CheckOutTime uses pair 62/63 and is boxed as a DateTime when present,
            // matching the type written for the new CheckOutTime in parameter 20.
            if ((Original_CheckOutTime.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[62])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[63])).Value = ((System.DateTime)(Original_CheckOutTime.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[62])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[63])).Value = global::System.DBNull.Value;
            }
            // Original_AuthX and Original_AuthY use pairs 64/65 and 66/67 and are boxed as float,
            // so they carry the same type as the new values in parameters 21 and 22.
            if ((Original_AuthX.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[64])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[65])).Value = ((float)(Original_AuthX.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[64])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[65])).Value = global::System.DBNull.Value;
            }
            if ((Original_AuthY.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[66])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[67])).Value = ((float)(Original_AuthY.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[66])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[67])).Value = global::System.DBNull.Value;
            }
            // Original_UpdateFlg is the twenty-second nullable original and fills the last pair,
            // 68/69. This makes seventy parameters in all, so UpdateCommand must define at least
            // seventy.
            if ((Original_UpdateFlg.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[68])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[69])).Value = ((long)(Original_UpdateFlg.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[68])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[69])).Value = global::System.DBNull.Value;
            }
            // The state is read from UpdateCommand's own connection, and from here on only that
            // connection is opened or closed; InsertCommand's connection is never touched by this
            // method.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            // As in Insert, the masked Open-flag test opens the connection whenever the Open bit
            // is absent and leaves an already open connection alone.
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // This Open() call is also outside the try block, so if it fails, the exception
                // propagates without the finally block attempting to close anything.
                this.Adapter.UpdateCommand.Connection.Open();
            }

            try
            {
                // The update runs once, and the reported row count is returned unchanged. A result
                // of 0 means the command changed no row, which the caller has to detect, since
                // this method raises no error for it.
                int returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                // The connection is closed only if it was Closed on entry, so a caller who opened
                // it before calling Update still finds it open afterwards. Close also runs when
                // ExecuteNonQuery throws, before the exception propagates.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
        }
    }
}
#pragma warning restore 1591
