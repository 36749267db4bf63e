/*
 * Defines fixed integer codes, 1 through 14, for the kinds of parts-related database.
 */
namespace GALTENIX
{
    /// <summary>
    /// 部品関連DBの種別 (NodeSet.NodeElement.Kind, GALTENIXPath.MasterData(kind), DBsetting.Select(kind)).
    /// </summary>
    public class PartsRelatDBClass
    {
        /// <summary>
        /// Values start at 1, so a default (zero) KIND matches no named member.
        /// </summary>
        public enum KIND
        {
            /// <summary>物件</summary>
            DATA = 1,
            /// <summary>3D部品</summary>
            PARTS = 2,
            /// <summary>建具</summary>
            TATEGU = 3,
            /// <summary>素材</summary>
            TEXTURE = 4,
            /// <summary>お気に入り</summary>
            FAVO = 5,
            /// <summary>仕様集</summary>
            CATALOG = 6,
            /// <summary>レイアウト</summary>
            RAYARUT_UNIT = 7,
            /// <summary>
            /// These carry the numbering on without gaps, 8 through 14, with no description of
            /// their own.
            /// </summary>
            Incre4 = 8,
            Incre5 = 9,
            Incre6 = 10,
            Incre7 = 11,
            Incre8 = 12,
            Incre9 = 13,
            Incre10 = 14,
        }
    }
}
