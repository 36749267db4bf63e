/*
 * Holds one record of the 24 columns listed in the Field enum and moves it between database rows,
 * command parameters and a cart plan object. The nested record class keeps one small field object
 * per column, each carrying a database type, size, column name, raw value and default. The outer
 * constructors fill that record from a DataRow, from the current row of a DbDataReader or from a
 * positional string array, storing values unconverted. Typed getters convert on read and swap
 * DBNull for the field's default, writing it back. Name lookup goes from string to enum to field
 * object, so the enum, the Name strings and both switches must stay in step.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.Common;

using GALTENIX.Interface;

namespace GALTENIX.DbClass.Connector
{
    /// <summary>カートの図面管理にてDB操作するクラス
    /// </summary>
    public class cCnWkItemDl : cCn, IDisposable
    {
        #region "WKITEMDLテーブルのフィールド"
        /// <summary>
        /// Members take the default values 0 through 23 in the order written. That order is
        /// load-bearing: the string-array constructor maps array index i to the member with value
        /// i, so reordering or inserting a member shifts which column each array entry lands in.
        /// </summary>
        public enum Field
        {
              ShareID
            , TID
            , UpdateTime
            , Update_ID
            , Kind
            , Version
            , Parent
            , Sort
            , GUID
            , BaseGUID
            , DisplayName
            , Description
            , Detail
            , VisibleFlg
            , VirtualPath
            , FilePath
            , ItemType
            , ttlcd
            , CheckOutState
            , CheckOut_ID
            , CheckOutTime
            , AuthX
            , AuthY
            , UpdateFlg
        }
        #endregion
        /// <summary>
        /// Adapter used only to create parameters in getParameter. Of the constructors, the DataRow
        /// one does not set it.
        /// </summary>
        private GALTENIX.Interface.IDbAdapter adp;

        /// <summary>
        /// The record every constructor, getParameter and ToCartPlan read from. It stays null when
        /// a constructor returns early on null or empty input.
        /// </summary>
        public cCartBukken CartBukken { get; set; }

        /// <summary>
        /// Creates an empty record: every field object exists but its Value is null, not DBNull.
        /// The typed getters only replace DBNull (GUID, BaseGUID, VirtualPath and CheckOutTime also
        /// replace null), so values should be assigned before reading the int, float or string
        /// properties.
        /// </summary>
        public cCnWkItemDl(GALTENIX.Interface.IDbAdapter l_adp)
        {
            this.adp = l_adp;
            this.CartBukken = new cCartBukken();
        }

        /// <summary>
        /// Copies each column of the row into the field whose Name equals the column name. Matching
        /// uses string equality, so it is case-sensitive. Columns with no matching field are
        /// skipped. Values, DBNull included, are stored as they come and converted only when a
        /// typed property is read.
        /// </summary>
        public cCnWkItemDl(DataRow dr)
        {
            // Returns before the record is created, so a null row leaves CartBukken null.
            if (dr == null) return;

            this.CartBukken = new cCartBukken();
            foreach (DataColumn dc in dr.Table.Columns)
            {
                IField f = this.CartBukken.getFieldObj(dc.ColumnName);
                if (f != null) f.Value = dr[dc.ColumnName];
            }
        }

        /// <summary>
        /// Reads the row the reader is currently positioned on, so the caller must already have
        /// advanced it with Read. Each column name is matched through the string lookup, and
        /// unmatched names are ignored. With a null reader both the adapter and the record stay
        /// null.
        /// </summary>
        public cCnWkItemDl(IDbAdapter l_adp, DbDataReader dr)
        {
            if (dr == null) return;

            this.adp = l_adp;
            this.CartBukken = new cCartBukken();
            for (int i = 0; i < dr.FieldCount; i++)
            {
                IField f = this.CartBukken.getFieldObj(dr.GetName(i));
                if (f != null) f.Value = dr[i];
            }
        }

        /// <summary>
        /// Fills fields by position instead of by name: strdr[0] goes to ShareID, strdr[1] to TID,
        /// and so on in enum order. Values stay strings, and the getters parse them later. For
        /// example, "12" at index 0 makes ShareID return 12. Index 2 holds a string, so the
        /// UpdateTime cast fails and the catch parses it instead.
        /// </summary>
        public cCnWkItemDl(IDbAdapter l_adp, string[] strdr)
        {
            if (strdr == null || strdr.Length == 0) return;
            this.adp = l_adp;
            this.CartBukken = new cCartBukken();
            for (int i = 0; i < strdr.Length; i++)
            {
                // An index of 24 or more casts to an undefined enum value. getFieldObj then hits
                // its default branch and returns null, so extra array entries are dropped.
                IField f = this.CartBukken.getFieldObj((cCnWkItemDl.Field)i);
                if (f != null) f.Value = strdr[i];
            }
        }

        /// <summary>
        /// Builds an unnamed parameter typed from the field's DbType. A Size of -1 marks a column
        /// with no length, so only fields with Size 0 or above use the sized adapter overload.
        /// UpdateTime and CheckOutTime have Size 60, so they take the sized path even though their
        /// type is a date. The value is left unset here.
        /// </summary>
        public DbParameter getParameter(cCnWkItemDl.Field fld)
        {
            DbParameter param;
            IField f = this.CartBukken.getFieldObj(fld);
            if (f != null)
            {
                // The parameter name is the empty string, so whatever consumes the parameter must
                // name it or bind it by position.
                if (f.Size > -1) param = this.adp.getParameter("", f.DbType, f.Size);
                else param = this.adp.getParameter("", f.DbType);
            }
            else param = null;
            return param;
        }

        /// <summary>
        /// Same as the one-argument overload but also assigns the value. When the field lookup
        /// yields null, null is returned and val is discarded.
        /// </summary>
        public DbParameter getParameter(cCnWkItemDl.Field fld, object val)
        {
            DbParameter param = getParameter(fld);
            if (param != null) param.Value = val;
            return param;
        }

        /// <summary>
        /// Copies every typed property into a new cart plan built with the given dbid, renaming TID
        /// to CartID. Each value passes through the record's getters, so DBNull columns come out as
        /// their defaults and those defaults are also written back into the record's fields as a
        /// side effect.
        /// </summary>
        public cCnWkCart.cCartPlan ToCartPlan(int dbid)
        {
            return new cCnWkCart.cCartPlan(dbid)
            {
                ShareID = CartBukken.ShareID,
                CartID = CartBukken.TID,
                UpdateTime = CartBukken.UpdateTime,
                Update_ID = CartBukken.Update_ID,
                Kind = CartBukken.Kind,
                Version = CartBukken.Version,
                Parent = CartBukken.Parent,
                Sort = CartBukken.Sort,
                GUID = CartBukken.GUID,
                BaseGUID = CartBukken.BaseGUID,
                DisplayName = CartBukken.DisplayName,
                Description = CartBukken.Description,
                Detail = CartBukken.Detail,
                VisibleFlg = CartBukken.VisibleFlg,
                VirtualPath = CartBukken.VirtualPath,
                FilePath = CartBukken.FilePath,
                ItemType = CartBukken.ItemType,
                ttlcd = CartBukken.ttlcd,
                CheckOutState = CartBukken.CheckOutState,
                CheckOut_ID = CartBukken.CheckOut_ID,
                CheckOutTime = CartBukken.CheckOutTime,
                AuthX = CartBukken.AuthX,
                AuthY = CartBukken.AuthY,
                UpdateFlg = CartBukken.UpdateFlg,
            };

        }

        /// <summary>
        /// Releases nothing. In particular, the adapter passed to the constructor is not disposed
        /// here.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>カートの図面情報
        ///   Cart内の図面の情報を保持します。
        /// </summary>
        public class cCartBukken
        {
            /// <summary>
            /// Gives each column its own field object so that getFieldObj and the typed properties
            /// always have a non-null target. Every Value starts as null.
            /// </summary>
            public cCartBukken()
            {
                this.oShareID = new cShareID();
                this.oTID = new cTID();
                this.oUpdateTime = new cUpdateTime();
                this.oUpdate_ID = new cUpdate_ID();
                this.oKind = new cKind();
                this.oVersion = new cVersion();
                this.oParent = new cParent();
                this.oSort = new cSort();
                this.oGUID = new cGUID();
                this.oBaseGUID = new cBaseGUID();
                this.oDisplayName = new cDisplayName();
                this.oDescription = new cDescription();
                this.oDetail = new cDetail();
                this.oVisibleFlg = new cVisibleFlg();
                this.oVirtualPath = new cVirtualPath();
                this.oFilePath = new cFilePath();
                this.oItemType = new cItemType();
                this.ottlcd = new cttlcd();
                this.oCheckOutState = new cCheckOutState();
                this.oCheckOut_ID = new cCheckOut_ID();
                this.oCheckOutTime = new cCheckOutTime();
                this.oAuthX = new cAuthX();
                this.oAuthY = new cAuthY();
                this.oUpdateFlg = new cUpdateFlg();
            }

            #region "Fields"
            public cShareID oShareID { get; set; }

            public cTID oTID { get; set; }

            public cUpdateTime oUpdateTime { get; set; }

            public cUpdate_ID oUpdate_ID { get; set; }

            public cKind oKind { get; set; }

            public cVersion oVersion { get; set; }

            public cParent oParent { get; set; }

            public cSort oSort { get; set; }

            public cGUID oGUID { get; set; }

            public cBaseGUID oBaseGUID { get; set; }

            public cDisplayName oDisplayName { get; set; }

            public cDescription oDescription { get; set; }

            public cDetail oDetail { get; set; }

            public cVisibleFlg oVisibleFlg { get; set; }

            public cVirtualPath oVirtualPath { get; set; }

            public cFilePath oFilePath { get; set; }

            public cItemType oItemType { get; set; }

            public cttlcd ottlcd { get; set; }

            public cCheckOutState oCheckOutState { get; set; }

            public cCheckOut_ID oCheckOut_ID { get; set; }

            public cCheckOutTime oCheckOutTime { get; set; }

            public cAuthX oAuthX { get; set; }

            public cAuthY oAuthY { get; set; }

            public cUpdateFlg oUpdateFlg { get; set; }

            /// <summary>
            /// Each typed property below wraps the raw Value of one field object. The setter stores
            /// the typed value as is; the getter converts whatever is stored, whether a boxed
            /// number, DateTime or string.
            /// </summary>
            public int ShareID
            {
                // DBNull becomes the default "0", which is stored back into Value and then parsed
                // to 0. Parsing goes through ToString, so a boxed int 5 and the string "5" both
                // return 5.
                get { if (DBNull.Value.Equals(oShareID.Value)) oShareID.Value = oShareID.DefaultValue; return int.Parse(oShareID.Value.ToString()); }
                set { oShareID.Value = value; }
            }

            public int TID
            {
                get { if (DBNull.Value.Equals(oTID.Value)) oTID.Value = oTID.DefaultValue; return int.Parse(oTID.Value.ToString()); }
                set { oTID.Value = value; }
            }

            public DateTime UpdateTime
            {
                // Unlike the other getters, this one treats both DBNull and null as missing and
                // returns the default DateTime without writing anything back; the field's
                // DefaultValue is not consulted. A stored DateTime is unboxed directly, and any
                // other value falls into the catch and is parsed from its string form with the
                // current culture.
                get { DateTime rtnval = new DateTime(); if (DBNull.Value.Equals(oUpdateTime.Value) || oUpdateTime.Value == null) return rtnval; try { rtnval = (DateTime)oUpdateTime.Value; } catch (InvalidCastException) { rtnval = DateTime.Parse(oUpdateTime.Value.ToString()); } return rtnval; }
                set { oUpdateTime.Value = value; }
            }

            public string Update_ID
            {
                // The direct string cast means Value must already be a string or null. DBNull is
                // replaced by the default null, so the getter returns null for a database NULL.
                get { if (DBNull.Value.Equals(oUpdate_ID.Value)) oUpdate_ID.Value = oUpdate_ID.DefaultValue; return (string)oUpdate_ID.Value; }
                set { oUpdate_ID.Value = value; }
            }

            public int Kind
            {
                get { if (DBNull.Value.Equals(oKind.Value)) oKind.Value = oKind.DefaultValue; return int.Parse(oKind.Value.ToString()); }
                set { oKind.Value = value; }
            }

            public string Version
            {
                // DBNull becomes the string "0". The field's DbType is VarWChar with Size 8, so
                // the version is kept as text rather than a number.
                get { if (DBNull.Value.Equals(oVersion.Value)) oVersion.Value = oVersion.DefaultValue; return (string)oVersion.Value; }
                set { oVersion.Value = value; }
            }

            public int Parent
            {
                get { if (DBNull.Value.Equals(oParent.Value)) oParent.Value = oParent.DefaultValue; return int.Parse(oParent.Value.ToString()); }
                set { oParent.Value = value; }
            }

            public int Sort
            {
                // When the column is DBNull, the sort order falls back to SqlConst.MaxSort through
                // the field's DefaultValue and is then parsed from its string form.
                get { if (DBNull.Value.Equals(oSort.Value)) oSort.Value = oSort.DefaultValue; return int.Parse(oSort.Value.ToString()); }
                set { oSort.Value = value; }
            }

            public string GUID
            {
                // Null or DBNull yields the default null, stored back. Any other value is returned
                // upper-cased without changing the stored Value, so comparisons between GUID
                // strings read here are case-insensitive in effect.
                get { if (DBNull.Value.Equals(oGUID.Value) || oGUID.Value == null) { oGUID.Value = oGUID.DefaultValue; return (string)oGUID.Value; } else { return ((string)oGUID.Value).ToUpper(); } }
                set { oGUID.Value = value; }
            }

            public string BaseGUID
            {
                // Same handling as GUID: null or DBNull gives null, and anything else is returned
                // upper-cased while the stored text keeps its original case.
                get { if (DBNull.Value.Equals(oBaseGUID.Value) || oBaseGUID.Value == null) { oBaseGUID.Value = oBaseGUID.DefaultValue; return (string)oBaseGUID.Value; } else { return ((string)oBaseGUID.Value).ToUpper(); } }
                set { oBaseGUID.Value = value; }
            }

            public string DisplayName
            {
                get { if (DBNull.Value.Equals(oDisplayName.Value)) oDisplayName.Value = oDisplayName.DefaultValue; return (string)oDisplayName.Value; }
                set { oDisplayName.Value = value; }
            }

            public string Description
            {
                get { if (DBNull.Value.Equals(oDescription.Value)) oDescription.Value = oDescription.DefaultValue; return (string)oDescription.Value; }
                set { oDescription.Value = value; }
            }

            public string Detail
            {
                get { if (DBNull.Value.Equals(oDetail.Value)) oDetail.Value = oDetail.DefaultValue; return (string)oDetail.Value; }
                set { oDetail.Value = value; }
            }

            public int VisibleFlg
            {
                get { if (DBNull.Value.Equals(oVisibleFlg.Value)) oVisibleFlg.Value = oVisibleFlg.DefaultValue; return int.Parse(oVisibleFlg.Value.ToString()); }
                set { oVisibleFlg.Value = value; }
            }

            public string VirtualPath
            {
                // This string getter also treats a plain null as missing; the result is the same
                // null default in either case, but it is written back.
                get { if (DBNull.Value.Equals(oVirtualPath.Value) || oVirtualPath.Value == null) oVirtualPath.Value = oVirtualPath.DefaultValue; return (string)oVirtualPath.Value; }
                set { oVirtualPath.Value = value; }
            }

            public string FilePath
            {
                get { if (DBNull.Value.Equals(oFilePath.Value)) oFilePath.Value = oFilePath.DefaultValue; return (string)oFilePath.Value; }
                set { oFilePath.Value = value; }
            }

            public int ItemType
            {
                get { if (DBNull.Value.Equals(oItemType.Value)) oItemType.Value = oItemType.DefaultValue; return int.Parse(oItemType.Value.ToString()); }
                set { oItemType.Value = value; }
            }

            public int ttlcd
            {
                // DBNull falls back to "6", so a record with no value in this column reads as 6
                // rather than 0 like the other integer flags.
                get { if (DBNull.Value.Equals(ottlcd.Value)) ottlcd.Value = ottlcd.DefaultValue; return int.Parse(ottlcd.Value.ToString()); }
                set { ottlcd.Value = value; }
            }

            public int CheckOutState
            {
                get { if (DBNull.Value.Equals(oCheckOutState.Value)) oCheckOutState.Value = oCheckOutState.DefaultValue; return int.Parse(oCheckOutState.Value.ToString()); }
                set { oCheckOutState.Value = value; }
            }

            public string CheckOut_ID
            {
                get { if (DBNull.Value.Equals(oCheckOut_ID.Value)) oCheckOut_ID.Value = oCheckOut_ID.DefaultValue; return (string)oCheckOut_ID.Value; }
                set { oCheckOut_ID.Value = value; }
            }

            public DateTime CheckOutTime
            {
                // Null and DBNull both become new DateTime(), which is written back and is already
                // a DateTime, so the is-check returns it directly. Other stored values that are
                // not DateTime are parsed from their string form with the current culture.
                get { if (DBNull.Value.Equals(oCheckOutTime.Value) || oCheckOutTime.Value == null) oCheckOutTime.Value = oCheckOutTime.DefaultValue; return (oCheckOutTime.Value is DateTime) ? (DateTime)oCheckOutTime.Value : DateTime.Parse(oCheckOutTime.Value.ToString()); }
                set { oCheckOutTime.Value = value; }
            }

            public float AuthX
            {
                // DBNull becomes "0", which parses to 0f. float.Parse uses the current culture, so
                // a stored string with a different decimal separator parses differently from a
                // boxed float.
                get { if (DBNull.Value.Equals(oAuthX.Value)) oAuthX.Value = oAuthX.DefaultValue; return float.Parse(oAuthX.Value.ToString()); }
                set { oAuthX.Value = value; }
            }

            public float AuthY
            {
                get { if (DBNull.Value.Equals(oAuthY.Value)) oAuthY.Value = oAuthY.DefaultValue; return float.Parse(oAuthY.Value.ToString()); }
                set { oAuthY.Value = value; }
            }

            public int UpdateFlg
            {
                get { if (DBNull.Value.Equals(oUpdateFlg.Value)) oUpdateFlg.Value = oUpdateFlg.DefaultValue; return int.Parse(oUpdateFlg.Value.ToString()); }
                set { oUpdateFlg.Value = value; }
            }

            #endregion
            #region "Class"
            /// <summary>
            /// Each nested class describes one column: DbType and Size feed getParameter, Name is
            /// the column name used for matching, Value holds the raw data and DefaultValue
            /// replaces DBNull in the getters. Size -1 means the column has no length.
            /// </summary>
            public class cShareID : IField
            {
                public int DbType { get { return IDbType.Integer; } }
                public int Size { get { return -1; } }
                public string Name { get { return "ShareID"; } }
                public object Value { get; set; }
                public object DefaultValue { get { return "0"; } }
            }

            public class cTID : IField
            {
                public int DbType { get { return IDbType.Integer; } }
                public int Size { get { return -1; } }
                public string Name { get { return "TID"; } }
                public object Value { get; set; }
                public object DefaultValue { get { return "0"; } }
            }

            public class cUpdateTime : IField
            {
                /// <summary>
                /// The date type reports Size 60, which makes getParameter use the sized overload
                /// for it. DefaultValue is null, but the UpdateTime getter returns new DateTime()
                /// without reading it.
                /// </summary>
                public int DbType { get { return IDbType.Date; } }
                public int Size { get { return 60; } }
                public string Name { get { return "UpdateTime"; } }
                public object Value { get; set; }
                public object DefaultValue { get { return null; } }
            }

            public class cUpdate_ID : IField
            {
                public int DbType { get { return IDbType.VarWChar; } }
                public int Size { get { return 60; } }
                public string Name { get { return "Update_ID"; } }
                public object Value { get; set; }
                public object DefaultValue { get { return null; } }
            }

            public class cKind : IField
            {
                public int DbType { get { return IDbType.Integer; } }
                public int Size { get { return -1; } }
                public string Name { get { return "Kind"; } }
                public object Value { get; set; }
                public object DefaultValue { get { return "0"; } }
            }

            public class cVersion : IField
            {
                public int DbType { get { return IDbType.VarWChar; } }
                /// <summary>
                /// Stored as text of length 8, with the string "0" as its default.
                /// </summary>
                public int Size { get { return 8; } }
                public string Name { get { return "Version"; } }
                public object Value { get; set; }
                public object DefaultValue { get { return "0"; } }
            }

            public class cParent : IField
            {
                public int DbType { get { return IDbType.Integer; } }
                public int Size { get { return -1; } }
                public string Name { get { return "Parent"; } }
                public object Value { get; set; }
                public object DefaultValue { get { return "0"; } }
            }

            public class cSort : IField
            {
                public int DbType { get { return IDbType.Integer; } }
                public int Size { get { return -1; } }
                public string Name { get { return "Sort"; } }
                public object Value { get; set; }
                /// <summary>
                /// The default is taken from SqlConst.MaxSort rather than a literal, so rows
                /// lacking a sort value read back with that constant.
                /// </summary>
                public object DefaultValue { get { return SqlConst.MaxSort; } }
            }

            public class cGUID : IField
            {
                public int DbType { get { return IDbType.VarWChar; } }
                public int Size { get { return 60; } }
                public string Name { get { return "GUID"; } }
                public object Value { get; set; }
                public object DefaultValue { get { return null; } }
            }

            public class cBaseGUID : IField
            {
                public int DbType { get { return IDbType.VarWChar; } }
                public int Size { get { return 60; } }
                public string Name { get { return "BaseGUID"; } }
                public object Value { get; set; }
                public object DefaultValue { get { return null; } }
            }

            public class cDisplayName : IField
            {
                public int DbType { get { return IDbType.VarWChar; } }
                public int Size { get { return 60; } }
                public string Name { get { return "DisplayName"; } }
                public object Value { get; set; }
                public object DefaultValue { get { return null; } }
            }

            public class cDescription : IField
            {
                public int DbType { get { return IDbType.VarWChar; } }
                /// <summary>
                /// Size 65536 is passed to the adapter as the parameter length for this text
                /// column, as it is for Detail, VirtualPath and FilePath.
                /// </summary>
                public int Size { get { return 65536; } }
                public string Name { get { return "Description"; } }
                public object Value { get; set; }
                public object DefaultValue { get { return null; } }
            }

            public class cDetail : IField
            {
                public int DbType { get { return IDbType.VarWChar; } }
                public int Size { get { return 65536; } }
                public string Name { get { return "Detail"; } }
                public object Value { get; set; }
                public object DefaultValue { get { return null; } }
            }

            public class cVisibleFlg : IField
            {
                public int DbType { get { return IDbType.Integer; } }
                public int Size { get { return -1; } }
                public string Name { get { return "VisibleFlg"; } }
                public object Value { get; set; }
                public object DefaultValue { get { return "0"; } }
            }

            public class cVirtualPath : IField
            {
                public int DbType { get { return IDbType.VarWChar; } }
                public int Size { get { return 65536; } }
                public string Name { get { return "VirtualPath"; } }
                public object Value { get; set; }
                public object DefaultValue { get { return null; } }
            }

            public class cFilePath : IField
            {
                public int DbType { get { return IDbType.VarWChar; } }
                public int Size { get { return 65536; } }
                public string Name { get { return "FilePath"; } }
                public object Value { get; set; }
                public object DefaultValue { get { return null; } }
            }

            public class cItemType : IField
            {
                public int DbType { get { return IDbType.Integer; } }
                public int Size { get { return -1; } }
                public string Name { get { return "ItemType"; } }
                public object Value { get; set; }
                public object DefaultValue { get { return "0"; } }
            }

            public class cttlcd : IField
            {
                public int DbType { get { return IDbType.Integer; } }
                public int Size { get { return -1; } }
                public string Name { get { return "ttlcd"; } }
                public object Value { get; set; }
                public object DefaultValue { get { return "6"; } } //デフォルトは提示図
            }

            public class cCheckOutState : IField
            {
                public int DbType { get { return IDbType.Integer; } }
                public int Size { get { return -1; } }
                public string Name { get { return "CheckOutState"; } }
                public object Value { get; set; }
                public object DefaultValue { get { return "0"; } }
            }

            public class cCheckOut_ID : IField
            {
                public int DbType { get { return IDbType.VarWChar; } }
                public int Size { get { return 60; } }
                public string Name { get { return "CheckOut_ID"; } }
                public object Value { get; set; }
                public object DefaultValue { get { return null; } }
            }

            public class cCheckOutTime : IField
            {
                public int DbType { get { return IDbType.Date; } }
                public int Size { get { return 60; } }
                public string Name { get { return "CheckOutTime"; } }
                public object Value { get; set; }
                /// <summary>
                /// The only field whose default is a DateTime instance rather than a string or
                /// null. The getter relies on that so its is-check succeeds without parsing.
                /// </summary>
                public object DefaultValue { get { return new DateTime(); } }
            }

            public class cAuthX : IField
            {
                /// <summary>
                /// Single-precision column. The default "0" is a string, so the AuthX getter always
                /// goes through float.Parse.
                /// </summary>
                public int DbType { get { return IDbType.Single; } }
                public int Size { get { return -1; } }
                public string Name { get { return "AuthX"; } }
                public object Value { get; set; }
                public object DefaultValue { get { return "0"; } }
            }

            public class cAuthY : IField
            {
                public int DbType { get { return IDbType.Single; } }
                public int Size { get { return -1; } }
                public string Name { get { return "AuthY"; } }
                public object Value { get; set; }
                public object DefaultValue { get { return "0"; } }
            }

            public class cUpdateFlg : IField
            {
                public int DbType { get { return IDbType.Integer; } }
                public int Size { get { return -1; } }
                public string Name { get { return "UpdateFlg"; } }
                public object Value { get; set; }
                public object DefaultValue { get { return "0"; } }
            }

            /// <summary>
            /// Maps a column name to its field object in two steps: the query filters the 24
            /// name/enum pairs on an exact, case-sensitive match, then the switch turns the matched
            /// enum value into the field. For example, "TID" selects Field.TID with value 1 and
            /// returns oTID. An unknown name such as "tid" matches nothing, keeps -1 and hits the
            /// default branch.
            /// </summary>
            public IField getFieldObj(string fld)
            {
                // The pairs are rebuilt on every call from each field's Name. Keeping Name equal
                // to the enum member is what lets DataRow and DbDataReader column names line up
                // with the enum.
                var cnnm = from p in new IdName<Field, string>[] {
                     new IdName<Field, string>(Field.ShareID, this.oShareID.Name),
                     new IdName<Field, string>(Field.TID, this.oTID.Name),
                     new IdName<Field, string>(Field.UpdateTime, this.oUpdateTime.Name),
                     new IdName<Field, string>(Field.Update_ID, this.oUpdate_ID.Name),
                     new IdName<Field, string>(Field.Kind, this.oKind.Name),
                     new IdName<Field, string>(Field.Version, this.oVersion.Name),
                     new IdName<Field, string>(Field.Parent, this.oParent.Name),
                     new IdName<Field, string>(Field.Sort, this.oSort.Name),
                     new IdName<Field, string>(Field.GUID, this.oGUID.Name),
                     new IdName<Field, string>(Field.BaseGUID, this.oBaseGUID.Name),
                     new IdName<Field, string>(Field.DisplayName, this.oDisplayName.Name),
                     new IdName<Field, string>(Field.Description, this.oDescription.Name),
                     new IdName<Field, string>(Field.Detail, this.oDetail.Name),
                     new IdName<Field, string>(Field.VisibleFlg, this.oVisibleFlg.Name),
                     new IdName<Field, string>(Field.VirtualPath, this.oVirtualPath.Name),
                     new IdName<Field, string>(Field.FilePath, this.oFilePath.Name),
                     new IdName<Field, string>(Field.ItemType, this.oItemType.Name),
                     new IdName<Field, string>(Field.ttlcd, this.ottlcd.Name),
                     new IdName<Field, string>(Field.CheckOutState, this.oCheckOutState.Name),
                     new IdName<Field, string>(Field.CheckOut_ID, this.oCheckOut_ID.Name),
                     new IdName<Field, string>(Field.CheckOutTime, this.oCheckOutTime.Name),
                     new IdName<Field, string>(Field.AuthX, this.oAuthX.Name),
                     new IdName<Field, string>(Field.AuthY, this.oAuthY.Name),
                     new IdName<Field, string>(Field.UpdateFlg, this.oUpdateFlg.Name),
                                       }
                            where p.name == fld
                            select p.id;

                // -1 is the no-match marker and can never collide with a real field, since the
                // enum members start at 0.
                int fldid = -1;
                // Walking the query runs the filter. If several pairs shared a name, the last
                // match would win; with the current distinct names at most one matches.
                foreach (var wk in cnnm) fldid = (int)wk;

                switch (fldid)
                {
                    case (int)Field.ShareID: return this.oShareID;
                    case (int)Field.TID: return this.oTID;
                    case (int)Field.UpdateTime: return this.oUpdateTime;
                    case (int)Field.Update_ID: return this.oUpdate_ID;
                    case (int)Field.Kind: return this.oKind;
                    case (int)Field.Version: return this.oVersion;
                    case (int)Field.Parent: return this.oParent;
                    case (int)Field.Sort: return this.oSort;
                    case (int)Field.GUID: return this.oGUID;
                    case (int)Field.BaseGUID: return this.oBaseGUID;
                    case (int)Field.DisplayName: return this.oDisplayName;
                    case (int)Field.Description: return this.oDescription;
                    case (int)Field.Detail: return this.oDetail;
                    case (int)Field.VisibleFlg: return this.oVisibleFlg;
                    case (int)Field.VirtualPath: return this.oVirtualPath;
                    case (int)Field.FilePath: return this.oFilePath;
                    case (int)Field.ItemType: return this.oItemType;
                    case (int)Field.ttlcd: return this.ottlcd;
                    case (int)Field.CheckOutState: return this.oCheckOutState;
                    case (int)Field.CheckOut_ID: return this.oCheckOut_ID;
                    case (int)Field.CheckOutTime: return this.oCheckOutTime;
                    case (int)Field.AuthX: return this.oAuthX;
                    case (int)Field.AuthY: return this.oAuthY;
                    case (int)Field.UpdateFlg: return this.oUpdateFlg;
                    default: return null;
                }
            }

            /// <summary>
            /// Direct enum-to-field switch used by getParameter and the string-array constructor.
            /// An integer cast to Field outside 0 through 23 reaches the default branch and returns
            /// null, which callers treat as an unknown column.
            /// </summary>
            public IField getFieldObj(Field fld)
            {
                switch (fld)
                {
                    case Field.ShareID: return this.oShareID;
                    case Field.TID: return this.oTID;
                    case Field.UpdateTime: return this.oUpdateTime;
                    case Field.Update_ID: return this.oUpdate_ID;
                    case Field.Kind: return this.oKind;
                    case Field.Version: return this.oVersion;
                    case Field.Parent: return this.oParent;
                    case Field.Sort: return this.oSort;
                    case Field.GUID: return this.oGUID;
                    case Field.BaseGUID: return this.oBaseGUID;
                    case Field.DisplayName: return this.oDisplayName;
                    case Field.Description: return this.oDescription;
                    case Field.Detail: return this.oDetail;
                    case Field.VisibleFlg: return this.oVisibleFlg;
                    case Field.VirtualPath: return this.oVirtualPath;
                    case Field.FilePath: return this.oFilePath;
                    case Field.ItemType: return this.oItemType;
                    case Field.ttlcd: return this.ottlcd;
                    case Field.CheckOutState: return this.oCheckOutState;
                    case Field.CheckOut_ID: return this.oCheckOut_ID;
                    case Field.CheckOutTime: return this.oCheckOutTime;
                    case Field.AuthX: return this.oAuthX;
                    case Field.AuthY: return this.oAuthY;
                    case Field.UpdateFlg: return this.oUpdateFlg;
                    default: return null;
                }
            }
            #endregion
        }

    }

}
