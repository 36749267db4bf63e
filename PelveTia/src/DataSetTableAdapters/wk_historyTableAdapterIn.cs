/*
 * Extends the generated wk_history adapter so each call first points its Connection at the SQLite
 * file named by DbPath, then hands off to the base method. Write calls, meaning every Update
 * overload and CreateTable, run in a transaction of their own when AutoTransaction is true, which
 * is the default. In that case BeginTransaction reopens the connection and attaches one
 * transaction to every adapter command; success commits, failure rolls back, and the connection is
 * closed in every case. Update failures are rethrown as SQLiteException, while CreateTable
 * swallows them. The transaction field is shared by the start, commit and rollback helpers, so
 * calls on one instance must not overlap.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using Selveno.Talraro.Common;

namespace PelveTia.DataSetTableAdapters
{
    public class wk_historyTableAdapterIn : wk_historyTableAdapter
    {
        /// <summary>
        /// When false, Update and CreateTable start no transaction of their own, but they still
        /// close the connection when done.
        /// </summary>
        private bool autoTransaction = true;
        private SQLiteTransaction transaction;

        public Dictionary<int, string> ConnectionString { get; set; }
        public Dictionary<int, string> ConnectionStringKind { get; set; }
        /// <summary>
        /// Must be set before any call: every method rebuilds the connection string from it, so a
        /// change applies on the next call.
        /// </summary>
        public string DbPath { get; set; }
        private string DBConnectionString
        {
            get
            {
                return Selveno.Talraro.Common.DB.SQLite.ConnectionStringBuilder(DbPath, "").ToString();
            }
        }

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
        /// An already open connection is closed first, so the connection string can be set and
        /// takes effect on the reopen. Any transaction still open on it ends with the close.
        /// </summary>
        public SQLiteConnection OpenConnection()
        {
            if (Connection.State == ConnectionState.Open)
            { Connection.Close(); }
            Connection.ConnectionString = DBConnectionString;
            Connection.Open();
            return this.Connection;
        }

        public void CloseConnection()
        {
            Connection.Close();
        }

        private void transactionStart()
        {
            // Passes the adapter's own Connection; BeginTransaction opens it, so callers need not
            // open it first.
            transaction = BeginTransaction(Connection);
        }

        private void transactionCommit()
        {
            // No null check here: it is only reached after transactionStart has set the field in
            // the same call.
            transaction.Commit();
            transaction.Dispose();
            transaction = null;
        }

        private void transactionRollBack()
        {
            // The field is null when AutoTransaction is false or when starting failed, so the
            // catch blocks can call this unconditionally.
            if (transaction == null) { return; }
            transaction.Rollback();
            transaction.Dispose();
            transaction = null;
        }

        /// <summary>
        /// Opens or reopens this adapter's Connection, not con, then begins on con; callers in this
        /// class pass Connection, so both apply to the same connection. The new transaction is then
        /// bound to the insert, delete and update commands and to every non-null query command, so
        /// base Update and Fill calls run inside it.
        /// </summary>
        public SQLiteTransaction BeginTransaction(SQLiteConnection con)
        {
            OpenConnection();
            SQLiteTransaction transaction = con.BeginTransaction();
            if (Adapter.InsertCommand != null) { Adapter.InsertCommand.Transaction = transaction; }
            if (Adapter.DeleteCommand != null) { Adapter.DeleteCommand.Transaction = transaction; }
            if (Adapter.UpdateCommand != null) { Adapter.UpdateCommand.Transaction = transaction; }
            for (int i = 0; i < CommandCollection.Length; i++)
            {
                if (CommandCollection[i] != null)
                { CommandCollection[i].Transaction = transaction; }
            }
            return transaction;
        }

        /// <summary>
        /// Createメソッド.Create専用
        /// </summary>
        /// <returns></returns>
        public int CreateTable()
        {
            Connection.ConnectionString = DBConnectionString;
            int i = 0;
            if (this.AutoTransaction) { transactionStart(); }
            else { OpenConnection(); }
            SQLiteCommand command;
            try
            {
                // This command is built here rather than taken from CommandCollection, so
                // BeginTransaction gives it no transaction.
                command = new SQLiteCommand();
                command.CommandText = SQL.Create_Wkhistory;
                command.Connection = Connection;

                i += command.ExecuteNonQuery();
                if (this.AutoTransaction) { transactionCommit(); }
            }
            catch (System.Exception)
            {
                // Errors are not rethrown. A CREATE that fails, for example because wk_history
                // already exists, leaves i at 0 and returns normally.
                transactionRollBack();
            }
            finally
            {
                // Runs on every path, so the connection is closed even when AutoTransaction is
                // false.
                this.CloseConnection();
            }
            return i;
        }

        public override int Fill(PelveTia.DataSet.wk_historyDataTable dataTable)
        {
            // Only the connection string changes; opening and closing are left to the base Fill.
            // The same holds for GetData, FillHistory and GetHistory.
            Connection.ConnectionString = DBConnectionString;
            return base.Fill(dataTable);
        }

        public override PelveTia.DataSet.wk_historyDataTable GetData()
        {
            Connection.ConnectionString = DBConnectionString;
            return base.GetData();
        }

        public override int FillHistory(global::PelveTia.DataSet.wk_historyDataTable dataTable)
        {
            Connection.ConnectionString = DBConnectionString;
            return base.FillHistory(dataTable);
        }

        public override global::PelveTia.DataSet.wk_historyDataTable GetHistory()
        {
            Connection.ConnectionString = DBConnectionString;
            return base.GetHistory();
        }


        public override int Update(DataSet dataSet)
        {
            Connection.ConnectionString = DBConnectionString;
            // The transaction starts before base.Update, so all row changes in the set are
            // committed or rolled back together.
            if (this.AutoTransaction) { transactionStart(); }
            int i;
            try
            {
                i = base.Update(dataSet);
                if (this.AutoTransaction) { transactionCommit(); }
            }
            catch (System.Exception err)
            {
                transactionRollBack();
                // The original exception's full text, stack included, becomes the message of the
                // new SQLiteException; it is not kept as an inner exception.
                throw new System.Data.SQLite.SQLiteException(err.ToString());
            }
            finally
            {
                this.CloseConnection();
            }
            return i;
        }

        /// <summary>
        /// Same transaction, rethrow and close pattern as Update(DataSet), applied to one typed
        /// table.
        /// </summary>
        public override int Update(PelveTia.DataSet.wk_historyDataTable dataTable)
        {
            Connection.ConnectionString = DBConnectionString;
            if (this.AutoTransaction) { transactionStart(); }
            int i = 0;
            try
            {
                i = base.Update(dataTable);
                if (this.AutoTransaction) { transactionCommit(); }
            }
            catch (System.Exception err)
            {
                transactionRollBack();
                throw new System.Data.SQLite.SQLiteException(err.ToString());
            }
            finally
            {
                this.CloseConnection();
            }
            return i;
        }

        /// <summary>
        /// Same pattern for a single row; the count returned comes from base.Update.
        /// </summary>
        public override int Update(System.Data.DataRow dataRow)
        {
            Connection.ConnectionString = DBConnectionString;
            if (this.AutoTransaction) { transactionStart(); }
            int i;
            try
            {
                i = base.Update(dataRow);
                if (this.AutoTransaction) { transactionCommit(); }
            }
            catch (System.Exception err)
            {
                transactionRollBack();
                throw new System.Data.SQLite.SQLiteException(err.ToString());
            }
            finally
            {
                this.CloseConnection();
            }
            return i;
        }

        /// <summary>
        /// Same pattern for an array of rows, all written in one transaction when AutoTransaction
        /// is true.
        /// </summary>
        public override int Update(DataRow[] dataRows)
        {
            Connection.ConnectionString = DBConnectionString;
            if (this.AutoTransaction) { transactionStart(); }
            int i;
            try
            {
                i = base.Update(dataRows);
                if (this.AutoTransaction) { transactionCommit(); }
            }
            catch (System.Exception err)
            {
                transactionRollBack();
                throw new System.Data.SQLite.SQLiteException(err.ToString());
            }
            finally
            {
                this.CloseConnection();
            }
            return i;
        }
    }
}
