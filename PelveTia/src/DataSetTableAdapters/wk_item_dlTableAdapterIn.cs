/*
 * Extends the generated wk_item_dl table adapter so that every query, insert, update and delete
 * targets the SQLite file named by DbPath. Each method first writes the connection string built
 * from that path onto the shared Connection. Writing methods follow one pattern: when
 * AutoTransaction is true they begin a transaction, which also reopens the connection and binds
 * the adapter's commands to it, then run the work and commit. On an exception they roll back and
 * close the connection in a finally block. Most writers rethrow failures as SQLiteException, while
 * CreateTable and the scalar-argument InsertData swallow them and report only a count. Read
 * methods just set the connection string and delegate to the base adapter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SQLite;
using static PelveTia.DataSet;

namespace PelveTia.DataSetTableAdapters
{
    /// <summary>
    /// form用アダプタ
    /// </summary>
    public class wk_item_dlTableAdapterIn : wk_item_dlTableAdapter
    {
        /// <summary>
        /// Shared by transactionStart, transactionCommit and transactionRollBack. It is non-null
        /// only between a start and the matching commit or rollback.
        /// </summary>
        private SQLiteTransaction transaction;

        /// <summary>
        /// 読取専用データベースへの接続文字列
        /// </summary>
        public Dictionary<int, string> ConnectionString { get; set; }

        /// <summary>
        /// DB接続文字列種別
        /// </summary>
        public Dictionary<int, string> ConnectionStringKind { get; set; }
        
        /// <summary>
        /// データベースへの接続のファイルパス
        /// </summary>
        public string DbPath { get; set; }

        /// <summary>
        /// データベース接続文字列
        /// </summary>
        private string DBConnectionString
        {
            get
            {
                // Evaluated on every access, so assigning DbPath between calls redirects the next
                // operation to the new file.
                return Selveno.Talraro.Common.DB.SQLite.ConnectionStringBuilder(this.DbPath, "").ToString();
            }
        }

        /// <summary>
        /// ロールバック用フラグ
        /// </summary>
        private bool autoTransaction = true;
        /// <summary>
        /// トランザクションを終了するまではInsertなどが1つのトランザクションで動作し、ロールバック可能。
        /// トランザクションを終了した場合はSQLite独自のトランザクションが動作する。
        /// </summary>
        public bool AutoTransaction
        {
            get
            {
                return this.autoTransaction;
            }
            set
            {
                this.autoTransaction = value;
            }
        }

        /// <summary>
        /// コネクションオープン
        /// </summary>
        public SQLiteConnection OpenConnection()
        {
            // An open connection is closed first, so the connection string can be assigned and
            // Open always starts a new session that uses it.
            if (this.Connection.State == System.Data.ConnectionState.Open)
            {
                this.Connection.Close();
            }

            //-----接続文字列の代入
            this.Connection.ConnectionString = this.DBConnectionString;

            this.Connection.Open();
            //-----オープン状態のコネクションを返す
            return this.Connection;
        }

        /// <summary>
        /// コネクションクローズ
        /// </summary>
        public void CloseConnection()
        {
            this.Connection.Close();
        }

        /// <summary>
        /// トランザクション開始
        /// </summary>
        private void transactionStart()
        {
            // Opens the transaction on this.Connection, which BeginTransaction reopens first
            // through OpenConnection. Commands created afterward in a method use that same open
            // connection.
            this.transaction = this.BeginTransaction(this.Connection);
        }

        /// <summary>
        /// トランザクションコミット
        /// </summary>
        private void transactionCommit()
        {
            // Needs a pending transaction. Clearing the field lets a catch block call
            // transactionRollBack safely after a successful commit, because it will find null and
            // return.
            this.transaction.Commit();
            this.transaction.Dispose();
            this.transaction = null;
        }

        /// <summary>
        /// トランザクションロールバック
        /// </summary>
        private void transactionRollBack()
        {
            // No transaction is pending when AutoTransaction is false or the commit already ran.
            // Returning here lets every catch block call this without checking.
            if (this.transaction == null)
            {
                return;
            }
            this.transaction.Rollback();
            this.transaction.Dispose();
            this.transaction = null;
        }

        /// <summary>
        /// Returns a SQLiteTransaction for an internal connection
        /// </summary>
        public SQLiteTransaction BeginTransaction(SQLiteConnection con)
        {
            //-----データベースオープン
            this.OpenConnection();

            //-----戻り値
            SQLiteTransaction ret = con.BeginTransaction();

            //-----Transactionチェック
            if (this.Adapter.InsertCommand != null)
            {
                // Binding the adapter's insert, delete and update commands is what puts the base
                // Update overloads inside the transaction started here.
                this.Adapter.InsertCommand.Transaction = ret;
            }
            if (this.Adapter.DeleteCommand != null)
            {
                this.Adapter.DeleteCommand.Transaction = ret;
            }
            if (this.Adapter.UpdateCommand != null)
            {
                this.Adapter.UpdateCommand.Transaction = ret;
            }
            // Binds every non-null command in CommandCollection to the same transaction as the
            // adapter commands.
            for (int i = 0; i < this.CommandCollection.Length; i++)
            {
                if (this.CommandCollection[i] != null)
                {
                    (this.CommandCollection[i]).Transaction = ret;
                }
            }

            return ret;
        }

        /// <summary>
        /// SQLライトコマンドにパラメータを加える
        /// </summary>
        /// <param name="com"></param>
        /// <param name="ParameterName"></param>
        /// <param name="type"></param>
        /// <param name="value"></param>
        public static void AddSqlParameter(SQLiteCommand com, string ParameterName, DbType type, object value)
        {
            // Creates an input parameter on the given command with an explicit DbType, so the
            // value is bound rather than spliced into the SQL text. The parameter name must match
            // the placeholder used in the command text.
            SQLiteParameter insertParam = com.CreateParameter();
            insertParam.ParameterName = ParameterName;
            insertParam.DbType = type;
            insertParam.Direction = ParameterDirection.Input;
            insertParam.Value = value;
            com.Parameters.Add(insertParam);
        }

        /// <summary>
        /// テーブルを作成する
        /// </summary>
        public int CreateTable()
        {
            //-----接続文字列の代入
            this.Connection.ConnectionString = this.DBConnectionString;

            //-----
            int iRet = 0;

            // With AutoTransaction false, the connection is only opened and the statement runs
            // without an explicit transaction here.
            if (this.AutoTransaction == true)
            {
                this.transactionStart();
            }
            else
            {
                this.OpenConnection();
            }

            try
            {
                //-----SQLコマンドコンストラクタ
                SQLiteCommand com = new SQLiteCommand()
                {
                    CommandText = string.Format(SQL.Create_Wkitem, GALTENIX.SqlConst.MaxSort),
                    Connection = this.Connection
                };
                // The command text is SQL.Create_Wkitem with its {0} placeholder filled by
                // GALTENIX.SqlConst.MaxSort before execution.
                iRet = com.ExecuteNonQuery();

                if (this.AutoTransaction == true)
                {
                    this.transactionCommit();
                }
            }
            catch (Exception)
            {
                //-----ロールバック
                this.transactionRollBack();
            }
            finally
            {
                this.CloseConnection();
            }

            // The catch above discards the exception, so a failure before ExecuteNonQuery returns
            // yields 0 rather than an error.
            return iRet;
        }

        /// <summary>
        /// item_dlデータを挿入＆設定する
        /// </summary>
        public int InsertData(int ShareID, int TID, DateTime UpdateTime, string Update_ID, int VisibleFlg)
        {
            //-----接続文字列の代入
            this.Connection.ConnectionString = this.DBConnectionString;

            //-----
            int iRet = 0;

            // The early assignment covers this path. OpenConnection and transactionStart also
            // write the connection string again before opening.
            if (this.AutoTransaction == true)
            {
                this.transactionStart();
            }
            else
            {
                this.OpenConnection();
            }

            try
            {
                SQLiteCommand com = new SQLiteCommand()
                {
                    Connection = this.Connection,
                    CommandText = SQL.Insert_Wkitem_Init
                };

                // The int arguments are widened and bound as DbType.Int64. For example, TID 7 is
                // stored as the 64-bit integer 7.
                AddSqlParameter(com, "@ShareID", DbType.Int64, ShareID);
                AddSqlParameter(com, "@TID", DbType.Int64, TID);
                AddSqlParameter(com, "@UpdateTime", DbType.DateTime, UpdateTime);
                AddSqlParameter(com, "@Update_ID", DbType.String, Update_ID);
                AddSqlParameter(com, "@VisibleFlg", DbType.Int64, VisibleFlg);

                // Returns the number of rows changed by SQL.Insert_Wkitem_Init.
                iRet = com.ExecuteNonQuery();
                if (this.AutoTransaction == true)
                {
                    this.transactionCommit();
                }
            }
            catch (Exception Ex)
            {
                // The exception is not rethrown. Unlike the other InsertData overloads, callers
                // learn of a failure only from the returned count, which is 0 if execution never
                // finished.
                this.transactionRollBack();
                StringBuilder sb = new StringBuilder();
                sb.Append(Ex.ToString());
            }
            finally
            {
                this.CloseConnection();
            }

            return iRet;

        }

        /// <summary>
        /// item_dlデータを挿入＆設定する
        /// </summary>
        public wk_item_dlDataTable InsertData(wk_item_dlDataTable table)
        {
            //-----接続文字列の代入
            this.Connection.ConnectionString = this.DBConnectionString;

            // Inserts with SQL.Insert_Wkitem_Simple and then loads the row read back by
            // SQL.Get_wk_item_LastRow into the caller's table.
            if (this.AutoTransaction == true)
            {
                this.transactionStart();
            }
            else
            {
                this.OpenConnection();
            }

            try
            {
                using (System.Data.SQLite.SQLiteCommand cmd1 = new SQLiteCommand())
                {
                    cmd1.Connection = this.Connection;

                    //-----Select役 入力したレコードを戻す
                    cmd1.CommandText = SQL.Insert_Wkitem_Simple;

                    // Runs without parameters, so SQL.Insert_Wkitem_Simple must supply every value
                    // itself.
                    cmd1.ExecuteNonQuery();

                    if (this.AutoTransaction == true)
                    {
                        // The commit happens before the read-back, so the inserted row is already
                        // durable when it is selected. If the read then fails, the rollback finds
                        // no transaction and does nothing.
                        this.transactionCommit();
                    }

                    // The same command and still-open connection are reused for the follow-up
                    // select. Closing the connection between the two steps would break that.
                    cmd1.CommandText = SQL.Get_wk_item_LastRow;

                    using (System.Data.SQLite.SQLiteDataReader dr = cmd1.ExecuteReader())
                    {
                        // DataTable.Load appends the rows read, or merges them into existing rows
                        // that share a primary key. The caller's table therefore ends up holding
                        // the new row alongside its earlier contents.
                        table.Load(dr);
                    }
                }
            }
            catch (Exception Ex)
            {
                // Rethrown after the rollback, as in Insert, so callers see the failure.
                this.transactionRollBack();
                StringBuilder sb = new StringBuilder();
                sb.Append(Ex.ToString());
                throw new SQLiteException(Ex.ToString());
            }
            finally
            {
                this.CloseConnection();
            }

            // Returns the same table instance that was passed in, now with the read-back rows
            // added.
            return table;
        }

        /// <summary>
        /// item_dlデータを挿入＆設定する
        /// </summary>
        public wk_item_dlDataTable InsertData(wk_item_dlDataTable table, wk_item_dlRow row)
        {
            //-----接続文字列の代入
            this.Connection.ConnectionString = this.DBConnectionString;

            // Like the table-only overload, but every column value comes from the given row
            // through bound parameters.
            if (this.AutoTransaction == true)
            {
                this.transactionStart();
            }
            else
            {
                this.OpenConnection();
            }

            try
            {
                using (System.Data.SQLite.SQLiteCommand cmd = new SQLiteCommand())
                {
                    cmd.Connection = this.Connection;

                    //-----Select役 入力したレコードを戻す
                    cmd.CommandText = SQL.Insert_Wkitem_Init2;

                    // Each column is read through the row's typed accessor and bound with a
                    // matching DbType. Integer columns are sent as Int64 and text columns as
                    // String.
                    AddSqlParameter(cmd, "@ShareID", DbType.Int64, row.ShareID);
                    AddSqlParameter(cmd, "@UpdateTime", DbType.DateTime, row.UpdateTime);
                    AddSqlParameter(cmd, "@Update_ID", DbType.String, row.Update_ID);
                    AddSqlParameter(cmd, "@Kind", DbType.Int64, row.Kind);
                    AddSqlParameter(cmd, "@Version", DbType.String, row.Version);
                    AddSqlParameter(cmd, "@Parent", DbType.Int64, row.Parent);
                    AddSqlParameter(cmd, "@Sort", DbType.Int64, row.Sort);
                    AddSqlParameter(cmd, "@DisplayName", DbType.String, row.DisplayName);
                    AddSqlParameter(cmd, "@VirtualPath", DbType.String, row.VirtualPath);
                    AddSqlParameter(cmd, "@VisibleFlg", DbType.Int64, row.VisibleFlg);
                    AddSqlParameter(cmd, "@ItemType", DbType.Int64, row.ItemType);
                    // A null Description is sent as DBNull.Value. The object cast lets the
                    // conditional combine a string and DBNull into one type.
                    AddSqlParameter(cmd, "@Description", DbType.String, (row.IsDescriptionNull() == false ? row.Description : (object)System.DBNull.Value));

                    cmd.ExecuteNonQuery();

                    if (this.AutoTransaction == true)
                    {
                        this.transactionCommit();
                    }

                    // Reuses the same command for the read-back. Its parameters from the insert
                    // are still attached but are not needed for this query.
                    cmd.CommandText = SQL.Get_wk_item_LastRow;

                    using (System.Data.SQLite.SQLiteDataReader dr = cmd.ExecuteReader())
                    {
                        table.Load(dr);
                    }

                }
            }
            catch (Exception Ex)
            {
                // Rethrown after the rollback, as in the overrides below, so callers see the failure.
                this.transactionRollBack();
                StringBuilder sb = new StringBuilder();
                sb.Append(Ex.ToString());
                // The original exception, including its stack trace via ToString, becomes the
                // message of a new SQLiteException. Callers therefore see one exception type
                // whatever failed.
                throw new SQLiteException(Ex.ToString());
            }
            finally
            {
                this.CloseConnection();
            }

            // The returned table is the argument itself, with the row read back by
            // SQL.Get_wk_item_LastRow loaded into it.
            return table;
        }

        /// <summary>
        /// item_dlデータを移動削除する
        /// </summary>
        public override int DelMove(long ShareID, System.Nullable<long> Parent, string GUID)
        {
            //-----接続文字列の代入
            this.Connection.ConnectionString = this.DBConnectionString;

            // Unlike CreateTable, this path has no else branch, so with AutoTransaction false the
            // connection is left for base.DelMove to open. The connection string assigned above is
            // what it uses.
            if (this.AutoTransaction == true)
            {
                this.transactionStart();
            }

            int iRet = 0;

            try
            {
                // Runs inside the transaction because transactionStart bound the adapter's
                // commands to it.
                iRet = base.DelMove(ShareID, Parent, GUID);
                if (this.AutoTransaction == true)
                {
                    this.transactionCommit();
                }
            }
            catch (Exception Ex)
            {
                this.transactionRollBack();
                throw new SQLiteException(Ex.ToString());
            }
            finally
            {
                // The connection is closed whether the call succeeded, failed or was committed.
                this.CloseConnection();
            }

            return iRet;
        }

        /// <summary>
        /// item_dlデータを挿入する
        /// </summary>
        public override int Insert(long ShareID, long TID, System.Nullable<DateTime> UpdateTime, string Update_ID, System.Nullable<long> Kind, string Version, System.Nullable<long> Parent, System.Nullable<long> Sort, string GUID, string BaseGUID, string DisplayName, string Description, string Detail, System.Nullable<long> VisibleFlg, string VirtualPath, string FilePath, System.Nullable<long> ItemType, System.Nullable<long> ttlcd, System.Nullable<long> CheckOutState, string CheckOut_ID, System.Nullable<DateTime> CheckOutTime, System.Nullable<double> AuthX, System.Nullable<double> AuthY, System.Nullable<long> UpdateFlg, string Ext1, string Ext2, string Ext3, byte[] Thumbnail)
        {
            //-----接続文字列の代入
            this.Connection.ConnectionString = this.DBConnectionString;

            // Same wrapper pattern as DelMove. It begins a transaction only when AutoTransaction
            // is true and otherwise leaves opening to the base method.
            if (this.AutoTransaction == true)
            {
                this.transactionStart();
            }

            int iRet = 0;

            try
            {
                // Every argument is passed straight through to the generated insert, so nullable
                // values reach it unchanged.
                iRet = base.Insert(ShareID, TID, UpdateTime, Update_ID, Kind, Version, Parent, Sort, GUID, BaseGUID, DisplayName, Description, Detail, VisibleFlg, VirtualPath, FilePath, ItemType, ttlcd, CheckOutState, CheckOut_ID, CheckOutTime, AuthX, AuthY, UpdateFlg, Ext1, Ext2, Ext3, Thumbnail);
                if (this.AutoTransaction == true)
                {
                    this.transactionCommit();
                }
            }
            catch (Exception Ex)
            {
                this.transactionRollBack();
                // Rethrown after the rollback, so unlike the InsertData that returns a count,
                // callers see a failed Insert as an exception.
                throw new SQLiteException(Ex.ToString());
            }
            finally
            {
                this.CloseConnection();
            }

            return iRet;
        }

        /// <summary>
        /// クエリーのコンフィグレーションに従いデータテーブルに値を入力する
        /// </summary>
        /// <param name="dataTable">入力するデータテーブル</param>
        public override int Fill(global::PelveTia.DataSet.wk_item_dlDataTable dataTable)
        {
            //-----接続文字列の代入
            this.Connection.ConnectionString = this.DBConnectionString;

            // Only redirects the connection to DbPath. Opening, filling and closing are left to
            // base.Fill, without a transaction.
            return base.Fill(dataTable);
        }

        /// <summary>
        /// クエリーのコンフィグレーションに従いデータテーブルを取得する
        /// </summary>
        public override global::PelveTia.DataSet.wk_item_dlDataTable GetData()
        {
            //-----接続文字列の代入
            this.Connection.ConnectionString = this.DBConnectionString;

            // Same redirection as Fill, but the base method returns a new table instead of filling
            // one.
            return base.GetData();
        }

        /// <summary>
        /// item_dlデータ削除（"Move"がfalseかつTTLCDが指定のもの）
        /// </summary>
        /// <param name="ttlcd"></param>
        public override int Deletettlcd(System.Nullable<long> ttlcd)
        {
            //-----接続文字列の代入
            this.Connection.ConnectionString = this.DBConnectionString;

            // Wraps the generated delete in the same start, commit, rollback and close sequence
            // used by the other writers.
            if (this.AutoTransaction == true)
            {
                this.transactionStart();
            }

            int iRet = 0;

            try
            {
                // The count comes from the base method, so 0 means no row matched the given ttlcd.
                iRet = base.Deletettlcd(ttlcd);
                if (this.AutoTransaction == true)
                {
                    this.transactionCommit();
                }
            }
            catch (Exception Ex)
            {
                this.transactionRollBack();
                // Rolls back first so that a partial delete is undone, then rethrows as
                // SQLiteException.
                throw new SQLiteException(Ex.ToString());
            }
            finally
            {
                this.CloseConnection();
            }

            return iRet;
        }

        /// <summary>
        /// クエリーのコンフィグレーションに従いデータテーブルに値を入力する
        /// </summary>
        /// <param name="dataTable">入力するデータテーブル</param>
        public override int FillAll(global::PelveTia.DataSet.wk_item_dlDataTable dataTable, System.Nullable<long> VisibleFlg)
        {
            //-----接続文字列の代入
            this.Connection.ConnectionString = this.DBConnectionString;

            // This and the Fill and Get overrides below only point the adapter at DbPath before
            // delegating, so they read outside any transaction this class manages.
            return base.FillAll(dataTable, VisibleFlg);
        }

        /// <summary>
        /// クエリーのコンフィグレーションに従いデータテーブルを取得する
        /// </summary>
        public override global::PelveTia.DataSet.wk_item_dlDataTable GetAll(System.Nullable<long> VisibleFlg)
        {
            //-----接続文字列の代入
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.GetAll(VisibleFlg);
        }

        /// <summary>
        /// クエリーのコンフィグレーションに従いデータテーブルに値を入力する
        /// </summary>
        public override int FillChildList(global::PelveTia.DataSet.wk_item_dlDataTable dataTable, System.Nullable<long> VisibleFlg, long ShareID, System.Nullable<long> Parent)
        {
            //-----接続文字列の代入
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.FillChildList(dataTable, VisibleFlg, ShareID, Parent);
        }

        /// <summary>
        /// クエリーのコンフィグレーションに従いデータテーブルを取得する
        /// </summary>
        public override global::PelveTia.DataSet.wk_item_dlDataTable GetChildList(System.Nullable<long> VisibleFlg, long ShareID, System.Nullable<long> Parent)
        {
            //-----接続文字列の代入
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.GetChildList(VisibleFlg, ShareID, Parent);
        }

        /// <summary>
        /// クエリーのコンフィグレーションに従いデータテーブルに値を入力する
        /// </summary>
        public override int FillDispSearch(global::PelveTia.DataSet.wk_item_dlDataTable dataTable, System.Nullable<long> VisibleFlg, long ShareID, string DisplayName)
        {
            //-----接続文字列の代入
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.FillDispSearch(dataTable, VisibleFlg, ShareID, DisplayName);
        }

        /// <summary>
        /// クエリーのコンフィグレーションに従いデータテーブルを取得する
        /// </summary>
        public override global::PelveTia.DataSet.wk_item_dlDataTable GetDispSearch(System.Nullable<long> VisibleFlg, long ShareID, string DisplayName)
        {
            //-----接続文字列の代入
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.GetDispSearch(VisibleFlg, ShareID, DisplayName);
        }

        /// <summary>
        /// クエリーのコンフィグレーションに従いデータテーブルに値を入力する
        /// </summary>
        public override int FillItemAll(global::PelveTia.DataSet.wk_item_dlDataTable dataTable, System.Nullable<long> VisibleFlg, long ShareID, System.Nullable<long> Kind, long TID)
        {
            //-----接続文字列の代入
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.FillItemAll(dataTable, VisibleFlg, ShareID, Kind, TID);
        }

        /// <summary>
        /// クエリーのコンフィグレーションに従いデータテーブルを取得する
        /// </summary>
        public override global::PelveTia.DataSet.wk_item_dlDataTable GetItemAll(System.Nullable<long> VisibleFlg, long ShareID, System.Nullable<long> Kind, long TID)
        {
            //-----接続文字列の代入
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.GetItemAll(VisibleFlg, ShareID, Kind, TID);
        }

        /// <summary>
        /// クエリーのコンフィグレーションに従いデータテーブルに値を入力する
        /// </summary>
        public override int FillGUID(global::PelveTia.DataSet.wk_item_dlDataTable dataTable, string GUID)
        {
            //-----接続文字列の代入
            this.Connection.ConnectionString = this.DBConnectionString;

            // GUID is passed unchanged to the generated query.
            return base.FillGUID(dataTable, GUID);
        }

        /// <summary>
        /// クエリーのコンフィグレーションに従いデータテーブルを取得する
        /// </summary>
        public override global::PelveTia.DataSet.wk_item_dlDataTable GetGUID(string GUID)
        {
            //-----接続文字列の代入
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.GetGUID(GUID);
        }

        /// <summary>
        /// クエリーのコンフィグレーションに従いデータテーブルに値を入力する
        /// </summary>
        public override int FillGUIDAll(global::PelveTia.DataSet.wk_item_dlDataTable dataTable, long ShareID)
        {
            //-----接続文字列の代入
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.FillGUIDAll(dataTable, ShareID);
        }

        /// <summary>
        /// クエリーのコンフィグレーションに従いデータテーブルを取得する
        /// </summary>
        public override global::PelveTia.DataSet.wk_item_dlDataTable GetGUIDAll(long ShareID)
        {
            //-----接続文字列の代入
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.GetGUIDAll(ShareID);
        }

        /// <summary>
        /// クエリーのコンフィグレーションに従いデータテーブルに値を入力する
        /// </summary>
        public override int FillKind(global::PelveTia.DataSet.wk_item_dlDataTable dataTable, System.Nullable<long> VisibleFlg, long ShareID, System.Nullable<long> Kind)
        {
            //-----接続文字列の代入
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.FillKind(dataTable, VisibleFlg, ShareID, Kind);
        }

        /// <summary>
        /// クエリーのコンフィグレーションに従いデータテーブルを取得する
        /// </summary>
        public override global::PelveTia.DataSet.wk_item_dlDataTable GetKindAll(long ShareID, System.Nullable<long> Kind)
        {
            //-----接続文字列の代入
            this.Connection.ConnectionString = this.DBConnectionString;

            // Uses the same redirection before delegating to the base method.
            return base.GetKindAll(ShareID, Kind);
        }

        /// <summary>
        /// クエリーのコンフィグレーションに従いデータテーブルに値を入力する
        /// </summary>
        public override int FillKindAll(global::PelveTia.DataSet.wk_item_dlDataTable dataTable, long ShareID, System.Nullable<long> Kind)
        {
            //-----接続文字列の代入
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.FillKindAll(dataTable, ShareID, Kind);
        }

        /// <summary>
        /// クエリーのコンフィグレーションに従いデータテーブルに値を入力する
        /// </summary>
        public override int FillNewChildList(global::PelveTia.DataSet.wk_item_dlDataTable dataTable, string GUID)
        {
            //-----接続文字列の代入
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.FillNewChildList(dataTable, GUID);
        }

        /// <summary>
        /// クエリーのコンフィグレーションに従いデータテーブルを取得する
        /// </summary>
        public override global::PelveTia.DataSet.wk_item_dlDataTable GetNewChildList(string GUID)
        {
            //-----接続文字列の代入
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.GetNewChildList(GUID);
        }

        /// <summary>
        /// クエリーのコンフィグレーションに従いデータテーブルを取得する
        /// </summary>
        public override global::PelveTia.DataSet.wk_item_dlDataTable GetKind(System.Nullable<long> VisibleFlg, long ShareID, System.Nullable<long> Kind)
        {
            //-----接続文字列の代入
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.GetKind(VisibleFlg, ShareID, Kind);
        }

        /// <summary>
        /// クエリーのコンフィグレーションに従いデータテーブルに値を入力する
        /// </summary>
        public override int FillShareAll(global::PelveTia.DataSet.wk_item_dlDataTable dataTable, long ShareID)
        {
            //-----接続文字列の代入
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.FillShareAll(dataTable, ShareID);
        }

        /// <summary>
        /// クエリーのコンフィグレーションに従いデータテーブルを取得する
        /// </summary>
        public override global::PelveTia.DataSet.wk_item_dlDataTable GetShareAll(long ShareID)
        {
            //-----接続文字列の代入
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.GetShareAll(ShareID);
        }

        /// <summary>
        /// クエリーのコンフィグレーションに従いデータテーブルに値を入力する
        /// </summary>
        public override int FillUpFlgSet(global::PelveTia.DataSet.wk_item_dlDataTable dataTable, System.Nullable<long> UpdateFlg)
        {
            //-----接続文字列の代入
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.FillUpFlgSet(dataTable, UpdateFlg);
        }

        /// <summary>
        /// クエリーのコンフィグレーションに従いデータテーブルを取得する
        /// </summary>
        public override global::PelveTia.DataSet.wk_item_dlDataTable GetUpFlgSet(System.Nullable<long> UpdateFlg)
        {
            //-----接続文字列の代入
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.GetUpFlgSet(UpdateFlg);
        }

        /// <summary>
        /// クエリーのコンフィグレーションに従いデータテーブルに値を入力する
        /// </summary>
        public override int FillVPath(global::PelveTia.DataSet.wk_item_dlDataTable dataTable, long ShareID, System.Nullable<long> Kind, string VirtualPath, System.Nullable<long> ItemType, string VirtualPathLike)
        {
            //-----接続文字列の代入
            this.Connection.ConnectionString = this.DBConnectionString;

            // VirtualPath and VirtualPathLike are passed separately and unchanged, so any pattern
            // characters in VirtualPathLike must be supplied by the caller.
            return base.FillVPath(dataTable, ShareID, Kind, VirtualPath, ItemType, VirtualPathLike);
        }

        /// <summary>
        /// クエリーのコンフィグレーションに従いデータテーブルを取得する
        /// </summary>
        public override global::PelveTia.DataSet.wk_item_dlDataTable GetVPath(long ShareID, System.Nullable<long> Kind, string VirtualPath, System.Nullable<long> ItemType, string VirtualPathLike)
        {
            //-----接続文字列の代入
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.GetVPath(ShareID, Kind, VirtualPath, ItemType, VirtualPathLike);
        }

        /// <summary>
        /// クエリーのコンフィグレーションに従いデータテーブルに値を入力する
        /// </summary>
        public override int FillVPathS(global::PelveTia.DataSet.wk_item_dlDataTable dataTable, long ShareID, System.Nullable<long> Kind, string VirtualPath, System.Nullable<long> ItemType)
        {
            //-----接続文字列の代入
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.FillVPathS(dataTable, ShareID, Kind, VirtualPath, ItemType);
        }

        /// <summary>
        /// クエリーのコンフィグレーションに従いデータテーブルを取得する
        /// </summary>
        public override global::PelveTia.DataSet.wk_item_dlDataTable GetVPathS(long ShareID, System.Nullable<long> Kind, string VirtualPath, System.Nullable<long> ItemType)
        {
            //-----接続文字列の代入
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.GetVPathS(ShareID, Kind, VirtualPath, ItemType);
        }

        /// <summary>
        /// 挿入、更新、削除の各コマンドを操作する
        /// </summary>
        /// <param name="dataSet"></param>
        public override int Update(global::PelveTia.DataSet dataSet)
        {
            //-----接続文字列の代入
            this.Connection.ConnectionString = this.DBConnectionString;

            // With AutoTransaction true, every insert, update and delete that base.Update issues
            // for the DataSet is committed or rolled back together.
            if (this.AutoTransaction == true)
            {
                this.transactionStart();
            }

            int iRet = 0;

            try
            {
                // base.Update uses the adapter's insert, update and delete commands, which
                // BeginTransaction bound to the current transaction.
                iRet = base.Update(dataSet);
                if (this.AutoTransaction == true)
                {
                    this.transactionCommit();
                }
            }
            catch (Exception Ex)
            {
                this.transactionRollBack();
                throw new SQLiteException(Ex.ToString());
            }
            finally
            {
                this.CloseConnection();
            }

            return iRet;
        }


        /// <summary>
        /// 挿入、更新、削除の各コマンドを操作する
        /// </summary>
        /// <param name="dataTable"></param>
        public override int Update(wk_item_dlDataTable dataTable)
        {
            //-----接続文字列の代入
            this.Connection.ConnectionString = this.DBConnectionString;

            if (this.AutoTransaction == true)
            {
                this.transactionStart();
            }

            int iRet = 0;

            try
            {
                // Applies the pending changes in the table under the same single transaction as
                // the DataSet overload.
                iRet = base.Update(dataTable);
                if (this.AutoTransaction == true)
                {
                    this.transactionCommit();
                }
            }
            catch (Exception Ex)
            {
                this.transactionRollBack();
                throw new SQLiteException(Ex.ToString());
            }
            finally
            {
                this.CloseConnection();
            }

            return iRet;
        }

        /// <summary>
        /// 挿入、更新、削除の各コマンドを操作する
        /// </summary>
        /// <param name="dataRow"></param>
        public override int Update(global::System.Data.DataRow dataRow)
        {
            //-----接続文字列の代入
            this.Connection.ConnectionString = this.DBConnectionString;

            if (this.AutoTransaction == true)
            {
                this.transactionStart();
            }

            int iRet = 0;

            try
            {
                // A single row's change goes through the same bound adapter commands.
                iRet = base.Update(dataRow);
                if (this.AutoTransaction == true)
                {
                    this.transactionCommit();
                }
            }
            catch (Exception Ex)
            {
                this.transactionRollBack();
                throw new SQLiteException(Ex.ToString());
            }
            finally
            {
                this.CloseConnection();
            }

            return iRet;
        }

        /// <summary>
        /// 挿入、更新、削除の各コマンドを操作する
        /// </summary>
        /// <param name="dataRows"></param>
        public override int Update(global::System.Data.DataRow[] dataRows)
        {
            //-----接続文字列の代入
            this.Connection.ConnectionString = this.DBConnectionString;

            if (this.AutoTransaction == true)
            {
                this.transactionStart();
            }

            int iRet = 0;

            try
            {
                // All rows in the array share one transaction, so a failure on any row rolls back
                // the rows already written.
                iRet = base.Update(dataRows);
                if (this.AutoTransaction == true)
                {
                    this.transactionCommit();
                }
            }
            catch (Exception Ex)
            {
                this.transactionRollBack();
                throw new SQLiteException(Ex.ToString());
            }
            finally
            {
                this.CloseConnection();
            }


            return iRet;
        }

        /// <summary>
        /// item_dlデータの表示名を更新する
        /// </summary>
        public override int UpDispName(System.Nullable<DateTime> UpdateTime, string Update_ID, string DisplayName, string VirtualPath, long ShareID, System.Nullable<long> Parent, string GUID)
        {
            //-----接続文字列の代入
            this.Connection.ConnectionString = this.DBConnectionString;

            if (this.AutoTransaction == true)
            {
                this.transactionStart();
            }

            int iRet = 0;

            try
            {
                // Parameters pass straight through to the generated update. The returned count is
                // the number of rows it changed.
                iRet = base.UpDispName(UpdateTime, Update_ID, DisplayName, VirtualPath, ShareID, Parent, GUID);
                if (this.AutoTransaction == true)
                {
                    this.transactionCommit();
                }
            }
            catch (Exception Ex)
            {
                this.transactionRollBack();
                throw new SQLiteException(Ex.ToString());
            }
            finally
            {
                this.CloseConnection();
            }

            return iRet;
        }

        /// <summary>
        /// item_dlデータの表示名を更新する
        /// </summary>
        public override int UpDispNameS(System.Nullable<DateTime> UpdateTime, string Update_ID, string DisplayName, long ShareID, long TID)
        {
            //-----接続文字列の代入
            this.Connection.ConnectionString = this.DBConnectionString;

            if (this.AutoTransaction == true)
            {
                this.transactionStart();
            }

            int iRet = 0;

            try
            {
                // Same wrapper as UpDispName, but the base update is selected by ShareID and TID
                // instead of GUID.
                iRet = base.UpDispNameS(UpdateTime, Update_ID, DisplayName, ShareID, TID);
                if (this.AutoTransaction == true)
                {
                    this.transactionCommit();
                }
            }
            catch (Exception Ex)
            {
                this.transactionRollBack();
                throw new SQLiteException(Ex.ToString());
            }
            finally
            {
                this.CloseConnection();
            }

            return iRet;
        }

        /// <summary>
        /// item_dlデータを移動する
        /// </summary>
        public override int UpMove(System.Nullable<DateTime> UpdateTime, string Update_ID, string DisplayName, string VirtualPath, long ShareID, System.Nullable<long> Parent, string GUID)
        {
            //-----接続文字列の代入
            this.Connection.ConnectionString = this.DBConnectionString;

            if (this.AutoTransaction == true)
            {
                this.transactionStart();
            }

            int iRet = 0;

            try
            {
                // The base update runs inside the transaction when AutoTransaction is true and
                // otherwise opens its own connection.
                iRet = base.UpMove(UpdateTime, Update_ID, DisplayName, VirtualPath, ShareID, Parent, GUID);
                if (this.AutoTransaction == true)
                {
                    this.transactionCommit();
                }
            }
            catch (Exception Ex)
            {
                this.transactionRollBack();
                throw new SQLiteException(Ex.ToString());
            }
            finally
            {
                this.CloseConnection();
            }

            return iRet;
        }

        /// <summary>
        /// ソート順を初期化する
        /// </summary>
        public int UpInitSort()
        {
            //-----接続文字列の代入
            this.Connection.ConnectionString = this.DBConnectionString;

            // Unlike the overridden writers, this method opens the connection itself when
            // AutoTransaction is false, because it runs its own command instead of a base method.
            if (this.AutoTransaction == true)
            {
                this.transactionStart();
            }
            else
            {
                this.OpenConnection();
            }

            int iRet = 0;

            try
            {
                SQLiteCommand Command = new SQLiteCommand();

                Command.Connection = this.Connection;
                // SQL.Update_Sort is a template: {0} receives the table name "wk_item_dl" and {1}
                // receives GALTENIX.SqlConst.MaxSort.
                Command.CommandText = string.Format(SQL.Update_Sort, "wk_item_dl", GALTENIX.SqlConst.MaxSort);

                // Returns the number of rows the sort update changed, and it is rethrown as
                // SQLiteException on failure.
                iRet = Command.ExecuteNonQuery();
                if (this.AutoTransaction == true)
                {
                    this.transactionCommit();
                }
            }
            catch (Exception Ex)
            {
                this.transactionRollBack();
                throw new SQLiteException(Ex.ToString());
            }
            finally
            {
                this.CloseConnection();
            }

            return iRet;
        }

        /// <summary>
        /// TIDの最大値を取得する
        /// </summary>
        public override object ScMaxTID(long ShareID)
        {
            //-----接続文字列の代入
            this.Connection.ConnectionString = this.DBConnectionString;

            // Only redirects the connection before delegating. The object result from
            // base.ScMaxTID is returned as is, and callers must convert it themselves.
            return base.ScMaxTID(ShareID);
        }
    }
}
