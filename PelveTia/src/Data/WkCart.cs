/*
 * Static helpers over an in-memory wk_cart DataTable that pick new CartIDs, find rows by Kind,
 * Parent, virtual path, GUID or ID pair, make a name or GUID unique against the existing rows, and
 * write changes back through the table adapter. The lookup methods return lazy LINQ queries, so
 * each Count() or enumeration rescans the table and sees its current rows. CheckName,
 * CheckNameWithoutGUID and CheckVPath call those lookups in a loop, raising a "(n)" suffix until
 * no row matches, and cap the result at 60 characters. CheckGUID does the same with fresh GUIDs,
 * and Update saves only when the table holds pending changes.
 */
using GALTENIX;
using PelveTia.DataSetTableAdapters;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace PelveTia.Data
{
    /// <summary>
    /// ワークカートのトランザクション処理
    /// </summary>
    public class WkCart
    {
        #region 前方互換用
        /// <summary>
        /// カート番号の採番：最大値 + 1
        /// </summary>
        /// <param name="localdata"></param>
        /// <returns></returns>
        public static int GetMaxCartID(DataSet.wk_cartDataTable localdata)
        {
            // Takes the largest CartID plus one, so gaps are not reused. Max on an empty table
            // throws InvalidOperationException, so at least one row must exist.
            return (int)(from fr in localdata select fr.CartID).Max() + 1;
        }

        /// <summary>
        /// カート番号の採番：最上位機能フォルダに合わせる
        /// </summary>
        /// <param name="localdata"></param>
        /// <param name="kind"></param>
        /// <returns></returns>
        public static int GetTopCartID(DataSet.wk_cartDataTable localdata, int kind)
        {
            // Returns the smallest CartID among rows of the given Kind; like Max above, Min throws
            // when no row has that Kind.
            return (int)(from data in localdata
                         where data.Kind == kind
                         select data.CartID).Min();
        }

        /// <summary>
        /// カート番号の採番：最上位機能フォルダを返却
        /// </summary>
        /// <param name="localdata"></param>
        /// <param name="kind"></param>
        /// <returns></returns>
        public static DataSet.wk_cartRow GetTopCart(DataSet.wk_cartDataTable localdata, int kind)
        {
            // Picks the same row as GetTopCartID but returns the row itself, and returns null
            // instead of throwing when no row has that Kind.
            return (from data in localdata
                    where data.Kind == kind
                    orderby data.CartID
                    select data).FirstOrDefault();
        }
        #endregion

        #region VPathチェック
        /// <summary>
        /// V-Path重複チェック
        /// </summary>
        /// <param name="localdata"></param>
        /// <param name="kind"></param>
        /// <param name="vpath"></param>
        /// <param name="guid">無視するGUID</param>
        /// <returns></returns>
        public static string CheckNameWithoutGUID(DataSet.wk_cartDataTable localdata, int kind, string vpath, string guid)
        {
            // Finds the first free name for one base name. A trailing "(n)" suffix, negative
            // allowed, is stripped and n becomes the first counter tried; counter 1 means the bare
            // name. Example: with rows for "Plan(2)" and "Plan(3)" in the same directory,
            // "Plan(2)" tries "Plan(2)" and "Plan(3)" and returns "Plan(4)", while "Plan(1)" tries
            // the bare "Plan" first.
            Func<string, string> check = (svName) =>
            {
                string sName = default(string);
                int iCount = 1;

                string svNum = Regex.Match(svName, @"\(-?\d+\)\z").ToString();
                if (svNum.Length > 0)
                {
                    try
                    {
                        // A suffix too large for an int makes int.Parse throw; the catch leaves
                        // the counter at 1 and the suffix in the name, so any new "(n)" is
                        // appended after it.
                        iCount = int.Parse((svNum.Substring(1, svNum.Length - 2)));
                        svName = Regex.Replace(svName, @"\(-?\d+\)\z", String.Empty);
                    }
                    catch (FormatException) { }
                    catch (OverflowException) { }
                }

                while (sName == null)
                {
                    // Each candidate is joined to the directory of vpath, not to vpath itself, so
                    // only entries beside the checked one count as clashes.
                    sName = (iCount == 1) ? svName : svName + "(" + iCount.ToString() + ")";

                    // With no guid, every row of ItemType kind + 105 on that path counts as a
                    // clash. With a guid, the row that carries it (compared ignoring case) is
                    // passed over, so an entry being renamed does not clash with itself.
                    if (guid == null)
                    {
                        if (EqualsVPathDir(localdata, kind, Path.Combine(Path.GetDirectoryName(vpath), sName)).Count() > 0)
                        { sName = null; iCount++; continue; }
                    }
                    else
                    {//guid 指定あれば、そのguidは無視
                        if (EqualsVPathDirWithoutGUID(localdata, kind, Path.Combine(Path.GetDirectoryName(vpath), sName), guid).Count() > 0)
                        { sName = null; iCount++; continue; }
                    }
                }

                return sName;
            };

            // Keeps the name at 60 characters or fewer. A longer name is cut to 60, and whenever
            // the suffixed result comes out too long, iDelcount grows by the excess and the next
            // pass cuts the result shorter by that total before checking again. Example: a
            // 62-character name is cut to 60; if that clashes, the result with "(2)" has 63
            // characters, so iDelcount becomes 3 and the next pass checks the first 57 characters,
            // which fits within 60 even with a one-digit suffix.
            int iDelcount = 0;
            string sCheckname = Path.GetFileName(vpath);
            int iFileMax = 60;

            do
            {
                string s = (sCheckname.Length <= iFileMax) ? sCheckname : sCheckname.Substring(0, iFileMax - iDelcount);
                sCheckname = check(s);

                if (sCheckname.Length > iFileMax)
                {
                    iDelcount += (sCheckname.Length - iFileMax);
                }
            } while (sCheckname.Length > iFileMax);

            return sCheckname;
        }

        /// <summary>
        /// V-Path重複チェック
        /// </summary>
        /// <param name="localdata"></param>
        /// <param name="kind"></param>
        /// <param name="vpath"></param>
        /// <returns></returns>
        public static string CheckName(DataSet.wk_cartDataTable localdata, int kind, string vpath)
        {
            // Passing a null guid excludes no row, so every entry of ItemType kind + 105 in the
            // same directory counts as a clash.
            return CheckNameWithoutGUID(localdata, kind, vpath, null);
        }
        #endregion

        #region GUID関連
        /// <summary>
        /// GUID重複チェック
        /// </summary>
        /// <param name="localdata"></param>
        /// <param name="guid"></param>
        /// <returns></returns>
        public static Guid CheckGUID(DataSet.wk_cartDataTable localdata, Guid guid)
        {
            // Keeps drawing new GUIDs until no row holds the same string, compared ignoring case;
            // a GUID not yet in the table is returned unchanged.
            while (EqualsGUID(localdata, guid.ToString()).Count() > 0)
            {
                guid = Guid.NewGuid();
            }

            return guid;
        }

        /// <summary>
        /// V-Path重複チェック
        /// </summary>
        /// <param name="localdata"></param>
        /// <param name="kind"></param>
        /// <param name="vpath"></param>
        /// <returns></returns>
        public static string CheckVPath(DataSet.wk_cartDataTable localdata, int kind, string vpath)
        {
            // Uses the same suffix and 60-character logic as CheckNameWithoutGUID, but looks up
            // clashes with EqualsVPath, that is, rows of ItemType 0 with the same Kind, and
            // excludes no GUID.
            Func<string, string> check = (svName) =>
            {
                string sName = default(string);
                int iCount = 1;

                string svNum = Regex.Match(svName, @"\(-?\d+\)\z").ToString();
                if (svNum.Length > 0)
                {
                    try
                    {
                        iCount = int.Parse((svNum.Substring(1, svNum.Length - 2)));
                        svName = Regex.Replace(svName, @"\(-?\d+\)\z", String.Empty);

                    }
                    catch (FormatException) { }
                    catch (OverflowException) { }
                }

                while (sName == null)
                {
                    sName = (iCount == 1) ? svName : svName + "(" + iCount.ToString() + ")";

                    if (EqualsVPath(localdata, kind, Path.Combine(Path.GetDirectoryName(vpath), sName)).Count() > 0)
                    { sName = null; iCount++; continue; }
                }

                return sName;
            };

            int iDelcount = 0;
            string sCheckname = Path.GetFileName(vpath);
            int iFileMax = 60;

            do
            {
                string s = (sCheckname.Length <= iFileMax) ? sCheckname : sCheckname.Substring(0, iFileMax - iDelcount);
                sCheckname = check(s);

                if (sCheckname.Length > iFileMax)
                {
                    iDelcount += (sCheckname.Length - iFileMax);
                }
            } while (sCheckname.Length > iFileMax);

            return sCheckname;
        }
        #endregion

        #region カート検索 Linq版
        /// <summary>
        /// 一時登録ファイルを取得
        /// </summary>
        /// <param name="localdata"></param>
        /// <param name="kind"></param>
        /// <returns></returns>
        public static IEnumerable<DataSet.wk_cartRow> CartPlan(DataSet.wk_cartDataTable localdata, int kind)
        {
            // Keeps rows with VisibleFlg 0, the given Kind and a null or empty GUID. The filter is
            // lazy and runs again on each enumeration, so it reflects the table as it is at that
            // moment.
            var rData = localdata.Where((data) =>
            {
                //Kind 指定
                //GUID ファイル名指定 -> 無し；
                bool kindChk = ((data.VisibleFlg == 0) && (data.Kind == kind) && (String.IsNullOrEmpty(data.GUID)));

                return kindChk;
            });

            return rData;
        }

        /// <summary>
        /// 対象配下の計画フォルダ一覧
        /// </summary>
        /// <param name="localdata"></param>
        /// <param name="kind"></param>
        /// <param name="parent"></param>
        /// <returns></returns>
        public static IEnumerable<DataSet.wk_cartRow> PlanList(DataSet.wk_cartDataTable localdata, int kind, int parent)
        {
            // ItemType is compared with kind + 105, so kind 1 matches ItemType 106. Apart from
            // that, only VisibleFlg 0 and the Parent are tested; the Kind column itself is not
            // checked.
            var rData = localdata.Where((data) =>
            {
                //Kind 指定
                //ItemType : フォルダ指定
                //Parent ID指定
                bool kindChk = ((data.VisibleFlg == 0) && (data.Parent == parent) && (data.ItemType == (kind + 105)));
                return kindChk;
            });

            return rData;
        }

        /// <summary>
        /// 対象配下のフォルダ一覧
        /// </summary>
        /// <param name="localdata"></param>
        /// <param name="parent"></param>
        /// <returns></returns>
        public static IEnumerable<DataSet.wk_cartRow> PlanFolderList(DataSet.wk_cartDataTable localdata, int parent)
        {
            // Returns every child of the parent, whatever its Kind, ItemType or VisibleFlg.
            var rData = localdata.Where((data) =>
            {
                return (data.Parent == parent);
            });
            return rData;
        }

        /// <summary>
        /// 仮想パスを指定してデータを返す
        /// </summary>
        /// <param name="localdata"></param>
        /// <param name="kind"></param>
        /// <param name="vpath"></param>
        /// <returns>wk_cartDataTable</returns>
        public static IEnumerable<DataSet.wk_cartRow> EqualsVPath(DataSet.wk_cartDataTable localdata, int kind, string vpath)
        {
            var rData = localdata.Where((data) =>
            {
                // Matches only ItemType 0 rows of the given Kind, and the == comparison on the
                // path is ordinal, so case must match too.
                return (data.ItemType == 0 && data.Kind == kind && data.VirtualPath == vpath);
            });
            return rData;
        }

        /// <summary>
        /// 仮想パスを指定してデータを返す
        /// </summary>
        /// <param name="localdata"></param>
        /// <param name="kind"></param>
        /// <param name="vpath"></param>
        /// <returns>wk_cartDataTable</returns>
        public static IEnumerable<DataSet.wk_cartRow> EqualsVPathDir(DataSet.wk_cartDataTable localdata, int kind, string vpath)
        {
            var rData = localdata.Where((data) =>
            {
                // Unlike EqualsVPath, this selects by ItemType kind + 105 alone and ignores the
                // Kind column; the path must still match exactly, case included.
                return (data.ItemType == kind + 105 && data.VirtualPath == vpath);
            });
            return rData;
        }

        /// <summary>
        /// 仮想パスを指定して計画フォルダを返す
        /// </summary>
        /// <param name="localdata"></param>
        /// <param name="vpath"></param>
        /// <returns></returns>
        public static IEnumerable<DataSet.wk_cartRow> EqualsVPathPlan(DataSet.wk_cartDataTable localdata, string vpath)
        {
            //計画管理はフォルダしかなく、必ずKind == 1 なので何も考慮する必要はない。
            return EqualsVPathDir(localdata, 1, vpath);
        }

        /// <summary>
        /// 仮想パスを指定してデータを返す
        /// 指定したGUIDは無視
        /// </summary>
        /// <param name="localdata"></param>
        /// <param name="kind"></param>
        /// <param name="vpath"></param>
        /// <param name="guid"></param>
        /// <returns>wk_cartDataTable</returns>
        public static IEnumerable<DataSet.wk_cartRow> EqualsVPathDirWithoutGUID(DataSet.wk_cartDataTable localdata, int kind, string vpath, string guid)
        {
            var rData = localdata.Where((data) =>
            {
                // Rows whose GUID equals guid, ignoring case, are left out; rows on the same path
                // with a different GUID still match.
                return (data.ItemType == kind + 105 && data.VirtualPath == vpath && (!String.Equals(data.GUID, guid, StringComparison.CurrentCultureIgnoreCase)));
            });
            return rData;
        }

        /// <summary>
        /// GUIDを指定してデータを返す
        /// </summary>
        /// <param name="localdata"></param>
        /// <param name="guid"></param>
        /// <returns>wk_cartDataTable</returns>
        public static IEnumerable<DataSet.wk_cartRow> EqualsGUID(DataSet.wk_cartDataTable localdata, string guid)
        {
            // The comparison ignores case under the current culture, so upper- and lower-case
            // forms of the same GUID string find the row; rows with a null GUID never match.
            var rData = localdata.Where((data) => { return (data.GUID != null && data.GUID.Equals(guid, StringComparison.CurrentCultureIgnoreCase)); });

            return rData;
        }

        /// <summary>
        /// ShareID、CartIDを指定してデータを返す
        /// </summary>
        /// <param name="localdata"></param>
        /// <param name="shareid"></param>
        /// <param name="cartid"></param>
        /// <returns>wk_cartDataTable</returns>
        public static IEnumerable<DataSet.wk_cartRow> EqualsCartID(DataSet.wk_cartDataTable localdata, int shareid, int cartid)
        {
            // Both ShareID and CartID must match; a CartID alone does not pick a row.
            var rData = localdata.Where((data) => { return (data.ShareID == shareid && data.CartID == cartid); });

            return rData;
        }

        /// <summary>
        /// Like文検索
        /// </summary>
        /// <param name="localdata"></param>
        /// <param name="kind"></param>
        /// <param name="vpath"></param>
        /// <returns></returns>
        public static IEnumerable<DataSet.wk_cartRow> LikeVPath(DataSet.wk_cartDataTable localdata, int kind, string vpath)
        {
            var rData = localdata.Where((data) =>
            {
                // Matches on a VirtualPath prefix and covers ItemType 0 rows as well as rows of
                // ItemType kind + 105 of any Kind. StartsWith(string) compares by the current
                // culture, and an empty vpath matches every such row.
                return ((data.ItemType == 0 || data.ItemType == kind + 105) && data.VirtualPath.StartsWith(vpath));
            });

            return rData;
        }

        /// <summary>
        /// GUIDが設定されたデータを返す
        /// </summary>
        /// <param name="localdata"></param>
        /// <returns></returns>
        public static IEnumerable<DataSet.wk_cartRow> AllGUIDList(DataSet.wk_cartDataTable localdata)
        {
            var rData = localdata.Where((data) =>
            {
                // Skips both null and empty GUIDs.
                return (data.GUID != null && data.GUID != "");
            });
            return rData;
        }
        #endregion

        #region トランザクション
        /// <summary>
        /// Transactionを開始して更新する
        /// </summary>
        /// <param name="dbase"></param>
        /// <param name="localdata"></param>
        /// <returns></returns>
        public static int Update(DBBase dbase, DataSet.wk_cartDataTable localdata)
        {
            int iCnt = 0;

            // GetChanges returns null when no row was added, changed or deleted; the adapter is
            // then not called and 0 is returned. Otherwise the result is the count the adapter
            // reports.
            if (localdata.GetChanges() != null)
            {
                iCnt = dbase.wk_cartTableAdapter.Update(localdata);
            }
            return iCnt;
        }
        #endregion
    }
}
