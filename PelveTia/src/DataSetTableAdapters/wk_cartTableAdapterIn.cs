/*
 * Runs every wk_cart query and update against a SQLite file chosen at run time through DbPath.
 * Each data method first rebuilds the connection string from DbPath. It then either delegates to
 * the generated base adapter or runs its own SQLiteCommand. Write methods follow AutoTransaction:
 * when it is true, a transaction is begun on a freshly reopened connection, attached to the
 * adapter's commands, committed on success and rolled back on failure. Write methods and count
 * queries close the connection in finally, so they leave it closed. On failure, some methods
 * rethrow as SQLiteException and others swallow the error and return a default value.
 */
namespace PelveTia.DataSetTableAdapters
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SQLite;
    using System.Text;
    using DataSet = PelveTia.DataSet;

    /// <summary>
    /// Subclass of the generated wk_cart adapter. Its overrides point the connection at DbPath
    /// before delegating, and its write overrides wrap the base call in the private transaction
    /// helpers. The field holding the current transaction is non-null only between transactionStart
    /// and transactionCommit or transactionRollBack.
    /// </summary>
    public class wk_cartTableAdapterIn : wk_cartTableAdapter
    {
        // SQLiteTransactionの参照
        private SQLiteTransaction transaction;

        // 2014/12/16 変更　コネクション分岐対応
        public Dictionary<int, string> ConnectionString { get; set; }

        public Dictionary<int, string> ConnectionStringKind { get; set; }

        /// <summary>
        /// Path of the SQLite file. DBConnectionString reads it on every access, so setting it
        /// before a call sends that call, and every later one, to the new file.
        /// </summary>
        public string DbPath { get; set; }

        /// <summary>
        /// Built fresh from DbPath by the shared SQLite helper on every read; nothing is cached.
        /// Each method assigns it to Connection.ConnectionString while the connection is closed,
        /// before opening it.
        /// </summary>
        private string DBConnectionString
        {
            get
            {
                return Selveno.Talraro.Common.DB.SQLite.ConnectionStringBuilder(this.DbPath, "").ToString();
            }
        }

        /// <summary>
        /// 自動コミット変数
        /// </summary>
        private bool autoTransaction = true;


        /// <summary>
        /// 自動コミット変数取得・設定
        /// </summary>
        public bool AutoTransaction
        {
            get
            {
                return this.autoTransaction;
            }

            // When set to false, write methods neither begin nor commit a transaction and their
            // catch blocks find nothing to roll back. The methods that run their own SQL still
            // open the connection themselves. Every write method still closes the connection in
            // finally, so a caller-managed transaction on this connection does not survive across
            // calls.
            set
            {
                this.autoTransaction = value;
            }
        }

        /// <summary>
        /// コネクションを開く
        /// </summary>
        /// <returns></returns>
        public SQLiteConnection OpenConnection()
        {
            // 2014/12/08　コネクションを開いている状態ならいったん閉じて開き直す。
            if (this.Connection.State == ConnectionState.Open)
            {
                // The connection is closed first so that its connection string can be reassigned.
                // Because of this, a second call always yields a newly opened connection rather
                // than reusing an open one.
                this.Connection.Close();
            }

            // The connection string is set after the state check, so the reopen below always uses
            // the current DbPath.
            this.Connection.ConnectionString = this.DBConnectionString;

            // Returns the same Connection instance the adapter's commands use, now open, so
            // callers can build their own commands or transactions on it.
            this.Connection.Open();
            return this.Connection;
        }

        /// <summary>
        /// コネクションを閉じる
        /// </summary>
        public void CloseConnection()
        {
            // Called from every finally block that opened the connection, including when
            // AutoTransaction is false. As a result, no open connection or pending transaction
            // survives past a single write method.
            this.Connection.Close();
        }

        /// <summary>
        /// トランザクション開始
        /// </summary>
        private void transactionStart()
        {
            // BeginTransaction reopens this.Connection and binds the adapter's commands to the new
            // transaction, so later base-class calls take part in it. The result is kept in the
            // field for the commit or rollback that ends the method.
            this.transaction = this.BeginTransaction(this.Connection);
        }

        /// <summary>
        /// トランザクションコミット
        /// </summary>
        private void transactionCommit()
        {
            // Assumes transactionStart ran first; only reached inside an AutoTransaction branch.
            // Disposing and nulling the field afterwards means a later rollback in the same catch
            // path sees null and does nothing.
            this.transaction.Commit();
            this.transaction.Dispose();
            this.transaction = null;
        }

        /// <summary>
        /// トランザクションロールバック
        /// </summary>
        private void transactionRollBack()
        {
            // Returns without action when no transaction is held. This lets catch blocks call it
            // unconditionally: when AutoTransaction was false, when the commit already cleared the
            // field, or when the failure came before a transaction began.
            if (this.transaction == null)
            {
                return;
            }

            // Undoes every statement run through the attached commands since transactionStart,
            // then clears the field so the next write begins a new transaction.
            this.transaction.Rollback();
            this.transaction.Dispose();
            this.transaction = null;
        }



        /// <summary>
        /// テーブルアダプタのコマンドにトランザクションを掛ける
        /// </summary>
        /// <param name="con">コネクション</param>
        /// <returns>トランザクション</returns>
        public SQLiteTransaction BeginTransaction(SQLiteConnection con)
        {
            this.OpenConnection();
            // OpenConnection runs first because a transaction can only be begun on an open
            // connection. Note that it reopens this.Connection, so passing a different connection
            // here would leave the adapter's commands bound to a transaction that is not on their
            // connection.
            SQLiteTransaction tran = con.BeginTransaction();


            // Each of the adapter's insert, delete and update commands that exists gets the
            // transaction. Commands left null by the generated adapter are skipped rather than
            // dereferenced.
            if (this.Adapter.InsertCommand != null)
            {
                this.Adapter.InsertCommand.Transaction = tran;
            }

            if (this.Adapter.DeleteCommand != null)
            {
                this.Adapter.DeleteCommand.Transaction = tran;
            }

            if (this.Adapter.UpdateCommand != null)
            {
                this.Adapter.UpdateCommand.Transaction = tran;
            }

            // Binds the same transaction to every non-null command in CommandCollection.
            // Base-class query and update methods that run those commands then execute inside it
            // and commit or roll back together.
            for (int i = 0; i < this.CommandCollection.Length; i++)
            {
                if (this.CommandCollection[i] != null)
                {
                    this.CommandCollection[i].Transaction = tran;
                }
            } return tran;
        }

        /// <summary>
        /// テーブルアダプタのコマンドのパラメータを追加
        /// </summary>
        /// <param name="com">SQLiteCommand</param>
        /// <param name="ParameterName">SQLパラメータ名</param>
        /// <param name="type">型</param>
        /// <param name="value">パラメータ値</param>
        public static void AddSqlParameter(
            SQLiteCommand com, string ParameterName, DbType type, object value)
        {
            // Creates an input parameter on the given command with the caller's DbType and appends
            // it. The value is stored as passed, so callers convert nulls to DBNull.Value
            // themselves, as the row-based insert and UpChildVisibleFlg do. The name must match
            // the placeholder in CommandText.
            SQLiteParameter pm = com.CreateParameter();
            pm.ParameterName = ParameterName;
            pm.DbType = type;
            pm.Direction = ParameterDirection.Input;
            pm.Value = value;
            com.Parameters.Add(pm);
        }

        /// <summary>
        /// SQLiteMaster検索
        /// </summary>
        /// <param name="typename">テーブル／インデックスの識別(table,index)</param>
        /// <param name="tablename">テーブル名の配列</param>
        /// <returns>結果の行数</returns>
        public int TableCheck(String typename, String[] tablename)
        {
            // テーブル／インデックスを調べるためのSQL
            String sql =
                 @"SELECT COUNT(*) AS table_count
                                FROM              sqlite_master
                                WHERE             (type = @type) AND ({0})";
            // Built as an OR chain of numbered name placeholders, one per table name, and dropped
            // into the {0} slot of the query. For example, {"wk_cart", "other"} gives "name =
            // @name1 OR name = @name2".
            String condition = "";

            // Indices run from 1 so that the placeholder suffixes start at @name1. With an empty
            // array, the condition stays empty and the statement ends in an empty pair of
            // parentheses; the resulting exception is caught and 0 is returned.
            for (int i = 1; i <= tablename.Length; i++)
            {
                if (i > 1)
                {
                    condition += " OR ";
                }

                condition += "name = @name" + i.ToString();
            }

            this.Connection.ConnectionString = this.DBConnectionString;

            int count = 0;

            // OpenConnection also reassigns the connection string and reopens an already open
            // connection, so this query always runs on a fresh connection and no transaction is
            // attached to the command.
            this.OpenConnection();

            try
            {
                SQLiteCommand com = new SQLiteCommand();
                com.Connection = this.Connection;
                com.CommandText = String.Format(sql, condition);
                AddSqlParameter(com, "@type", DbType.String, typename);

                for (int i = 1; i <= tablename.Length; i++)
                {
                    // Parameter @nameN takes tablename[N-1], matching the placeholder numbering
                    // above. The result is COUNT(*) converted through its string form to int, so a
                    // return of 2 for two names means both exist as objects of the given type.
                    AddSqlParameter(com, "@name" + i.ToString(), DbType.String, tablename[i - 1]);
                }

                // 2014/12/18 変更
                count = int.Parse(com.ExecuteScalar().ToString());
            }
            catch (Exception ex)
            {
                // DB接続エラー
                StringBuilder sb = new StringBuilder();
                // The exception text is collected into a local builder and then discarded. Any
                // failure, whether opening, SQL or parsing, makes the method return 0, the same
                // value as "no match".
                sb.Append(ex.ToString());
            }
            finally
            {
                this.CloseConnection();
            }

            // Zero means either that no sqlite_master rows matched or that the query failed;
            // callers cannot tell the two apart.
            return count;
        }




        /// <summary>
        /// Counts wk_cart rows whose CheckOutState equals the argument, which defaults to 1. Like
        /// TableCheck, it opens its own connection, closes it in finally, and returns 0 on any
        /// error.
        /// </summary>
        public int CheckOutCount(int checkOutState = 1)
        {

                // チェックアウト状態の行数を調べるためのSQL
                String sql =
                    @"SELECT COUNT(*) AS table_count
                                FROM              wk_cart
                                WHERE             (CheckOutState = @CheckOutState)";

        String condition = "";

            this.Connection.ConnectionString = this.DBConnectionString;

            int count = 0;

            this.OpenConnection();

            try
            {
                SQLiteCommand com = new SQLiteCommand();
                com.Connection = this.Connection;
                com.CommandText = String.Format(sql, condition);
                // Bound as Int64 to match SQLite's integer storage. The int argument widens
                // without loss.
                AddSqlParameter(com, "@CheckOutState", DbType.Int64, checkOutState);
                count = int.Parse(com.ExecuteScalar().ToString());
            }
            catch (Exception ex)
            {
                // DB接続エラー
                StringBuilder sb = new StringBuilder();
                sb.Append(ex.ToString());
            }
            finally
            {
                this.CloseConnection();
            }

            // Zero means either that no row has the requested state or that the query failed.
            return count;
            }

            /// <summary>
            /// テーブル作成
            /// </summary>
            /// <returns>結果の行数</returns>
            public int CreateTable()
        {
            // The connection string is set before either branch. In the transaction branch,
            // BeginTransaction opens the connection; otherwise it is opened explicitly. The CREATE
            // statement therefore always runs on an open connection.
            this.Connection.ConnectionString = this.DBConnectionString;

            int returnValue = 0;

            if (this.AutoTransaction)
            {
                this.transactionStart();
            }
            else
            {
                this.OpenConnection();
            }

            try
            {
                SQLiteCommand com = new SQLiteCommand();
                com.Connection = this.Connection;
                // The create statement is formatted with GALTENIX.SqlConst.MaxSort as its {0}
                // argument. The same constant feeds UpInitSort and UpSortPlusRange, so the three
                // stay consistent.
                com.CommandText = string.Format(SQL.Create_WkCart, GALTENIX.SqlConst.MaxSort);
                returnValue = com.ExecuteNonQuery();

                // The commit comes after ExecuteNonQuery, so a failed statement skips it and falls
                // to the rollback in catch.
                if (this.AutoTransaction)
                {
                    this.transactionCommit();
                }
            }
            catch (Exception ex)
            {
                // Errors are rolled back and swallowed rather than rethrown. The method returns
                // returnValue as it stood, which is 0 if the statement itself failed.
                this.transactionRollBack();

                StringBuilder sb = new StringBuilder();
                sb.Append(ex.ToString());
            }
            finally
            {
                this.CloseConnection();
            }

            return returnValue;
        }

        /// <summary>
        /// 仮登録テーブルに行を追加
        /// </summary>
        public int InsertData(int ShareID, int CartID, DateTime UpdateTime, String Update_ID, int Kind, String Version, int Parent, int Sort, String DisplayName, String VirtualPath, int VisibleFlg, int ItemType, String Description)
        {
            // Inserts one row built from scalar arguments. Every argument is bound by name,
            // including CartID, so the caller chooses the key. Errors are rolled back and reported
            // only as a return value of 0.
            this.Connection.ConnectionString = this.DBConnectionString;

            int returnValue = 0;

            if (this.AutoTransaction)
            {
                this.transactionStart();
            }
            else
            {
                this.OpenConnection();
            }

            try
            {
                SQLiteCommand com = new SQLiteCommand();
                com.Connection = this.Connection;
                com.CommandText = SQL.Insert_Wkcart_Init;
                AddSqlParameter(com, "@ShareID", DbType.Int64, ShareID);
                AddSqlParameter(com, "@CartID", DbType.Int64, CartID);
                // UpdateTime is bound with DbType.DateTime, so its storage format in the SQLite
                // file is decided by the provider's DateTime handling, not by this code.
                AddSqlParameter(com, "@UpdateTime", DbType.DateTime, UpdateTime);
                AddSqlParameter(com, "@Update_ID", DbType.String, Update_ID);
                AddSqlParameter(com, "@Kind", DbType.Int64, Kind);
                AddSqlParameter(com, "@Version", DbType.String, Version);
                AddSqlParameter(com, "@Parent", DbType.Int64, Parent);
                AddSqlParameter(com, "@Sort", DbType.Int64, Sort);
                AddSqlParameter(com, "@DisplayName", DbType.String, DisplayName);
                AddSqlParameter(com, "@VirtualPath", DbType.String, VirtualPath);
                AddSqlParameter(com, "@VisibleFlg", DbType.Int64, VisibleFlg);
                AddSqlParameter(com, "@ItemType", DbType.Int64, ItemType);
                AddSqlParameter(com, "@Description", DbType.String, Description);
                // ExecuteNonQuery reports the affected-row count, so a successful single-row
                // insert normally returns 1.
                returnValue = com.ExecuteNonQuery();

                if (this.AutoTransaction)
                {
                    this.transactionCommit();
                }
            }
            catch (Exception ex)
            {
                // As in CreateTable, the failure is not rethrown. Callers must check for a 0
                // result.
                this.transactionRollBack();

                StringBuilder sb = new StringBuilder();
                sb.Append(ex.ToString());
            }
            finally
            {
                this.CloseConnection();
            }

            return returnValue;
        }

        /// <summary>
        /// 仮登録テーブルに行を追加し更新
        /// </summary>
        public DataSet.wk_cartDataTable InsertData(DataSet.wk_cartDataTable table)
        {
            // Runs a parameterless insert, commits it, then reads the newly inserted row back into
            // the caller's table and returns that same table instance.
            this.Connection.ConnectionString = this.DBConnectionString;

            if (this.AutoTransaction)
            {
                this.transactionStart();
            }
            else
            {
                this.OpenConnection();
            }

            try
            {
                // 2015/04/17 using文を追加してフォーカス抜け時の閉じきれないファイル残存を解消。
                using (SQLiteCommand com = new SQLiteCommand())
                {
                    com.Connection = this.Connection;
                    // Insert_Wkcart_Simple takes no parameters, so everything it inserts comes
                    // from the SQL itself.
                    com.CommandText = SQL.Insert_Wkcart_Simple;
                    com.ExecuteNonQuery();
                    // The commit happens before the read-back. The follow-up SELECT therefore sees
                    // a committed row, and a failure in the read cannot undo the insert, because
                    // the rollback then finds no transaction.
                    if (this.AutoTransaction)
                    {
                        this.transactionCommit();
                    }

                    // The same command object is reused with new text. The using block disposes
                    // it, and the reader, once the rows are loaded.
                    com.CommandText = SQL.Get_wk_cart_LastRow;
                    using (System.Data.SQLite.SQLiteDataReader r = com.ExecuteReader())
                    {
                        // DataTable.Load appends the reader's rows to the existing table. If the
                        // table has a primary key, a row with a matching key is merged into the
                        // existing row instead of added.
                        table.Load(r);
                    }
                }
            }
            catch (Exception ex)
            {
                this.transactionRollBack();

                StringBuilder sb = new StringBuilder();
                sb.Append(ex.ToString());
                // Unlike the scalar overload, this method rethrows. Callers get a SQLiteException
                // whose message is the full text of the original exception, not the original
                // exception type.
                throw new SQLiteException(ex.ToString());
            }
            finally
            {
                this.CloseConnection();
            }

            return table;
        }

        /// <summary>
        /// 仮登録テーブルに行を追加し更新
        /// </summary>
        public DataSet.wk_cartDataTable InsertData(DataSet.wk_cartDataTable table, DataSet.wk_cartRow row)
        {
            // Same insert, commit and read-back sequence as the parameterless overload, but the
            // values come from a typed row. No @CartID is bound here, unlike the scalar-argument
            // overload.
            this.Connection.ConnectionString = this.DBConnectionString;


            if (this.AutoTransaction)
            {
                this.transactionStart();
            }
            else
            {
                this.OpenConnection();
            }

            try
            {
                // 2015/04/17 using文を追加してフォーカス抜け時の閉じきれないファイル残存を解消。
                using (SQLiteCommand com = new SQLiteCommand())
                {
                    com.Connection = this.Connection;
                    com.CommandText = SQL.Insert_Wkcart_Init2;
                    AddSqlParameter(com, "@ShareID", DbType.Int64, row.ShareID);
                    AddSqlParameter(com, "@UpdateTime", DbType.DateTime, row.UpdateTime);
                    AddSqlParameter(com, "@Update_ID", DbType.String, row.Update_ID);
                    AddSqlParameter(com, "@Kind", DbType.Int64, row.Kind);
                    AddSqlParameter(com, "@Version", DbType.String, row.Version);
                    AddSqlParameter(com, "@Parent", DbType.Int64, row.Parent);
                    AddSqlParameter(com, "@Sort", DbType.Int64, row.Sort);
                    AddSqlParameter(com, "@DisplayName", DbType.String, row.DisplayName);
                    AddSqlParameter(com, "@VirtualPath", DbType.String, row.VirtualPath);
                    AddSqlParameter(com, "@VisibleFlg", DbType.Int64, row.VisibleFlg);
                    AddSqlParameter(com, "@ItemType", DbType.Int64, row.ItemType);
                    // The typed row's Description getter throws when the column is null, so
                    // IsDescriptionNull is checked first and DBNull.Value is bound instead. The
                    // other columns are read directly, so they must be non-null in the row.
                    AddSqlParameter(com, "@Description", DbType.String, (!row.IsDescriptionNull()) ? row.Description : (object)DBNull.Value);
                    com.ExecuteNonQuery();
                    if (this.AutoTransaction)
                    {
                        this.transactionCommit();
                    }

                    // Reads the inserted row back after the commit into the caller's table, as in
                    // the parameterless overload.
                    com.CommandText = SQL.Get_wk_cart_LastRow;
                    using (System.Data.SQLite.SQLiteDataReader r = com.ExecuteReader())
                    {
                        table.Load(r);
                    }
                }
            }
            catch (Exception ex)
            {
                this.transactionRollBack();

                StringBuilder sb = new StringBuilder();
                sb.Append(ex.ToString());
                throw new SQLiteException(ex.ToString());
            }
            finally
            {
                this.CloseConnection();
            }

            return table;
        }

        /// <summary>
        /// When AutoTransaction is false, nothing here opens the connection; the base method runs
        /// on the connection as it stands. When it is true, transactionStart opens the connection
        /// and binds the adapter commands to a new transaction.
        /// </summary>
        public override int DelMove(long ShareID, long CartID)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            if (this.AutoTransaction)
            {
                this.transactionStart();
            }

            int ret;

            try
            {
                // The base call runs inside the transaction when it uses commands that
                // BeginTransaction bound, meaning the Insert, Delete or Update command or a
                // CommandCollection entry.
                ret = base.DelMove(ShareID, CartID);

                if (this.AutoTransaction)
                {
                    this.transactionCommit();
                }
            }
            catch (Exception ex)
            {
                this.transactionRollBack();

                // The original exception is wrapped as text in a new SQLiteException. Its type and
                // inner exception are not carried over, so callers should catch SQLiteException.
                throw new SQLiteException(ex.ToString());
            }
            finally
            {
                this.CloseConnection();
            }

            return ret;
        }

        /// <summary>
        /// テーブルに行を追加
        /// </summary>
        public override int Insert(
            long ShareID, long CartID, DateTime? UpdateTime, string Update_ID, long? Kind, string Version, long? Parent, long? Sort, string GUID, string BaseGUID, string DisplayName, string Description, string Detail, long? VisibleFlg, string VirtualPath, string FilePath, long? ItemType, long? ttlcd, long? CheckOutState, string CheckOut_ID, DateTime? CheckOutTime, float? AuthX, float? AuthY, long? UpdateFlg
            )
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            if (this.AutoTransaction)
            {
                this.transactionStart();
            }

            int ret;

            try
            {
                // All twenty-four values pass through unchanged. The override adds only the
                // connection switch, the optional transaction and the SQLiteException wrapping.
                ret = base.Insert(ShareID, CartID, UpdateTime, Update_ID, Kind, Version, Parent, Sort, GUID, BaseGUID, DisplayName, Description, Detail, VisibleFlg, VirtualPath, FilePath, ItemType, ttlcd, CheckOutState, CheckOut_ID, CheckOutTime, AuthX, AuthY, UpdateFlg);

                if (this.AutoTransaction)
                {
                    this.transactionCommit();
                }
            }
            catch (Exception ex)
            {
                this.transactionRollBack();

                throw new SQLiteException(ex.ToString());
            }
            finally
            {
                this.CloseConnection();
            }

            return ret;
        }


        /// <summary>
        /// Read methods only redirect the connection to DbPath and delegate. No transaction is
        /// started and nothing here closes the connection.
        /// </summary>
        public override int Fill(DataSet.wk_cartDataTable dataTable)
        {
            this.Connection.ConnectionString = this.DBConnectionString;
            return base.Fill(dataTable);
        }
        



        public override int Deletettlc(long? ttlcd)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            if (this.AutoTransaction)
            {
                this.transactionStart();
            }

            int ret;

            try
            {
                // Deletes by ttlcd inside the optional transaction. A null ttlcd is passed to the
                // base unchanged.
                ret = base.Deletettlc(ttlcd);

                if (this.AutoTransaction)
                {
                    this.transactionCommit();
                }
            }
            catch (Exception ex)
            {
                this.transactionRollBack();

                throw new SQLiteException(ex.ToString());
            }
            finally
            {
                this.CloseConnection();
            }

            return ret;
        }

        /// <summary>
        /// テーブルから検索
        /// </summary>
        public override DataSet.wk_cartDataTable GetData()
        {
            // The remaining Fill and Get overrides all follow this pattern: set the connection
            // string, then return the base result unchanged. They add no transaction and no error
            // handling.
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.GetData();
        }


        /// <summary>
        /// 直下一覧を取得
        /// </summary>
        public override int FillAll(DataSet.wk_cartDataTable dataTable, long? VisibleFlg)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.FillAll(dataTable, VisibleFlg);
        }

        /// <summary>
        /// 直下一覧を取得
        /// </summary>
        public override DataSet.wk_cartDataTable GetAll(long? VisibleFlg)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.GetAll(VisibleFlg);
        }

        /// <summary>
        /// カート区別で検索
        /// </summary>
        public override int FillCartAll(DataSet.wk_cartDataTable dataTable, long? VisibleFlg, long ShareID, long? Kind, long CartID)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.FillCartAll(dataTable, VisibleFlg, ShareID, Kind, CartID);
        }

        /// <summary>
        /// カート区別で検索
        /// </summary>
        public override DataSet.wk_cartDataTable GetCartAll(long? VisibleFlg, long ShareID, long? Kind, long CartID)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.GetCartAll(VisibleFlg, ShareID, Kind, CartID);
        }

        /// <summary>
        /// 出し入れテーブルの次の行を取得
        /// </summary>
        public override int FillCartID(DataSet.wk_cartDataTable dataTable, long ShareID, long CartID)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.FillCartID(dataTable, ShareID, CartID);
        }

        /// <summary>
        /// 出し入れテーブルの次の行を取得
        /// </summary>
        public override DataSet.wk_cartDataTable GetCartID(long ShareID, long CartID)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.GetCartID(ShareID, CartID);
        }

        /// <summary>
        /// 一覧を取得
        /// </summary>
        public override int FillCartList(DataSet.wk_cartDataTable dataTable, long? VisibleFlg)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.FillCartList(dataTable, VisibleFlg);
        }

        /// <summary>
        /// 一覧を取得
        /// </summary>
        public override DataSet.wk_cartDataTable GetCartList(long? VisibleFlg)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.GetCartList(VisibleFlg);
        }

        /// <summary>
        /// 出し入れ用次層の取得
        /// </summary>
        public override int FillChildList(DataSet.wk_cartDataTable dataTable, long? VisibleFlg, long ShareID, long? Parent)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.FillChildList(dataTable, VisibleFlg, ShareID, Parent);
        }

        /// <summary>
        /// 出し入れ用次層の取得
        /// </summary>
        public override DataSet.wk_cartDataTable GetChildList(long? VisibleFlg, long ShareID, long? Parent)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.GetChildList(VisibleFlg, ShareID, Parent);
        }

        /// <summary>
        /// 出し入れ用次層絞込取得
        /// </summary>
        public override int FillChildListSmall(DataSet.wk_cartDataTable dataTable, long? VisibleFlg, long ShareID, long? Parent, long? ItemType)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.FillChildListSmall(dataTable, VisibleFlg, ShareID, Parent, ItemType);
        }

        /// <summary>
        /// 検索用出し入れ用次層絞込取得
        /// </summary>
        public override DataSet.wk_cartDataTable GetChildListAll(long ShareID, long? Parent)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.GetChildListAll(ShareID, Parent);
        }

        /// <summary>
        /// 検索用出し入れ用次層絞込取得
        /// </summary>
        public override int FillChildListAll(DataSet.wk_cartDataTable dataTable, long ShareID, long? Parent)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.FillChildListAll(dataTable, ShareID, Parent);
        }

        /// <summary>
        /// 出し入れ用次層絞込取得
        /// </summary>
        public override DataSet.wk_cartDataTable GetChildListSmall(long? VisibleFlg, long ShareID, long? Parent, long? ItemType)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.GetChildListSmall(VisibleFlg, ShareID, Parent, ItemType);
        }




        /// <summary>
        /// 出し入れ用予定階層取得
        /// </summary>
        public override int FillChildPlanList(DataSet.wk_cartDataTable dataTable, long? VisibleFlg, long ShareID, long? Parent, long? ItemType)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.FillChildPlanList(dataTable, VisibleFlg, ShareID, Parent, ItemType);
        }

        /// <summary>
        /// 出し入れ用予定階層取得
        /// </summary>
        public override DataSet.wk_cartDataTable GetChildPlanList(long? VisibleFlg, long ShareID, long? Parent, long? ItemType)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.GetChildPlanList(VisibleFlg, ShareID, Parent, ItemType);
        }


        /// <summary>
        /// 出し入れ用予定階層取得(すべて)
        /// </summary>
        public override int FillChildPlanListAll(DataSet.wk_cartDataTable dataTable, long ShareID, long? Parent, long? ItemType)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.FillChildPlanListAll(dataTable, ShareID, Parent, ItemType);
        }

        /// <summary>
        /// 出し入れ用予定階層取得(すべて)
        /// </summary>
        public override DataSet.wk_cartDataTable GetChildPlanListAll(long ShareID, long? Parent, long? ItemType)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.GetChildPlanListAll(ShareID, Parent, ItemType);
        }



        /// <summary>
        /// GUIDで検索
        /// </summary>
        public override int FillGUID(DataSet.wk_cartDataTable dataTable, string GUID)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.FillGUID(dataTable, GUID);
        }

        /// <summary>
        /// GUIDで検索
        /// </summary>
        public override DataSet.wk_cartDataTable GetGUID(string GUID)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.GetGUID(GUID);
        }

        /// <summary>
        /// GUIDで絞り込み検索
        /// </summary>
        public override int FillGUIDAll(DataSet.wk_cartDataTable dataTable)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.FillGUIDAll(dataTable);
        }

        /// <summary>
        /// GUIDで絞り込み検索
        /// </summary>
        public override DataSet.wk_cartDataTable GetGUIDAll()
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.GetGUIDAll();
        }

        /// <summary>
        /// 種類区別で検索
        /// </summary>
        public override int FillKind(DataSet.wk_cartDataTable dataTable, long? VisibleFlg, long ShareID, long? Kind)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.FillKind(dataTable, VisibleFlg, ShareID, Kind);
        }

        /// <summary>
        /// 種類区別で検索
        /// </summary>
        public override DataSet.wk_cartDataTable GetKind(long? VisibleFlg, long ShareID, long? Kind)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.GetKind(VisibleFlg, ShareID, Kind);
        }

        /// <summary>
        /// 種類区別で検索
        /// </summary>
        public override int FillKindAll(DataSet.wk_cartDataTable dataTable, long? Kind, long ShareID)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.FillKindAll(dataTable, Kind, ShareID);
        }

        /// <summary>
        /// 種類区別で検索
        /// </summary>
        public override DataSet.wk_cartDataTable GetKindAll(long? Kind, long ShareID)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.GetKindAll(Kind, ShareID);
        }

        /// <summary>
        /// 開いているカートで検索
        /// </summary>
        public override int FillMode(DataSet.wk_cartDataTable dataTable, long? VisibleFlg, long? Parent, long? Kind1, long? Kind2, long? Kind3, long? Kind4, long? Kind5, long? Kind6, long? Kind7, long? Kind8, long? Kind9, long? Kind10, long? Kind11, long? Kind12, long? Kind13, long? Kind14)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            // Fourteen separate Kind values are forwarded positionally. Their order must match the
            // base signature exactly, since they share one type and a swap would not be caught at
            // compile time.
            return base.FillMode(dataTable, VisibleFlg, Parent, Kind1, Kind2, Kind3, Kind4, Kind5, Kind6, Kind7, Kind8, Kind9, Kind10, Kind11, Kind12, Kind13, Kind14);
        }

        /// <summary>
        /// 開いているカートで検索
        /// </summary>
        public override DataSet.wk_cartDataTable GetMode(long? VisibleFlg, long? Parent, long? Kind1, long? Kind2, long? Kind3, long? Kind4, long? Kind5, long? Kind6, long? Kind7, long? Kind8, long? Kind9, long? Kind10, long? Kind11, long? Kind12, long? Kind13, long? Kind14)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.GetMode(VisibleFlg, Parent, Kind1, Kind2, Kind3, Kind4, Kind5, Kind6, Kind7, Kind8, Kind9, Kind10, Kind11, Kind12, Kind13, Kind14);
        }

        /// <summary>
        /// 一覧で検索
        /// </summary>
        public override int FillModeItem(DataSet.wk_cartDataTable dataTable, long? VisibleFlg, long? ItemType1, long? ItemType2, long? ItemType3, long? ItemType4, long? ItemType5, long? ItemType6, long? ItemType7, long? ItemType8, long? ItemType9, long? ItemType10, long? ItemType11, long? ItemType12, long? ItemType13, long? ItemType14)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            // Fourteen ItemType values are forwarded positionally, like the Kind values of
            // FillMode.
            return base.FillModeItem(dataTable, VisibleFlg, ItemType1, ItemType2, ItemType3, ItemType4, ItemType5, ItemType6, ItemType7, ItemType8, ItemType9, ItemType10, ItemType11, ItemType12, ItemType13, ItemType14);
        }

        /// <summary>
        /// 一覧で検索
        /// </summary>
        public override DataSet.wk_cartDataTable GetModeItem(long? VisibleFlg, long? ItemType1, long? ItemType2, long? ItemType3, long? ItemType4, long? ItemType5, long? ItemType6, long? ItemType7, long? ItemType8, long? ItemType9, long? ItemType10, long? ItemType11, long? ItemType12, long? ItemType13, long? ItemType14)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.GetModeItem(VisibleFlg, ItemType1, ItemType2, ItemType3, ItemType4, ItemType5, ItemType6, ItemType7, ItemType8, ItemType9, ItemType10, ItemType11, ItemType12, ItemType13, ItemType14);
        }

        /// <summary>
        /// 開いているカートの小アイテムで検索
        /// </summary>
        public override int FillModeSmall(DataSet.wk_cartDataTable dataTable, long? VisibleFlg, long? Kind, long? Parent, long? ItemType)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.FillModeSmall(dataTable, VisibleFlg, Kind, Parent, ItemType);
        }

        /// <summary>
        /// 開いているカートの小アイテムで検索
        /// </summary>
        public override int FillOthers(DataSet.wk_cartDataTable dataTable, long? VisibleFlg, long? Kind, long? Parent, long? ItemType)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.FillOthers(dataTable, VisibleFlg, Kind, Parent, ItemType);
        }

        /// <summary>
        /// 直下一覧を取得
        /// </summary>
        public override int FillSearch(DataSet.wk_cartDataTable dataTable, long? VisibleFlg, long ShareID, string VirtualPath, string DisplayName)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.FillSearch(dataTable, VisibleFlg, ShareID, VirtualPath, DisplayName);
        }

        /// <summary>
        /// 直下一覧を取得
        /// </summary>
        public override DataSet.wk_cartDataTable GetSearch(long? VisibleFlg, long ShareID, string VirtualPath, string DisplayName)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.GetSearch(VisibleFlg, ShareID, VirtualPath, DisplayName);
        }

        /// <summary>
        /// 検索
        /// </summary>
        public override int FillSearchGUID(DataSet.wk_cartDataTable dataTable, long? VisibleFlg, long ShareID, long? Kind, string VirtualPath)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.FillSearchGUID(dataTable, VisibleFlg, ShareID, Kind, VirtualPath);
        }

        /// <summary>
        /// 検索
        /// </summary>
        public override DataSet.wk_cartDataTable GetSearchGUID(long? VisibleFlg, long ShareID, long? Kind, string VirtualPath)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.GetSearchGUID(VisibleFlg, ShareID, Kind, VirtualPath);
        }

        /// <summary>
        /// 出し入れテーブルの次の行を取得
        /// </summary>
        public override int FillShare(DataSet.wk_cartDataTable dataTable, long? VisibleFlg, long ShareID, long CartID)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.FillShare(dataTable, VisibleFlg, ShareID, CartID);
        }

        /// <summary>
        /// 出し入れテーブルの次の行を取得
        /// </summary>
        public override int FillShareAll(DataSet.wk_cartDataTable dataTable, long ShareID)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.FillShareAll(dataTable, ShareID);
        }

        /// <summary>
        /// 出し入れテーブルの次の行を取得
        /// </summary>
        public override DataSet.wk_cartDataTable GetShareAll(long ShareID)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.GetShareAll(ShareID);
        }

        /// <summary>
        /// 一番上の階層取得
        /// </summary>
        public override int FillTop(DataSet.wk_cartDataTable dataTable, long ShareID, long? Kind, long? Parent)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.FillTop(dataTable, ShareID, Kind, Parent);
        }

        /// <summary>
        /// 共有フォルダ親
        /// </summary>
        public override int FillttlcdShare(DataSet.wk_cartDataTable dataTable, long? VisibleFlg, long? ttlcd, long CartID)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.FillttlcdShare(dataTable, VisibleFlg, ttlcd, CartID);
        }

        /// <summary>
        /// 共有フォルダ親
        /// </summary>
        public override DataSet.wk_cartDataTable GetttlcdShare(long? VisibleFlg, long? ttlcd, long CartID)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.GetttlcdShare(VisibleFlg, ttlcd, CartID);
        }

        /// <summary>
        /// 個人テーブルのフラグセット
        /// </summary>
        public override int FillUpFlgSet(DataSet.wk_cartDataTable dataTable, long? UpdateFlg)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.FillUpFlgSet(dataTable, UpdateFlg);
        }

        /// <summary>
        /// 個人テーブルのフラグセット
        /// </summary>
        public override DataSet.wk_cartDataTable GetUpFlgSet(long? UpdateFlg)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.GetUpFlgSet(UpdateFlg);
        }

        /// <summary>
        /// 次層有無し行を取得
        /// </summary>
        public override int FillVPath(DataSet.wk_cartDataTable dataTable, long ShareID, long? Kind, string VirtualPath, long? ItemType, string VirtualPathLike)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            // VirtualPath and VirtualPathLike are passed separately to the base query, so any
            // wildcard needed for a LIKE match must already be in VirtualPathLike.
            return base.FillVPath(dataTable, ShareID, Kind, VirtualPath, ItemType, VirtualPathLike);
        }

        /// <summary>
        /// 次層有無し行を取得
        /// </summary>
        public override DataSet.wk_cartDataTable GetVPath(long ShareID, long? Kind, string VirtualPath, long? ItemType, string VirtualPathLike)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.GetVPath(ShareID, Kind, VirtualPath, ItemType, VirtualPathLike);
        }

        /// <summary>
        /// GUIDの検索
        /// </summary>
        public override int FillVPathS(DataSet.wk_cartDataTable dataTable, long ShareID, long? Kind, string VirtualPath, long? ItemType)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.FillVPathS(dataTable, ShareID, Kind, VirtualPath, ItemType);
        }

        /// <summary>
        /// GUIDの検索
        /// </summary>
        public override DataSet.wk_cartDataTable GetVPathS(long ShareID, long? Kind, string VirtualPath, long? ItemType)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.GetVPathS(ShareID, Kind, VirtualPath, ItemType);
        }

        /// <summary>
        /// GUIDカウント取得
        /// </summary>
        public override Object ScGUIDCount(string GUID)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            // Scalar queries return the base result as object, which may be null or DBNull when no
            // row matches. Callers convert it themselves.
            return base.ScGUIDCount(GUID);
        }

        /// <summary>
        /// 最大CartID取得
        /// </summary>
        public override Object ScMaxCartID(long ShareID)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.ScMaxCartID(ShareID);
        }

        /// <summary>
        /// パスカウント取得
        /// </summary>
        public override Object ScVPathCount(long ShareID, long? Kind, string VirtualPath, long? ItemType)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            return base.ScVPathCount(ShareID, Kind, VirtualPath, ItemType);
        }


        /// <summary>
        /// テーブルを「更新」
        /// </summary>
        public override int Update(DataSet dataSet)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            if (this.AutoTransaction)
            {
                this.transactionStart();
            }

            int ret;

            try
            {
                // Updating a whole DataSet runs every pending insert, update and delete through
                // the adapter commands bound by BeginTransaction. When AutoTransaction is true,
                // the changes commit or roll back as one unit.
                ret = base.Update(dataSet);

                if (this.AutoTransaction)
                {
                    this.transactionCommit();
                }
            }
            catch (Exception ex)
            {
                this.transactionRollBack();

                throw new SQLiteException(ex.ToString());
            }
            finally
            {
                this.CloseConnection();
            }

            return ret;
        }

        /// <summary>
        /// テーブルを「更新」
        /// </summary>
        public override int Update(DataSet.wk_cartDataTable dataTable)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            if (this.AutoTransaction)
            {
                this.transactionStart();
            }

            int ret;

            try
            {
                ret = base.Update(dataTable);

                if (this.AutoTransaction)
                {
                    this.transactionCommit();
                }
            }
            catch (Exception)
            {
                // This overload alone does not rethrow. After rolling back, it returns -1, which
                // callers must check for, since a successful update returns a count of zero or
                // more.
                this.transactionRollBack();
                ret = -1;
            }
            finally
            {
                this.CloseConnection();
            }

            return ret;
        }

        /// <summary>
        /// テーブルを「更新」
        /// </summary>
        public override int Update(DataRow dataRow)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            if (this.AutoTransaction)
            {
                this.transactionStart();
            }

            int ret;

            try
            {
                // A single row's pending change is applied through the bound adapter commands.
                // Failure rolls back and is rethrown as SQLiteException.
                ret = base.Update(dataRow);

                if (this.AutoTransaction)
                {
                    this.transactionCommit();
                }
            }
            catch (Exception ex)
            {
                this.transactionRollBack();

                throw new SQLiteException(ex.ToString());
            }
            finally
            {
                this.CloseConnection();
            }

            return ret;
        }

        /// <summary>
        /// テーブルを「更新」
        /// </summary>
        public override int Update(DataRow[] dataRows)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            if (this.AutoTransaction)
            {
                this.transactionStart();
            }

            int ret;

            try
            {
                // An array of rows is applied in one call, so under AutoTransaction a failure on
                // any row undoes the earlier rows as well.
                ret = base.Update(dataRows);

                if (this.AutoTransaction)
                {
                    this.transactionCommit();
                }
            }
            catch (Exception ex)
            {
                this.transactionRollBack();

                throw new SQLiteException(ex.ToString());
            }
            finally
            {
                this.CloseConnection();
            }

            return ret;
        }


        /// <summary>
        /// 同一パス内およびサブフォルダの公開フラグを更新
        /// </summary>
        public override int UpChildVisibleFlg(long? VisibleFlg, long ShareID, long CartID)
        {
            // Runs its own UPDATE rather than the base query, so the connection is opened here in
            // both branches. It sets VisibleFlg on every descendant row of the item given by
            // ShareID and CartID.
            this.Connection.ConnectionString = this.DBConnectionString;

            if (this.AutoTransaction)
            {
                this.transactionStart();
            }
            else
            {
                this.OpenConnection();
            }

            int ret;

            try
            {

                #region sql文の作成
                StringBuilder sb = new StringBuilder();
                sb.Append(" UPDATE");
                sb.Append("   wk_cart");
                sb.Append(" SET");
                sb.Append("   VisibleFlg = @VisibleFlg");
                sb.Append(" WHERE");
                sb.Append("   VirtualPath like (");
                sb.Append("     SELECT");
                // The subquery appends a backslash and % to the target item's path. For a target
                // path A\B, the pattern A\B\% matches A\B\C and A\B\C\D but not A\B itself or
                // A\BX. SQLite's LIKE also ignores ASCII case here.
                sb.Append("       VirtualPath || '\\%'");
                sb.Append("     FROM");
                sb.Append("       wk_cart");
                sb.Append("     WHERE");
                // If no row has this ShareID and CartID, the subquery yields NULL, the LIKE
                // matches nothing and the method returns 0. If several rows match, SQLite uses the
                // first one's path.
                sb.Append("       ShareID = @ShareID");
                sb.Append("       AND CartID = @CartID");
                sb.Append("     )");
                #endregion

                // 更新処理の実行
                SQLiteCommand cmd = new SQLiteCommand();
                cmd.Connection = this.Connection;
                cmd.CommandText = sb.ToString();
                // A null VisibleFlg is bound as DBNull, so the matched rows get a NULL flag rather
                // than an error.
                AddSqlParameter(cmd, "@VisibleFlg", DbType.Int64, VisibleFlg.HasValue ? (object)VisibleFlg.Value : DBNull.Value);
                AddSqlParameter(cmd, "@ShareID", DbType.Int64, ShareID);
                AddSqlParameter(cmd, "@CartID", DbType.Int64, CartID);
                // The count covers descendant rows only. The row named by ShareID and CartID is
                // not updated by this statement.
                ret = cmd.ExecuteNonQuery();

                if (this.AutoTransaction)
                {
                    this.transactionCommit();
                }
            }
            catch (Exception ex)
            {
                this.transactionRollBack();

                throw new SQLiteException(ex.ToString());
            }
            finally
            {
                this.CloseConnection();
            }

            return ret;
        }

        /// <summary>
        /// 表示順をアップデート
        /// </summary>
        public override int UpSortNoVisibleFlg(long? Sort, long? VisibleFlg, long ShareID, long CartID)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            if (this.AutoTransaction)
            {
                this.transactionStart();
            }

            int ret;

            try
            {
                // Sort and VisibleFlg are updated through the base command for the row keyed by
                // ShareID and CartID, inside the optional transaction.
                ret = base.UpSortNoVisibleFlg(Sort, VisibleFlg, ShareID, CartID);

                if (this.AutoTransaction)
                {
                    this.transactionCommit();
                }
            }
            catch (Exception ex)
            {
                this.transactionRollBack();

                throw new SQLiteException(ex.ToString());
            }
            finally
            {
                this.CloseConnection();
            }

            return ret;
        }

        /// <summary>
        /// 名称をアップデート
        /// </summary>
        public override int UpDispName(DateTime? UpdateTime, string Update_ID, string DisplayName, string VirtualPath, long ShareID, long CartID)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            if (this.AutoTransaction)
            {
                this.transactionStart();
            }

            int ret;

            try
            {
                // The display name and virtual path are updated together through the base command.
                // This method changes no descendant rows.
                ret = base.UpDispName(UpdateTime, Update_ID, DisplayName, VirtualPath, ShareID, CartID);

                if (this.AutoTransaction)
                {
                    this.transactionCommit();
                }
            }
            catch (Exception ex)
            {
                this.transactionRollBack();

                throw new SQLiteException(ex.ToString());
            }
            finally
            {
                this.CloseConnection();
            }

            return ret;
        }

        /// <summary>
        /// Moveをアップデート
        /// </summary>
        public override int UpMove(DateTime? UpdateTime, string Update_ID, long? Parent, string DisplayName, string VirtualPath, long ShareID, long CartID)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            if (this.AutoTransaction)
            {
                this.transactionStart();
            }

            int ret;

            try
            {
                // Parent, name and path are changed together. As with UpDispName, only the row
                // keyed by ShareID and CartID is touched here.
                ret = base.UpMove(UpdateTime, Update_ID, Parent, DisplayName, VirtualPath, ShareID, CartID);

                if (this.AutoTransaction)
                {
                    this.transactionCommit();
                }
            }
            catch (Exception ex)
            {
                this.transactionRollBack();

                throw new SQLiteException(ex.ToString());
            }
            finally
            {
                this.CloseConnection();
            }

            return ret;
        }

        /// <summary>
        /// Sortを最大値にする
        /// </summary>
        public int UpInitSort()
        {
            // Runs its own formatted statement, so the connection is opened here in both branches,
            // as in UpChildVisibleFlg.
            this.Connection.ConnectionString = this.DBConnectionString;

            if (this.AutoTransaction)
            {
                this.transactionStart();
            }
            else
            {
                this.OpenConnection();
            }

            int ret;

            try
            {
                SQLiteCommand com = new SQLiteCommand();
                com.Connection = this.Connection;
                // The table name fills {0} and MaxSort fills {1} of Update_Sort. Both are inserted
                // as text rather than bound as parameters.
                com.CommandText = string.Format(SQL.Update_Sort, "wk_cart", GALTENIX.SqlConst.MaxSort);
                ret = com.ExecuteNonQuery();

                if (this.AutoTransaction)
                {
                    this.transactionCommit();
                }
            }
            catch (Exception ex)
            {
                this.transactionRollBack();

                throw new SQLiteException(ex.ToString());
            }
            finally
            {
                this.CloseConnection();
            }

            return ret;
        }

        /// <summary>
        /// SortをオーバーしたNo(plus)を+にする
        /// </summary>
        public int UpSortPlusRange(int kind, int plus, int lower)
        {
            this.Connection.ConnectionString = this.DBConnectionString;

            if (this.AutoTransaction)
            {
                this.transactionStart();
            }
            else
            {
                this.OpenConnection();
            }

            int ret;

            try
            {
                SQLiteCommand com = new SQLiteCommand();
                com.Connection = this.Connection;
                // Placeholders are filled in this order: {0} table name, {1} plus, {2} kind, {3}
                // lower, {4} MaxSort. The integers are written into the SQL text as numbers, so
                // reordering these arguments changes which value lands in each slot.
                com.CommandText = string.Format(SQL.Update_SortPlus, "wk_cart", plus, kind, lower, GALTENIX.SqlConst.MaxSort);
                ret = com.ExecuteNonQuery();

                if (this.AutoTransaction)
                {
                    this.transactionCommit();
                }
            }
            catch (Exception ex)
            {
                this.transactionRollBack();

                throw new SQLiteException(ex.ToString());
            }
            finally
            {
                this.CloseConnection();
            }

            return ret;
        }

        /// <summary>
        /// SQLiteの空き容量を吸収
        /// </summary>
        public int Vaccume()
        {
            // Always runs outside any transaction, whatever AutoTransaction says. OpenConnection
            // closes and reopens the connection, so any caller transaction still pending on it is
            // not carried into this call.
            this.Connection.ConnectionString = this.DBConnectionString;

            // 2014/12/08 　このコネクションが必要（コネクションを開いて生成するため）
            int ret = 0;
            this.OpenConnection();

            try
            {
                SQLiteCommand cmd = new SQLiteCommand();

                cmd.Connection = this.Connection;
                cmd.CommandText = SQL.Vaccume;
                // Returns ExecuteNonQuery's result for the statement in SQL.Vaccume.
                ret = cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                StringBuilder sb = new StringBuilder();
                // Errors are swallowed here, as in TableCheck, so a failure shows up only as a
                // return value of 0.
                sb.Append(ex.ToString());
            }
            finally
            {
                this.CloseConnection();
            }

            // The connection has already been closed in finally, whether the statement succeeded
            // or not.
            return ret;
        }
    }
}
