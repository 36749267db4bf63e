/*
 * Extends the generated wk_dust table adapter so that it works against the SQLite file named by
 * DbPath. Fill, CreateTable and OpenConnection each write the connection string built from that
 * path onto the adapter's Connection before using it. CreateTable runs SQL.Create_Wkdust inside a
 * transaction or on a plainly opened connection, depending on AutoTransaction, and closes the
 * connection in every case. BeginTransaction reopens the connection and binds one transaction to
 * the adapter's commands. The transaction field is the state that the start, commit and rollback
 * helpers share, and commit and rollback both reset it to null.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace PelveTia.DataSetTableAdapters
{
    /// <summary>
    /// form用アダプタ
    /// </summary>
    public class wk_dustTableAdapterIn : wk_dustTableAdapter
    {
        /// <summary>
        /// Holds the transaction that transactionStart opened until transactionCommit or
        /// transactionRollBack disposes it and sets it back to null. In this class it stays null
        /// while AutoTransaction is false.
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
                // Rebuilt on every read, so a change to DbPath takes effect at the next call that
                // assigns the connection string.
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
            // The transaction is begun on this.Connection, which BeginTransaction has just
            // reopened through OpenConnection.
            this.transaction = this.BeginTransaction(this.Connection);
        }

        /// <summary>
        /// トランザクションコミット
        /// </summary>
        private void transactionCommit()
        {
            // Requires a pending transaction from transactionStart. The field is cleared
            // afterward, so a later rollback finds null and does nothing.
            this.transaction.Commit();
            this.transaction.Dispose();
            this.transaction = null;
        }

        /// <summary>
        /// トランザクションロールバック
        /// </summary>
        private void transactionRollBack()
        {
            // Returns quietly when no transaction is pending, as when AutoTransaction is false or
            // a commit already cleared the field. This lets CreateTable's catch call it without
            // checking.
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
                // Each adapter command is bound to the new transaction, so its statements run
                // inside it and a rollback undoes them. Null commands are skipped.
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
            // Gives the same binding to every non-null command in CommandCollection.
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
        /// テーブルを作成する
        /// </summary>
        public int CreateTable()
        {
            //-----接続文字列の代入
            this.Connection.ConnectionString = this.DBConnectionString;

            //-----
            int iRet = 0;

            // transactionStart and OpenConnection run before the try, so a failure to open the
            // database reaches the caller instead of being caught below.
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
                    CommandText = SQL.Create_Wkdust,
                    Connection = this.Connection
                };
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

            // The catch rolls back and discards the exception. A failure before ExecuteNonQuery
            // returns is therefore seen only as a result of 0.
            return iRet;
        }

        /// <summary>
        /// クエリーのコンフィグレーションに従いデータテーブルに値を入力する
        /// </summary>
        /// <param name="dataTable">入力するデータテーブル</param>
        public override int Fill(global::PelveTia.DataSet.wk_dustDataTable dataTable)
        {
            //-----接続文字列の代入
            this.Connection.ConnectionString = this.DBConnectionString;

            // The connection string is assigned first so that base.Fill reads the file named by
            // DbPath.
            return base.Fill(dataTable);
        }
    }
}
