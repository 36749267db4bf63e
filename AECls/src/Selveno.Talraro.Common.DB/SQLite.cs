using System.Data.SQLite;

namespace Selveno.Talraro.Common.DB
{
    /// <summary>
    /// SQLite 接続文字列
    /// </summary>
    public class SQLite
    {
        /// <summary>
        /// SQLite データベース ファイルへの接続文字列を作る。空のパスワードは付けない。
        /// </summary>
        /// <param name="path">データベース ファイル</param>
        /// <param name="password">パスワード</param>
        public static SQLiteConnectionStringBuilder ConnectionStringBuilder(string path, string password = null)
        {
            var builder = new SQLiteConnectionStringBuilder();
            builder.DataSource = path;
            if (!string.IsNullOrEmpty(password))
            {
                builder.Password = password;
            }
            return builder;
        }
    }
}
