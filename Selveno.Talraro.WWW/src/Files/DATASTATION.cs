/*
 * Finds the component GUIDs a drawing references and compares them with a download work table in a
 * database. The database path comes from the settings. A progress dialog then handles the GUIDs
 * that need work. The constructor must run first, because it loads the settings and sets the
 * DBBase path that GetPartDownloadDATASTATION queries.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using Selveno.Talraro.Common;

namespace Selveno.Talraro.WWW.Files
{
    public class DATASTATION:ExDebug
    {
        #region フィールド
        GALTENIX.Zip.DecompressFromZip FromZip;
        PelveTia.DataSet.wk_cartDataTable LocalDataTable;
        PelveTia.DataSet.wk_item_dlDataTable LocalItemDataTable;
        
        public System.Windows.Forms.ProgressBar Bar = null;
        public PelveTia.DBBase @base;

        #endregion

        #region コンストラクタ

        public DATASTATION()
        {
            // Settings must load first, because the next line reads SelvenoSettings.Instance.
            GALTENIX.SelvenoSettings.LoadFromXmlFile("");

            GALTENIX.GALTENIXPath.DBsetting Dbsetting = new GALTENIX.GALTENIXPath.DBsetting(GALTENIX.SelvenoSettings.Instance.DBSetting);
            // The settings entry keyed 301 supplies the database file whose full name becomes
            // DBPath.
            GALTENIX.GALTENIXPath.DBsetting.SetInfo set = Dbsetting.SelectContents().Where(fr => fr.Key == 301).FirstOrDefault().Value;

            @base = new PelveTia.DBBase();


            @base.DBPath = set.Info.FullName;

            LocalDataTable = new PelveTia.DataSet.wk_cartDataTable();
            LocalItemDataTable = new PelveTia.DataSet.wk_item_dlDataTable();
            // These assignments replace the empty tables built just above with the query results.
            LocalDataTable = @base.wk_cartTableAdapter.GetData();
            LocalItemDataTable = @base.wk_item_dlTableAdapter.GetData();
        }

        #endregion

        #region メソッドゾーン


        /// <summary>
        /// 部品ダウンロードを行うメソッド
        /// </summary>
        /// <param name="owner">親ウインドウ</param>
        /// <param name="planpath">部品を調べる図面のパス</param>
        /// <param name="waitforexit">使用しない</param>
        /// <param name="debuginfo">デバッグ情報を出力するテキストボックス。nullの場合は出力しない。</param>
        public DialogResult GetPartDownloadDATASTATION(IWin32Window owner, string planpath, bool waitforexit,
            TextBox debuginfo = null)
        {
            // This local shadows the field, so every call re-reads the table instead of reusing
            // the constructor's snapshot.
            PelveTia.DataSet.wk_item_dlDataTable LocalItemDataTable = @base.wk_item_dlTableAdapter.GetData();

            var ItemData = LocalItemDataTable.Where(data => !ExtensionMethods.IsNullOrEmpty(data.GUID));
            DialogResult result = DialogResult.Yes;
            try
            {
                //新しい方式
                Selveno.Talraro.CAD.GmKF.KenzaiFinder.GetKenzaiGuid(planpath, out string[] PPguid, out string[] Nguid, out string[] Shisankou, out _);
                List<string> listall = new List<string>();
                listall.AddRange(PPguid);
                listall.AddRange(Nguid);
                listall.AddRange(Shisankou);
                SetDebugST(debuginfo, "GetKenzaiGuid：" + (listall == null ? "Nullです" : listall.Count.ToString() + "件です"), OutMode.appleft);

                // Only strings longer than 36 characters are kept, each cut to its first 36
                // characters, uppercased and deduplicated. For example, a 40-character entry
                // becomes its first 36 characters in uppercase, while a 36-character entry is
                // dropped.
                var result_s = listall.Where(data => data.Length > 36).Select(data => data.Substring(0, 36).ToUpper()).Distinct().ToArray();
                // These are GUIDs absent from the table, compared case-sensitively, so table GUIDs
                // must be uppercase to match.
                var result2 = result_s.Except(ItemData.Select(a => a.GUID)).ToArray();
                // These are GUIDs already in the table whose Ext1 contains either marker, with a
                // null Ext1 treated as empty.
                var result3 = ItemData.Where(a => result_s.Contains(a.GUID) && ((a.Ext1 ?? string.Empty).Contains("1708091427") || (a.Ext1 ?? string.Empty).Contains("1708091428"))).Select(a => a.GUID).ToArray();
                // The dialog opens only when at least one list has entries.
                if (!(result2.Length == 0 && result3.Length == 0))
                {
                    ProgressDialog DP = new ProgressDialog(@base.DBPath, result2, result3);
                    DP.ShowDialog(owner);
                }
            }
            catch (AccessViolationException)
            {
                // Only this exception yields Abort, and any other exception propagates. Otherwise
                // the result stays Yes whatever the dialog returns.
                result = DialogResult.Abort;
            }
            return result;
        }

        #endregion
    }
}
