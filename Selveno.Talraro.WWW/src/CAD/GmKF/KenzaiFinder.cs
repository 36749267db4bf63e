/*
 * Calls the GmKF lookup for a plan file and turns its untyped out value into three string arrays.
 * Each array is empty rather than null when the lookup supplies nothing for its slot.
 */
using System.Linq;

namespace Selveno.Talraro.CAD.GmKF
{
    /// <summary>
    /// 図面の建材GUIDを取得する（GmKF.dll）
    /// </summary>
    public static class KenzaiFinder
    {
        /// <summary>
        /// 図面の建材GUIDを全て取得する。GmKFは「部品、建具、試算項目」の3つのGUID配列を返す。
        /// </summary>
        /// <param name="plan">図面のパス</param>
        /// <param name="ppGuid">部品のGUID</param>
        /// <param name="nGuid">建具のGUID</param>
        /// <param name="shisankou">試算項目のGUID</param>
        /// <param name="ret">GmKFの戻り値</param>
        public static void GetKenzaiGuid(string plan, out string[] ppGuid, out string[] nGuid, out string[] shisankou, out int ret)
        {
            object obj = null;
            ret = Common.GALTENIX.GmKF.GmKFGetKenzaiGuidAll(plan, ref obj, 0);
            // A result that is not an object array, or that has fewer than three slots, leaves the
            // missing arrays empty. ret is passed back unchanged either way.
            var arr = obj as object[] ?? new object[0];
            ppGuid = ToStrings(arr.ElementAtOrDefault(0));
            nGuid = ToStrings(arr.ElementAtOrDefault(1));
            shisankou = ToStrings(arr.ElementAtOrDefault(2));
        }

        private static string[] ToStrings(object obj)
        {
            return (obj as System.Array)?.Cast<object>().Where(a => a != null).Select(a => a.ToString()).ToArray() ?? new string[0];
        }
    }
}
