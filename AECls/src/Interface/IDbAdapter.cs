/*
 * Declares the database access contract: connect to a database file, run SQL with optional
 * parameters, manage transactions, and check that the expected tables exist. It uses the
 * provider-neutral System.Data.Common base types.
 */
using System.Data.Common;

namespace GALTENIX.Interface
{
	public interface IDbAdapter
	{
        /// <summary>
        /// Databaseを指定して、接続を開始します
        /// </summary>
        /// <param name="dbFilename">Databaseのファイル名</param>
        void Connect(string dbFilename);

        /// <summary>
        /// Databaseの接続を解除します
        /// </summary>
        void Disconnect();

        /// <summary>
        /// Pairs with TransactionCommit; how the AutoTransaction setting affects these calls is
        /// left to the implementation.
        /// </summary>
        void TransactionStart();

        void TransactionCommit();

        /// <summary>
        /// ExecuteNonQueryを行います。
        /// </summary>
		void ExecuteNonQuery(string sql, DbParameter[] arg = null);
        /// <summary>
        /// ExecuteReaderを行い、IDataReader形式でのSELECT結果を返します。
        /// </summary>
		DbDataReader ExecuteDataReader(string sql, DbParameter[] arg = null);
        
        /// <summary>
        /// The type is passed as an int, and its mapping to a provider type belongs to the
        /// implementation.
        /// </summary>
        DbParameter getParameter(string strValue, int intDbType);
        DbParameter getParameter(string strValue, int intDbType, int intSize);
        /// <summary>
        /// Database内のテーブルが指定したものかを確認します
        /// </summary>
        /// <param name="aryTbl">確認するテーブルの配列</param>
        /// <returns>テーブル構成が指定した物であればTrue</returns>
		bool UsefulDb(string[] aryTbl);

        bool AutoTransaction { get; set; }
	}
}
