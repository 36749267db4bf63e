/*
 * Static helpers here give the rest of the program access to the license state held by
 * Certification.Current. Feature checks pass OptionSystem codes through as integers, and
 * GetExecuteType combines several of those checks into one bit set. The content-login and
 * content-list lookups read keys from UpdateService.dat beside the executable. They run only when
 * ProtectInfo holds a serial number, and use the Welfare keys when option 1105 is on.
 * CheckServerExpired combines the server date, the contract end date and a local-clock fallback to
 * decide whether the contract is still in force.
 */
namespace Selveno.Talraro.Common.Auth
{
  using System;
  using System.IO;
  using System.Windows.Forms;
  using Selveno.Talraro.Common.Auth.CooLV.Certification;
  using Selveno.Talraro.Common.WinAPI;
  using Selveno.Talraro.Common.Utility;
	
	/// <summary>
	/// 01.共通 01.動作認証の制御共通処理
	/// </summary>
  public class GmCerticication
  {
    /// <summary>
    /// The file is looked up in the executable's startup directory, and the full path is built once
    /// when the class is first used, so every key lookup below reads the same file.
    /// </summary>
    private const string downfile = "UpdateService.dat";
    /// <summary>動作認証処理のサーバー接続判定用のINI</summary>
    private static string getUpdateService = Path.Combine(Application.StartupPath, downfile);

    /// <summary>実行識別情報</summary>
    private enum ExecuteType
    {
      /// <summary>
      /// Each value is a single bit that GetExecuteType ORs into its result, except Disconnect,
      /// whose 0xFFFF sets all low 16 bits and so contains every other flag.
      /// </summary>
      Non = 0x00000000,
      Disconnect = 0x0000FFFF,
      GALTENIX = 0x00000100,
      ALTASS = 0x00000200,
      GALTENIXHearing = 0x00000400,
      GALTENIXMitumori = 0x00000800,
      GaltenixRFM = 0x00001000,
    }

    /// <summary>
    /// 動作認証オプション情報
    /// 以下のプロパティでは　認証膜にアクセスせずに動作するプロパティを定義する
    /// 
    /// </summary>
    public enum OptionSystem
    {
      /// <summary>
      /// Each value is an option code cast to int for Certification.Current.GetOption. Some names
      /// share a code: PRMIA and Precut are both 1101, and NEXT and Framing are both 1102, so
      /// either name of a pair queries the same option.
      /// </summary>
      Non = 0x0000,
      GALTENIX = 1100,           /// ALTAが利用出来るかを判断する情報
      PRMIA = 1101,          /// 先埋め加工が利用出来るかを判断する情報
      NEXT = 1102,           /// フレーム加工が利用出来るかを判断する情報
      BulkAuthentication = 399,  ///まとめて認証
      Precut = 1101,     /// 先埋め加工が利用出来るかを判断する情報
      Framing = 1102,    /// フレーム加工が利用出来るかを判断する情報
      DigitalSketch = 1103,  /// デジタルスケッチ機能が利用出来るかを判断する情報
      WallCaluc = 1104,   /// 壁面積計算機能が利用出来るかを判断する情報
      Welfare = 1105,   /// 福祉用具専門相談員用機能が利用出来るかを判断する情報
      PresentationPack = 1106,   /// プレゼンテーションパック利用出来るかを判断する情報
      QuotationPreparation = 1107, ///見積書作成機能を利用出来るかを判断する情報
      Printer3D = 1108, /// 3Dプリンター出力機能が利用出来るかを判断する情報
      NoDrawing = 1109, /// 図面無し納品機能が利用出来るかを判断する情報
      iGALTENIX = 1110, /// iALTA機能が利用出来るかを判断する情報
      BoardAssignment = 1111, /// 板割り出力機能が利用出来るかを判断する情報
      SDDesigner = 1112,    /// SD DesignerのALTA連携が利用出来るかを判断する情報
      VR = 1113,    /// VRが利用出来るかを判断する情報
      Rook = 1114,    /// ルーフが利用出来るかを判断する情報
      Ventilation = 1115,    /// 換気Webが利用出来るかを判断する情報
      TwoByFour = 1116,    /// ツーバイフォーが利用出来るかを判断する情報
      GALTENIXHearing = 1117,    /// GALTENIXHearingが利用出来るかを判断する情報
      Vive = 1118,    /// Viveが利用出来るかを判断する情報
      AutoPers = 1119,    /// AutoPersが利用出来るかを判断する情報
      TokiSiyo = 1120, /// 特記仕様書登録支援が利用出来るかを判断する情報
      ExecuteGaltenixRFM = 1121, /// GALTENIX vertical erectionが利用出来るかを判断する情報
      GaihiKeisan = 1122, /// 外皮計算が利用出来るかを判断する情報
      HighQualityCG = 1123, /// 高品質CGが利用出来るかを判断する情報
      KozoFusezu = 1125, /// 構造付図面が利用出来るかを判断する情報
      VRay = 1126, /// VRayが利用出来るかを判断する情報
      Permission = 1127, /// 社内権限が利用出来るかを判断する情報
      UsersDB = 1128, /// ユーザーマスタ一括登録が利用出来るかを判断する情報
      Plns = 1129, /// 電気配線図設計が利用出来るかを判断する情報
      Twinmotion = 1130, /// Twinmotionが利用出来るかを判断する情報
      GridRender = 1131, /// 発色効果基本パックが利用出来るかを判断する情報
      PlanManager = 1132, /// 間取り図出力履歴管理が利用出来るかを判断する情報
      Roov = 1133, /// ROOVが利用出来るかを判断する情報
      UsersMitumoriExport = 1134, /// ユーザーマスタ・見積書テンプレートエクスポートが利用出来るかを判断する情報
      ALTASS = 1200,            /// SSが利用出来るかを判断する情報
      SSVersion = 1201,         /// SS連携が利用出来るかを判断する情報
      PerformanceDisplay = 1202,   /// SS性能計算書出力機能が利用出来るかを判断する情報
      Integration = 1203, /// SS連携が利用出来るかを判断する情報

    }

    /// <summary>
    /// サーバー接続用の認証キーを取得する（通常版）
    /// </summary>
    /// <param name="buffer"></param>
    /// <returns></returns>
    private static int getContentsLogin(ref string buffer)
    {
      // The buffer is overwritten even when the key yields nothing, and the return value is 1 only
      // for a non-empty string.
      buffer = IniFile.GetStringNotSection(getUpdateService, "ContentsLogin");

      if (!string.IsNullOrEmpty(buffer))
      {
        return 1;
      }

      return 0;
    }

    /// <summary>
    /// Works like getContentsLogin but reads the WelfareContentsLogin key, which GmGetContentsLogin
    /// uses when option 1105 (Welfare) is enabled.
    /// </summary>
    private static int getContentsLoginWelfare(ref string buffer)
    {
      buffer = IniFile.GetStringNotSection(getUpdateService, "WelfareContentsLogin");

      if (!string.IsNullOrEmpty(buffer))
      {
        return 1;
      }

      return 0;
    }

    /// <summary>
    /// サーバー接続用の認証キーを取得する（GALTENIX、個人版）
    /// </summary>
    /// <param name="buffer">認証キー</param>
    /// <returns>正常時：1を返す、異常時：0を戻す</returns>
    internal static int GmGetContentsLogin(ref string buffer)
    {
      // Without a serial number nothing is read and buffer keeps whatever the caller passed in, so
      // the result then depends only on that initial value.
      string serial = ProtectInfo.SerialNo;
      if (!string.IsNullOrEmpty(serial))
      {
        string tempContents = string.Empty;
        if (Certification.Current.GetOption(1105))
        {
          // The 1/0 results of the readers are discarded; the final emptiness check on buffer
          // decides the return value.
          getContentsLoginWelfare(ref tempContents);
        }
        else
        {
          getContentsLogin(ref tempContents);
        }
        // Every %2 in the template is replaced by the serial; for example, a template ending in
        // id=%2 with serial ABC becomes id=ABC. A template without %2 comes back unchanged, and an
        // empty template gives an empty buffer and a return of 0.
        buffer = tempContents.Replace("%2", serial);
      }

      if (!string.IsNullOrEmpty(buffer))
      {
        return 1;
      }

      return 0;
    }

    /// <summary>
    /// コンテンツ一覧の取得先を取得する（通常版）
    /// </summary>
    /// <param name="buffer">コンテンツ一覧の取得先</param>
    /// <returns>正常時：1を返す、異常時：0を戻す</returns>
    private static int getGetContentsList(ref string buffer)
    {
      buffer = IniFile.GetStringNotSection(getUpdateService, "ContentsList");

      if (!string.IsNullOrEmpty(buffer))
      {
        return 1;
      }

      return 0;
    }

    /// <summary>
    /// Welfare counterpart of getGetContentsList, reading the WelfareContentsList key.
    /// </summary>
    private static int getContentsListWelfare(ref string buffer)
    {
      buffer = IniFile.GetStringNotSection(getUpdateService, "WelfareContentsList");

      if (!string.IsNullOrEmpty(buffer))
      {
        return 1;
      }

      return 0;
    }

    /// <summary>
    /// コンテンツ一覧の取得先を取得する（GALTENIX、個人版）
    /// </summary>
    /// <param name="buffer">コンテンツ一覧の取得先</param>
    /// <returns>正常時：1を返す、異常時：0を戻す</returns>
    internal static int GetContentsList(ref string buffer)
    {
      // As in GmGetContentsLogin, an empty serial leaves buffer as the caller supplied it. Here,
      // though, the readers write straight into buffer with no placeholder substitution.
      if (!string.IsNullOrEmpty(ProtectInfo.SerialNo))
      {
        if (Certification.Current.GetOption(1105))
        {
          getContentsListWelfare(ref buffer);
        }
        else
        {
          getGetContentsList(ref buffer);
        }
      }

      if (!string.IsNullOrEmpty(buffer))
      {
        return 1;
      }

      return 0;
    }

    /// <summary>制限情報の取得</summary>
    /// <param name="type">制限のタイプ</param>
    /// <returns>制限された情報であればTrueを返す</returns>
    public static bool GetOption(OptionSystem type)
    {
      // Passes the enum's numeric code through unchanged, so aliases such as Precut and PRMIA give
      // the same answer.
      return Certification.Current.GetOption((int)type);
    }

    /// <summary>
    /// 実行識別情報を取得する
    /// </summary>
    /// <returns>ルーメールのmodel.xmlに記載する情報</returns>
    public static int GetExecuteType()
    {
      // The system number is cast to Certification.AuthSystem so that the three GALTENIX-family
      // systems share one branch.
      int SystemNumber = Certification.Current.GetSystemNumber();
      // Starts at 0 (ExecuteType.Non), so a GALTENIX-family system with none of the checked
      // options can still return 0, which differs from the 0xFFFF returned for other systems.
      int Type = 0;

      switch ((Certification.AuthSystem)SystemNumber)
      {
        case Certification.AuthSystem.GALTENIX:    ///GALTENIX
        case Certification.AuthSystem.ALTAFG:  ///ALTAFG
        case Certification.AuthSystem.GALTENIXHouse:   ///GALTENIXHouse

          // The result is a bit set built with OR. For example, GALTENIX plus ALTASS gives 0x100 |
          // 0x200 = 0x300. Options 1101 and 1102 are Precut and Framing.
          if (Certification.Current.GetOption((int)OptionSystem.GALTENIX) ||
      Certification.Current.GetOption(1101) || Certification.Current.GetOption(1102))    /// ALTA事前加工、ALTA事前加工
          {
            Type |= (int)ExecuteType.GALTENIX;
          }

          if (Certification.Current.GetOption((int)OptionSystem.ALTASS))  ///ALTAS
          {
            Type |= (int)ExecuteType.ALTASS;
          }

          //ALTA聴取
          if (Certification.Current.GetOption((int)OptionSystem.GALTENIXHearing))
          {
            Type |= (int)ExecuteType.GALTENIXHearing;
          }

          //ALTA見積
          if (!Certification.Current.GetOption((int)OptionSystem.PresentationPack))
          {
            Type |= (int)ExecuteType.GALTENIXMitumori;
          }

          //GALTENIX Vertical Erection
          if (Certification.Current.GetOption((int)OptionSystem.ExecuteGaltenixRFM))
          {
            Type |= (int)ExecuteType.GaltenixRFM;
          }

          return Type;
        // Any auth system other than the three GALTENIX variants returns 0xFFFF, the same value as
        // ExecuteType.Disconnect.
        default:
          return 0xFFFF;
      }
    }

    /// <summary>
    /// サーバー接続処理を行ってサーバー側の本日日付を取得する。
    /// </summary>
    /// <returns>取得したサーバーの日付を返す</returns>
    public static DateTime GetSysDateByHost()
    {
      DateTime _date = new DateTime();
      // The date comes back through the out argument. CheckServerExpired treats a default DateTime
      // here as meaning no server date was obtained.
      Certification.Current.GetSysDateByHost(out _date, true);

      return _date;
    }

    /// <summary>
    /// 最終動作認証日付を取得する
    /// </summary>
    /// <returns>最終動作認証日付</returns>
    public static DateTime GetLastCerticationDate()
    {
      // CheckServerExpired uses this only when no server date is available, to decide whether the
      // local clock may stand in.
      return Certification.Current.GetLastCerticationDate();
    }

    /// <summary>
    /// 契約満了日を取得する
    /// </summary>
    /// <returns>契約満了日</returns>
    public static DateTime GetContractEndData()
    {
      // ADDateTime converts the certification object's contract end value to the DateTime compared
      // in CheckServerExpired, where a default value fails the check.
      return Certification.Current.GetContractEndData().ADDateTime();
    }

    /// <summary>
    /// サーバー上の本日日付を取得し比較することで、契約が開始している認証かを確認する
    /// </summary>
    /// <returns>GaltenixServerLicenseで有効が確認出来た場合はtrueを戻す</returns>
    public static bool CheckServerExpired()
    {
      DateTime serverDay = GetSysDateByHost();
      DateTime contractEndDate = GetContractEndData();
      TimeSpan timeSpan;

      // サーバー上の本日日付がない場合
      if (serverDay.Equals(new DateTime()))
      {
        //前回認証日とビルド日時が本日より前であれば、
        //本日日付を基準に契約満了日を判定する
        if ((GetLastCerticationDate() < DateTime.Now &&
          Assembly.GetBuildDateTime(System.Reflection.Assembly.GetExecutingAssembly().Location) < DateTime.Now))
        {
          // The local clock is accepted only when both the last certification time and the
          // executing assembly's build time already lie in the past. If the clock is set earlier
          // than either of them, no date is obtained and the check fails.
          serverDay = DateTime.Now;
        }
      }

      // A missing server date with no usable fallback, or a missing contract end date, both fail
      // the check.
      if (serverDay.Equals(new DateTime()) || contractEndDate.Equals(new DateTime()))
      {
        return false;
      }
      
      timeSpan = contractEndDate - serverDay;

      // Rounding up lets a partial overdue day pass: a span of -0.5 days rounds to 0 and returns
      // true, while -1.2 days rounds to -1 and returns false. A contract ending later today gives
      // a small positive span, rounds to 1 and passes.
      if ((int)System.Math.Ceiling(timeSpan.TotalDays) < 0)
      {
        return false;
      }

      return true;
    }

    /// <summary>
    /// 製品が中断されているかを確認する
    /// </summary>
    /// <returns>製品破棄時はtrue、正常時はfalseを戻す</returns>
    public static bool IsShutdownCall()
    {
      return Certification.Current.IsShutdownCall();
    }

    /// <summary>
    /// 正常に使用出来ないことを通知する
    /// </summary>
    /// <returns>サーバー接続エラー時はFalse</returns>
    public static bool NoticeShutdown()
    {
      return Certification.Current.NoticeShutdown();
    }

    /// <summary>
    /// 認証初期化
    /// </summary>
    public static void SetAuthInit(int htype)
    {
      // Only htype is forwarded; the other two arguments to ProtectInfo.SetAuthInit are passed as
      // null.
      ProtectInfo.SetAuthInit(htype, null, null);
    }


    /// <summary>
    /// 一括認証かチェックする。
    /// </summary>
    /// <returns>一括認証の場合: true、個別認証での場合: false</returns>
    public static bool IsBulkAuthentication()
    {
        return Certification.Current.IsBulkAuthentication();
    }

  }
}
