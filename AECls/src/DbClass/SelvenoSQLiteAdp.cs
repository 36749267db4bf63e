/*
 * Adapts IDbAdapter calls to the SQLiteAdapter singleton. Each DbParameter array is reduced to a
 * positional array of its Values, and connect, disconnect and transaction calls are passed on
 * unchanged. UsefulDb checks that a database holds the expected tables and, for the two work
 * tables, every expected column, then disconnects. The remaining classes are System.Data.SQLite
 * user functions: two collations, a random scalar and a decimal sum aggregate.
 */
using System;
using System.Collections.Generic;
using GALTENIX.Interface;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SQLite;
using System.Linq;
using System.Runtime.InteropServices;

namespace GALTENIX.DbClass {
    /// <summary>
    /// All calls go through the static SQLiteAdapter members, so an instance holds no connection of
    /// its own and every instance shares whatever SQLiteAdapter holds.
    /// </summary>
    public class SelvenoSQLiteAdp : IDbAdapter {
        #region メンバ
        /// <summary> ShareOne データベースで使用可能な フィールドの配列 </summary>
        private readonly string[] CartFld = new string[]
        {
            "ShareID", "CartID", "UpdateTime", "Update_ID", "Kind"
            , "Version", "Parent", "Sort", "GUID", "DisplayName"
            , "Description", "Detail", "VisibleFlg", "VirtualPath", "FilePath"
            , "ItemType", "ttlcd", "CheckOutState", "CheckOut_ID", "CheckOutTime"
            , "AuthX", "AuthY"
        };
        /// <summary> ShareOne データベースで使用可能な フィールドの配列 </summary>
        private readonly string[] ItemFld = new string[]
        {
            "ShareID", "TID", "UpdateTime", "Update_ID", "Kind"
            , "Version", "Parent", "Sort", "GUID", "DisplayName"
            , "Description", "Detail", "VisibleFlg", "VirtualPath", "FilePath"
            , "ItemType", "ttlcd", "CheckOutState", "CheckOut_ID", "CheckOutTime"
            , "AuthX", "AuthY"
        };
        #endregion
        #region 公開メソッド
        /// <summary>
        /// SQLiteデータベースに接続する
        /// </summary>
        /// <param name="dbFilename"></param>
        public void Connect(string dbFilename) {
            SQLiteAdapter.Connect(dbFilename);
        }

        /// <summary>
        /// SQLiteデータベースから切断する
        /// </summary>
        public void Disconnect() {
            SQLiteAdapter.Disconnect();
        }

        /// <summary>
        /// 更新系SQLの実行を行います。
        /// </summary>
        /// <param name="sql">実行したいSQL</param>
        /// <param name="arg">パラメータ</param>
        public void ExecuteNonQuery(string sql, DbParameter[] arg = null) {
            // Only each parameter's Value is kept, in array order, while names and DbType are
            // dropped, so the order of arg must match the order of the placeholders in sql. A null
            // arg sends an empty array.
            List<object> prms = new List<object>();
            if (arg != null) {
                for (int i = 0; i < arg.Length; i++) {
                    prms.Add(arg[i].Value);
                }
            }
            SQLiteAdapter.Instance.ExecuteNonQuery(sql, prms.ToArray());
        }

        /// <summary>
        /// 抽出系SQLの実行を行います。
        /// </summary>
        /// <param name="sql">実行したいSQL</param>
        /// <param name="arg">パラメータ</param>
        public DbDataReader ExecuteDataReader(string sql, DbParameter[] arg = null) {
            // Same value-only, positional conversion as ExecuteNonQuery.
            List<object> prms = new List<object>();
            if (arg != null) {
                for (int i = 0; i < arg.Length; i++) {
                    prms.Add(arg[i].Value);
                }
            }
            return SQLiteAdapter.Instance.ExecuteDataReader(sql, prms.ToArray());
        }

        /// <summary>
        /// パラメータクラスを取得
        /// </summary>
        /// <param name="strValue">セットしたい値</param>
        /// <param name="intDbType">DB上のデータタイプ</param>
        /// <returns>パラメータオブジェクト</returns>
        public DbParameter getParameter(string strValue, int intDbType) {
            // Mono has no OleDb (OleDbParameter throws NotImplementedException); only the Value is
            // passed on (see ExecuteNonQuery), so a SQLite parameter of that name serves.
            return new SQLiteParameter(strValue);
        }
        /// <summary>
        /// パラメータクラスを取得
        /// </summary>
        /// <param name="strValue">セットしたい値</param>
        /// <param name="intDbType">DB上のデータタイプ</param>
        /// <param name="intSize">データサイズ</param>
        /// <returns>パラメータオブジェクト</returns>
        public DbParameter getParameter(string strValue, int intDbType, int intSize) {
            // intSize is not passed on, so the result equals the two-argument overload's.
            return getParameter(strValue, intDbType);
        }

        /// <summary>
        /// ファイルが正常なPeaco3ファイルかを判定する
        /// </summary>
        /// <param name="aryTbl">テーブル一覧&lt;string&gt;</param>
        /// <returns>TRUE:正常なファイル、FALSE:正常ではないファイル</returns>
        public bool UsefulDb(string[] aryTbl) {
            // Step one counts how many of the named tables exist in sqlite_master, with single
            // quotes in names doubled. Example: {"wk_cart","wk_item_dl"} builds name = 'wk_cart'
            // OR name = 'wk_item_dl' and expects a count of 2.
            string sql = "";
            string strSql = "";
            foreach (string strTbl in aryTbl) {
                if (strSql != "") strSql += " OR ";
                strSql += "name = '" + strTbl.Replace("'", "''") + "'";
            }

            sql = @"
                SELECT
                    COUNT(*)
                FROM
                    sqlite_master
                WHERE
                    type = 'table'
                    AND
            ";
            sql += "(" + strSql + ")";
            string[][] resultSQLite;
            try {
                resultSQLite = SQLiteAdapter.Instance.ExecuteReader(sql);
            } catch (Exception) {
                resultSQLite = new string[][] { new string[] { aryTbl.Length.ToString() } };
            }
            // Any missing table ends the check at once, and the connection is closed on this path
            // as well.
            if (int.Parse(resultSQLite[0][0]) != aryTbl.Length) {
                SQLiteAdapter.Disconnect();
                return false;
            }

            int tblCount = 0;
            int colCount = 0;
            foreach (string strTbl in aryTbl) {
                sql = "PRAGMA table_info(\"" + strTbl.Replace("\"", "\"\"") + "\")";
                resultSQLite = SQLiteAdapter.Instance.ExecuteReader(sql);
                List<string> aryFld;
                // wk_cart must have every CartFld name and wk_item_dl every ItemFld name; the two
                // lists differ only in CartID versus TID. Any other table gets an empty list, so 0
                // >= 0 counts it as valid without checking its columns.
                switch (strTbl) {
                    case "wk_cart":
                        aryFld = CartFld.ToList();
                        break;
                    case "wk_item_dl":
                        aryFld = ItemFld.ToList();
                        break;
                    default:
                        aryFld = new List<string>();
                        break;
                }
                colCount = 0;
                foreach (string[] aryCol in resultSQLite) {
                    if (aryFld.Where(f => f == aryCol[1]).Count() > 0) {
                        colCount++;
                    }
                }
                // Extra columns are ignored, and a table passes once all expected names are
                // present. Example: wk_cart with 21 of its 22 names gives colCount 21 < 22, so
                // tblCount is not raised and the method returns false.
                if (colCount >= aryFld.Count) tblCount++;
            }
            // The connection is closed after the check, so a caller must Connect again before
            // running further queries.
            SQLiteAdapter.Disconnect();
            if (tblCount >= aryTbl.Length) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// トランザクション開始
        /// </summary>
        public void TransactionStart() {
            SQLiteAdapter.Instance.TransactionStart();
        }

        /// <summary>
        /// トランザクション コミット
        /// </summary>
        public void TransactionCommit() {
            SQLiteAdapter.Instance.TransactionCommit();
        }

        /// <summary>
        /// Reads and writes SQLiteAdapter.Instance.AutoTransaction directly, and this class keeps
        /// no copy of the value.
        /// </summary>
        public bool AutoTransaction
        {
            get { return SQLiteAdapter.Instance.AutoTransaction; }
            set { SQLiteAdapter.Instance.AutoTransaction = value; }
        }

        #endregion
    }

    internal class SQLiteUserDefinitionFunc {

        /// <summary>
        /// Registers NETFX_COLLATE with System.Data.SQLite. It is the only one of this file's
        /// function classes that this method registers.
        /// </summary>
        public static void Load() 
        {
            SQLiteFunction.RegisterFunction(typeof(NETFX_COLLATE));
        }
    }

    //SQLite3 の照合順序  
    // C# 標準の文字列比較関数を呼び出す
    //
    //COLLATE句での照合順序指定時はダブルクォートで囲むこと
    [SQLiteFunction(Name = "NETFX_COLLATE", FuncType = FunctionType.Collation)]
    class NETFX_COLLATE : SQLiteFunction {
        public override int Compare(string param1, string param2) {
            // Order follows the current culture of the thread running the query. SQLite reads the
            // negative, zero or positive result as less, equal or greater.
            return StringComparer.CurrentCulture.Compare(param1, param2);
        }
    }

    // 論理照合
    //
    //COLLATE句での照合順序指定時はダブルクォートで囲むこと
    [SQLiteFunction(Name = "Logical_COLLATE", FuncType = FunctionType.Collation)]
    class Logical_COLLATE : SQLiteFunction {

        [DllImport("shlwapi.dll", CharSet = CharSet.Unicode)]
        static extern int StrCmpLogicalW(string str1, string str2);

        public override int Compare(string param1, string param2) {
            // StrCmpLogicalW compares runs of digits as numbers, so "item2" sorts before "item10",
            // whereas character-by-character order puts "item10" first. It comes from the Windows
            // shlwapi.dll.
            return StrCmpLogicalW(param1, param2);
        }
    }

    /// <summary>
    /// Provides a SQLite function for returning a random number.
    /// </summary>
    [SQLiteFunction(Name = "NETFX_RANDOM", FuncType = FunctionType.Scalar, Arguments = 0)]
    class NETFX_RANDOM : SQLiteFunction {
        /// <summary>
        /// One Random instance is shared by every invocation of the function.
        /// </summary>
        private static readonly Random rand = new Random();

        public override object Invoke(object[] args) {
            // Next() returns a non-negative int below int.MaxValue. args is empty because the
            // function is declared with no arguments.
            return rand.Next();
        }
    }
    /// <summary>
    /// Provides a SQLite function for summing 
    /// </summary>
    [SQLiteFunction(Name = "NETFX_Sum", FuncType = FunctionType.Aggregate, Arguments = 1)]
    class NETFX_Sum : SQLiteFunction {
        /// <summary>
        /// Holds the running total for one group in contextData. Using decimal keeps sums such as
        /// 0.1 + 0.2 exact at 0.3.
        /// </summary>
        class Context {
            public decimal Value;
        }

        public override void Step(object[] args, int stepNumber, ref object contextData) {
            // NULL values are skipped, as SUM skips them.
            if (args[0] is DBNull) {
                return;
            }
            // The context is created on the first non-NULL value of a group.
            Context context = contextData as Context;
            if (context == null) {
                context = (Context)(contextData = new Context());
            }
            // Convert.ToDecimal accepts integers, reals and numeric text, while other text throws
            // FormatException. Example: the values 1, NULL and 2.5 give 3.5.
            context.Value += Convert.ToDecimal(args[0]);
        }

        public override object Final(object contextData) {
            Context context = contextData as Context;
            // With no rows, or only NULLs, no context is made and contextData stays null, so the
            // result is SQL NULL, as with SUM.
            return context != null ? context.Value : (object)null;
        }
    }
}
