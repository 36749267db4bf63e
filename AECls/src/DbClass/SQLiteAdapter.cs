/*
 * Keeps one process-wide SQLite connection in a static field. Connect replaces any current
 * connection, and Disconnect disposes the pending transaction and then the connection. Every
 * statement goes through CreateCommand, which attaches whatever transaction is open at that
 * moment. ExecuteNonQuery can wrap a single statement in its own transaction. ExecuteReader copies
 * all rows into strings, while ExecuteDataReader hands an open reader to the caller. Instance
 * stays null until Connect is called, so callers must connect first.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;

namespace GALTENIX.DbClass {
    /// <summary>
    /// The one open SQLite database of SelvenoSQLiteAdp: Connect opens it, Disconnect closes it, and
    /// Instance runs statements on it. Parameters are bound by position to the ? placeholders.
    /// </summary>
    public class SQLiteAdapter {
        /// <summary>
        /// Shared by all callers, and null before Connect and after Disconnect.
        /// </summary>
        private static SQLiteAdapter _instance;

        private SQLiteConnection connection;
        /// <summary>
        /// Set only between TransactionStart and TransactionCommit. Each command created in that
        /// span runs inside it.
        /// </summary>
        private SQLiteTransaction transaction;

        /// <summary>接続中のアダプタ (Connect の前は null)</summary>
        public static SQLiteAdapter Instance {
            get { return _instance; }
        }

        /// <summary>
        /// With AutoTransaction on, each ExecuteNonQuery run outside TransactionStart/Commit gets its
        /// own transaction, rolled back when the statement fails.
        /// </summary>
        public bool AutoTransaction { get; set; }

        /// <summary>
        /// SQLite データベースに接続する。接続中のものは閉じる。
        /// </summary>
        public static void Connect(string dbFilename) {
            // Disconnecting first means a repeated Connect disposes the previous connection
            // instead of leaving it open.
            Disconnect();
            var conn = new SQLiteConnection(Selveno.Talraro.Common.DB.SQLite.ConnectionStringBuilder(dbFilename).ToString());
            conn.Open();
            _instance = new SQLiteAdapter() { connection = conn };
        }

        /// <summary>
        /// SQLite データベースから切断する。コミットされていないトランザクションは戻す。
        /// </summary>
        public static void Disconnect() {
            if (_instance == null) {
                return;
            }
            if (_instance.transaction != null) {
                _instance.transaction.Dispose();
                _instance.transaction = null;
            }
            _instance.connection.Dispose();
            _instance = null;
        }

        private SQLiteCommand CreateCommand(string sql, object[] prms) {
            SQLiteCommand command = connection.CreateCommand();
            command.CommandText = sql;
            command.Transaction = transaction;
            if (prms != null) {
                foreach (object prm in prms) {
                    // Each array element becomes one parameter, in order, and null becomes
                    // DBNull.Value. For example, {5, null} binds 5 and SQL NULL.
                    command.Parameters.Add(new SQLiteParameter() { Value = prm ?? DBNull.Value });
                }
            }
            return command;
        }

        /// <summary>更新系 SQL を実行し、変更行数を返す。</summary>
        public int ExecuteNonQuery(string sql, object[] prms) {
            // When an explicit transaction is already open, the statement joins it and the caller
            // decides when to commit.
            bool auto = AutoTransaction && transaction == null;
            if (auto) {
                TransactionStart();
            }
            try {
                int count;
                using (SQLiteCommand command = CreateCommand(sql, prms)) {
                    count = command.ExecuteNonQuery();
                }
                if (auto) {
                    TransactionCommit();
                }
                return count;
            } catch (Exception) {
                // In the explicit-transaction case nothing is rolled back here, and the exception
                // is rethrown with the caller's transaction left open.
                if (auto && transaction != null) {
                    transaction.Rollback();
                    transaction.Dispose();
                    transaction = null;
                }
                throw;
            }
        }

        /// <summary>抽出系 SQL を実行し、リーダーを返す (リーダーを閉じるとコマンドも閉じる)。</summary>
        public DbDataReader ExecuteDataReader(string sql, object[] prms) {
            SQLiteCommand command = CreateCommand(sql, prms);
            return command.ExecuteReader();
        }

        /// <summary>抽出系 SQL を実行し、各行の列値を文字列で返す (NULL は空文字)。</summary>
        public string[][] ExecuteReader(string sql) {
            var rows = new List<string[]>();
            using (SQLiteCommand command = CreateCommand(sql, null))
            using (SQLiteDataReader reader = command.ExecuteReader()) {
                while (reader.Read()) {
                    var row = new string[reader.FieldCount];
                    for (int i = 0; i < reader.FieldCount; i++) {
                        // NULL and empty text both come out as "", so the two cannot be told
                        // apart. A query with no rows returns a zero-length array.
                        row[i] = reader.IsDBNull(i) ? "" : Convert.ToString(reader.GetValue(i));
                    }
                    rows.Add(row);
                }
            }
            return rows.ToArray();
        }

        /// <summary>トランザクション開始</summary>
        public void TransactionStart() {
            // Must be paired with TransactionCommit, which dereferences this field and fails if no
            // transaction was started.
            transaction = connection.BeginTransaction();
        }

        /// <summary>トランザクション コミット</summary>
        public void TransactionCommit() {
            transaction.Commit();
            transaction.Dispose();
            // Clearing the field lets later ExecuteNonQuery calls open their own automatic
            // transactions again.
            transaction = null;
        }
    }
}
