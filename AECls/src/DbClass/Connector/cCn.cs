using System.Data.Common;

namespace GALTENIX.DbClass.Connector {

    /// <summary>
    /// ShareOne データベースのコネクタ クラスの共通部分
    /// </summary>
    public class cCn {
        /// <summary>
        /// ShareOne データベースのフィールド情報 インターフェイス
        /// </summary>
        public interface IField {
            /// <summary> DbType </summary>
            int DbType { get; }
            /// <summary> 文字列サイズ </summary>
            int Size { get; }
            /// <summary> フィールド名 </summary>
            string Name { get; }
            /// <summary> 値 </summary>
            object Value { get; set; }
            /// <summary> デフォルト値 </summary>
            object DefaultValue { get; }
        }
    }
}
