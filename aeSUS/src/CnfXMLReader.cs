/*
 * Reads text values from an XML settings file by element name under the root, using either the
 * path given to the constructor or one passed to the static overload; both run the same lookup.
 * The file is reloaded on every call, and any exception, such as a missing file or bad XML, gives
 * an empty array instead.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.Collections.Generic;

namespace aeSUS
{
    public class CnfXMLReader
    {
        private string m_XmlFilePath = "";
        public CnfXMLReader(string strFilePath)
        {
            m_XmlFilePath = strFilePath;
        }

        /// <summary>設定ファイルを接続して設定値を返す
        /// </summary>
        public string[] getConfValues(string strKey)
        {
            try
            {
                List<string> rngRetVal = new List<string>();
                var kes = XElement.Load(m_XmlFilePath).Elements(strKey);
                // If any matching element has child elements, the values come from the children of
                // all matches instead. A url element holding children with texts x and y gives
                // {"x","y"}, while a timeout element holding only the text 30 gives {"30"}.
                if (kes.Elements().Count() > 0) kes = kes.Elements();
                var seq = from e in kes.AsParallel() select e.Value;
                bool blCnt = false;
                foreach (var r in seq)
                {
                    rngRetVal.Add(r);
                    blCnt = true;
                }
                if (!blCnt) return new string[0];
                return rngRetVal.ToArray();
            }
            catch (Exception)
            {
                return new string[0];
            }
        }

        /// <summary>設定ファイルを接続して設定値を返す
        /// </summary>
        public static string[] getConfValues(string strFilePath,string strKey)
        {
            try
            {
                List<string> rngRetVal = new List<string>();
                var kes = XElement.Load(strFilePath).Elements(strKey);
                if (kes.Elements().Count() > 0) kes = kes.Elements();
                var seq = from e in kes.AsParallel() select e.Value;
                bool blCnt = false;
                foreach (var r in seq)
                {
                    rngRetVal.Add(r);
                    blCnt = true;
                }
                if (!blCnt) return new string[0];
                return rngRetVal.ToArray();
            }
            catch (Exception)
            {
                return new string[0];
            }
        }

    }
}
