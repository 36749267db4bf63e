/*
 * Keeps cSystem settings as XML in a folder that can hold two copies, system.xml and
 * usersystem.xml. The ReadXML overloads look only at the folder of the path they get and prefer
 * usersystem.xml, which they can seed from system.xml. One overload passes the text through
 * XmlCheck so that an empty cSystem/Parent becomes 1. CreateXML and UpdateXML write usersystem.xml
 * and, when asked or in admin mode, the given path, with the static bActiveAdminRights and
 * UpdateID deciding the Update_ID written. SetData fills a cSystem from a cart plan, Update merges
 * into the stored copy, and SetXML builds or refreshes the file from a DataRow.
 */
using System.Collections.Generic;

namespace GALTENIX.SystemXml {
    public class cSystemXml {

        /// <summary>
        /// Shared by every caller. When true, CreateXML writes UpdateID in place of the object's
        /// Update_ID, always writes the given path, and rewrites usersystem.xml only if it already
        /// exists.
        /// </summary>
        public static bool bActiveAdminRights = false;
        /// <summary>
        /// The Update_ID written while bActiveAdminRights is true; it is not read otherwise.
        /// </summary>
        public static string UpdateID = "";

        /// <summary>
        /// Peaco.xmlファイルを作成する
        /// </summary>
        public static void CreateXML(string xmlpath, cSystem bkn,bool isCreate) {

            System.IO.FileInfo fib = new System.IO.FileInfo(xmlpath);

            // The companion copy sits beside xmlpath whatever file name xmlpath has. FileInfo
            // works even when the file does not exist yet.
            string xmlp = System.IO.Path.Combine(fib.DirectoryName, "usersystem.xml");

            // Kept so that the admin override below can be undone at the end, leaving bkn as the
            // caller passed it.
            string Update_id = bkn.Update_ID;

            if (bActiveAdminRights) {
                bkn.Update_ID = UpdateID;
            }

            // Equivalent to !bActiveAdminRights || File.Exists(xmlp): outside admin mode
            // usersystem.xml is created or overwritten, while in admin mode only an existing one
            // is replaced.
            if (bActiveAdminRights == false || (bActiveAdminRights == true && System.IO.File.Exists(xmlp))) {
                Selveno.Talraro.Common.XML.XML<cSystem>.XMLWriteSt(xmlp, bkn);
            }

            // The file at xmlpath itself changes only on creation or in admin mode. UpdateXML
            // passes false, so an ordinary update outside admin mode rewrites usersystem.xml
            // alone.
            if (isCreate || bActiveAdminRights) {
                Selveno.Talraro.Common.XML.XML<cSystem>.XMLWriteSt(xmlpath, bkn);
            }

            if (bActiveAdminRights) {
                bkn.Update_ID = Update_id;
            }

        }

        /// <summary>
        /// Peacoのexmlファイルを新規作成
        /// </summary>
        public static cSystem CreateXML(string xmlpath, GALTENIX.DbClass.Connector.cCnWkCart.cCartPlan cartplan, string filepath) {
            // Starts from a fresh cSystem, so nothing already on disk is read or kept, and
            // isCreate true writes both files.
            var bkn = SetData(new cSystem(), cartplan, filepath);
            CreateXML(xmlpath, bkn, true);
            return bkn;
        }

        /// <summary>
        /// Only the directory of xmlpath matters. The result comes from usersystem.xml there when
        /// readuserxml is true and that file exists, otherwise from system.xml. With makeuserxml
        /// set, a missing usersystem.xml is first copied from system.xml.
        /// </summary>
        public static cSystem ReadXML(string xmlpath, bool makeuserxml, bool readuserxml = true) {

            System.IO.DirectoryInfo dib = new System.IO.DirectoryInfo(System.IO.Path.GetDirectoryName(xmlpath));
            cSystem result;
            System.IO.FileInfo usersys = new System.IO.FileInfo(System.IO.Path.Combine(dib.FullName, "usersystem.xml"));
            System.IO.FileInfo sys = new System.IO.FileInfo(System.IO.Path.Combine(dib.FullName, "system.xml"));

            if ((makeuserxml == true) && (!usersys.Exists && sys.Exists)) {
                sys.CopyTo(usersys.FullName);
            }

            // 指定したXMLファイルを開く
            var readFunc = new System.Func<string, cSystem>(a => {
                cSystem rt = null;
                try {
                    rt = Selveno.Talraro.Common.XML.XML<cSystem>.XMLReaderSt(cSystemXml.XmlCheck(a));
                } catch (System.Xml.XmlException) {
                    try {
                        rt = Selveno.Talraro.Common.XML.XML<cSystem>.XMLReaderSt(a);
                    } catch (System.Xml.XmlException) {
                        System.Windows.Forms.MessageBox.Show("["+a+"] のデータに問題があります。");
                    }
                }
                return rt;
            });
            if (readuserxml == true && usersys.Exists) {
                result = readFunc(usersys.FullName);
                // An unreadable usersystem.xml is overwritten with a copy of system.xml and read
                // again. If system.xml is missing, CopyTo throws FileNotFoundException.
                if (result == null) {
                    sys.CopyTo(usersys.FullName, true);
                    result = readFunc(usersys.FullName);
                }
            } else {
                result = readFunc(sys.FullName);
            }
            return result;
        }

        /// <summary>
        /// Returns null for a missing file. FileShare.ReadWrite allows reading while another handle
        /// has the file open for writing. Closing the FileStream on return does not affect the
        /// result, which is a separate in-memory copy.
        /// </summary>
        public static System.IO.Stream XmlCheck(string path)
        {
            if (!System.IO.File.Exists(path)) return null;

            using (var mem = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite))
            {
                return XmlCheck(mem);
            }
        }

        /// <summary>
        /// Loads the whole document, where malformed XML throws the XmlException that ReadXML
        /// catches, and fills an empty root-level Parent with 1. Example:
        /// &lt;Parent&gt;&lt;/Parent&gt; becomes &lt;Parent&gt;1&lt;/Parent&gt;, while
        /// &lt;Parent&gt;0&lt;/Parent&gt; or a missing Parent is left alone.
        /// </summary>
        public static System.IO.Stream XmlCheck(System.IO.Stream st) {
            System.Xml.XmlDocument sysXml = new System.Xml.XmlDocument();
            sysXml.Load(st);

            var pnode = sysXml.SelectSingleNode("cSystem/Parent");
            if(pnode != null)
            {
                if(pnode.InnerText ==  "")
                {
                    pnode.InnerText = "1";
                }
            }
            var memst = new System.IO.MemoryStream();
            sysXml.Save(memst);
            // Save leaves the position at the end, so rewinding lets the deserializer read from
            // the start. The caller owns the returned stream.
            memst.Position = 0;
            return memst;
        }


        /// <summary>
        /// Peaco.xmlファイルを読み込む
        /// </summary>
        public static cSystem ReadXMLSystemPreference(string xmlpath, out bool equal)
        {
            cSystem usersysData = null;
            cSystem sysData = null;

            // equal starts true and each mismatch below clears it. The two copies beside xmlpath
            // are read without XmlCheck repair or message boxes.
            equal = true;

            System.IO.DirectoryInfo dib = new System.IO.DirectoryInfo(System.IO.Path.GetDirectoryName(xmlpath));

            System.IO.FileInfo usersys = new System.IO.FileInfo(System.IO.Path.Combine(dib.FullName, "usersystem.xml"));
            System.IO.FileInfo sys = new System.IO.FileInfo(System.IO.Path.Combine(dib.FullName, "system.xml"));

            if (sys.Exists)
            {
                sysData = Selveno.Talraro.Common.XML.XML<cSystem>.XMLReaderSt(sys.FullName);
            }
            if (usersys.Exists)
            {
                usersysData = Selveno.Talraro.Common.XML.XML<cSystem>.XMLReaderSt(usersys.FullName);
            }

            // A missing usersystem.xml counts as a mismatch. If only usersystem.xml exists,
            // sysData is null, no field is compared, and the user copy is returned.
            if (usersysData == null)
            {
                equal = false;
            }
            else if (sysData != null)
            {
                if (!sysData.Update_ID.Equals(usersysData.Update_ID, System.StringComparison.CurrentCulture)) equal = false;
                // Version counts only when system.xml is newer: system 3 against user 2 is a
                // mismatch, but system 2 against user 3 is not.
                if (sysData.Version > usersysData.Version) equal = false;
                // Ext1 is compared ignoring case. For each Ext field a difference counts only if
                // one side is non-empty, so null against an empty string still matches.
                if (!sysData.Ext1.Equals(usersysData.Ext1, System.StringComparison.CurrentCultureIgnoreCase))
                {
                    if (!string.IsNullOrEmpty(sysData.Ext1)
                        || (!string.IsNullOrEmpty(usersysData.Ext1))) equal = false;
                }
                if (!sysData.Ext2.Equals(usersysData.Ext2, System.StringComparison.CurrentCulture))
                {
                    if (!string.IsNullOrEmpty(sysData.Ext2)
                        || (!string.IsNullOrEmpty(usersysData.Ext2))) equal = false;
                }
                if (!sysData.Ext3.Equals(usersysData.Ext3, System.StringComparison.CurrentCulture))
                {
                    if (!string.IsNullOrEmpty(sysData.Ext3)
                        || (!string.IsNullOrEmpty(usersysData.Ext3))) equal = false;
                }
                if (!sysData.DisplayName.Equals(usersysData.DisplayName, System.StringComparison.CurrentCulture)) equal = false;
                if (!sysData.VirtualPath.Equals(usersysData.VirtualPath, System.StringComparison.CurrentCulture)) equal = false;
            }

            // On a match the user copy is returned whole. On a mismatch the system copy is
            // returned with five user fields carried over (UpdateTime, Update_ID, DisplayName,
            // VirtualPath, BaseGUID), so Version and Ext1 to Ext3 come from system.xml. With
            // neither file present the result is null.
            if (equal)
            {
                if (usersysData != null)
                {
                    sysData = usersysData;
                }
            }
            else
            {
                if (usersysData != null)
                {
                    sysData.UpdateTime = usersysData.UpdateTime;
                    sysData.Update_ID = usersysData.Update_ID;
                    sysData.DisplayName = usersysData.DisplayName;
                    sysData.VirtualPath = usersysData.VirtualPath;
                    sysData.BaseGUID = usersysData.BaseGUID;
                }
            }
            return sysData;
        }

        /// <summary>
        /// Peaco.xmlファイルを読み込む
        /// </summary>
        public static cSystem ReadXML(string xmlpath)
        {
            // Same as ReadXML(xmlpath, true): it seeds usersystem.xml when missing and prefers it.
            return ReadXML(xmlpath, true);
        }

        /// <summary>
        /// xmlファイルを読み込む
        /// </summary>
        public static cSystem ReadXML(Selveno.Talraro.Common.XML.XML<cSystem> xml, string xmlpath, bool makeuserxml = true) {

            // Picks the file as ReadXML does but reads it with the supplied instance's XMLReader,
            // with no Parent repair and no retry on bad data. makeuserxml seeds usersystem.xml in
            // the same way.
            System.IO.DirectoryInfo dib = new System.IO.DirectoryInfo(System.IO.Path.GetDirectoryName(xmlpath));
            cSystem result;
            System.IO.FileInfo usersys = new System.IO.FileInfo(System.IO.Path.Combine(dib.FullName, "usersystem.xml"));
            System.IO.FileInfo sys = new System.IO.FileInfo(System.IO.Path.Combine(dib.FullName, "system.xml"));

            if ((makeuserxml == true) && (!usersys.Exists && sys.Exists)) {
                sys.CopyTo(usersys.FullName);
            }

            if (usersys.Exists) {
                result = xml.XMLReader(usersys.FullName);
            } else {
                result = xml.XMLReader(sys.FullName);
            }
            return result;
        }

        /// <summary>
        /// Peaco.xmlファイルの更新
        /// </summary>
        public static void UpdateXML(string xmlpath, cSystem bkn) {
            // With isCreate false, only usersystem.xml is rewritten outside admin mode.
            CreateXML(xmlpath, bkn, false);
        }

        /// <summary>
        /// 更新時のPeaco.xmlファイルの更新用
        /// </summary>
        public static cSystem UpdateXML(string xmlpath, GALTENIX.DbClass.Connector.cCnWkCart.cCartPlan cartplan, bool overwite = false) {
            // Reads the stored settings first, so fields SetData does not touch, such as FilePath
            // and Ext1 to Ext3, keep their stored values. overwite decides whether xmlpath itself
            // is rewritten.
            var bkn = SetData(cSystemXml.ReadXML(xmlpath), cartplan);
            cSystemXml.CreateXML(xmlpath, bkn, overwite);
            return bkn;
        }

        /// <summary>
        /// 更新時のPeaco.cSystemデータの更新用
        /// </summary>
        public static cSystem UpdateXML(string xmlpath, GALTENIX.DbClass.Connector.cCnWkCart.cCartPlan cartplan, string filepath) {
            // Unlike the overload above, this starts from an empty cSystem and writes both files.
            return CreateXML(xmlpath, cartplan, filepath);
        }

        /// <summary>
        /// Copies the cart plan fields into bkn and returns the same object. UpdateTime is stored
        /// as 24-hour text with seconds. Version text goes through int.Parse, so non-numeric text
        /// throws FormatException. A Sort equal to SqlConst.MaxSort is stored as 0, and Visible
        /// gets VisibleFlg as text.
        /// </summary>
        public static cSystem SetData(cSystem bkn, GALTENIX.DbClass.Connector.cCnWkCart.cCartPlan cartplan) {
            bkn.CartID = cartplan.CartID;
            bkn.UpdateTime = cartplan.UpdateTime.ToString("yyyy-MM-dd HH:mm:ss");
            bkn.Update_ID = cartplan.Update_ID;
            bkn.Kind = cartplan.Kind;
            bkn.Version = int.Parse(cartplan.Version);
            bkn.ItemType = cartplan.ItemType;
            bkn.Parent = cartplan.Parent;
            bkn.Sort = cartplan.Sort == SqlConst.MaxSort ? 0 : cartplan.Sort;
            bkn.GUID = cartplan.GUID;
            bkn.BaseGUID = cartplan.BaseGUID;
            bkn.DisplayName = cartplan.DisplayName;
            bkn.VirtualPath = cartplan.VirtualPath;
            bkn.Visible = cartplan.VisibleFlg.ToString();
            return bkn;
        }

        /// <summary>
        /// Same copy as the overload above, plus FilePath.
        /// </summary>
        public static cSystem SetData(cSystem bkn, GALTENIX.DbClass.Connector.cCnWkCart.cCartPlan cartplan, string filepath) {
            bkn.CartID = cartplan.CartID;
            bkn.UpdateTime = cartplan.UpdateTime.ToString("yyyy-MM-dd HH:mm:ss");
            bkn.Update_ID = cartplan.Update_ID;
            bkn.Kind = cartplan.Kind;
            bkn.Version = int.Parse(cartplan.Version);
            bkn.ItemType = cartplan.ItemType;
            bkn.Parent = cartplan.Parent;
            bkn.Sort = cartplan.Sort == SqlConst.MaxSort ? 0 : cartplan.Sort;
            bkn.GUID = cartplan.GUID;
            bkn.BaseGUID = cartplan.BaseGUID;
            bkn.DisplayName = cartplan.DisplayName;
            bkn.VirtualPath = cartplan.VirtualPath;
            bkn.Visible = cartplan.VisibleFlg.ToString();
            bkn.FilePath = filepath;
            return bkn;
        }

        public static void Update(string xmlpath, cSystem bkn) {

            // Reads through ReadXML(xmlpath), which also seeds usersystem.xml. If nothing could be
            // read, nothing is written.
            cSystem bkn0 = ReadXML(xmlpath);
            if (bkn0 == null) {
                return;
            }

            // Each check ends with bkn0 holding bkn's value, so the listed fields all come from
            // bkn while Ext1 to Ext3 keep their stored values. GUID and BaseGUID are compared
            // ignoring case, so a value differing only in case keeps the stored spelling.
            if (bkn0.CartID != bkn.CartID) {
                bkn0.CartID = bkn.CartID;
            }
            if (!bkn0.GUID.Equals(bkn.GUID, System.StringComparison.CurrentCultureIgnoreCase)) {
                bkn0.GUID = bkn.GUID;
            }
            if (!string.Equals(bkn0.BaseGUID, bkn.BaseGUID, System.StringComparison.CurrentCultureIgnoreCase)) {
                bkn0.BaseGUID = bkn.BaseGUID;
            }
            if (!bkn0.DisplayName.Equals(bkn.DisplayName)) {
                bkn0.DisplayName = bkn.DisplayName;
            }
            if (!bkn0.FilePath.Equals(bkn.FilePath)) {
                bkn0.FilePath = bkn.FilePath;
            }
            if (bkn0.ItemType != bkn.ItemType) {
                bkn0.ItemType = bkn.ItemType;
            }
            if (bkn0.Parent != bkn.Parent) {
                bkn0.Parent = bkn.Parent;
            }
            if (bkn0.ShareID != bkn.ShareID) {
                bkn0.ShareID = bkn.ShareID;
            }
            if (bkn0.Sort != bkn.Sort) {
                bkn0.Sort = bkn.Sort;
            }
            // Applied after the copy, so a Sort of SqlConst.MaxSort is written as 0, as in
            // SetData.
            if (bkn0.Sort == SqlConst.MaxSort) {
                bkn0.Sort = 0;
            }
            if (!bkn0.TID.Equals(bkn.TID)) {
                bkn0.TID = bkn.TID;
            }
            if (bkn0.Version != bkn.Version) {
                bkn0.Version = bkn.Version;
            }
            if (bkn0.Kind != bkn.Kind) {
                bkn0.Kind = bkn.Kind;
            }
            if (!bkn0.Update_ID.Equals(bkn.Update_ID)) {
                bkn0.Update_ID = bkn.Update_ID;
            }
            if (!bkn0.UpdateTime.Equals(bkn.UpdateTime)) {
                bkn0.UpdateTime = bkn.UpdateTime;
            }
            if (!bkn0.VirtualPath.Equals(bkn.VirtualPath)) {
                bkn0.VirtualPath = bkn.VirtualPath;
            }
            if (bkn0.Visible != bkn.Visible) {
                bkn0.Visible = bkn.Visible;
            }
            // Written through UpdateXML, so outside admin mode only usersystem.xml changes.
            UpdateXML(xmlpath, bkn0);
        }

        public static string SetXML(string dbDirectoryPath, System.Data.DataRow row, bool wkcart = true, bool makeuserxml = true, bool remake = false) {

            // An empty FilePath skips all file work; the row is still marked with UpdateFlg 0 and
            // null is returned.
            System.IO.FileInfo fi = null;

            if (row["FilePath"].ToString() != "") {
                if (wkcart) {
                    // For work-cart rows, FilePath is a directory under dbDirectoryPath holding
                    // the file named by GALTENIXPath.SystemXML.
                    fi = new System.IO.FileInfo(System.IO.Path.Combine(dbDirectoryPath, row["FilePath"].ToString(), GALTENIXPath.SystemXML));
                    if (!fi.Directory.Exists) {
                        // ディレクトリが存在しない場合は書き込まない
                        return null;
                    }
                } else {
                    // Outside work carts FilePath names a file, and the XML goes in that file's
                    // folder as system.xml. Example: FilePath a\b\item.dat gives
                    // dbDirectoryPath\a\b\system.xml.
                    System.IO.FileInfo exfi = new System.IO.FileInfo(System.IO.Path.Combine(dbDirectoryPath, row["FilePath"].ToString()));
                    fi = new System.IO.FileInfo(System.IO.Path.Combine(exfi.DirectoryName, "system.xml"));
                }

                // ReadXML reads usersystem.xml or system.xml in the target folder, whatever the
                // target file name is.
                cSystem data = ReadXML(fi.FullName, makeuserxml);

                // Built from the row when nothing could be read or remake is set. CartID comes
                // from the CartID column for work carts and from TID otherwise. The numeric
                // columns go through int.Parse, so empty or non-numeric values throw
                // FormatException.
                if (null == data || remake) {
                    data = new cSystem();
                    if (wkcart) {
                        data.CartID = int.Parse(row["CartID"].ToString());
                    } else {
                        data.CartID = int.Parse(row["TID"].ToString());
                    }
                    data.UpdateTime = row["UpdateTime"].ToString();
                    data.Update_ID = row["Update_ID"].ToString();
                    data.Kind = int.Parse(row["Kind"].ToString());
                    data.Version = int.Parse(row["Version"].ToString());
                    data.ItemType = int.Parse(row["ItemType"].ToString());
                    data.Parent = int.Parse(row["Parent"].ToString());
                    data.GUID = row["GUID"].ToString();
                    data.Sort = int.Parse(row["Sort"].ToString()) == SqlConst.MaxSort ? 0 : int.Parse(row["Sort"].ToString());
                    data.BaseGUID = row["BaseGUID"].ToString();
                    data.Visible = row["VisibleFlg"].ToString();
                }
                // For work carts, Sort and VirtualPath always follow the row, and DisplayName does
                // too unless Kind is 1, even when the data came from disk.
                if (wkcart) {
                    data.Sort = int.Parse(row["Sort"].ToString()) == SqlConst.MaxSort ? 0 : int.Parse(row["Sort"].ToString());
                }
                if (data.Kind != 1 && wkcart) {
                    data.DisplayName = row["DisplayName"].ToString();
                }
                if (wkcart) {
                    data.VirtualPath = row["VirtualPath"].ToString();
                }

                // Outside work carts, VirtualPath, FilePath and Ext1 to Ext3 always follow the
                // row.
                if (wkcart == false) {
                    data.VirtualPath = row["VirtualPath"].ToString();
                    data.FilePath = row["FilePath"].ToString();
                    data.Ext1 = row["Ext1"].ToString();
                    data.Ext2 = row["Ext2"].ToString();
                    data.Ext3 = row["Ext3"].ToString();
                }

                // Creates the folder if it is missing; for work carts it already exists at this
                // point.
                fi.Directory.Create();

                // With makeuserxml the data goes through CreateXML with isCreate false, so outside
                // admin mode only usersystem.xml is written. Otherwise the target file itself is
                // written directly.
                if (makeuserxml) {
                    cSystemXml.CreateXML(fi.FullName, data, false);
                } else {
                    Selveno.Talraro.Common.XML.XML<cSystem>.XMLWriteSt(fi.FullName, data);
                }
            }

            // Reached on every path except a missing work-cart folder, which returns earlier and
            // leaves the row unchanged.
            row["UpdateFlg"] = 0;

            if (fi == null) return null;

            // Returns the target path even when, as on CreateXML's non-admin path, only
            // usersystem.xml was written.
            return fi.FullName;
        }
    }
}
