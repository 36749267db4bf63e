namespace PelveTia.DataSetTableAdapters {
    
    
    /// <summary>
    ///wk_tsymbol TableAdapter
    ///</summary>
    public class wk_tsymbolTableAdapterIn : wk_tsymbolTableAdapter {
        //トランザクション機能付きの追加、修正、削除を呼ぶときに
        //直接ボタンのイベントなどから呼び出さないように気をつけてください。
        //この機能付きの呼べられ方は、データテーブルの内容と、物理テーブルの内容が
        //整合しないことがあります。

        private System.Data.SQLite.SQLiteTransaction transaction;

        /// <summary>
        /// クライアント側ならLocalDbかSQLiteを含む名称、サーバー側ならホストコンピューターの接続文字列
        /// </summary>
        public System.Collections.Generic.Dictionary<int, string> ConnectionString { get; set; }
        /// <summary>
        /// クライアント側ならLocalDbかSQLiteの別、サーバー側ならホストコンピューターの接続文字列の別
        /// </summary>
        public System.Collections.Generic.Dictionary<int, string> ConnectionStringKind { get; set; }

        /// <summary>
        /// パス
        /// </summary>
        public string DbPath { get; set; }

        private string DBConnectionString {
            get {
                return Selveno.Talraro.Common.DB.SQLite.ConnectionStringBuilder(DbPath, "").ToString();
            }
        }

        private bool autoTransaction = true;
        /// <summary>
        /// データコマンドの自動トランザクションをOn/Offします。
        /// バックグラウンドスレッドがある場合などにOff状態にして、
        /// 自らトランザクションを制御して下さい。
        /// </summary>
        public bool AutoTransaction { 
            get {
                return this.autoTransaction;
            }
            set {
                this.autoTransaction = value;
            }
        }


        /// <summary>
        ///他のデータアクセスコマンド使用のために接続を開く
        /// </summary>
        public System.Data.SQLite.SQLiteConnection OpenConnection() {
            if (this.Connection.State == System.Data.ConnectionState.Open)
                this.Connection.Close();
            this.Connection.ConnectionString = DBConnectionString;
            this.Connection.Open();
            return this.Connection;
        }
        /// <summary>
        ///接続を閉じる
        /// </summary>
        public void CloseConnection() {
            this.Connection.Close();
        }
        void transactionStart() {
            transaction = BeginTransaction(this.Connection);
        }
        void transactionCommit() {
            transaction.Commit();
            transaction.Dispose();
            transaction = null;
        }
        void transactionRollBack() {
            transaction.Rollback();  //データベース側のテーブルとローカルのテーブルは更新されていない。
            transaction.Dispose();
            transaction = null;
        }

        public System.Data.SQLite.SQLiteTransaction BeginTransaction(System.Data.SQLite.SQLiteConnection con) {
            OpenConnection();
            System.Data.SQLite.SQLiteTransaction tr = con.BeginTransaction();

            if (this.Adapter.InsertCommand != null)
                this.Adapter.InsertCommand.Transaction = tr;
            if (this.Adapter.DeleteCommand != null)
                this.Adapter.DeleteCommand.Transaction = tr;
            if (this.Adapter.UpdateCommand != null)
                this.Adapter.UpdateCommand.Transaction = tr;

            for (int i = 0; i < this.CommandCollection.Length; i++) {
                if (this.CommandCollection[i] != null)
                    this.CommandCollection[i].Transaction = tr;
            }
            return tr;
        }
        /// <summary>SQLiteパラメーター追加</summary>
        public static void AddSqlParameter(System.Data.SQLite.SQLiteCommand com, string ParameterName, System.Data.DbType type, object value) {
            System.Data.SQLite.SQLiteParameter sp = com.CreateParameter();
            sp.ParameterName = ParameterName;
            sp.DbType = type;
            sp.Direction = System.Data.ParameterDirection.Input;
            sp.Value = value;
            com.Parameters.Add(sp);
        }
        /// <summary>AECode DB テーブル作成</summary>
        public int CreateTable() {
            this.Connection.ConnectionString = DBConnectionString;
            int ret = 0;

            if (AutoTransaction)
                transactionStart();
            else
                this.Connection.Open();
            try {
                System.Data.SQLite.SQLiteCommand com = new System.Data.SQLite.SQLiteCommand { CommandText = SQL.Create_Wktsymbol, Connection = this.Connection };
                ret = com.ExecuteNonQuery();
                
                if (AutoTransaction)
                    transactionCommit();
            } catch (System.Exception) {
                if (AutoTransaction)
                    transactionRollBack();
            } finally {
                CloseConnection();
            }
            return ret;
        }

        /// <summary>
        ///行をデータセットにコピーする
        ///	</summary>
        public override int Fill(DataSet.wk_tsymbolDataTable dataTable) {
            this.Connection.ConnectionString = DBConnectionString;
            return base.Fill(dataTable);// 事前定義されているFillメソッドを呼び出す
        }

        /// <summary>
        ///新しいDataTableを返す
        ///	</summary>
        public override DataSet.wk_tsymbolDataTable GetData() {
            this.Connection.ConnectionString = DBConnectionString;
            return base.GetData();// 事前定義されているGetDataメソッドを呼び出す
        }

        /// <summary>
        ///複数のDataRow行をバックエンドデータベースに書き込む
        ///	</summary>
        public override int Update(DataSet dataSet) {
            this.Connection.ConnectionString = DBConnectionString;
            if (AutoTransaction)
                transactionStart();
            int ret;
            try {

                ret = base.Update(dataSet);// 事前定義されているUpdateメソッドを呼び出す

                // トランザクションコミットはデータの更新を確定させます。
                if (AutoTransaction)
                    transactionCommit();
            }
            catch (System.Exception ex) {
                // トランザクションロールバックは例外発生時にデータの更新が無かったことにします。
                if (AutoTransaction)
                    transactionRollBack();
                // 例外をスローしないとトランザクションがロールバックされない
                throw new System.Data.SQLite.SQLiteException(ex.ToString());
            }
            finally {
                CloseConnection();
            }
            return ret;
        }
        /// <summary>
        ///複数のDataRow行をバックエンドデータベースに書き込む
        ///	</summary>
        public override int Update(DataSet.wk_tsymbolDataTable dataTable) {
            this.Connection.ConnectionString = DBConnectionString;
            if (AutoTransaction)
                transactionStart();
            try {
                int ret = base.Update(dataTable);// 事前定義されているUpdateメソッドを呼び出す

                // トランザクションコミットはデータの更新を確定させます。
                if (AutoTransaction)
                    transactionCommit();
                return ret;
            }
            catch (System.Exception ex) {
                // トランザクションロールバックは例外発生時にデータの更新が無かったことにします。
                if (AutoTransaction)
                    transactionRollBack();
                // 例外をスローしないとトランザクションがロールバックされない
                throw new System.Data.SQLite.SQLiteException(ex.ToString());
            }
            finally {
                CloseConnection();
            }
        }
        /// <summary>
        ///複数のDataRow行をバックエンドデータベースに書き込む
        ///	</summary>
        public override int Update(System.Data.DataRow dataRow) {
            this.Connection.ConnectionString = DBConnectionString;
            if (AutoTransaction)
                transactionStart();
            try {
                int ret = base.Update(dataRow);// 事前定義されているUpdateメソッドを呼び出す

                // トランザクションコミットはデータの更新を確定させます。
                if (AutoTransaction)
                    transactionCommit();
                return ret;
            }
            catch (System.Exception ex) {
                // トランザクションロールバックは例外発生時にデータの更新が無かったことにします。
                if (AutoTransaction)
                    transactionRollBack();
                // 例外をスローしないとトランザクションがロールバックされない
                throw new System.Data.SQLite.SQLiteException(ex.ToString());
            }
            finally {
                CloseConnection();
            }
        }
        /// <summary>
        ///複数のDataRow行をバックエンドデータベースに書き込む
        ///	</summary>
        public override int Update(System.Data.DataRow[] dataRows) {
            this.Connection.ConnectionString = DBConnectionString;
            if (AutoTransaction)
                transactionStart();
            try {
                int ret = base.Update(dataRows);// 事前定義されているUpdateメソッドを呼び出す

                // トランザクションコミットはデータの更新を確定させます。
                if (AutoTransaction)
                    transactionCommit();
                return ret;
            }
            catch (System.Exception ex) {
                // トランザクションロールバックは例外発生時にデータの更新が無かったことにします。
                if (AutoTransaction)
                    transactionRollBack();
                // 例外をスローしないとトランザクションがロールバックされない
                throw new System.Data.SQLite.SQLiteException(ex.ToString());
            }
            finally {
                CloseConnection();
            }
        }
    }
    /// <summary>
    ///wk_tmaster TableAdapter
    ///</summary>
    public class wk_tmasterTableAdapterIn : wk_tmasterTableAdapter {
        //トランザクション機能付きの追加、修正、削除を呼ぶときに
        //直接ボタンのイベントなどから呼び出さないように気をつけてください。
        //この機能付きの呼べられ方は、データテーブルの内容と、物理テーブルの内容が
        //整合しないことがあります。

        private System.Data.SQLite.SQLiteTransaction transaction;

        /// <summary>
        /// クライアント側ならLocalDbかSQLiteを含む名称、サーバー側ならホストコンピューターの接続文字列
        /// </summary>
        public System.Collections.Generic.Dictionary<int, string> ConnectionString { get; set; }
        /// <summary>
        /// クライアント側ならLocalDbかSQLiteの別、サーバー側ならホストコンピューターの接続文字列の別
        /// </summary>
        public System.Collections.Generic.Dictionary<int, string> ConnectionStringKind { get; set; }

        /// <summary>
        /// パス
        /// </summary>
        public string DbPath { get; set; }

        private string DBConnectionString {
            get {
                return Selveno.Talraro.Common.DB.SQLite.ConnectionStringBuilder(DbPath, "").ToString();
            }
        }

        private bool autoTransaction = true;
        /// <summary>
        /// データコマンドの自動トランザクションをOn/Offします。
        /// バックグラウンドスレッドがある場合などにOff状態にして、
        /// 自らトランザクションを制御して下さい。
        /// </summary>
        public bool AutoTransaction { 
            get {
                return this.autoTransaction;
            }
            set {
                this.autoTransaction = value;
            }
        }


        /// <summary>
        ///他のデータアクセスコマンド使用のために接続を開く
        /// </summary>
        public System.Data.SQLite.SQLiteConnection OpenConnection() {
            if (this.Connection.State == System.Data.ConnectionState.Open)
                this.Connection.Close();
            this.Connection.ConnectionString = DBConnectionString;
            this.Connection.Open();
            return this.Connection;
        }
        /// <summary>
        ///接続を閉じる
        /// </summary>
        public void CloseConnection() {
            this.Connection.Close();
        }
        void transactionStart() {
            transaction = BeginTransaction(this.Connection);
        }
        void transactionCommit() {
            transaction.Commit();
            transaction.Dispose();
            transaction = null;
        }
        void transactionRollBack() {
            transaction.Rollback();  //データベース側のテーブルとローカルのテーブルは更新されていない。
            transaction.Dispose();
            transaction = null;
        }

        public System.Data.SQLite.SQLiteTransaction BeginTransaction(System.Data.SQLite.SQLiteConnection con) {
            OpenConnection();
            System.Data.SQLite.SQLiteTransaction tr = con.BeginTransaction();

            if (this.Adapter.InsertCommand != null)
                this.Adapter.InsertCommand.Transaction = tr;
            if (this.Adapter.DeleteCommand != null)
                this.Adapter.DeleteCommand.Transaction = tr;
            if (this.Adapter.UpdateCommand != null)
                this.Adapter.UpdateCommand.Transaction = tr;

            for (int i = 0; i < this.CommandCollection.Length; i++) {
                if (this.CommandCollection[i] != null)
                    this.CommandCollection[i].Transaction = tr;
            }
            return tr;
        }
        /// <summary>SQLiteパラメーター追加</summary>
        public static void AddSqlParameter(System.Data.SQLite.SQLiteCommand com, string ParameterName, System.Data.DbType type, object value) {
            System.Data.SQLite.SQLiteParameter sp = com.CreateParameter();
            sp.ParameterName = ParameterName;
            sp.DbType = type;
            sp.Direction = System.Data.ParameterDirection.Input;
            sp.Value = value;
            com.Parameters.Add(sp);
        }
        /// <summary>AECode DB テーブル作成</summary>
        public int CreateTable() {
            this.Connection.ConnectionString = DBConnectionString;
            int ret = 0;

            if (AutoTransaction)
                transactionStart();
            else
                this.Connection.Open();
            try {
                System.Data.SQLite.SQLiteCommand com = new System.Data.SQLite.SQLiteCommand { CommandText = SQL.Create_Wktmaster, Connection = this.Connection };
                ret = com.ExecuteNonQuery();
                
                if (AutoTransaction)
                    transactionCommit();
            } catch (System.Exception) {
                if (AutoTransaction)
                    transactionRollBack();
            } finally {
                CloseConnection();
            }
            return ret;
        }

        /// <summary>
        ///行をデータセットにコピーする
        ///	</summary>
        public override int Fill(DataSet.wk_tmasterDataTable dataTable) {
            this.Connection.ConnectionString = DBConnectionString;
            return base.Fill(dataTable);// 事前定義されているFillメソッドを呼び出す
        }

        /// <summary>
        ///新しいDataTableを返す
        ///	</summary>
        public override DataSet.wk_tmasterDataTable GetData() {
            this.Connection.ConnectionString = DBConnectionString;
            return base.GetData();// 事前定義されているGetDataメソッドを呼び出す
        }

        /// <summary>
        ///行をデータセットにコピーする
        ///	</summary>
        public override int FillItemdl(DataSet.wk_tmasterDataTable dataTable) {
            this.Connection.ConnectionString = DBConnectionString;
            return base.FillItemdl(dataTable); // 事前定義されているFillメソッドを呼び出す
        }

        /// <summary>
        ///新しいDataTableを返す
        ///	</summary>
        public override DataSet.wk_tmasterDataTable GetItemdl() {
            this.Connection.ConnectionString = DBConnectionString;
            return base.GetItemdl(); // 事前定義されているGetDataメソッドを呼び出す
        }

        /// <summary>
        ///複数のDataRow行をバックエンドデータベースに書き込む
        ///	</summary>
        public override int Update(DataSet dataSet) {
            this.Connection.ConnectionString = DBConnectionString;
            if (AutoTransaction)
                transactionStart();
            int ret;
            try {

                ret = base.Update(dataSet);// 事前定義されているUpdateメソッドを呼び出す

                // トランザクションコミットはデータの更新を確定させます。
                if (AutoTransaction)
                    transactionCommit();
            } catch (System.Exception ex) {
                // トランザクションロールバックは例外発生時にデータの更新が無かったことにします。
                if (AutoTransaction)
                    transactionRollBack();
                // 例外をスローしないとトランザクションがロールバックされない
                throw new System.Data.SQLite.SQLiteException(ex.ToString());
            } finally {
                CloseConnection();
            }
            return ret;
        }
        /// <summary>
        ///複数のDataRow行をバックエンドデータベースに書き込む
        ///	</summary>
        public override int Update(DataSet.wk_tmasterDataTable dataTable) {
            this.Connection.ConnectionString = DBConnectionString;
            if (AutoTransaction)
                transactionStart();
            try {
                int ret = base.Update(dataTable);// 事前定義されているUpdateメソッドを呼び出す

                // トランザクションコミットはデータの更新を確定させます。
                if (AutoTransaction)
                    transactionCommit();
                return ret;
            } catch (System.Exception ex) {
                // トランザクションロールバックは例外発生時にデータの更新が無かったことにします。
                if (AutoTransaction)
                    transactionRollBack();
                // 例外をスローしないとトランザクションがロールバックされない
                throw new System.Data.SQLite.SQLiteException(ex.ToString());
            } finally {
                CloseConnection();
            }
        }
        /// <summary>
        ///複数のDataRow行をバックエンドデータベースに書き込む
        ///	</summary>
        public override int Update(System.Data.DataRow dataRow) {
            this.Connection.ConnectionString = DBConnectionString;
            if (AutoTransaction)
                transactionStart();
            try {
                int ret = base.Update(dataRow);// 事前定義されているUpdateメソッドを呼び出す

                // トランザクションコミットはデータの更新を確定させます。
                if (AutoTransaction)
                    transactionCommit();
                return ret;
            } catch (System.Exception ex) {
                // トランザクションロールバックは例外発生時にデータの更新が無かったことにします。
                if (AutoTransaction)
                    transactionRollBack();
                // 例外をスローしないとトランザクションがロールバックされない
                throw new System.Data.SQLite.SQLiteException(ex.ToString());
            } finally {
                CloseConnection();
            }
        }
        /// <summary>
        ///複数のDataRow行をバックエンドデータベースに書き込む
        ///	</summary>
        public override int Update(System.Data.DataRow[] dataRows) {
            this.Connection.ConnectionString = DBConnectionString;
            if (AutoTransaction)
                transactionStart();
            try {
                int ret = base.Update(dataRows);// 事前定義されているUpdateメソッドを呼び出す

                // トランザクションコミットはデータの更新を確定させます。
                if (AutoTransaction)
                    transactionCommit();
                return ret;
            } catch (System.Exception ex) {
                // トランザクションロールバックは例外発生時にデータの更新が無かったことにします。
                if (AutoTransaction)
                    transactionRollBack();
                // 例外をスローしないとトランザクションがロールバックされない
                throw new System.Data.SQLite.SQLiteException(ex.ToString());
            } finally {
                CloseConnection();
            }
        }
    }
}
