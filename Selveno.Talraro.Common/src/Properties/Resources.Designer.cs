namespace Selveno.Talraro.Common.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションを指定して
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Selveno.Talraro.Common.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列などを検索するための、型指定されたリソース クラスです。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   アドレス:
        ///{0} に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string ADDRESS {
            get {
                return ResourceManager.GetString("ADDRESS", resourceCulture);
            }
        }
        
        public static string APPLICATION_NAME {
            get {
                return ResourceManager.GetString("APPLICATION_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   取消 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CANCEL {
            get {
                return ResourceManager.GetString("CANCEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   登録に失敗しました。
        ///インターネットと通信できません。
        ///プロキシサーバーを
        ///ご使用の場合はインターネットオプ
        ///ションの設定にてプロキシの設定を行ってください。
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CERTIFICATION_ALERT_INTERNET {
            get {
                return ResourceManager.GetString("CERTIFICATION_ALERT_INTERNET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   情報 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CERTIFICATION_BOTTON_INFOMATION {
            get {
                return ResourceManager.GetString("CERTIFICATION_BOTTON_INFOMATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   登録 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CERTIFICATION_BOTTON_REGISTRATION {
            get {
                return ResourceManager.GetString("CERTIFICATION_BOTTON_REGISTRATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   解除 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CERTIFICATION_BOTTON_RELEASE {
            get {
                return ResourceManager.GetString("CERTIFICATION_BOTTON_RELEASE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   インターネットと通信できません。
        ///プロキシサーバーを
        ///ご使用の場合はインターネットオプ
        ///ションの設定にてプロキシの設定を行ってください。
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CERTIFICATION_CONFIRMATION_INTERNET {
            get {
                return ResourceManager.GetString("CERTIFICATION_CONFIRMATION_INTERNET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ログインに失敗しました
        ///ユーザー名またはパスワードに誤りがあります
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CERTIFICATION_ERROR_CANNOTLOGIN {
            get {
                return ResourceManager.GetString("CERTIFICATION_ERROR_CANNOTLOGIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ネットワーク環境、ライセンス情報に誤りが発生してシステムが実行できない。
        ///管理者へ至急お問い合わせ下さい。（アドレス、ポート、ユーザ名、パスワード、
        ///管理者のデータバックアップとインターネット接続）
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CERTIFICATION_ERROR_CANNOTREGISTRATION {
            get {
                return ResourceManager.GetString("CERTIFICATION_ERROR_CANNOTREGISTRATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ライセンス認証に失敗しました。
        ///試用期間外です。リリース依頼を行ってください。
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CERTIFICATION_ERROR_CHECKOUTTIMEFAILD {
            get {
                return ResourceManager.GetString("CERTIFICATION_ERROR_CHECKOUTTIMEFAILD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   システム認証に失敗しました。
        ///お客様システム情報に異なるシステム識別IDが存在します。
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CERTIFICATION_ERROR_DIFFERENCESYSID {
            get {
                return ResourceManager.GetString("CERTIFICATION_ERROR_DIFFERENCESYSID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ライセンス認証に失敗しました。
        ///保守期間を過ぎました。有償べースで保守契約の依頼を行ってください。
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CERTIFICATION_ERROR_ENDEDMAINTENANCE {
            get {
                return ResourceManager.GetString("CERTIFICATION_ERROR_ENDEDMAINTENANCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ライセンス認証に失敗しました。
        ///試用期間を過ぎました。リリース依頼を行ってください。
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CERTIFICATION_ERROR_ENDEDTRIAL {
            get {
                return ResourceManager.GetString("CERTIFICATION_ERROR_ENDEDTRIAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   システム認証に失敗しました。
        ///お客様がライセンス登録しようとしている、システム認証情報に同一のシステム識別
        ///IDが存在します。
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CERTIFICATION_ERROR_EXISTSSYSID {
            get {
                return ResourceManager.GetString("CERTIFICATION_ERROR_EXISTSSYSID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ログイン情報の更新に失敗しました
        ///ネットワーク環境をご確認の上、再度リリース処理を行って下さい
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CERTIFICATION_ERROR_LOGININFOUPDATEFAILD {
            get {
                return ResourceManager.GetString("CERTIFICATION_ERROR_LOGININFOUPDATEFAILD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ライセンス認証に失敗しました。
        ///製品登録がされていません。至急お問い合わせ下さい。
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CERTIFICATION_ERROR_NOREGISTRATIONED {
            get {
                return ResourceManager.GetString("CERTIFICATION_ERROR_NOREGISTRATIONED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   当社に、お客様のシステム情報が登録されていません。
        ///管理者へ至急お問い合わせ下さい。
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CERTIFICATION_ERROR_NOTHINGINFOCUSTOMERSYSTEMS {
            get {
                return ResourceManager.GetString("CERTIFICATION_ERROR_NOTHINGINFOCUSTOMERSYSTEMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   システム認証に失敗しました。
        ///ライセンス登録しようとしているシステムID登録上限に達しました。
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CERTIFICATION_ERROR_OVERLICENSE {
            get {
                return ResourceManager.GetString("CERTIFICATION_ERROR_OVERLICENSE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   システム認証に失敗しました。
        ///ネットワーク環境のIDが既に使用されています。
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CERTIFICATION_ERROR_SYSTEMID {
            get {
                return ResourceManager.GetString("CERTIFICATION_ERROR_SYSTEMID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ネットワーク環境、ライセンス情報に誤りが発生してシステムが実行できない。
        ///管理者へ至急お問い合わせ下さい。
        ///（アドレス、ポート、ユーザ名、パスワード、管理者のデータバックアップ）
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CERTIFICATION_ERROR_SYTEMERROR {
            get {
                return ResourceManager.GetString("CERTIFICATION_ERROR_SYTEMERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ライセンス認証に失敗しました。
        ///未解除の保守依頼が存在します。至急お問い合わせ下さい。
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CERTIFICATION_ERROR_UNCONFIRMEDMAINTENANCE {
            get {
                return ResourceManager.GetString("CERTIFICATION_ERROR_UNCONFIRMEDMAINTENANCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   システム認証に失敗しました。
        ///お客様システム情報が未登録のため、システムが起動できませんでした。
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CERTIFICATION_ERROR_UNCONNECTEDWEB_SHUTDOWNCALL {
            get {
                return ResourceManager.GetString("CERTIFICATION_ERROR_UNCONNECTEDWEB_SHUTDOWNCALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ライセンス認証に失敗しました。
        ///ネットワーク環境のIDが使用されています。
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CERTIFICATION_ERROR_USINGBYOTHERSYSID {
            get {
                return ResourceManager.GetString("CERTIFICATION_ERROR_USINGBYOTHERSYSID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   システム認証に失敗しました。
        ///お客様システム情報がWeb確認時に接続不可となりました。
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CERTIFICATION_ERROR_WEBNONCONNECTION {
            get {
                return ResourceManager.GetString("CERTIFICATION_ERROR_WEBNONCONNECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   サーバのアドレスを入力してください (例: server.example)　に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CERTIFICATION_EXAMPLEADDRESS {
            get {
                return ResourceManager.GetString("CERTIFICATION_EXAMPLEADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   サーバの受付用ポート番号(デフォルトは80)　に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CERTIFICATION_EXAMPLEPORT {
            get {
                return ResourceManager.GetString("CERTIFICATION_EXAMPLEPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ライセンスを解除します。
        ///よろしいですか？ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CERTIFICATION_MSG_RELEASECONFIRMATION {
            get {
                return ResourceManager.GetString("CERTIFICATION_MSG_RELEASECONFIRMATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   処理が正常に終了しました。
        ///お客様のライセンス登録は、認証されました。
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CERTIFICATION_MSG_SUCCESS {
            get {
                return ResourceManager.GetString("CERTIFICATION_MSG_SUCCESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   サーバの受付用ポート番号 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CERTIFICATION_NEED {
            get {
                return ResourceManager.GetString("CERTIFICATION_NEED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   サーバへのインターネット接続を許可しているネットワーク環境でご実行ください。
        ///※「認証」のあるVer.2アプリが対象 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CERTIFICATION_NEED_INTERNET {
            get {
                return ResourceManager.GetString("CERTIFICATION_NEED_INTERNET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   弊社アプリケーションを終了してください　に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CERTIFICATION_SYSTEM_EXIT {
            get {
                return ResourceManager.GetString("CERTIFICATION_SYSTEM_EXIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ライセンス認証 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CERTIFICATION_TITLE_CHECK {
            get {
                return ResourceManager.GetString("CERTIFICATION_TITLE_CHECK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ライセンス認証 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CERTIFICATION_TITLE_CHECKIN {
            get {
                return ResourceManager.GetString("CERTIFICATION_TITLE_CHECKIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ライセンス認証 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CERTIFICATION_TITLE_CHECKOUT {
            get {
                return ResourceManager.GetString("CERTIFICATION_TITLE_CHECKOUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   実行コンピュータ名 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CERTIFICATION_TITLE_EXECUTINGCOMPUTERS {
            get {
                return ResourceManager.GetString("CERTIFICATION_TITLE_EXECUTINGCOMPUTERS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ライセンスを解除 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CERTIFICATION_TITLE_INFOMATION {
            get {
                return ResourceManager.GetString("CERTIFICATION_TITLE_INFOMATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ライセンスを登録 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CERTIFICATION_TITLE_REGISTRATION {
            get {
                return ResourceManager.GetString("CERTIFICATION_TITLE_REGISTRATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ライセンスを解除 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CERTIFICATION_TITLE_RELEASE {
            get {
                return ResourceManager.GetString("CERTIFICATION_TITLE_RELEASE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   最新バージョンです に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CERTIFICATION_TITLE_UPDATE_LATESTVERSION {
            get {
                return ResourceManager.GetString("CERTIFICATION_TITLE_UPDATE_LATESTVERSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   アップデートのお知らせ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CERTIFICATION_TITLE_UPDATE_NEWVERSION {
            get {
                return ResourceManager.GetString("CERTIFICATION_TITLE_UPDATE_NEWVERSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   保守｢未確認｣となります
        ///よろしいですか？ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CERTIFICATION_TITLE_UPDATECONFIRMATION {
            get {
                return ResourceManager.GetString("CERTIFICATION_TITLE_UPDATECONFIRMATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   プロクシサーバー に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CERTIFICATION_USEPROXYSERVER {
            get {
                return ResourceManager.GetString("CERTIFICATION_USEPROXYSERVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   エラー に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string ERROR {
            get {
                return ResourceManager.GetString("ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ライセンス認証は処理中です に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string FILEMENU_HELP_LICENSE_BEINGPROCESSED {
            get {
                return ResourceManager.GetString("FILEMENU_HELP_LICENSE_BEINGPROCESSED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   現在ライセンスが認証されていません。
        ///設定を行ない、「ヘルプ」の「ライセンス登録」
        ///を行ってください。詳しくは「ヘルプ」を参照してください。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string FILEMENU_HELP_LICENSE_INFO {
            get {
                return ResourceManager.GetString("FILEMENU_HELP_LICENSE_INFO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   未認証 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string FILEMENU_HELP_LICENSE_NO {
            get {
                return ResourceManager.GetString("FILEMENU_HELP_LICENSE_NO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}日 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string FILEMENU_HELP_LICENSE_WARNNING {
            get {
                return ResourceManager.GetString("FILEMENU_HELP_LICENSE_WARNNING", resourceCulture);
            }
        }
        
        /// <summary>
        ///    認証済{0} に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string FILEMENU_HELP_LICENSE_YES {
            get {
                return ResourceManager.GetString("FILEMENU_HELP_LICENSE_YES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイル名:
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string FILENAME {
            get {
                return ResourceManager.GetString("FILENAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   パス に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string FILESETTING {
            get {
                return ResourceManager.GetString("FILESETTING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ユーザ名: に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string LOGINID {
            get {
                return ResourceManager.GetString("LOGINID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   分 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MINUTES {
            get {
                return ResourceManager.GetString("MINUTES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   OK に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string OK {
            get {
                return ResourceManager.GetString("OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   オプション に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string OPTIONS {
            get {
                return ResourceManager.GetString("OPTIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   パスワード: に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PASSWORD {
            get {
                return ResourceManager.GetString("PASSWORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ポート番号: に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PORT {
            get {
                return ResourceManager.GetString("PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   プロキシサーバー に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PROXYSERVER {
            get {
                return ResourceManager.GetString("PROXYSERVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   システム識別ID: に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string SYSTEMID {
            get {
                return ResourceManager.GetString("SYSTEMID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ログインID: に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string USERNAME {
            get {
                return ResourceManager.GetString("USERNAME", resourceCulture);
            }
        }
    }
}
