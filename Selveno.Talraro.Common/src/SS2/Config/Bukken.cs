/*
 * Setting enums for a property, each member carrying a Japanese Label attribute; ConstType and
 * Kouhou each hold a single member here.
 */
using Selveno.Talraro.Common.ExAttribute;

namespace Selveno.Talraro.Common.SS2.Config
{
    /// <summary>
    /// 物件の設定値
    /// </summary>
    public class Bukken
    {
        /// <summary>工事種別</summary>
        public enum ConstType
        {
            [Label("新築")]
            NewBuild,
        }

        /// <summary>工法</summary>
        public enum Kouhou
        {
            [Label("在来")]
            Zairai,
        }
    }
}
