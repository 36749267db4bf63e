/*
 * Builds an in-memory copy of a cart database's six tables. Each table class passes its name, key
 * column names and an ordered list of (name, type, default) to TableBase, which creates the
 * columns, sets the defaults and sets the primary key. NewRowFromBuilder in each table makes its
 * typed row class, whose properties read and write through RowBase.Get and Set. CartColumns feeds
 * wk_cart, wk_item_dl and wk_dust, which differ only in the id name, the ShareID and Sort
 * defaults, the AuthX/AuthY type and the columns added around them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace PelveTia
{
    /// <summary>
    /// The typed DataSet of a cart database: one table for each table of the SQLite file (SQL.cs),
    /// with the same columns and the same column defaults as its CREATE TABLE text.
    /// A string or blob column that holds DBNull reads as null; any other column that holds DBNull
    /// throws StrongTypingException, as generated typed rows do.
    /// </summary>
    [System.ComponentModel.DesignerCategory("code")]
    [Serializable]
    public partial class DataSet : System.Data.DataSet
    {
        public DataSet()
        {
            // The get-only table properties can only be assigned here, so each table is created
            // and added to Tables in one step; Tables then lists them in this order.
            DataSetName = "DataSet";
            Tables.Add(wk_cart = new wk_cartDataTable());
            Tables.Add(wk_item_dl = new wk_item_dlDataTable());
            Tables.Add(wk_tmaster = new wk_tmasterDataTable());
            Tables.Add(wk_tsymbol = new wk_tsymbolDataTable());
            Tables.Add(wk_dust = new wk_dustDataTable());
            Tables.Add(wk_history = new wk_historyDataTable());
        }

        public wk_cartDataTable wk_cart { get; }
        public wk_item_dlDataTable wk_item_dl { get; }
        public wk_tmasterDataTable wk_tmaster { get; }
        public wk_tsymbolDataTable wk_tsymbol { get; }
        public wk_dustDataTable wk_dust { get; }
        public wk_historyDataTable wk_history { get; }

        /// <summary>One column: name, type, and the CREATE TABLE default (null for none).</summary>
        private static (string Name, Type Type, object Default) C<T>(string name, object def = null) => (name, typeof(T), def);

        /// <summary>
        /// The columns of wk_cart, wk_item_dl and wk_dust from ShareID to UpdateFlg. id is CartID or
        /// TID, shareID and sort are the defaults that differ between the three tables.
        /// </summary>
        private static IEnumerable<(string, Type, object)> CartColumns<TAuth>(string id, long shareID, long sort) => new[]
        {
            C<long>("ShareID", shareID), C<long>(id), C<DateTime>("UpdateTime"), C<string>("Update_ID"), C<long>("Kind", 0L),
            C<string>("Version", "0"), C<long>("Parent", 0L), C<long>("Sort", sort), C<string>("GUID"), C<string>("BaseGUID"),
            C<string>("DisplayName"), C<string>("Description"), C<string>("Detail"), C<long>("VisibleFlg", 0L),
            C<string>("VirtualPath"), C<string>("FilePath"), C<long>("ItemType", 0L), C<long>("ttlcd", 6L),
            C<long>("CheckOutState", 0L), C<string>("CheckOut_ID"), C<DateTime>("CheckOutTime"),
            C<TAuth>("AuthX", Convert.ChangeType(0, typeof(TAuth))), C<TAuth>("AuthY", Convert.ChangeType(0, typeof(TAuth))), C<long>("UpdateFlg", 0L),
        };

        /// <summary>Base of the six tables: adds the columns and the primary key.</summary>
        [Serializable]
        public abstract class TableBase<TRow> : TypedTableBase<TRow> where TRow : DataRow
        {
            /// <summary>
            /// Columns are added in list order, so each column's ordinal is its position.
            /// TableAdapterHelper.Adapter relies on this: it treats the first keyCount columns as
            /// the key, and every key here is made of the table's leading columns.
            /// </summary>
            protected TableBase(string name, string[] key, IEnumerable<(string Name, Type Type, object Default)> columns)
            {
                TableName = name;
                foreach (var c in columns)
                {
                    DataColumn column = Columns.Add(c.Name, c.Type);
                    // A column with no default starts as DBNull in a new row. A given default must
                    // already be of the column's type, which is why CartColumns converts the Auth
                    // default with Convert.ChangeType.
                    if (c.Default != null)
                    {
                        column.DefaultValue = c.Default;
                    }
                }
                // wk_history passes an empty key, so it has no primary key and accepts duplicate
                // rows.
                if (key.Length > 0)
                {
                    PrimaryKey = key.Select(k => Columns[k]).ToArray();
                }
            }

            /// <summary>
            /// Rows[index] throws IndexOutOfRangeException for an index outside the rows.
            /// </summary>
            public TRow this[int index] => (TRow)Rows[index];

            /// <summary>
            /// GetRowType only reports the row type; NewRowFromBuilder in each table is what
            /// creates the typed row.
            /// </summary>
            protected override Type GetRowType() => typeof(TRow);
        }

        /// <summary>Base of the typed rows.</summary>
        public abstract class RowBase : DataRow
        {
            protected RowBase(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// The cast unboxes, so T must be exactly the column's type. For example, reading a
            /// float AuthX column as double throws InvalidCastException. A new wk_cart row's
            /// UpdateTime has no default, so it throws StrongTypingException until it is set, while
            /// its Description reads as null.
            /// </summary>
            protected T Get<T>(string column)
            {
                object value = this[column];
                if (value is DBNull)
                {
                    if (typeof(T) == typeof(string) || typeof(T) == typeof(byte[]))
                    {
                        return default;
                    }
                    throw new StrongTypingException($"テーブル '{Table.TableName}' にある列 '{column}' の値は DBNull です。");
                }
                return (T)value;
            }

            /// <summary>
            /// Assigning null, which only string and byte[] properties can do, stores DBNull and
            /// clears the column.
            /// </summary>
            protected void Set(string column, object value) => this[column] = value ?? DBNull.Value;
        }

        [Serializable]
        public class wk_cartDataTable : TableBase<wk_cartRow>
        {
            /// <summary>
            /// Key ShareID+CartID, AuthX/AuthY as float, ShareID defaults to 0 and Sort to
            /// SqlConst.MaxSort.
            /// </summary>
            public wk_cartDataTable() : base("wk_cart", ["ShareID", "CartID"], CartColumns<float>("CartID", 0L, GALTENIX.SqlConst.MaxSort)) { }
            public void Addwk_cartRow(wk_cartRow row) => Rows.Add(row);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new wk_cartRow(builder);
        }

        [Serializable]
        public class wk_item_dlDataTable : TableBase<wk_item_dlRow>
        {
            /// <summary>
            /// Key ShareID+TID, AuthX/AuthY as double, ShareID defaults to 1. Ext1–Ext3 and
            /// Thumbnail follow UpdateTime…UpdateFlg, so they are the last columns.
            /// </summary>
            public wk_item_dlDataTable() : base("wk_item_dl", ["ShareID", "TID"], CartColumns<double>("TID", 1L, GALTENIX.SqlConst.MaxSort)
                .Concat(new[] { C<string>("Ext1"), C<string>("Ext2"), C<string>("Ext3"), C<byte[]>("Thumbnail") })) { }
            public void Addwk_item_dlRow(wk_item_dlRow row) => Rows.Add(row);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new wk_item_dlRow(builder);
        }

        [Serializable]
        public class wk_tmasterDataTable : TableBase<wk_tmasterRow>
        {
            /// <summary>
            /// Rows of this table expose no typed properties. The defaults here are read only by
            /// new rows, for example a new row's zUti is 2000 and iShap is 2.
            /// </summary>
            public wk_tmasterDataTable() : base("wk_tmaster", ["TID"], [
                C<long>("TID"), C<DateTime>("UpdateTime"), C<string>("Update_ID"), C<long>("Kind", 0L), C<string>("GUID"),
                C<long>("iPType", 0L), C<long>("iCate", 0L), C<long>("iType", 0L), C<long>("iOType", 0L), C<long>("iShap", 2L),
                C<long>("iTCate", 0L), C<long>("iMate", 0L), C<long>("iDoor", 0L), C<string>("company"), C<string>("series"),
                C<string>("subSeries"), C<string>("sSetName"), C<string>("name"), C<string>("symName"), C<long>("iPos", 0L),
                C<long>("iWakuL", 0L), C<long>("iWakuR", 0L), C<long>("iInp", 0L), C<float>("zUti", 2000f), C<float>("rH", 2000f),
                C<float>("rW", 1000f), C<long>("iRanm", 0L), C<long>("iNaka", 0L), C<long>("iNTate", 0L), C<long>("iAmad", 0L),
                C<long>("iATosi", 0L), C<long>("iKosi", 0L), C<long>("iTesu", 0L), C<float>("rTesu", 500f), C<long>("iHisa", 0L),
                C<string>("icon"), C<string>("pict"), C<string>("draft")]) { }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new wk_tmasterRow(builder);
        }

        /// <summary>TID, GaiNai, UpdateTime, Update_ID, then text columns RITU... KANA and OSA_{place}_{size}.</summary>
        [Serializable]
        public class wk_tsymbolDataTable : TableBase<wk_tsymbolRow>
        {
            /// <summary>
            /// The from/from query yields the place codes as the outer loop, giving OSA_OO_I,
            /// OSA_OO_S1 … OSA_OO_KH, then OSA_KS_I and so on: 7×7 = 49 names. With the 4 leading
            /// and 10 named columns the table has 63 columns.
            /// </summary>
            public wk_tsymbolDataTable() : base("wk_tsymbol", ["TID", "GaiNai"],
                new[] { C<long>("TID"), C<long>("GaiNai", 0L), C<DateTime>("UpdateTime"), C<string>("Update_ID") }
                .Concat(new[] { "RITU", "RITU_HS", "RITU_ST", "HEI_I", "HEI_IHS", "HEI_IST", "HEI_S", "HEI_SHS", "HEI_SST", "KANA" }
                    .Concat(from p in new[] { "OO", "KS", "S", "24", "RC", "PN", "LG" }
                            from s in new[] { "I", "S1", "S2", "SW", "SK", "KK", "KH" }
                            select $"OSA_{p}_{s}")
                    .Select(n => C<string>(n)))) { }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new wk_tsymbolRow(builder);
        }

        [Serializable]
        public class wk_dustDataTable : TableBase<wk_dustRow>
        {
            /// <summary>
            /// DustID and TypeID come before the cart columns, so the key DustID is column 0.
            /// Because DustID defaults to 0, adding two new rows without setting it violates the
            /// key and throws ConstraintException. Here ShareID and Sort both default to 0.
            /// </summary>
            public wk_dustDataTable() : base("wk_dust", ["DustID"],
                new[] { C<long>("DustID", 0L), C<long>("TypeID", 0L) }.Concat(CartColumns<double>("CartID", 0L, 0L))) { }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new wk_dustRow(builder);
        }

        [Serializable]
        public class wk_historyDataTable : TableBase<wk_historyRow>
        {
            /// <summary>
            /// Three columns and no key.
            /// </summary>
            public wk_historyDataTable() : base("wk_history", [], [C<DateTime>("UpdateTime"), C<string>("DisplayName"), C<string>("FilePath")]) { }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new wk_historyRow(builder);
        }

        /// <summary>The columns that wk_cart and wk_item_dl share, apart from the id.</summary>
        public abstract class CartRowBase : RowBase
        {
            /// <summary>
            /// These properties cover only CartColumns. AuthX and AuthY live in the subclasses
            /// because their type differs per table. wk_dustRow does not derive from this class, so
            /// wk_dust rows lack these accessors.
            /// </summary>
            protected CartRowBase(DataRowBuilder rb) : base(rb) { }
            public long ShareID { get => Get<long>("ShareID"); set => Set("ShareID", value); }
            public DateTime UpdateTime { get => Get<DateTime>("UpdateTime"); set => Set("UpdateTime", value); }
            public string Update_ID { get => Get<string>("Update_ID"); set => Set("Update_ID", value); }
            public long Kind { get => Get<long>("Kind"); set => Set("Kind", value); }
            public string Version { get => Get<string>("Version"); set => Set("Version", value); }
            public long Parent { get => Get<long>("Parent"); set => Set("Parent", value); }
            public long Sort { get => Get<long>("Sort"); set => Set("Sort", value); }
            public string GUID { get => Get<string>("GUID"); set => Set("GUID", value); }
            public string BaseGUID { get => Get<string>("BaseGUID"); set => Set("BaseGUID", value); }
            public string DisplayName { get => Get<string>("DisplayName"); set => Set("DisplayName", value); }
            public string Description { get => Get<string>("Description"); set => Set("Description", value); }
            public string Detail { get => Get<string>("Detail"); set => Set("Detail", value); }
            public long VisibleFlg { get => Get<long>("VisibleFlg"); set => Set("VisibleFlg", value); }
            public string VirtualPath { get => Get<string>("VirtualPath"); set => Set("VirtualPath", value); }
            public string FilePath { get => Get<string>("FilePath"); set => Set("FilePath", value); }
            public long ItemType { get => Get<long>("ItemType"); set => Set("ItemType", value); }
            public long ttlcd { get => Get<long>("ttlcd"); set => Set("ttlcd", value); }
            public long CheckOutState { get => Get<long>("CheckOutState"); set => Set("CheckOutState", value); }
            public string CheckOut_ID { get => Get<string>("CheckOut_ID"); set => Set("CheckOut_ID", value); }
            /// <summary>
            /// CheckOutTime has no default, so reading it before it is set throws
            /// StrongTypingException; check IsNull("CheckOutTime") first.
            /// </summary>
            public DateTime CheckOutTime { get => Get<DateTime>("CheckOutTime"); set => Set("CheckOutTime", value); }
            public long UpdateFlg { get => Get<long>("UpdateFlg"); set => Set("UpdateFlg", value); }
            /// <summary>
            /// Description already reads as null when it holds DBNull; this call tests the stored
            /// value directly without going through Get.
            /// </summary>
            public bool IsDescriptionNull() => IsNull("Description");
        }

        public class wk_cartRow : CartRowBase
        {
            internal wk_cartRow(DataRowBuilder rb) : base(rb) { }
            public long CartID { get => Get<long>("CartID"); set => Set("CartID", value); }
            /// <summary>
            /// float, matching CartColumns&lt;float&gt; in wk_cartDataTable; using double here
            /// would make the unboxing cast in Get throw.
            /// </summary>
            public float AuthX { get => Get<float>("AuthX"); set => Set("AuthX", value); }
            public float AuthY { get => Get<float>("AuthY"); set => Set("AuthY", value); }
        }

        public class wk_item_dlRow : CartRowBase
        {
            internal wk_item_dlRow(DataRowBuilder rb) : base(rb) { }
            public long TID { get => Get<long>("TID"); set => Set("TID", value); }
            /// <summary>
            /// double, matching CartColumns&lt;double&gt; in wk_item_dlDataTable.
            /// </summary>
            public double AuthX { get => Get<double>("AuthX"); set => Set("AuthX", value); }
            public double AuthY { get => Get<double>("AuthY"); set => Set("AuthY", value); }
            public string Ext1 { get => Get<string>("Ext1"); set => Set("Ext1", value); }
            public string Ext2 { get => Get<string>("Ext2"); set => Set("Ext2", value); }
            public string Ext3 { get => Get<string>("Ext3"); set => Set("Ext3", value); }
            /// <summary>
            /// Thumbnail is byte[], so a DBNull value reads as null instead of throwing.
            /// </summary>
            public byte[] Thumbnail { get => Get<byte[]>("Thumbnail"); set => Set("Thumbnail", value); }
        }

        /// <summary>
        /// These rows have no typed properties; callers read them through the DataRow column
        /// indexer, which returns DBNull as it is.
        /// </summary>
        public class wk_tmasterRow : RowBase { internal wk_tmasterRow(DataRowBuilder rb) : base(rb) { } }
        public class wk_tsymbolRow : RowBase { internal wk_tsymbolRow(DataRowBuilder rb) : base(rb) { } }
        public class wk_dustRow : RowBase { internal wk_dustRow(DataRowBuilder rb) : base(rb) { } }
        public class wk_historyRow : RowBase { internal wk_historyRow(DataRowBuilder rb) : base(rb) { } }
    }
}
