/*
 * Performs a one-time upgrade of the wk_cart data, guarded by the Description column of the first
 * row that GetCartID(0, 1) returns. While that column is null, the Sort values of cart rows are
 * renumbered, then Description is stamped with "2.40" and saved, so later calls return at once.
 * Renumbering runs only when the registry subkeys under the base key all contain "1." or "2.", and
 * it covers the rows whose Kind follows from setinfo.dbKind. Those rows are sorted, grouped by
 * Parent and walked depth-first from Parent -1 with one shared counter, and each renumbered row
 * gets UpdateFlg 1 before the adapter writes the rows back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using GALTENIX;
using PelveTia.DataSetTableAdapters;

namespace PelveTia.Data
{
    /// <summary>
    /// 内部処理用クラス
    /// </summary>
    public class Function
    {
        /// <summary>
        /// 新Verアップ実行
        /// </summary>
        /// <param name="dbBase"></param>
        /// <param name="setinfo"></param>
        static public void UpdateVersion(DBBase dbBase, GALTENIX.GALTENIXPath.DBsetting.SetInfo setinfo)
        {
            // Only the first row read here is used, as the root row; carttable is the table that
            // WkCart.Update saves at the end, after its Description has been set.
            var carttable = dbBase.wk_cartTableAdapter.GetCartID(0, 1);
            var rootrow = carttable.FirstOrDefault<DataSet.wk_cartRow>();

            // Maps the configured database kind to the Kind value used as a filter: Local and
            // Share give 1, the Contents pair gives 2, the Favorites pair gives 5 and the Catalog
            // pair gives 6. Any other enum value falls back to 1.
            Func<GALTENIX.GALTENIXPath.DBsetting.DBKind, int> dbkindsort = (val) =>
            {
                int kind = 1;
                //明確に合わせる
                switch (val)
                {
                    case GALTENIX.GALTENIXPath.DBsetting.DBKind.Local:
                    case GALTENIX.GALTENIXPath.DBsetting.DBKind.Share:
                        kind = 1;
                        break;
                    case GALTENIX.GALTENIXPath.DBsetting.DBKind.LocalContents:
                    case GALTENIX.GALTENIXPath.DBsetting.DBKind.ShareContents:
                        kind = 2;
                        break;
                    case GALTENIX.GALTENIXPath.DBsetting.DBKind.LocalFavorites:
                    case GALTENIX.GALTENIXPath.DBsetting.DBKind.ShareFavorites:
                        kind = 5;
                        break;
                    case GALTENIX.GALTENIXPath.DBsetting.DBKind.LocalCatalog:
                    case GALTENIX.GALTENIXPath.DBsetting.DBKind.ShareCatalog:
                        kind = 6;
                        break;
                }
                return kind;
            };

            // Only a null Description triggers the work; once a value has been written and saved,
            // every later call skips straight past this block.
            if (rootrow["Description"] == System.DBNull.Value)
            {
                string[] subKeyNames = new string[0];
                Microsoft.Win32.RegistryKey rootKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(Selveno.Talraro.Common.GALTENIX.RegSet.GetBaseKey);

                if (rootKey != null)
                {
                    subKeyNames = rootKey.GetSubKeyNames();
                }
                // Proceeds when every subkey name contains "1." or "2."; a missing key or a key
                // with no subkeys also passes, because Any over an empty array is false. For
                // example, subkeys "1.10" and "2.05" pass, while one named "3.00" skips the
                // renumbering, although Description is still stamped.
                if (!subKeyNames.Any((a) => { return a.IndexOf("1.") < 0 && a.IndexOf("2.") < 0; }))
                {
                    //初期化
                    dbBase.wk_cartTableAdapter.UpInitSort();
                    // The rows are read only after the first UpInitSort call, and UpInitSort runs
                    // again after the renumbered rows have been saved.
                    var wk_cartData = dbBase.wk_cartTableAdapter.GetData();
                    DataSet.wk_cartRow[] querydata = null;
                    Dictionary<long, List<DataSet.wk_cartRow>> localsorter = new Dictionary<long, List<DataSet.wk_cartRow>>();

                    //以下の値はKind = 1を対象とするため、値をここで固定化する
                    int kind = dbkindsort(setinfo.dbKind);
                    // Kinds 1 and 5 renumber only rows of that same Kind and leave out ItemType
                    // 100. Kinds 2 and 6 both take the rows with Kind 2, 3 or 4 together, so one
                    // counter spans all three.
                    if (kind == 1 || kind == 5)
                    {
                        // The ordering (Parent, then ItemType and Sort descending, then
                        // DisplayName) fixes the order within each sibling list, and so the order
                        // in which the new Sort numbers are handed out.
                        querydata = (from data in wk_cartData.AsParallel<DataSet.wk_cartRow>()
                                     where (data.Kind == kind && data.ItemType != 100)//ルートフォルダはDatasetのまま
                                     orderby data.Parent, data.ItemType descending, data.Sort descending, data.DisplayName
                                     select data).ToArray<DataSet.wk_cartRow>();
                    }
                    else
                    {
                        //機械データベースは、カートリストに上がってこない
                        querydata = (from data in wk_cartData.AsParallel<DataSet.wk_cartRow>()
                                     where (data.Kind == 2
                                     || data.Kind == 3
                                     || data.Kind == 4)
                                     orderby data.Parent, data.ItemType descending, data.Sort descending, data.DisplayName
                                     select data).ToArray<DataSet.wk_cartRow>();
                    }


                    // Shared by every recursive call, so the numbers run through the whole tree in
                    // depth-first order instead of restarting at each parent.
                    int counter = 1;

                    //フォルダ直下を再ソート
                    Action<long> resort = null;
                    // Walks the children of a CartID in list order. Each child with a non-empty
                    // VirtualPath and a Sort other than MaxSort gets the next counter value and
                    // UpdateFlg 1, and children with ItemType below 6 or above 105 are descended
                    // into before the next sibling. Example: parent -1 holds A (ItemType 110, with
                    // a path) and then B, and A holds x and y; the numbers given are A 1, x 2, y
                    // 3, B 4.
                    resort = (intCartId) =>
                    {
                        if (localsorter.ContainsKey(intCartId))
                        {
                            foreach (DataSet.wk_cartRow dt in localsorter[intCartId])
                            {
                                //フォルダ以外について再ソート
                                if (dt["VirtualPath"] != System.DBNull.Value && dt.VirtualPath != "" && dt.Sort != GALTENIX.SqlConst.MaxSort)
                                {
                                    dt.Sort = counter;
                                    dt.UpdateFlg = 1;
                                    counter++;
                                }

                                //機能フォルダ以下もチェックする
                                if (dt.ItemType < 6 || dt.ItemType > 105)
                                {
                                    resort(dt.CartID);
                                }

                            }
                        }
                    };

                    //配列の順番通りに、連番の採番を進める
                    if (querydata.Length > 0)
                    {
                        //グループ化
                        for (int i = 0; i < querydata.Length; i++)
                        {
                            // Builds the Parent-to-children lists; because querydata is already
                            // sorted, each list keeps the query order that resort relies on.
                            if (localsorter.ContainsKey(querydata[i].Parent))
                            {
                                localsorter[querydata[i].Parent].Add(querydata[i]);
                            }
                            else
                            {
                                List<DataSet.wk_cartRow> lst = new List<DataSet.wk_cartRow>();
                                lst.Add(querydata[i]);
                                localsorter[querydata[i].Parent] = lst;
                            }
                        }

                        //parent = -1がTopフォルダの番号・初回起動された後はParent = 0が登録されてしまう
                        resort(-1);


                        //ソートデータの増分を登録
                        dbBase.wk_cartTableAdapter.Update(querydata);
                    }
                    dbBase.wk_cartTableAdapter.UpInitSort();
                }
                // Set even when the registry check skipped the renumbering, so the upgrade is
                // attempted only once; WkCart.Update writes it because the row now holds a change.
                rootrow.Description = "2.40";
                WkCart.Update(dbBase, carttable);
            }
        }
    }
}
