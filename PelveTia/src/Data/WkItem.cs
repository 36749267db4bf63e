/*
 * Static helpers for the wk_item_dl DataTable that issue the next TID, look up rows by display
 * name and file path, GUID, Parent or UpdateFlg, copy a cart row's columns onto an item row, and
 * save pending changes through the item adapter. The lookups run as PLINQ queries over the table,
 * so they are lazy and return their rows in no guaranteed order. SetItemData ties an item to a
 * wk_cart row by taking that row's CartID as the item's Parent, which PlanList later filters on.
 */
using GALTENIX;
using PelveTia.DataSetTableAdapters;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace PelveTia.Data
{
    /// <summary>
    /// ワーク更新データのトランザクション処理
    /// </summary>
    public class WkItem
    {
        #region 採番
        /// <summary>
        /// 行番号の採番：最大値 + 1
        /// </summary>
        /// <param name="localitem"></param>
        /// <returns></returns>
        public static int GetMaxTID(DataSet.wk_item_dlDataTable localitem)
        {
            // Gaps are not refilled. An empty table gives the first TID, 1.
            return (int)(from fr in localitem select fr.TID).DefaultIfEmpty().Max() + 1;
        }
        #endregion

        #region 検索
        /// <summary>
        /// 表示用を使って検索
        /// </summary>
        /// <param name="localitem"></param>
        /// <param name="vpath"></param>
        /// <param name="dispname"></param>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static IEnumerable<DataSet.wk_item_dlRow> EqualsDisplayName(DataSet.wk_item_dlDataTable localitem, string vpath, string dispname, string filePath)
        {
            // The key is filePath from its first backslash onward, or the whole string when it has
            // none. For example, "X:\sub\a.txt" gives "\sub\a.txt", so rows match whatever
            // precedes that backslash.
            int keyStart = filePath.IndexOf(@"\");
            if(keyStart < 0)
            {
                keyStart = 0;
            }

            string sKey = filePath.Substring(keyStart);

            var rData = localitem.AsParallel<DataSet.wk_item_dlRow>().Where((data) =>
            {
                // All three tests must hold: VirtualPath equal to vpath, DisplayName equal to
                // dispname, and the key found anywhere in FilePath by a current-culture IndexOf.
                return ((data.VirtualPath != null && data.VirtualPath.Equals(vpath))
                    && (data.DisplayName.Equals(dispname)) && data.FilePath.IndexOf(sKey) > -1);
            });

            return rData;
        }

        /// <summary>
        /// GUIDを指定してデータを返す
        /// </summary>
        /// <param name="localitem"></param>
        /// <param name="guid"></param>
        /// <returns>wk_item_dlDataTable</returns>
        public static IEnumerable<DataSet.wk_item_dlRow> EqualsGUID(DataSet.wk_item_dlDataTable localitem, string guid)
        {
            // Applies the same case-insensitive GUID test as WkCart.EqualsGUID, run in parallel;
            // rows with a null GUID never match.
            var rData = localitem.AsParallel<DataSet.wk_item_dlRow>().Where((data) => { return (data.GUID != null && data.GUID.Equals(guid, StringComparison.CurrentCultureIgnoreCase)); });

            return rData;
        }

        /// <summary>
        /// Parent一覧を返す
        /// </summary>
        /// <param name="localitem"></param>
        /// <param name="parentID"></param>
        /// <returns>wk_item_dlDataTable</returns>
        public static IEnumerable<DataSet.wk_item_dlRow> PlanList(DataSet.wk_item_dlDataTable localitem, int parentID)
        {
            // Returns every item whose Parent equals parentID, the value that SetItemData copies
            // from a cart row's CartID.
            var rData = localitem.AsParallel<DataSet.wk_item_dlRow>().Where((data) => { return (data.Parent == parentID); });

            return rData;
        }
        /// <summary>
        /// UpdateFlgList
        /// </summary>
        /// <param name="localitem"></param>
        /// <param name="flg"></param>
        /// <returns>wk_item_dlDataTable</returns>
        public static IEnumerable<DataSet.wk_item_dlRow> UpdateFlgList(DataSet.wk_item_dlDataTable localitem, int flg)
        {
            // Keeps rows whose UpdateFlg equals flg exactly; the parallel query gives no ordering.
            var rData = localitem.AsParallel<DataSet.wk_item_dlRow>().Where((data) => { return (data.UpdateFlg == flg); });

            return rData;
        }
        #endregion

        #region カート更新データ加工
        /// <summary>
        /// 該当ワーク更新データ内のフォルダ名変更
        /// </summary>
        /// <param name="itemrow">更新対象</param>
        /// <param name="cartrow">フォルダ</param>
        static public void SetItemData(DataSet.wk_item_dlRow itemrow, DataSet.wk_cartRow cartrow)
        {
            // Copies the time, updater, Kind, Version, Sort, both GUIDs, VirtualPath and ItemType
            // from the cart row, and sets Parent to the cart row's CartID to link the item to it.
            // DisplayName is copied only when the cart row's Kind is not 1; Kind 1 items keep
            // their own.
            itemrow.UpdateTime = cartrow.UpdateTime;
            itemrow.Update_ID = cartrow.Update_ID;
            itemrow.Kind = cartrow.Kind;
            itemrow.Version = cartrow.Version;
            itemrow.Parent = cartrow.CartID;
            itemrow.Sort = cartrow.Sort;
            itemrow.GUID = cartrow.GUID;
            itemrow.BaseGUID = cartrow.BaseGUID;

            //機能フォルダの場合、DisplayNameの変更かけない
            if (cartrow.Kind != 1)
            {
                itemrow.DisplayName = cartrow.DisplayName;
            }

            itemrow.VirtualPath = cartrow.VirtualPath;
            itemrow.ItemType = cartrow.ItemType;
        }
        #endregion


        #region トランザクション
        /// <summary>
        /// Transactionを開始して更新する
        /// </summary>
        /// <param name="dbase"></param>
        /// <param name="localitem"></param>
        /// <returns></returns>
        public static int Update(DBBase dbase, DataSet.wk_item_dlDataTable localitem)
        {
            int iCnt = 0;

            // Works like WkCart.Update: with no pending changes the item adapter is skipped and 0
            // is returned.
            if (localitem.GetChanges() != null)
            {
                iCnt = dbase.wk_item_dlTableAdapter.Update(localitem);
            }
            return iCnt;
        }
        #endregion
    }
}
