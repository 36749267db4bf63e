using Selveno.Talraro.Common.ExAttribute;

namespace Selveno.Talraro.Common.WinAPI
{
    /// <summary>
    /// Holds Windows system error codes together with the Japanese text shown for each. The number
    /// in each member is the Win32 error value itself, so a code read with
    /// Marshal.GetLastWin32Error can be cast straight to ErrorCode without any mapping. For
    /// example, (ErrorCode)5 is ERROR_ACCESS_DENIED. This class does not call any native function;
    /// it only stores codes and texts.
    /// </summary>
    public class NormalError
    {
        public enum ErrorCode
        {
            /// <summary>
            /// この操作を正しく終了しました。
            /// </summary>
            [Label("この操作を正しく終了しました。")]
            ERROR_SUCCESS = 0,
            /// <summary>
            /// この操作を正しく終了しました。
            /// </summary>
            [Label("この操作を正しく終了しました。")]
            NO_ERROR = 0,
            /// <summary>
            /// この操作を正しく終了しました。
            /// </summary>
            [Label("この操作を正しく終了しました。")]
            SEC_E_OK = 0,
            ///<summary>
            ///ファンクションが間違っています。
            ///</summary>
            [Label("ファンクションが間違っています。")]
            ERROR_INVALID_FUNCTION = 1,
            ///<summary>
            ///指定されたファイルが見つかりません。
            ///</summary>
            [Label("指定されたファイルが見つかりません。")]
            ERROR_FILE_NOT_FOUND = 2,
            ///<summary>
            ///指定されたパスが見つかりません。
            ///</summary>
            [Label("指定されたパスが見つかりません。")]
            ERROR_PATH_NOT_FOUND = 3,
            ///<summary>
            ///ファイルを開くことができません。
            ///</summary>
            [Label("ファイルを開くことができません。")]
            ERROR_TOO_MANY_OPEN_FILES = 4,
            ///<summary>
            ///アクセスが拒否されました。
            ///</summary>
            [Label("アクセスが拒否されました。")]
            ERROR_ACCESS_DENIED = 5,
            ///<summary>
            ///ハンドルが無効です。
            ///</summary>
            [Label("ハンドルが無効です。")]
            ERROR_INVALID_HANDLE = 6,
            ///<summary>
            ///記憶域制御ブロックが壊れています。
            ///</summary>
            [Label("記憶域制御ブロックが壊れています。")]
            ERROR_ARENA_TRASHED = 7,
            ///<summary>
            ///このコマンドを実行するのに十分な記憶域がありません。
            ///</summary>
            [Label("このコマンドを実行するのに十分な記憶域がありません。")]
            ERROR_NOT_ENOUGH_MEMORY = 8,
            ///<summary>
            ///記憶域制御ブロックのアドレスが無効です。
            ///</summary>
            [Label("記憶域制御ブロックのアドレスが無効です。")]
            ERROR_INVALID_BLOCK = 9,
            ///<summary>
            ///環境が間違っています。
            ///</summary>
            [Label("環境が間違っています。")]
            ERROR_BAD_ENVIRONMENT = 10,
            ///<summary>
            ///間違ったフォーマットのプログラムを読み込もうとしました。
            ///</summary>
            [Label("間違ったフォーマットのプログラムを読み込もうとしました。")]
            ERROR_BAD_FORMAT = 11,
            ///<summary>
            ///アクセス コードが無効です。
            ///</summary>
            [Label("アクセス コードが無効です。")]
            ERROR_INVALID_ACCESS = 12,
            ///<summary>
            ///データが無効です。
            ///</summary>
            [Label("データが無効です。")]
            ERROR_INVALID_DATA = 13,
            ///<summary>
            ///この操作を完了するのに十分な記憶域がありません。
            ///</summary>
            [Label("この操作を完了するのに十分な記憶域がありません。")]
            ERROR_OUTOFMEMORY = 14,
            ///<summary>
            ///指定されたドライブが見つかりません。
            ///</summary>
            [Label("指定されたドライブが見つかりません。")]
            ERROR_INVALID_DRIVE = 15,
            ///<summary>
            ///ディレクトリを削除できません。
            ///</summary>
            [Label("ディレクトリを削除できません。")]
            ERROR_CURRENT_DIRECTORY = 16,
            ///<summary>
            ///ファイルを別のディスク ドライブに移動できません。
            ///</summary>
            [Label("ファイルを別のディスク ドライブに移動できません。")]
            ERROR_NOT_SAME_DEVICE = 17,
            ///<summary>
            ///これ以上ファイルがありません。
            ///</summary>
            [Label("これ以上ファイルがありません。")]
            ERROR_NO_MORE_FILES = 18,
            ///<summary>
            ///このメディアは書き込み禁止になっています。
            ///</summary>
            [Label("このメディアは書き込み禁止になっています。")]
            ERROR_WRITE_PROTECT = 19,
            ///<summary>
            ///指定されたデバイスが見つかりません。
            ///</summary>
            [Label("指定されたデバイスが見つかりません。")]
            ERROR_BAD_UNIT = 20,
            ///<summary>
            ///デバイスの準備ができていません。
            ///</summary>
            [Label("デバイスの準備ができていません。")]
            ERROR_NOT_READY = 21,
            ///<summary>
            ///デバイスがコマンドを認識できません。
            ///</summary>
            [Label("デバイスがコマンドを認識できません。")]
            ERROR_BAD_COMMAND = 22,
            ///<summary>
            ///データ エラー (巡回冗長検査 (CRC) エラー) です。
            ///</summary>
            [Label("データ エラー (巡回冗長検査 (CRC) エラー) です。")]
            ERROR_CRC = 23,
            ///<summary>
            ///プログラムはコマンドを発行しましたが、コマンドの長さが間違っています。
            ///</summary>
            [Label("プログラムはコマンドを発行しましたが、コマンドの長さが間違っています。")]
            ERROR_BAD_LENGTH = 24,
            ///<summary>
            ///指定されたディスクの領域またはトラックが見つかりません。
            ///</summary>
            [Label("指定されたディスクの領域またはトラックが見つかりません。")]
            ERROR_SEEK = 25,
            ///<summary>
            ///指定されたディスクまたはフロッピー ディスクにアクセスできません。
            ///</summary>
            [Label("指定されたディスクまたはフロッピー ディスクにアクセスできません。")]
            ERROR_NOT_DOS_DISK = 26,
            ///<summary>
            ///要求されたセクタが見つかりません。
            ///</summary>
            [Label("要求されたセクタが見つかりません。")]
            ERROR_SECTOR_NOT_FOUND = 27,
            ///<summary>
            ///プリンタは用紙切れです。
            ///</summary>
            [Label("プリンタは用紙切れです。")]
            ERROR_OUT_OF_PAPER = 28,
            ///<summary>
            ///指定されたデバイスに書き込めません。
            ///</summary>
            [Label("指定されたデバイスに書き込めません。")]
            ERROR_WRITE_FAULT = 29,
            ///<summary>
            ///指定されたデバイスから読み取れません。
            ///</summary>
            [Label("指定されたデバイスから読み取れません。")]
            ERROR_READ_FAULT = 30,
            ///<summary>
            ///システムに接続されたデバイスが機能していません。
            ///</summary>
            [Label("システムに接続されたデバイスが機能していません。")]
            ERROR_GEN_FAILURE = 31,
            ///<summary>
            ///プロセスはファイルにアクセスできません。別のプロセスが使用中です。
            ///</summary>
            [Label("プロセスはファイルにアクセスできません。別のプロセスが使用中です。")]
            ERROR_SHARING_VIOLATION = 32,
            ///<summary>
            ///プロセスはファイルにアクセスできません。別のプロセスがファイルの一部をロックしています。
            ///</summary>
            [Label("プロセスはファイルにアクセスできません。別のプロセスがファイルの一部をロックしています。")]
            ERROR_LOCK_VIOLATION = 33,
            ///<summary>
            ///間違ったフロッピー ディスクがドライブに挿入されています。%2 (ボリューム シリアル番号: %3) をドライブ %1 に挿入してください。
            ///</summary>
            [Label("間違ったフロッピー ディスクがドライブに挿入されています。%2 (ボリューム シリアル番号: %3) をドライブ %1 に挿入してください。")]
            ERROR_WRONG_DISK = 34,
            ///<summary>
            ///開かれている共有ファイルが多すぎます。
            ///</summary>
            [Label("開かれている共有ファイルが多すぎます。")]
            ERROR_SHARING_BUFFER_EXCEEDED = 36,
            ///<summary>
            ///ファイルの終わりです。
            ///</summary>
            [Label("ファイルの終わりです。")]
            ERROR_HANDLE_EOF = 38,
            ///<summary>
            ///ディスクがいっぱいです。
            ///</summary>
            [Label("ディスクがいっぱいです。")]
            ERROR_HANDLE_DISK_FULL = 39,
            ///<summary>
            ///この要求はサポートされていません。
            ///</summary>
            [Label("この要求はサポートされていません。")]
            ERROR_NOT_SUPPORTED = 50,
            ///<summary>
            ///指定されたデバイス名は無効です。
            ///</summary>
            [Label("指定されたデバイス名は無効です。")]
            ERROR_BAD_DEVICE = 1200,
            ///<summary>
            ///同じユーザーによる、サーバーまたは共有リソースへの複数のユーザー名での複数の接続は許可されません。サーバーまたは共有リソースへの以前の接続をすべて切断してから、再試行してください。
            ///</summary>
            [Label("同じユーザーによる、サーバーまたは共有リソースへの複数のユーザー名での複数の接続は許可されません。サーバーまたは共有リソースへの以前の接続をすべて切断してから、再試行してください。")]
            ERROR_SESSION_CREDENTIAL_CONFLICT = 1219,
            ///<summary>
            ///ネットワーク パスが見つかりません。ネットワーク パスが正しく、宛先のコンピュータがビジー状態ではなくオンになっていることを確認してください。それでもネットワーク パスが検出されない場合は、ネットワーク管理者に問い合わせてください。
            ///</summary>
            [Label("ネットワーク パスが見つかりません。ネットワーク パスが正しく、宛先のコンピュータがビジー状態ではなくオンになっていることを確認してください。それでもネットワーク パスが検出されない場合は、ネットワーク管理者に問い合わせてください。")]
            ERROR_REM_NOT_LIST = 51,
            ///<summary>
            ///ネットワークに重複した名前があるため接続されませんでした。コントロール パネルのシステムでコンピュータ名を変更して再実行してください。
            ///</summary>
            [Label("ネットワークに重複した名前があるため接続されませんでした。コントロール パネルのシステムでコンピュータ名を変更して再実行してください。")]
            ERROR_DUP_NAME = 52,
            ///<summary>
            ///ネットワーク パスが見つかりません。
            ///</summary>
            [Label("ネットワーク パスが見つかりません。")]
            ERROR_BAD_NETPATH = 53,
            ///<summary>
            ///ネットワークがビジーです。
            ///</summary>
            [Label("ネットワークがビジーです。")]
            ERROR_NETWORK_BUSY = 54,
            ///<summary>
            ///指定されたネットワーク リソースまたはデバイスは利用できません。
            ///</summary>
            [Label("指定されたネットワーク リソースまたはデバイスは利用できません。")]
            ERROR_DEV_NOT_EXIST = 55,
            ///<summary>
            ///ネットワーク BIOS コマンドが制限値に達しました。
            ///</summary>
            [Label("ネットワーク BIOS コマンドが制限値に達しました。")]
            ERROR_TOO_MANY_CMDS = 56,
            ///<summary>
            ///ネットワーク アダプタのハードウェア エラーが発生しました。
            ///</summary>
            [Label("ネットワーク アダプタのハードウェア エラーが発生しました。")]
            ERROR_ADAP_HDW_ERR = 57,
            ///<summary>
            ///指定されたサーバーは、要求された操作を実行できません。
            ///</summary>
            [Label("指定されたサーバーは、要求された操作を実行できません。")]
            ERROR_BAD_NET_RESP = 58,
            ///<summary>
            ///予期しないネットワーク エラーが発生しました。
            ///</summary>
            [Label("予期しないネットワーク エラーが発生しました。")]
            ERROR_UNEXP_NET_ERR = 59,
            ///<summary>
            ///リモート アダプタは互換性がありません。
            ///</summary>
            [Label("リモート アダプタは互換性がありません。")]
            ERROR_BAD_REM_ADAP = 60,
            ///<summary>
            ///プリンタ キューがいっぱいです。
            ///</summary>
            [Label("プリンタ キューがいっぱいです。")]
            ERROR_PRINTQ_FULL = 61,
            ///<summary>
            ///サーバー上の印刷待ちファイルを格納するためのディスク領域がありません。
            ///</summary>
            [Label("サーバー上の印刷待ちファイルを格納するためのディスク領域がありません。")]
            ERROR_NO_SPOOL_SPACE = 62,
            ///<summary>
            ///印刷待ちだったファイルは削除されました。
            ///</summary>
            [Label("印刷待ちだったファイルは削除されました。")]
            ERROR_PRINT_CANCELLED = 63,
            ///<summary>
            ///指定されたネットワーク名は利用できません。
            ///</summary>
            [Label("指定されたネットワーク名は利用できません。")]
            ERROR_NETNAME_DELETED = 64,
            ///<summary>
            ///ネットワーク アクセスは拒否されました。
            ///</summary>
            [Label("ネットワーク アクセスは拒否されました。")]
            ERROR_NETWORK_ACCESS_DENIED = 65,
            ///<summary>
            ///ネットワーク リソースの種類が正しくありません。
            ///</summary>
            [Label("ネットワーク リソースの種類が正しくありません。")]
            ERROR_BAD_DEV_TYPE = 66,
            ///<summary>
            ///ネットワーク名が見つかりません。
            ///</summary>
            [Label("ネットワーク名が見つかりません。")]
            ERROR_BAD_NET_NAME = 67,
            ///<summary>
            ///ローカル コンピュータのネットワーク アダプタ カードに対する名前の数が制限値を超えました。
            ///</summary>
            [Label("ローカル コンピュータのネットワーク アダプタ カードに対する名前の数が制限値を超えました。")]
            ERROR_TOO_MANY_NAMES = 68,
            ///<summary>
            ///ネットワーク BIOS セッションの数が制限値を超えました。
            ///</summary>
            [Label("ネットワーク BIOS セッションの数が制限値を超えました。")]
            ERROR_TOO_MANY_SESS = 69,
            ///<summary>
            ///リモート サーバーは一時停止されているか、起動途中です。
            ///</summary>
            [Label("リモート サーバーは一時停止されているか、起動途中です。")]
            ERROR_SHARING_PAUSED = 70,
            ///<summary>
            ///コンピュータへの接続数が最大値に達しているため、これ以上このリモート コンピュータに接続できません。
            ///</summary>
            [Label("コンピュータへの接続数が最大値に達しているため、これ以上このリモート コンピュータに接続できません。")]
            ERROR_REQ_NOT_ACCEP = 71,
            ///<summary>
            ///指定されたプリンタまたはディスク デバイスは一時停止されています。
            ///</summary>
            [Label("指定されたプリンタまたはディスク デバイスは一時停止されています。")]
            ERROR_REDIR_PAUSED = 72,
            ///<summary>
            ///ファイルがあります。
            ///</summary>
            [Label("ファイルがあります。")]
            ERROR_FILE_EXISTS = 80,
            ///<summary>
            ///ディレクトリまたはファイルを作成できません。
            ///</summary>
            [Label("ディレクトリまたはファイルを作成できません。")]
            ERROR_CANNOT_MAKE = 82,
            ///<summary>
            ///INT 24 でエラー。
            ///</summary>
            [Label("INT 24 でエラー。")]
            ERROR_FAIL_I24 = 83,
            ///<summary>
            ///この要求を処理するための記憶域がありません。
            ///</summary>
            [Label("この要求を処理するための記憶域がありません。")]
            ERROR_OUT_OF_STRUCTURES = 84,
            ///<summary>
            ///ローカル デバイス名は既に使用されています。
            ///</summary>
            [Label("ローカル デバイス名は既に使用されています。")]
            ERROR_ALREADY_ASSIGNED = 85,
            ///<summary>
            ///指定されたネットワーク パスワードが間違っています。
            ///</summary>
            [Label("指定されたネットワーク パスワードが間違っています。")]
            ERROR_INVALID_PASSWORD = 86,
            ///<summary>
            ///パラメータが間違っています。
            ///</summary>
            [Label("パラメータが間違っています。")]
            ERROR_INVALID_PARAMETER = 87,
            ///<summary>
            ///ネットワークで書き込みエラーが発生しました。
            ///</summary>
            [Label("ネットワークで書き込みエラーが発生しました。")]
            ERROR_NET_WRITE_FAULT = 88,
            ///<summary>
            ///現在、ほかのプロセスを起動できません。
            ///</summary>
            [Label("現在、ほかのプロセスを起動できません。")]
            ERROR_NO_PROC_SLOTS = 89,
            ///<summary>
            ///ほかのシステム セマフォを作成できません。
            ///</summary>
            [Label("ほかのシステム セマフォを作成できません。")]
            ERROR_TOO_MANY_SEMAPHORES = 100,
            ///<summary>
            ///排他セマフォは、ほかのプロセスが所有しています。
            ///</summary>
            [Label("排他セマフォは、ほかのプロセスが所有しています。")]
            ERROR_EXCL_SEM_ALREADY_OWNED = 101,
            ///<summary>
            ///セマフォが設定されています。閉じることができません。
            ///</summary>
            [Label("セマフォが設定されています。閉じることができません。")]
            ERROR_SEM_IS_SET = 102,
            ///<summary>
            ///セマフォを再設定できません。
            ///</summary>
            [Label("セマフォを再設定できません。")]
            ERROR_TOO_MANY_SEM_REQUESTS = 103,
            ///<summary>
            ///割り込み時間には排他セマフォを要求できません。
            ///</summary>
            [Label("割り込み時間には排他セマフォを要求できません。")]
            ERROR_INVALID_AT_INTERRUPT_TIME = 104,
            ///<summary>
            ///このセマフォの以前の所有権は終了しました。
            ///</summary>
            [Label("このセマフォの以前の所有権は終了しました。")]
            ERROR_SEM_OWNER_DIED = 105,
            ///<summary>
            ///ドライブ %1 にフロッピー ディスクを挿入してください。
            ///</summary>
            [Label("ドライブ %1 にフロッピー ディスクを挿入してください。")]
            ERROR_SEM_USER_LIMIT = 106,
            ///<summary>
            ///別のフロッピー ディスクが挿入されなかったため、プログラムは停止しました。
            ///</summary>
            [Label("別のフロッピー ディスクが挿入されなかったため、プログラムは停止しました。")]
            ERROR_DISK_CHANGE = 107,
            ///<summary>
            ///ディスクは使用中か、ほかのプロセスによってロックされています。
            ///</summary>
            [Label("ディスクは使用中か、ほかのプロセスによってロックされています。")]
            ERROR_DRIVE_LOCKED = 108,
            ///<summary>
            ///パイプは終了しました。
            ///</summary>
            [Label("パイプは終了しました。")]
            ERROR_BROKEN_PIPE = 109,
            ///<summary>
            ///指定されたデバイスまたはファイルを開けません。
            ///</summary>
            [Label("指定されたデバイスまたはファイルを開けません。")]
            ERROR_OPEN_FAILED = 110,
            ///<summary>
            ///ファイル名が長すぎます。
            ///</summary>
            [Label("ファイル名が長すぎます。")]
            ERROR_BUFFER_OVERFLOW = 111,
            ///<summary>
            ///ディスクに十分な空き領域がありません。
            ///</summary>
            [Label("ディスクに十分な空き領域がありません。")]
            ERROR_DISK_FULL = 112,
            ///<summary>
            ///内部ファイル識別子がこれ以上ありません。
            ///</summary>
            [Label("内部ファイル識別子がこれ以上ありません。")]
            ERROR_NO_MORE_SEARCH_HANDLES = 113,
            ///<summary>
            ///ターゲット内部ファイル識別子が間違っています。
            ///</summary>
            [Label("ターゲット内部ファイル識別子が間違っています。")]
            ERROR_INVALID_TARGET_HANDLE = 114,
            ///<summary>
            ///アプリケーションの発行した IOCTL 呼び出しが間違っています。
            ///</summary>
            [Label("アプリケーションの発行した IOCTL 呼び出しが間違っています。")]
            ERROR_INVALID_CATEGORY = 117,
            ///<summary>
            ///このネットワーク接続はありません。
            ///</summary>
            [Label("このネットワーク接続はありません。")]
            ERROR_NOT_CONNECTED = 2250,
            ///<summary>
            ///ERROR_IPSEC_IKE_NEG_STATUS_END
            ///</summary>
            [Label("ERROR_IPSEC_IKE_NEG_STATUS_END")]
            ERROR_IPSEC_IKE_NEG_STATUS_END = 13884,
        }

        /// <summary>
        /// Returns the label of the given member as resolved by LabelAttribute.GetLabel, and does
        /// no formatting of its own. Since ERROR_SUCCESS, NO_ERROR and SEC_E_OK share the value 0,
        /// passing 0 finds one of three identical labels, so the text is the same whichever name
        /// the caller used. The code is passed as it stands, with no range check here.
        /// </summary>
        public static string ErrorMessage(ErrorCode code) => LabelAttribute.GetLabel(code);
    }
}
