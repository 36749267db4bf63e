/*
 * Holds one machine's certification record and moves it to and from encrypted XML files. The
 * record covers system and login IDs, password, dates, usage counters, kind bits and an option
 * list. Every read and write passes Certification.Current.systemID as the key argument to the XML
 * helper, and saving is skipped when that ID is null. SaveXMLEncrypt writes the full record plus a
 * second file holding only the login ID, which GetRegistLoginID reads back. LoadXMLDecrypt copies
 * a decrypted instance into this one through SetOwn and records success in IsLoad.
 */
using Selveno.Talraro.Common.GALTENIX;
using System;
using System.Collections.Generic;
using Selveno.Talraro.Common.XML;

namespace Selveno.Talraro.Common.Auth.CooLV.Certification
{
    /// <summary>
    /// Cert情報格納クラス.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.cstnet.co.jp/")]
    public class CertSet
    {
        // AŠJnŽžˆÚs‰ñ”‚Ì‰Šú‰»
        private const int NONCONNECT_INIT = 0;

        /// <summary>.
        /// ƒtƒ@ƒCƒ‹“Ç‚İ‚İ÷¬‚µ‚½‚Ì‚©.
        /// </summary>
        [NonSerialized]
        public bool IsLoad = false;

        /// <summary>.
        /// ƒVƒXƒeƒ€ID.
        /// </summary>
        public string SystemID { get; set; }
        /// <summary>.
        /// F‚Ù›“ú.
        /// </summary>
        public System.DateTime CertificationDate { get; set; }
        /// <summary>.
        /// ¿]Œ_ŠúŒÀ.
        /// </summary>
        public System.DateTime ContractEndDate { get; set; }
        /// <summary>.
        /// ƒƒOƒCƒ“ID.
        /// </summary>
        public string LoginID { get; set; }
        /// <summary>.
        /// ı•i‚ÌƒpƒXƒ[ƒh.
        /// </summary>
        public string Password { get; set; }
        /// <summary>.
        /// ƒ}ƒVƒ“–¼.
        /// </summary>
        public string MachineName { get; set; }
        /// <summary>.
        /// ƒ†[ƒU–¼
        /// </summary>
        public string UserName { get; set; }
        /// <summary>.
        /// Žg—p‚³‚ê‚½ŠÔ.
        /// </summary>
        public int TotalTime { get; set; }
        /// <summary>.
        /// Žg—p‚³‚ê‚½ŠÔ‚ğˆêˆê‚²‚Æ‚ÉFLASHƒƒ‚ƒŠ‚ÉƒoƒbƒNƒAƒbƒv‚·‚é.
        /// </summary>
        public System.DateTime WriteTime { get; set; }
        // Žg—p‚³‚ê‚½ŠÔ‚ğˆêˆê‚²‚Æ‚ÉFLASHƒƒ‚ƒŠ‚ÉƒoƒbƒNƒAƒbƒv‚·‚â
        public int WriteIndex { get; set; }

        /// <summary>.
        /// ŽÀs”ÅŒQ‚ğ‚Ü‚Æ‚ß‚½ƒrƒbƒgƒpƒ^[ƒ“
        /// </summary>
        public int Kind { get; set; }

        /// <summary>.
        /// ƒvƒŠƒ“ƒ^ƒ“
        /// </summary>
        public int Printer { get; set; }

        /// <summary>.
        /// ƒ|[ƒgŒğXŒn‚É2UŒÎ‘Ğ‚ÌA”Å‚ğ2‚Â‚İ•Û—L‚·‚é‚Æ‚«‚ÉŽg—p‚·‚é.
        /// </summary>
        public int SystemNumber { get; set; }
        /// <summary>.
        /// “Á’è‹@”\‚Ì—LŒø/–³Œø‚ğ•\‚·ƒtƒ‰ƒO.
        /// </summary>
        public bool ShutdownCall { get; set; }
        /// <summary>.
        /// “Á’è‹@”\‚Ğ‚Æ‚Â‚ğŠi”[‚·‚éƒŠƒXƒg.
        /// </summary>
        public List<int> Options { get; set; } = new List<int>();

        /// <summary>.
        /// CertSet‚ÌŠeƒvƒƒpƒeƒB‚ğƒRƒs[.
        /// </summary>
        /// <param name="obj">ƒRƒs[Œ³CertSet.</param>
        private void SetOwn(CertSet obj)
        {
            // ƒVƒXƒeƒ€ID
            this.SystemID = obj.SystemID;

            // F‚Ù›“ú
            this.CertificationDate = obj.CertificationDate;
            // ¿]Œ_ŠúŒÀ
            this.ContractEndDate = obj.ContractEndDate;

            // Login ID and password are copied with the rest, so a loaded record replaces any
            // credentials already held in memory.
            this.LoginID = obj.LoginID;
            this.Password = obj.Password;

            // ƒ}ƒVƒ“–¼
            this.MachineName = obj.MachineName;
            // ƒ†[ƒU–¼
            this.UserName = obj.UserName;

            // Usage counters are taken exactly as stored; nothing here checks or adjusts them.
            this.TotalTime = obj.TotalTime;
            this.WriteTime = obj.WriteTime;
            this.WriteIndex = obj.WriteIndex;

            this.Kind = obj.Kind;
            this.Printer = obj.Printer;
            this.SystemNumber = obj.SystemNumber;

            // Assigns the source's list instance rather than its elements, so this object and the
            // source share one Options list afterwards.
            this.Options = obj.Options;
            this.ShutdownCall = obj.ShutdownCall;
        }

        /// <summary>.
        /// XMLƒtƒ@ƒCƒ‹Ì‚Ì(XML‚ğˆÃ†‰»‚µ‚Äƒtƒ@ƒCƒ‹‚É•Û‘¶‚·‚é)((0002970)jsonˆÃ†‰»->XMLˆÃ†‰»)
        /// </summary>
        /// <remarks>
        /// ƒƒOƒCƒ“ID‚Íƒtƒ@ƒCƒ‹‚É•Û‘¶‚·‚é
        /// </remarks>
        /// <param name="path">XML‚É•Û‘¶‚·‚éƒpƒXBnull‚Ì•”•ª‚ÍƒfƒtƒHƒ‹ƒg’l‚Ég—p.</param>
        public void SaveXMLEncrypt(string path = null)
        {
            // With no system ID the call returns without writing either file and without
            // signalling it.
            if (Certification.Current.systemID != null)
            {
                // A null path falls back to Temp.WEBAUTH, the same default LoadXMLDecrypt reads
                // from.
                XML<CertSet>.XMLWriteStEncrypt(Certification.Current.systemID, path ?? Temp.WEBAUTH, this);           // XML‚ÌˆÃ†‰»

                // ƒƒOƒCƒ“ID‚Íƒtƒ@ƒCƒ‹‚É•Û‘¶‚·‚é
                CertSet obj = new CertSet();
                // The second file always goes to Temp.WEBAUTHID whatever path was given. The fresh
                // instance carries only the login ID and leaves every other property at its
                // default.
                obj.LoginID = LoginID;
                XML<CertSet>.XMLWriteStEncrypt(Certification.Current.systemID, Temp.WEBAUTHID, obj);           // XML‚ÌˆÃ†‰»
            }
        }

        /// <summary>.
        /// XMLƒtƒ@ƒCƒ‹“Ç‚İ‚İ(XML‚ğ‰ğ“Çˆ‚¢‚ÄƒtƒH[ƒ€‚É“Ç‚İ‚ñ‚Å‚­‚é)((0002970)jsonˆÃ†‰»->XMLˆÃ†‰»)
        /// </summary>
        /// <param name="path">“Çİˆ—‚ğs‚¤XMLŒÅ—L‚ÌƒpƒXBnull‚Ì•”•ª‚ÍƒfƒtƒHƒ‹ƒg’l‚Ég—p.</param>
        /// <param name="reload">“Çİ‚İÏ‚İƒtƒ@ƒCƒ‹‚Ì‚½‚ßA‚à‚¤‚P“x“Çİ‚İˆ—l‚·?.</param>
        public void LoadXMLDecrypt(string path = null, Boolean reload = false)
        {
            // Once a load has succeeded, later calls do nothing unless reload is true, so an
            // already loaded record is not overwritten by default.
            if (IsLoad == false || reload == true)
            {
                CertSet obj = XML<CertSet>.XMLReaderStDecrypt(Certification.Current.systemID, path ?? Temp.WEBAUTH);
                // A null result leaves every property and IsLoad unchanged. On a first call,
                // IsLoad staying false is the only sign that the read failed.
                if (obj != null)
                {
                    SetOwn(obj);                // CertSet‚ÌŠeƒvƒƒpƒeƒB‚ğƒRƒs[

                    IsLoad = true;              // “Çİ‚İ÷¬ƒtƒ‰ƒO‚ğƒZƒbƒg
                }
            }
        }
        /// <summary>
        /// “o˜^Ï‚İƒƒOƒCƒ“ID‚ğæ“¾‚·‚é
        /// </summary>
        /// <returns></returns>
        public string GetRegistLoginID()
        {
            // Starts empty, so a missing file or a failed decrypt yields an empty string. A stored
            // record whose LoginID is null still returns null.
            string retstr = string.Empty;

            if (System.IO.File.Exists(Temp.WEBAUTHID))
            {
                CertSet obj = XML<CertSet>.XMLReaderStDecrypt(Certification.Current.systemID, Temp.WEBAUTHID);
                if(obj != null)
                {
                    retstr = obj.LoginID;
                }
            }

            return retstr;
        }
    }
}
