/*
 * Adds six secondary indexes to the wk_cart and wk_item_dl tables of a SQLite file when they are
 * not yet present. AddIndex opens one connection and one command. For each StSQL definition it
 * runs the same lambda: count the sqlite_master rows whose name equals the index name, and run the
 * stored CREATE INDEX only when that count is zero. Indexes that already exist are skipped, so a
 * repeated call leaves them as they are. A failing CREATE INDEX, for example on a missing table,
 * is caught, and the remaining indexes are still tried. The definitions are instance fields, so
 * AddIndex needs an instance.
 */
namespace GALTENIX {
    using System;
    using System.Data.SQLite;
    using System.Text;

    /// <summary>
    /// SQLiteにインデックスを追加する処理クラス
    /// </summary>
    public class SqliteAddIndex {
        /// <summary>
        /// インデックスを追加する処理コーラー
        /// </summary>
        /// <param name="sqlite_file">SQLiteファイル名</param>
        public void AddIndex(string sqlite_file) {
            // The connection string comes from the shared SQLite helper given the file path. The
            // using blocks dispose the command first and then the connection, even when a step
            // throws.
            using (SQLiteConnection connection = new SQLiteConnection(Selveno.Talraro.Common.DB.SQLite.ConnectionStringBuilder(sqlite_file).ToString())) {
                using (SQLiteCommand command = connection.CreateCommand()) {
                    // CreateCommand does not need an open connection, but both queries below do,
                    // so Open must come before the first lambda runs.
                    connection.Open();

                    // Each block is the same lambda, invoked at once with one definition. All six
                    // share one command object, so each step sets CommandText before it executes.
                    new Action<SqliteAddIndex.StSQL>((val) => {
                        bool flg = false;
                        command.CommandText = selectIndexRecSql(val.Name);
                        // The reader is disposed before ExecuteNonQuery reuses the same command
                        // and connection; a reader still open on the connection would block the
                        // second statement.
                        using (SQLiteDataReader reader = command.ExecuteReader()) {
                            while (reader.Read()) {
                                // COUNT(*) always yields exactly one row. Any positive count skips
                                // creation. sqlite_master also lists tables, views and triggers,
                                // so a table with the same name as the index also counts as
                                // present.
                                if (int.Parse(reader["CNT"].ToString()) > 0) {
                                    flg = true;
                                }
                            }
                        }

                        if (!flg) {
                            try {
                                command.CommandText = val.SQL;
                                command.ExecuteNonQuery();
                            } catch (Exception) {
                                //既にデータが存在した場合は、そのまま次の処理へ
                            }
                        }
                    })(CIndex_CartParentFlg);

                    // Creation order is wk_cart idx01, idx02 and idx03, then wk_item_dl idx01,
                    // wk_cart idx04 and wk_item_dl idx02. No index depends on another, so the
                    // order only affects which runs first.
                    new Action<SqliteAddIndex.StSQL>((val) => {
                        bool flg = false;
                        command.CommandText = selectIndexRecSql(val.Name);
                        using (SQLiteDataReader reader = command.ExecuteReader()) {
                            while (reader.Read()) {
                                if (int.Parse(reader["CNT"].ToString()) > 0) {
                                    flg = true;
                                }
                            }
                        }

                        if (!flg) {
                            try {
                                command.CommandText = val.SQL;
                                command.ExecuteNonQuery();
                            } catch (Exception) {
                                //既にデータが存在した場合は、そのまま次の処理へ
                            }
                        }
                    })(CIndex_ItemType);

                    new Action<SqliteAddIndex.StSQL>((val) => {
                        bool flg = false;
                        command.CommandText = selectIndexRecSql(val.Name);
                        using (SQLiteDataReader reader = command.ExecuteReader()) {
                            while (reader.Read()) {
                                if (int.Parse(reader["CNT"].ToString()) > 0) {
                                    flg = true;
                                }
                            }
                        }

                        if (!flg) {
                            try {
                                command.CommandText = val.SQL;
                                command.ExecuteNonQuery();
                            } catch (Exception) {
                                //既にデータが存在した場合は、そのまま次の処理へ
                            }
                        }
                    })(CIndex_CartList);

                    new Action<SqliteAddIndex.StSQL>((val) => {
                        bool flg = false;
                        command.CommandText = selectIndexRecSql(val.Name);
                        using (SQLiteDataReader reader = command.ExecuteReader()) {
                            while (reader.Read()) {
                                if (int.Parse(reader["CNT"].ToString()) > 0) {
                                    flg = true;
                                }
                            }
                        }

                        if (!flg) {
                            try {
                                command.CommandText = val.SQL;
                                command.ExecuteNonQuery();
                            } catch (Exception) {
                                //既にデータが存在した場合は、そのまま次の処理へ
                            }
                        }
                    })(CIndex_ItemParentFlg);

                    // Same check-then-create step as above, here for the Kind column of wk_cart.
                    new Action<SqliteAddIndex.StSQL>((val) =>{
                        bool flg = false;
                        command.CommandText = selectIndexRecSql(val.Name);

                        using (SQLiteDataReader reader = command.ExecuteReader()) {
                            while (reader.Read()) {
                                if (int.Parse(reader["CNT"].ToString()) > 0) {
                                    flg = true;
                                }
                            }
                        }
                        if (!flg) {
                            try {
                                command.CommandText = val.SQL;
                                command.ExecuteNonQuery();
                            } catch (Exception) {
                                //既にデータが存在した場合は、そのまま次の処理へ
                            }
                        }
                    })(CIndex_KindList);

                    // The last step indexes the Kind column of wk_item_dl; after it the usings
                    // close the command and the connection.
                    new Action<SqliteAddIndex.StSQL>((val) => {
                        bool flg = false;
                        command.CommandText = selectIndexRecSql(val.Name);

                        using (SQLiteDataReader reader = command.ExecuteReader()) {
                            while (reader.Read()) {
                                if (int.Parse(reader["CNT"].ToString()) > 0) {
                                    flg = true;
                                }
                            }
                        }
                        if (!flg) {
                            try {
                                command.CommandText = val.SQL;
                                command.ExecuteNonQuery();
                            } catch (Exception) {
                                //既にデータが存在した場合は、そのまま次の処理へ
                            }
                        }
                    })(CIndex_KindItem);
                }
            }
        }
        /// <summary>
        /// インデックスがあるかどうか確認するSQLを作成
        /// </summary>
        /// <param name="index_name"></param>
        /// <returns></returns>
        private string selectIndexRecSql(string index_name) {
            // The name is embedded as a quoted literal, not a parameter. For wk_cart_idx01 the
            // result is " SELECT    COUNT(*) AS CNT FROM    sqlite_master WHERE    name =
            // 'wk_cart_idx01'".
            StringBuilder sb = new StringBuilder();

            sb.Append(" SELECT");
            sb.Append("    COUNT(*) AS CNT");
            sb.Append(" FROM");
            sb.Append("    sqlite_master");
            sb.Append(" WHERE");
            // A null name becomes an empty string instead of throwing. Each single quote is
            // doubled, so a name O'x is written as 'O''x' and stays one SQL literal.
            sb.Append("    name = '" + (index_name ?? "").Replace("'", "''") + "'");

            return sb.ToString();
        }
        private string dropIndexSql(string index_name) {
            StringBuilder sb = new StringBuilder();

            sb.Append( "DROP INDEX " + index_name );

            return sb.ToString();
        }

        /// <summary> SQL構造体 </summary>
        private struct StSQL {
            /// <summary> インデックス名 </summary>
            public string Name;
            /// <summary> 登録するSQL </summary>
            public string SQL;
        }

        /// <summary> SQLite文 </summary>
        private SqliteAddIndex.StSQL CIndex_CartParentFlg = new SqliteAddIndex.StSQL() {
            Name = "wk_cart_idx01",
            SQL = "CREATE INDEX wk_cart_idx01 ON wk_cart (VisibleFlg);"
        };
        /// <summary> SQLite入力項目SQL文 </summary>
        private SqliteAddIndex.StSQL CIndex_ItemType = new SqliteAddIndex.StSQL() {
            Name = "wk_cart_idx02",
            SQL = "CREATE INDEX wk_cart_idx02 ON wk_cart (ItemType);"
        };
        /// <summary> SQLite入力項目SQL文 </summary>
        private SqliteAddIndex.StSQL CIndex_CartList = new SqliteAddIndex.StSQL() {
            Name = "wk_cart_idx03",
            SQL = "CREATE INDEX wk_cart_idx03 ON wk_cart (VisibleFlg, GUID);"
        };
        /// <summary> SQLite入力項目SQL文 </summary>
        private SqliteAddIndex.StSQL CIndex_KindList = new SqliteAddIndex.StSQL() {
            Name = "wk_cart_idx04",
            SQL = "CREATE INDEX wk_cart_idx04 ON wk_cart (Kind);"
        };
        /// <summary> SQLite入力項目SQL文 </summary>
        private SqliteAddIndex.StSQL CIndex_ItemParentFlg = new SqliteAddIndex.StSQL() {
            Name = "wk_item_dl_idx01",
            SQL = "CREATE INDEX wk_item_dl_idx01 ON wk_item_dl ( Parent );"
        };
        /// <summary> SQLite入力項目SQL文 </summary>
        private SqliteAddIndex.StSQL CIndex_KindItem = new SqliteAddIndex.StSQL() {
            Name = "wk_item_dl_idx02",
            SQL = "CREATE INDEX wk_item_dl_idx02 ON wk_item_dl ( Kind );"
        };
    }
}
