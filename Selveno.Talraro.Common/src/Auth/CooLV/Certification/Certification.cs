/*
 * Handles license registration, release and queries against a SOAP certification service for this
 * machine. Certification.Current creates the single instance on first use and loads the saved
 * CertSet into mSet. Every server request goes through Call, which builds a new client for that
 * one request from the configured or default URL, the server timeout and the proxy fields.
 * Registration and release update mSet and either save it encrypted or delete the saved file. The
 * remaining getters read mSet without contacting the server. Proxy fields are read at each call,
 * so they must be set, for example through ProtectInfo.SetAuthInit, before any request.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.Windows.Forms;
using Selveno.Talraro.Common.CertificationService;
using Selveno.Talraro.Common.Constant;
using Selveno.Talraro.Common.GALTENIX;

namespace Selveno.Talraro.Common.Auth.CooLV.Certification
{
    /// <summary>
    /// Web 認証（ライセンス認証サーバー）の制御。認証情報 (CertSet) はシステムIDをキーに暗号化して保存する
    /// </summary>
    public class Certification
    {
        /// <summary>
        /// 認証するシステム (CertSet.SystemNumber)。0 は未認証
        /// </summary>
        public enum AuthSystem
        {
            GALTENIX = 1,
            ALTAFG = 2,
            GALTENIXHouse = 3,
        }

        /// <summary>
        /// Compared with each endpoint's Contract in the configuration to pick a configured
        /// address.
        /// </summary>
        private const string CONTRACT = "CertificationService.CertificationServiceSoap";

        private static Certification current;

        /// <summary>
        /// このマシンの認証（初回に作り、保存済みの認証情報を読む）
        /// </summary>
        public static Certification Current
        {
            // The first access builds the instance and loads saved data. Later accesses return the
            // same object, so every caller shares one mSet.
            get
            {
                if (current == null)
                {
                    current = new Certification();
                    current.mSet.LoadXMLDecrypt();
                }
                return current;
            }
        }

        /// <summary>システムID（HASP のシステムID、読めない時は null）</summary>
        public string systemID;
        /// <summary>認証情報</summary>
        public CertSet mSet = new CertSet();
        /// <summary>認証画面の親ウィンドウ</summary>
        public IWin32Window IWOwner;

        public bool useWebProxy;
        public string webProxyAddress;
        public string webProxyPort;
        public string webProxyUserName;
        public string webProxyPassword;

        private Certification()
        {
            // An empty ID is stored as null, in both systemID and mSet.SystemID.
            string id = ProtectInfo.GetSystemID();
            systemID = string.IsNullOrEmpty(id) ? null : id;
            mSet.SystemID = systemID;
        }

        /// <summary>
        /// 認証サーバーの URL: 設定ファイルにこの契約の endpoint があればそのアドレス、無ければ既定のサーバー
        /// </summary>
        private static string ServiceUrl
        {
            get
            {
                // The first endpoint in the client section whose contract matches wins. With no
                // section or no match, HaspType 2 selects SERVER_URLD and any other value selects
                // SERVER_URL.
                if (ConfigurationManager.GetSection("system.serviceModel/client") is ClientSection client)
                {
                    foreach (ChannelEndpointElement endpoint in client.Endpoints)
                    {
                        if (endpoint.Contract == CONTRACT)
                        {
                            return endpoint.Address.ToString();
                        }
                    }
                }
                return CCadIni.HaspType == 2 ? WebResources.SERVER_URLD : WebResources.SERVER_URL;
            }
        }

        /// <summary>
        /// 認証サーバーを呼ぶ（プロキシ設定を使う）
        /// </summary>
        private T Call<T>(Func<CertificationServiceSoapClient, T> call)
        {
            string url = ServiceUrl;
            // The scheme picks security: an "https:" URL, in any letter case, uses transport
            // security. Anything else is sent unsecured.
            BasicHttpBinding binding = new BasicHttpBinding(url.StartsWith("https:", StringComparison.OrdinalIgnoreCase) ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None);
            // One WebSet.ServerTimeout value, in milliseconds, bounds opening, sending and
            // receiving.
            binding.OpenTimeout = binding.SendTimeout = binding.ReceiveTimeout = TimeSpan.FromMilliseconds(WebSet.ServerTimeout);
            if (useWebProxy)
            {
                binding.UseDefaultWebProxy = false;
                binding.ProxyAddress = new Uri("http://" + webProxyAddress + (string.IsNullOrEmpty(webProxyPort) ? "" : ":" + webProxyPort));
                if (!string.IsNullOrEmpty(webProxyUserName))
                {
                    // Basic proxy authentication is requested only when a user name is set. The
                    // matching credentials are put on the client below.
                    binding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.Basic;
                }
            }

            CertificationServiceSoapClient client = new CertificationServiceSoapClient(binding, new EndpointAddress(url));
            if (useWebProxy && !string.IsNullOrEmpty(webProxyUserName))
            {
                client.ClientCredentials.UserName.UserName = webProxyUserName;
                client.ClientCredentials.UserName.Password = webProxyPassword;
            }
            // Success closes the client. Any exception aborts it and is rethrown, so each caller
            // chooses which failures to absorb.
            try
            {
                T result = call(client);
                client.Close();
                return result;
            }
            catch
            {
                client.Abort();
                throw;
            }
        }

        /// <summary>
        /// ライセンスを登録する。サーバーが認めた時は認証情報を保存する
        /// </summary>
        /// <returns>サーバーの結果</returns>
        public ServiceResult Registration_Web()
        {
            // Machine and user names are refreshed on every attempt, even when the server refuses
            // the registration.
            mSet.SystemID = systemID;
            mSet.MachineName = Environment.MachineName;
            mSet.UserName = Environment.UserName;
            RegistrationResponse response = Call(c => c.Registration(
                new RegistrationRequest(systemID, mSet.LoginID, mSet.Password, mSet.MachineName, mSet.UserName)));
            if (response.RegistrationResult == ServiceResult.OK)
            {
                mSet.CertificationDate = response.certificationDate;
                mSet.ContractEndDate = response.contractEndDate;
                mSet.Kind = response.kind;
                mSet.SystemNumber = response.systemNumber;
                mSet.ShutdownCall = response.shutdownCall;
                // A missing option list becomes empty, so GetOption returns false instead of
                // failing.
                mSet.Options = response.options ?? new List<int>();
                // The Roaming folder is created before the encrypted save.
                Directory.CreateDirectory(Temp.Roaming);
                mSet.SaveXMLEncrypt();
            }
            return response.RegistrationResult;
        }

        /// <summary>
        /// ライセンスを解除する。サーバーが認めた時は認証情報を消す（ログインIDは残す）
        /// </summary>
        /// <returns>サーバーの結果</returns>
        public ServiceResult Release_Web()
        {
            // On OK, the saved file is deleted and mSet is replaced with a fresh CertSet that
            // keeps only SystemID and LoginID.
            ReleaseResponse response = Call(c => c.Release(new ReleaseRequest(systemID, mSet.LoginID, mSet.Password)));
            if (response.ReleaseResult == ServiceResult.OK)
            {
                File.Delete(Temp.WEBAUTH);
                mSet = new CertSet { SystemID = systemID, LoginID = mSet.LoginID };
            }
            return response.ReleaseResult;
        }

        /// <summary>
        /// ログインIDでライセンスを使用中のコンピュータ一覧（ログインIDが無い時は null）
        /// </summary>
        /// <param name="result">一覧を求めることになった結果</param>
        public LicensingComputers ExecutingComputers(ServiceResult result)
        {
            // Without a login ID, no request is made. Otherwise server exceptions reach the
            // caller.
            if (string.IsNullOrEmpty(mSet.LoginID))
            {
                return null;
            }
            return Call(c => c.ExecutingComputers(new ExecutingComputersRequest(systemID, mSet.LoginID, mSet.Password))).ExecutingComputersResult;
        }

        /// <summary>
        /// 認証されたオプションか
        /// </summary>
        /// <param name="option">オプション番号 (GmCerticication.OptionSystem)</param>
        public bool GetOption(int option)
        {
            // With no option list, every option reads as not certified.
            return mSet.Options != null && mSet.Options.Contains(option);
        }

        /// <summary>認証されたシステム (AuthSystem)</summary>
        public int GetSystemNumber()
        {
            return mSet.SystemNumber;
        }

        /// <summary>
        /// サーバーの本日日付を取得する
        /// </summary>
        /// <param name="date">サーバーの日付（取得できない時は既定値）</param>
        /// <param name="isWaitCursor">待ち状況カーソルを表示する時 true</param>
        /// <returns>取得できた時 true</returns>
        public bool GetSysDateByHost(out DateTime date, bool isWaitCursor)
        {
            // Default value returned whenever the server date cannot be fetched.
            date = new DateTime();
            Cursor cursor = Cursor.Current;
            try
            {
                if (isWaitCursor)
                {
                    Cursor.Current = Cursors.WaitCursor;
                }
                // Only communication errors and timeouts turn into false. Other exceptions
                // propagate, and the finally block still restores the cursor.
                date = Call(c => c.getSysDate());
                return true;
            }
            catch (Exception ex) when (ex is CommunicationException || ex is TimeoutException)
            {
                return false;
            }
            finally
            {
                if (isWaitCursor)
                {
                    Cursor.Current = cursor;
                }
            }
        }

        /// <summary>前回の認証日</summary>
        public DateTime GetLastCerticationDate()
        {
            return mSet.CertificationDate;
        }

        /// <summary>契約期限</summary>
        public DateTime GetContractEndData()
        {
            return mSet.ContractEndDate;
        }

        /// <summary>製品が中断されているか（認証情報のフラグ）</summary>
        public bool IsShutdownCall()
        {
            return mSet.ShutdownCall;
        }

        /// <summary>
        /// 正常に使用出来ないことをサーバーに通知する
        /// </summary>
        /// <returns>サーバーに届かない時 false</returns>
        public bool NoticeShutdown()
        {
            try
            {
                // The response is ignored. Reaching the server counts as success.
                Call(c => c.Shutdown(new ShutdownRequest(systemID, mSet.LoginID)));
                return true;
            }
            catch (Exception ex) when (ex is CommunicationException || ex is TimeoutException)
            {
                return false;
            }
        }

        /// <summary>一括認証か（まとめて認証のオプション）</summary>
        public bool IsBulkAuthentication()
        {
            // Reads the BulkAuthentication option from the saved option list.
            return GetOption((int)GmCerticication.OptionSystem.BulkAuthentication);
        }
    }
}
