/*
 * Supplies the addresses and timeouts for the web services this program calls, reading them fresh
 * on every property access instead of caching them. Base addresses come from values under
 * RegSet.LM_Key in the local machine's 32-bit registry view. Each service address is a base with a
 * fixed endpoint or handler file name appended by plain string concatenation, so a stored base
 * must already end with its path separator. Most endpoints come in a primary and a secondary form,
 * each read from its own registry value. The connection timeout can be overridden by an XML file
 * located through SystemStruct and read by getConfValues.
 */
using Selveno.Talraro.Common.Win32;
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Xml.Linq;

namespace Selveno.Talraro.Common.GALTENIX
{
    /// <summary>
    /// ALTA用Web構成
    /// </summary>
    public class WebSet
    {
        /// <summary>
        /// Reads the 32-bit registry view, so a 64-bit process sees the same value a 32-bit one
        /// would; a missing value becomes an empty string instead of null.
        /// </summary>
        public static string PrimaryServer
        {
            get
            {
                return ExRegistry.LocalMachineGetValue(RegSet.LM_Key, "url_update_primary", Microsoft.Win32.RegistryView.Registry32) ?? string.Empty;
            }
        }

        /// <summary>
        /// Same lookup as PrimaryServer, but for the secondary update value, also coalesced to
        /// empty.
        /// </summary>
        public static string SecondaryServer
        {
            get
            {
                return ExRegistry.LocalMachineGetValue(RegSet.LM_Key, "url_update_secondary", Microsoft.Win32.RegistryView.Registry32) ?? string.Empty;
            }
        }

        /// <summary>
        /// ウェブサービスへの接続タイムアウト(ms)
        /// </summary>
        public static int Timeout
        {
            get
            {
                // Default of 30000 ms (30 seconds). It is kept when the file is absent, has no
                // timeout element, or its first value is not an integer.
                int timeout = 30000;
                // The file is checked on every read of Timeout, so an edit to it takes effect on
                // the next access.
                string filePath = SystemStruct.GetFullPath(SystemStruct.EN.fPartsDownload);
                if (File.Exists(filePath))
                {
                    // Malformed XML makes XElement.Load throw inside getConfValues, and nothing
                    // here catches it, so the exception reaches whoever read Timeout.
                    string[] values = getConfValues(filePath, "timeout");
                    int result;
                    // Only the first value counts. A timeout element under the root with text
                    // 45000 gives 45000, while text such as 45s fails TryParse and leaves 30000.
                    // Zero and negative integers pass through unchanged.
                    if (values != null && values.Length > 0 && int.TryParse(values[0], out result))
                    {
                        timeout = result;
                    }
                }

                return timeout;
            }
        }

        /// <summary>
        /// Returns the text of each element named strKey directly under the file's root, or, when
        /// those elements have children, the text of those children instead. No match gives an
        /// empty array.
        /// </summary>
        private static string[] getConfValues(string strFilePath, string strKey)
        {
            List<string> objKeys = new List<string>();
            // Elements(strKey) looks only one level below the root, so a key nested deeper is not
            // found.
            var source = XElement.Load(strFilePath).Elements(strKey);
            // Children of all matched elements are taken together. A timeout element holding two
            // child elements with 10 and 20 yields ["10","20"], and Timeout then uses 10. Once any
            // match has children, matches without children contribute nothing.
            if (source.Elements().Count() > 0)
            {
                source = source.Elements();
            }
            // Value joins all descendant text of an element, so mixed content comes back as one
            // string.
            var obj = source.Select(e => e.Value);
            bool bFlg = false;
            foreach (string e in obj)
            {
                objKeys.Add(e);
                bFlg = true;
            }
            // The result is an empty array rather than null, so callers need only check Length.
            return !bFlg ? (new string[0]) : objKeys.ToArray();
        }

        /// <summary>
        /// サーバ接続時タイムアウト(ms)
        /// </summary>
        public static int ServerTimeout
        {
            get
            {
                int timeout;
                double seconds;
                // Trace: "5" parses to 5.0, Math.Floor gives 5, and the multiplication below turns
                // it into 5000 ms.
                if(double.TryParse("5", out seconds))
                {
                    timeout = (int)Math.Floor(seconds);
                }
                else
                {
                    timeout = 10; //指定がない場合は10秒
                }
                // The multiplication runs after either branch, so both are converted from seconds
                // to milliseconds, the unit Timeout also uses.
                timeout *= 1000;  //ミリ秒に変換
                return timeout;
            }
        }




        /// <summary>
        /// ALTA用WebサービスURL
        /// </summary>
        public static string ContentsPrimary
        {
            // Unlike PrimaryServer, this value is not coalesced. If the lookup returns null, C#
            // concatenation treats null as empty, and the .asmx properties below return a bare
            // file name such as "Ninsyo.asmx".
            get { return ExRegistry.LocalMachineGetValue(RegSet.LM_Key, "url_contents_primary", Microsoft.Win32.RegistryView.Registry32); }
        }

        /// <summary>
        /// Chooses the base for the two data-station endpoints: the contents address from the
        /// registry when it matches the galtenix test, otherwise a built-in base. Each mention of
        /// ContentsPrimary is a separate registry read.
        /// </summary>
        private static string datastation_Url()
        {
            // Contains is case-sensitive and matches anywhere in the string. An upper-case scheme
            // fails the test, while a value that holds the text later on passes.
            if (!string.IsNullOrEmpty(ContentsPrimary) && (ContentsPrimary.Contains("http://galtenix")  || ContentsPrimary.Contains("https://galtenix")))
            {
                return ContentsPrimary;
            }
            // A null, empty or non-matching registry value ends up here, so
            // KenzaiVer_GALTENIXWebserviceUrl and StreamDownloadUrl always get a non-empty base.
            return "https://download3.example/";
        }

        #region "ALTA利用時"
        /// <summary>
        /// Secondary contents base used by the "ALTA未契約時" endpoints. Like ContentsPrimary, it is
        /// not coalesced.
        /// </summary>
        public static string ContentsSecondary
        {
            get { return ExRegistry.LocalMachineGetValue(RegSet.LM_Key, "url_contents_secondary", Microsoft.Win32.RegistryView.Registry32); }
        }
        /// <summary>
        /// 建材バージョン確認用URL
        /// </summary>
        public static string KenzaiVer_WebserviceUrl
        {
            // Unlike KenzaiVer_GALTENIXWebserviceUrl, this has no fallback and uses the registry
            // value as stored.
            get { return ContentsPrimary + "KenzaiVer.asmx"; }
        }

        public static string KenzaiVer_GALTENIXWebserviceUrl
        {
            get { return datastation_Url() + "KenzaiVer.asmx"; }
        }

        /// <summary>
        /// ダウンロード用Url
        /// </summary>
        /// <remarks>アップデートファイルダウンロード用URL</remarks>
        public static string StreamDownloadUrl
        {
            // Same fallback rule as KenzaiVer_GALTENIXWebserviceUrl. The .asmx services below use
            // ContentsPrimary directly with no fallback.
            get { return datastation_Url() + "Download.aspx"; }
        }
        /// <summary>
        /// ユーザ認証用
        /// </summary>
        public static string NinsyoUrl
        {
            // Plain concatenation: a base stored without its trailing slash gets the file name
            // joined onto its last path segment.
            get { return ContentsPrimary + "Ninsyo.asmx"; }
        }
        /// <summary>
        /// アップデート情報取得用
        /// </summary>
        public static string UpdateListUrl
        {
            get { return ContentsPrimary + "UpdateList.asmx"; }
        }
        /// <summary>
        /// ログアップロード用
        /// </summary>
        public static string UploadLogUrl
        {
            get { return ContentsPrimary + "UploadLog.asmx"; }
        }

        /// <summary>
        /// 建材データ取得用
        /// </summary>
        public static string DownloadUrl
        {
            get { return ContentsPrimary + "Download.asmx"; }
        }
        /// <summary>
        /// Exists only in a primary form; the secondary region below has no SystemCheck
        /// counterpart.
        /// </summary>
        public static string SystemCheckUrl
        {
            get { return ContentsPrimary + "SystemCheck.asmx"; }
        }
        #endregion
        #region "ALTA未契約時"
        /// <summary>
        /// ユーザ認証用
        /// </summary>
        public static string NinsyoUrlSecondary
        {
            // Same file names as the primary region, built on ContentsSecondary; no fallback rule
            // applies here.
            get { return ContentsSecondary + "Ninsyo.asmx"; }
        }
        /// <summary>
        /// アップデート情報取得用
        /// </summary>
        public static string UpdateListUrlSecondary
        {
            get { return ContentsSecondary + "UpdateList.asmx"; }
        }
        /// <summary>
        /// ログアップロード用
        /// </summary>
        public static string UploadLogUrlSecondary
        {
            get { return ContentsSecondary + "UploadLog.asmx"; }
        }
        /// <summary>
        /// 建材データ取得用
        /// </summary>
        public static string DownloadUrlSecondary
        {
            get { return ContentsSecondary + "Download.asmx"; }
        }
        /// <summary>
        /// Unlike StreamDownloadUrl, this has no fallback and appends directly to
        /// ContentsSecondary.
        /// </summary>
        public static string StreamDownloadUrlSecondary
        {
            get { return ContentsSecondary + "Download.aspx"; }
        }
        #endregion


        /// <summary>
        /// 識別番号
        /// </summary>
        public static string DiscernCode
        {
            // Coalesced to empty, so TrialSerial below never starts from null.
            get { return ExRegistry.LocalMachineGetValue(RegSet.LM_Key, "set_download_id", Microsoft.Win32.RegistryView.Registry32) ?? string.Empty; }
        }



        /// <summary>
        /// シリアル番号
        /// </summary>
        public static string TrialSerial
        {
            // Appends a fixed suffix to DiscernCode; with no identifier configured, the result is
            // the suffix alone.
            get { return DiscernCode + "T0609S"; }
        }

        /// <summary>
        /// 構造図解析サービスDataフォルダ URL
        /// </summary>
        public static string AnalyzeDataPrimary
        {
            // Base for the analysis-service URLs below. Its empty default lets each of them detect
            // an unset base with IsNullOrEmpty.
            get { return ExRegistry.LocalMachineGetValue(RegSet.LM_Key, "url_analyzedata_primary", Microsoft.Win32.RegistryView.Registry32) ?? string.Empty; }
        }
        /// <summary>
        /// 構造図解析サービスDataフォルダ URL
        /// </summary>
        public static string AnalyzeDataSecondary
        {
            // Secondary base for the same analysis URLs, read from its own registry value.
            get { return ExRegistry.LocalMachineGetValue(RegSet.LM_Key, "url_analyzedata_secondary", Microsoft.Win32.RegistryView.Registry32) ?? string.Empty; }
        }

        /// <summary>
        /// 構造図解析サービスURLで使用
        /// </summary>
        /// <returns>構造図解析サービスDataフォルダ URL</returns>
        public static string AnalyzeUrl
        {
            get
            {
                if (string.IsNullOrEmpty(AnalyzeDataPrimary))
                {
                    return string.Empty;
                }
                else
                {
                    return AnalyzeDataPrimary;
                }
            }
        }

        /// <summary>
        /// 構造図解析サービスURLで使用(代替)
        /// </summary>
        /// <returns>構造図解析サービスDataフォルダ URL</returns>
        public static string AnalyzeUrlSecondary
        {
            get
            {
                if (string.IsNullOrEmpty(AnalyzeDataSecondary))
                {
                    return string.Empty;
                }
                else
                {
                    return AnalyzeDataSecondary;
                }
            }
        }

        /// <summary>モデル解析結果取得URLで使用</summary>
        public static string GetAnalyzeDataHandler
        {
            // Handler name only; AnalyzeDataDownloadUrl and its secondary twin append it to their
            // bases.
            get { return "GetAnalyzeData.aspx"; }
        }
        /// <summary>
        /// モデル解析結果取得URLで使用
        /// </summary>
        /// <returns>構造図解析サービスDataフォルダ URL + GetAnalyzeData.aspx</returns>
        public static string AnalyzeDataDownloadUrl
        {
            get
            {
                // The empty check means an unset base yields an empty string rather than the bare
                // handler name the ContentsPrimary-based properties would give. When the base is
                // set, the registry is read twice: once for the check and once for the result.
                if (string.IsNullOrEmpty(AnalyzeDataPrimary))
                {
                    return string.Empty;
                }
                else
                {
                    return AnalyzeDataPrimary + GetAnalyzeDataHandler;
                }
            }
        }

        /// <summary>
        /// モデル解析結果取得URLで使用
        /// </summary>
        /// <returns>構造図解析サービスDataフォルダ URL + GetAnalyzeData.aspx</returns>
        public static string AnalyzeDataDownloadUrlSecondary
        {
            get
            {
                if (string.IsNullOrEmpty(AnalyzeDataSecondary))
                {
                    return string.Empty;
                }
                else
                {
                    return AnalyzeDataSecondary + GetAnalyzeDataHandler;
                }
            }
        }

        /// <summary>モデル解析状態取得URLで使用</summary>
        public static string GetstatusHandler
        {
            // Shared by AnalyzeDataStatusUrl and AnalyzeDataUrlStatusSecondary, so changing it
            // here changes both.
            get { return "Getstatus.ashx"; }
        }
        /// <summary>
        /// モデル解析状態取得URLで使用
        /// </summary>
        /// <returns>構造図解析サービスDataフォルダ URL + Getstatus.ashx</returns>
        /// <remarks>データ解析の状態を取得する</remarks>
        public static string AnalyzeDataStatusUrl
        {
            get
            {
                if (string.IsNullOrEmpty(AnalyzeDataPrimary))
                {
                    return string.Empty;
                }
                else
                {
                    return AnalyzeDataPrimary + GetstatusHandler;
                }
            }
        }

        /// <summary>
        /// モデル解析状態取得URLで使用(代替)
        /// </summary>
        /// <returns>構造図解析サービスDataフォルダ URL + Getstatus.ashx</returns>
        public static string AnalyzeDataUrlStatusSecondary
        {
            get
            {
                if (string.IsNullOrEmpty(AnalyzeDataSecondary))
                {
                    return string.Empty;
                }
                else
                {
                    return AnalyzeDataSecondary + GetstatusHandler;
                }
            }
        }

        /// <summary>モデル解析キャンセルサービス用</summary>
        public static string CancelHandler
        {
            // Appended by AnalyzeDataCancelUrl and AnalyzeDataCancelUrlSecondary. Each of the pair
            // checks only its own base, so neither falls back to the other.
            get { return "cancel.ashx"; }
        }

        /// <summary>
        /// モデル解析キャンセルサービス
        /// </summary>
        /// <returns>構造図解析サービスDataフォルダ URL + cancel.ashx</returns>
        public static string AnalyzeDataCancelUrl
        {
            get
            {
                if (string.IsNullOrEmpty(AnalyzeDataPrimary))
                {
                    return string.Empty;
                }
                else
                {
                    return AnalyzeDataPrimary + CancelHandler;
                }
            }
        }

        /// <summary>
        /// モデル解析キャンセルサービス(代替)
        /// </summary>
        /// <returns>構造図解析サービスDataフォルダ URL + cancel.ashx</returns>
        public static string AnalyzeDataCancelUrlSecondary
        {
            get
            {
                if (string.IsNullOrEmpty(AnalyzeDataSecondary))
                {
                    return string.Empty;
                }
                else
                {
                    return AnalyzeDataSecondary + CancelHandler;
                }
            }
        }

        /// <summary>モデルデータアップロードサービス用</summary>
        public static string UploadHandler
        {
            // Appended to the analysis bases by the upload URL pair below.
            get { return "upload.ashx"; }
        }

        /// <summary>
        /// モデルデータアップロードサービス
        /// </summary>
        /// <returns>構造図解析サービスDataフォルダ URL + upload.ashx</returns>
        public static string AnalyzeDataUploadUrl
        {
            get
            {
                if (string.IsNullOrEmpty(AnalyzeDataPrimary))
                {
                    return string.Empty;
                }
                else
                {
                    return AnalyzeDataPrimary + UploadHandler;
                }
            }
        }

        /// <summary>
        /// モデルデータアップロードサービス(代替)
        /// </summary>
        /// <returns>構造図解析サービスDataフォルダ URL + upload.ashx</returns>
        public static string AnalyzeDataUploadUrlSecondary
        {
            get
            {
                if (string.IsNullOrEmpty(AnalyzeDataSecondary))
                {
                    return string.Empty;
                }
                else
                {
                    return AnalyzeDataSecondary + UploadHandler;
                }
            }
        }

        /// <summary>エイスケッチサービス用</summary>
        public static string AgreeHandler
        {
            // Appended by AiSketchInfoUrl and its secondary twin, which return empty when their
            // base is unset, like the other analysis URLs.
            get { return "Agree.ashx"; }
        }


        /// <summary>
        /// エイスケッチサービス
        /// </summary>
        /// <returns>構造図解析サービスDataフォルダ URL + Agree.ashx</returns>
        public static string AiSketchInfoUrl
        {
            get
            {
                if (string.IsNullOrEmpty(AnalyzeDataPrimary))
                {
                    return string.Empty;
                }
                else
                {
                    return AnalyzeDataPrimary + AgreeHandler;
                }
            }
        }

        /// <summary>
        /// エイスケッチサービス(代替)
        /// </summary>
        /// <returns>構造図解析サービスDataフォルダ URL + Agree.ashx</returns>
        public static string AiSketchInfoUrlSecondary
        {
            get
            {
                if (string.IsNullOrEmpty(AnalyzeDataSecondary))
                {
                    return string.Empty;
                }
                else
                {
                    return AnalyzeDataSecondary + AgreeHandler;
                }
            }
        }

        /// <summary>
        /// 稼働中WebサーバのURLを取得するハンドラ
        /// </summary>
        public static string GetActiveServerUrlHandler
        {
            // Only a handler name; no property in this class combines it with a base, so a user of
            // it has to supply one.
            get { return "GetActiveServerUrl.ashx"; }
        }

        /// <summary>
        /// 稼働中WebサーバのURLを取得するハンドラ
        /// </summary>
        public static string GetActiveServerUrlEDWHandler
        {
            // Also returned without a base, like GetActiveServerUrlHandler.
            get { return "GetActiveServerUrlEDW.ashx"; }
        }
        /// <summary>
        /// テナント情報取得
        /// </summary>
        public static string GetTenantInfoHandler
        {
            get { return "GetTenantInfo.aspx"; }
        }
        /// <summary>
        /// テナント情報取得
        /// </summary>
        public static string TenantInfoUrl
        {
            // Same guarded pattern as the other analysis URLs: an empty base gives an empty
            // result, otherwise the base plus GetTenantInfo.aspx.
            get
            {
                if (string.IsNullOrEmpty(AnalyzeDataPrimary))
                {
                    return string.Empty;
                }
                else
                {
                    return AnalyzeDataPrimary + GetTenantInfoHandler;
                }
            }
        }

        /// <summary>
        /// テナント情報取得
        /// </summary>
        public static string TenantInfoUrlSecondary
        {
            get
            {
                if (string.IsNullOrEmpty(AnalyzeDataSecondary))
                {
                    return string.Empty;
                }
                else
                {
                    return AnalyzeDataSecondary + GetTenantInfoHandler;
                }
            }
        }

        /// <summary>
        /// 解析データ削除ハンドラ
        /// </summary>
        public static string GetDeleteAnalyzeDataEDWHandler
        {
            // Appended by DeleteAnalyzeDataEDWUrl and DeleteAnalyzeDataEDWUrlSecondary below.
            get { return "DeleteAnalyzeDataEDW.ashx"; }
        }
        /// <summary>
        /// 解析データ削除ハンドラURL
        /// </summary>
        public static string DeleteAnalyzeDataEDWUrl
        {
            get
            {
                if (string.IsNullOrEmpty(AnalyzeDataPrimary))
                {
                    return string.Empty;
                }
                else
                {
                    return AnalyzeDataPrimary + GetDeleteAnalyzeDataEDWHandler;
                }
            }
        }

        /// <summary>
        /// 解析データ削除ハンドラURL
        /// </summary>
        public static string DeleteAnalyzeDataEDWUrlSecondary
        {
            // Like the other secondary twins, this reads AnalyzeDataSecondary once for the check
            // and again for the result.
            get
            {
                if (string.IsNullOrEmpty(AnalyzeDataSecondary))
                {
                    return string.Empty;
                }
                else
                {
                    return AnalyzeDataSecondary + GetDeleteAnalyzeDataEDWHandler;
                }
            }
        }
    }
}
