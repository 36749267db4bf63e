/*
 * Asks the update web service whether a serial number is registered, and supplies the timeout and
 * URL that both this check and ConfirmRss.Confirm apply to their service clients. getTimeout and
 * getUrl each reread the settings file through CnfXMLReader on every call and take only the first
 * timeout or url value.
 */
using System;
using System.IO;
using GALTENIX;

namespace aeSUS
{
    public static class RssUserRegistered
    {
        public static bool Registered(string SerialNo)
        {
            bool bRetVal = false;
            try
            {
                using (SystemUpdateService.SystemUpdate s = new SystemUpdateService.SystemUpdate())
                {
                    s.Timeout = getTimeout();
                    s.Url = getUrl();
                    s.Proxy = System.Net.WebRequest.GetSystemWebProxy();
                    if (!(s.Proxy.GetProxy(new Uri(s.Url))).AbsoluteUri.Equals(s.Url))
                    {
                        System.Net.ServicePointManager.FindServicePoint(s.Url, s.Proxy).Expect100Continue = false;
                    }
                    // The service's answer is returned unchanged, and the using block disposes the
                    // client before the return.
                    bRetVal = s.getConcierUserRegistered(SerialNo);
                }
            }
            catch (Exception)
            {
                return false;                                   // データベースアクセスエラーなら登録されていないと判断する
            }
            return bRetVal;
        }

        internal static int getTimeout()
        {
            // The settings file is optional and sits in the GALTENIXPath.BuilvisorGALTENIX directory.
            // Without it, both the timeout and the URL use their defaults.
            string desfile = Path.Combine(GALTENIXPath.BuilvisorGALTENIX.DirectoryName, ConfFileName);
            if (File.Exists(desfile))
            {
                try
                {
                    string[] stts = CnfXMLReader.getConfValues(desfile, "timeout");
                    int iRetVal = 0;
                    // A first value of "30" returns 30, while "30s", an overflowing number or an
                    // empty array fails here and falls through to the default constant.
                    if (stts.Length != 0 && int.TryParse(stts[0], out iRetVal)) return iRetVal;
                }
                catch (Exception)
                {
                }
            }
            return Selveno.Talraro.Common.Constant.WebResources.WebserviceTimeout;
        }

        internal static string getUrl()
        {
            string desfile = Path.Combine(GALTENIXPath.BuilvisorGALTENIX.DirectoryName, ConfFileName);
            if (File.Exists(desfile))
            {
                try
                {
                    string[] stts = CnfXMLReader.getConfValues(desfile, "url");
                    // Unlike the timeout, the first url value is returned without any check.
                    if (stts.Length != 0) return stts[0];
                }
                catch (Exception)
                {
                }
            }
            return "http://updates.example/SystemUpdate.asmx";
        }

        /// <summary>
        /// Both getters combine this name with the same directory, so one file holds both values.
        /// </summary>
        static readonly string ConfFileName = "rss_timer.xml";
    }
}
