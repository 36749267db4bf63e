/*
 * Maps one cart row of 24 columns onto an in-memory record and builds typed database parameters
 * for those columns. Each nested field class carries a column name, a database type code, a size
 * and a default. cCartPlan holds one instance of each and exposes typed properties that replace
 * DBNull or null with the default on read and then convert the stored object. cCnWkCart fills a
 * cCartPlan from a DataRow, from a DbDataReader row or from a string array. The first two match by
 * column name and the array matches by position in the Field enum. getParameter looks a column up
 * by Field and asks the adapter for a parameter of that column's type and size, and can also set
 * its value.
 */
namespace GALTENIX.DbClass.Connector
{
    #region データベース値クラス
    /// カートの選択状態
    public class cCnWkCart : cCn, System.IDisposable
    {
        /// <summary>
        /// Members run from 0 (ShareID) to 23 (UpdateFlg) in column order. Clone loops up to
        /// UpdateFlg, and the string-array constructor casts each array index to Field. A member
        /// added after UpdateFlg is therefore not covered by that loop, and reordering members
        /// changes which array slot lands in which column.
        /// </summary>
        public enum Field { ShareID , CartID , UpdateTime , Update_ID , Kind , Version , Parent , Sort , GUID , BaseGUID , DisplayName , Description , Detail , VisibleFlg , VirtualPath , FilePath , ItemType , ttlcd , CheckOutState , CheckOut_ID , CheckOutTime , AuthX , AuthY , UpdateFlg , };
        /// <summary>
        /// Holds one field object per column, and every typed property reads and writes through
        /// that object's Value. The raw stored object, whether a typed value, a string or DBNull,
        /// is what Clone copies and what the lookup methods expose.
        /// </summary>
        [System.Serializable()]
        public class cCartPlan
        {
            /// <summary>
            /// Builds a new plan with the same DBID and assigns each Value across by enum index,
            /// from 0 to 23. The clone gets its own field objects, so setting a value on the clone
            /// afterwards does not change this plan's fields.
            /// </summary>
            public cCartPlan Clone()
            {
                cCartPlan ret = new cCartPlan(DBID);
                for (int i = 0; i <= (int)Field.UpdateFlg; i++)
                {
                    ret.getFieldObj((Field)i).Value = this.getFieldObj((Field)i).Value;
                }
                return ret;
            }
            #region 定義クラス
            /// <summary>
            /// Each field class describes one column. Name must equal the database column name for
            /// the name lookup, and DbType and Size feed getParameter, where a Size of -1 selects
            /// the overload without a size. DefaultValue is what the property getters substitute
            /// for DBNull or null, and integer defaults are strings such as "0" that the getters
            /// parse.
            /// </summary>
            [System.Serializable()]
            public class cShareID : cCn.IField
            {
                
                public int DbType { get { return GALTENIX.Interface.IDbType.Integer; } }
                public int Size { get { return -1; } }
                public string Name { get { return "ShareID"; } }

                public object Value { get; set; }
public object DefaultValue { get { return "0"; } }
            }
            [System.Serializable()]
            public class cCartID : cCn.IField
            {
                
                public int DbType { get { return GALTENIX.Interface.IDbType.Integer; } }
                public int Size { get { return -1; } }
                public string Name { get { return "CartID"; } }

                public object Value { get; set; }
public object DefaultValue { get { return "0"; } }
            }
            [System.Serializable()]
            public class cUpdateTime : cCn.IField
            {
                
                public int DbType { get { return GALTENIX.Interface.IDbType.Date; } }
                /// <summary>
                /// Date columns also report a size, so getParameter passes 60 to the sized overload
                /// for them.
                /// </summary>
                public int Size { get { return 60; } }
                public string Name { get { return "UpdateTime"; } }

                public object Value { get; set; }
public object DefaultValue { get { return null; } }
            }
            [System.Serializable()]
            public class cUpdate_ID : cCn.IField
            {
                
                public int DbType { get { return GALTENIX.Interface.IDbType.VarWChar; } }
                public int Size { get { return 60; } }
                public string Name { get { return "Update_ID"; } }

                public object Value { get; set; }
public object DefaultValue { get { return null; } }
            }
            [System.Serializable()]
            public class cKind : cCn.IField
            {
                
                public int DbType { get { return GALTENIX.Interface.IDbType.Integer; } }
                public int Size { get { return -1; } }
                public string Name { get { return "Kind"; } }

                public object Value { get; set; }
public object DefaultValue { get { return "0"; } }
            }
            [System.Serializable()]
            public class cVersion : cCn.IField
            {
                
                public int DbType { get { return GALTENIX.Interface.IDbType.VarWChar; } }
                public int Size { get { return 8; } }
                public string Name { get { return "Version"; } }

                public object Value { get; set; }
public object DefaultValue { get { return "0"; } }
            }
            [System.Serializable()]
            public class cParent : cCn.IField
            {
                
                public int DbType { get { return GALTENIX.Interface.IDbType.Integer; } }
                public int Size { get { return -1; } }
                public string Name { get { return "Parent"; } }

                public object Value { get; set; }
public object DefaultValue { get { return "0"; } }
            }
            [System.Serializable()]
            public class cSort : cCn.IField
            {
                
                public int DbType { get { return GALTENIX.Interface.IDbType.Integer; } }
                public int Size { get { return -1; } }
                public string Name { get { return "Sort"; } }

                public object Value { get; set; }
/// <summary>
/// Unlike the other integer defaults this one is a constant from SqlConst, and the Sort getter
/// converts it through ToString and int.Parse like the rest.
/// </summary>
public object DefaultValue { get { return SqlConst.MaxSort; } }
            }
            [System.Serializable()]
            public class cGUID : cCn.IField
            {
                
                public int DbType { get { return GALTENIX.Interface.IDbType.VarWChar; } }
                public int Size { get { return 60; } }
                public string Name { get { return "GUID"; } }

                public object Value { get; set; }
public object DefaultValue { get { return null; } }
            }
            [System.Serializable()]
            public class cBaseGUID : cCn.IField
            {
                
                public int DbType { get { return GALTENIX.Interface.IDbType.VarWChar; } }
                public int Size { get { return 60; } }
                public string Name { get { return "BaseGUID"; } }

                public object Value { get; set; }
public object DefaultValue { get { return null; } }
            }
            [System.Serializable()]
            public class cDisplayName : cCn.IField
            {
                
                public int DbType { get { return GALTENIX.Interface.IDbType.VarWChar; } }
                public int Size { get { return 60; } }
                public string Name { get { return "DisplayName"; } }

                public object Value { get; set; }
public object DefaultValue { get { return null; } }
            }
            [System.Serializable()]
            public class cDescription : cCn.IField
            {
                
                public int DbType { get { return GALTENIX.Interface.IDbType.VarWChar; } }
                /// <summary>
                /// Description, Detail, VirtualPath and FilePath report 65536, which getParameter
                /// passes on as the parameter size.
                /// </summary>
                public int Size { get { return 65536; } }
                public string Name { get { return "Description"; } }

                public object Value { get; set; }
public object DefaultValue { get { return null; } }
            }
            [System.Serializable()]
            public class cDetail : cCn.IField
            {
                
                public int DbType { get { return GALTENIX.Interface.IDbType.VarWChar; } }
                public int Size { get { return 65536; } }
                public string Name { get { return "Detail"; } }

                public object Value { get; set; }
public object DefaultValue { get { return null; } }
            }
            [System.Serializable()]
            public class cVisibleFlg : cCn.IField
            {
                
                public int DbType { get { return GALTENIX.Interface.IDbType.Integer; } }
                public int Size { get { return -1; } }
                public string Name { get { return "VisibleFlg"; } }

                public object Value { get; set; }
public object DefaultValue { get { return "0"; } }
            }
            [System.Serializable()]
            public class cVirtualPath : cCn.IField
            {
                
                public int DbType { get { return GALTENIX.Interface.IDbType.VarWChar; } }
                public int Size { get { return 65536; } }
                public string Name { get { return "VirtualPath"; } }

                public object Value { get; set; }
public object DefaultValue { get { return null; } }
            }
            [System.Serializable()]
            public class cFilePath : cCn.IField
            {
                
                public int DbType { get { return GALTENIX.Interface.IDbType.VarWChar; } }
                public int Size { get { return 65536; } }
                public string Name { get { return "FilePath"; } }

                public object Value { get; set; }
public object DefaultValue { get { return null; } }
            }
            [System.Serializable()]
            public class cItemType : cCn.IField
            {
                
                public int DbType { get { return GALTENIX.Interface.IDbType.Integer; } }
                public int Size { get { return -1; } }
                public string Name { get { return "ItemType"; } }

                public object Value { get; set; }
public object DefaultValue { get { return "0"; } }
            }
            [System.Serializable()]
            public class cttlcd : cCn.IField
            {
                
                public int DbType { get { return GALTENIX.Interface.IDbType.Integer; } }
                public int Size { get { return -1; } }
                public string Name { get { return "ttlcd"; } }

                public object Value { get; set; }
/// <summary>
/// A null or DBNull ttlcd reads back as 6 rather than 0.
/// </summary>
public object DefaultValue { get { return "6"; } }
            }
            [System.Serializable()]
            public class cCheckOutState : cCn.IField
            {
                
                public int DbType { get { return GALTENIX.Interface.IDbType.Integer; } }
                public int Size { get { return -1; } }
                public string Name { get { return "CheckOutState"; } }

                public object Value { get; set; }
public object DefaultValue { get { return "0"; } }
            }
            [System.Serializable()]
            public class cCheckOut_ID : cCn.IField
            {
                
                public int DbType { get { return GALTENIX.Interface.IDbType.VarWChar; } }
                public int Size { get { return 60; } }
                public string Name { get { return "CheckOut_ID"; } }

                public object Value { get; set; }
public object DefaultValue { get { return null; } }
            }
            [System.Serializable()]
            public class cCheckOutTime : cCn.IField
            {
                
                public int DbType { get { return GALTENIX.Interface.IDbType.Date; } }
                public int Size { get { return 60; } }
                public string Name { get { return "CheckOutTime"; } }

                public object Value { get; set; }
/// <summary>
/// This is the only default that is already a DateTime, so the CheckOutTime getter stores it and
/// casts it without parsing.
/// </summary>
public object DefaultValue { get { return System.DateTime.MinValue; } }
            }
            [System.Serializable()]
            public class cAuthX : cCn.IField
            {
                
                /// <summary>
                /// The two Single columns default to "0", which float.Parse turns into 0.
                /// </summary>
                public int DbType { get { return GALTENIX.Interface.IDbType.Single; } }
                public int Size { get { return -1; } }
                public string Name { get { return "AuthX"; } }

                public object Value { get; set; }
public object DefaultValue { get { return "0"; } }
            }
            [System.Serializable()]
            public class cAuthY : cCn.IField
            {
                
                public int DbType { get { return GALTENIX.Interface.IDbType.Single; } }
                public int Size { get { return -1; } }
                public string Name { get { return "AuthY"; } }

                public object Value { get; set; }
public object DefaultValue { get { return "0"; } }
            }
            [System.Serializable()]
            public class cUpdateFlg : cCn.IField
            {
                
                public int DbType { get { return GALTENIX.Interface.IDbType.Integer; } }
                public int Size { get { return -1; } }
                public string Name { get { return "UpdateFlg"; } }

                public object Value { get; set; }
public object DefaultValue { get { return "0"; } }
            }
            #endregion
            /// <summary>
            /// The public field objects let callers read or replace the raw Value, including
            /// DBNull, without the conversion the typed property applies.
            /// </summary>
            public cShareID oShareID { get; set; }
public int ShareID
{
    get
    {
        // A DBNull or null Value is overwritten with the default, so merely reading the property
        // changes the stored object from DBNull to "0". The value is then converted through its
        // text form: a boxed 12 and the string "12" both give 12, while a non-numeric string makes
        // int.Parse throw FormatException.
        if (System.DBNull.Value.Equals(oShareID.Value) || oShareID.Value == null) oShareID.Value = oShareID.DefaultValue;
        return int.Parse(oShareID.Value.ToString());
    }
    set
    {
        // Stores the boxed int, which the getter later turns back into an int through ToString and
        // int.Parse.
        oShareID.Value = value;
    }
}
            public cCartID oCartID { get; set; }
public int CartID
{
    get
    {
        if (System.DBNull.Value.Equals(oCartID.Value) || oCartID.Value == null) oCartID.Value = oCartID.DefaultValue;
        return int.Parse(oCartID.Value.ToString());
    }
    set
    {
        oCartID.Value = value;
    }
}
            public cUpdateTime oUpdateTime { get; set; }
public System.DateTime UpdateTime
{
    get
    {
        // DBNull or null returns a default DateTime. A DateTime value is cast directly. Any
        // other value, such as a string from the string-array constructor, goes to the
        // InvalidCastException branch and is parsed from its text form.
        System.DateTime ret = new System.DateTime();
        // Unlike the integer getters, a DBNull or null Value is left in place, and
        // default(DateTime), equal to DateTime.MinValue, is returned.
        if (System.DBNull.Value.Equals(oUpdateTime.Value) || oUpdateTime.Value == null) return ret;
        try { ret = (System.DateTime)oUpdateTime.Value; }
        catch (System.InvalidCastException) { ret = System.DateTime.Parse(oUpdateTime.Value.ToString()); }
        return ret;
    }
    set
    {
        oUpdateTime.Value = value;
    }
}
            public cUpdate_ID oUpdate_ID { get; set; }
public string Update_ID
{
    get
    {
        // Only DBNull is replaced, and its default is null. The cast then requires the stored
        // object to be a string or null, so any other type raises InvalidCastException.
        if (System.DBNull.Value.Equals(oUpdate_ID.Value)) oUpdate_ID.Value = oUpdate_ID.DefaultValue;
        return (string)oUpdate_ID.Value;
    }
    set
    {
        oUpdate_ID.Value = value;
    }
}
            public cKind oKind { get; set; }
public int Kind
{
    get
    {
        if (System.DBNull.Value.Equals(oKind.Value) || oKind.Value == null) oKind.Value = oKind.DefaultValue;
        return int.Parse(oKind.Value.ToString());
    }
    set
    {
        oKind.Value = value;
    }
}
            public cVersion oVersion { get; set; }
public string Version
{
    get
    {
        // A DBNull Version becomes the string "0", while a null Value stays null because only
        // DBNull is checked.
        if (System.DBNull.Value.Equals(oVersion.Value)) oVersion.Value = oVersion.DefaultValue;
        return (string)oVersion.Value;
    }
    set
    {
        oVersion.Value = value;
    }
}
            public cParent oParent { get; set; }
public int Parent
{
    get
    {
        if (System.DBNull.Value.Equals(oParent.Value) || oParent.Value == null) oParent.Value = oParent.DefaultValue;
        return int.Parse(oParent.Value.ToString());
    }
    set
    {
        oParent.Value = value;
    }
}
            public cSort oSort { get; set; }
public int Sort
{
    get
    {
        if (System.DBNull.Value.Equals(oSort.Value) || oSort.Value == null) oSort.Value = oSort.DefaultValue;
        return int.Parse(oSort.Value.ToString());
    }
    set
    {
        oSort.Value = value;
    }
}
            public cGUID oGUID { get; set; }
public string GUID
{
    get
    {
        // A missing value yields the null default without case conversion. A present value is
        // returned upper-cased under the current culture, while the stored Value keeps its
        // original case, so the field object's Value and this property can differ in case.
        if (System.DBNull.Value.Equals(oGUID.Value) || oGUID.Value == null) { oGUID.Value = oGUID.DefaultValue; return (string)oGUID.Value; }
        return ((string)oGUID.Value).ToUpper();
    }
    set
    {
        oGUID.Value = value;
    }
}
            public cBaseGUID oBaseGUID { get; set; }
public string BaseGUID
{
    get
    {
        // Same handling as GUID: null on a missing value, upper case otherwise, with the stored
        // case left untouched.
        if (System.DBNull.Value.Equals(oBaseGUID.Value) || oBaseGUID.Value == null) { oBaseGUID.Value = oBaseGUID.DefaultValue; return (string)oBaseGUID.Value; }
        return ((string)oBaseGUID.Value).ToUpper();
    }
    set
    {
        oBaseGUID.Value = value;
    }
}
            public cDisplayName oDisplayName { get; set; }
public string DisplayName
{
    get
    {
        if (System.DBNull.Value.Equals(oDisplayName.Value)) oDisplayName.Value = oDisplayName.DefaultValue;
        return (string)oDisplayName.Value;
    }
    set
    {
        oDisplayName.Value = value;
    }
}
            public cDescription oDescription { get; set; }
public string Description
{
    get
    {
        if (System.DBNull.Value.Equals(oDescription.Value)) oDescription.Value = oDescription.DefaultValue;
        // DBNull first becomes the null default, and this line turns that null, or one already
        // stored, into an empty string. As a result this getter either returns a string or throws
        // on a non-string Value, but never returns null.
        if (oDescription.Value == null) oDescription.Value = "";
        return (string)oDescription.Value;
    }
    set
    {
        oDescription.Value = value;
    }
}
            public cDetail oDetail { get; set; }
public string Detail
{
    get
    {
        if (System.DBNull.Value.Equals(oDetail.Value)) oDetail.Value = oDetail.DefaultValue;
        // Unlike Description, Detail can return null, since a stored null is not replaced.
        return (string)oDetail.Value;
    }
    set
    {
        oDetail.Value = value;
    }
}
            public cVisibleFlg oVisibleFlg { get; set; }
public int VisibleFlg
{
    get
    {
        if (System.DBNull.Value.Equals(oVisibleFlg.Value) || oVisibleFlg.Value == null) oVisibleFlg.Value = oVisibleFlg.DefaultValue;
        return int.Parse(oVisibleFlg.Value.ToString());
    }
    set
    {
        oVisibleFlg.Value = value;
    }
}
            public cVirtualPath oVirtualPath { get; set; }
public string VirtualPath
{
    get
    {
        if (System.DBNull.Value.Equals(oVirtualPath.Value)) oVirtualPath.Value = oVirtualPath.DefaultValue;
        // Applies the same null-to-empty rule as Description, so VirtualPath reads as "" when
        // unset.
        if (oVirtualPath.Value == null) oVirtualPath.Value = "";
        return (string)oVirtualPath.Value;
    }
    set
    {
        oVirtualPath.Value = value;
    }
}
            public cFilePath oFilePath { get; set; }
public string FilePath
{
    get
    {
        if (System.DBNull.Value.Equals(oFilePath.Value)) oFilePath.Value = oFilePath.DefaultValue;
        // Like Detail, FilePath can return null when the Value is null or DBNull.
        return (string)oFilePath.Value;
    }
    set
    {
        oFilePath.Value = value;
    }
}
            public cItemType oItemType { get; set; }
public int ItemType
{
    get
    {
        if (System.DBNull.Value.Equals(oItemType.Value) || oItemType.Value == null) oItemType.Value = oItemType.DefaultValue;
        return int.Parse(oItemType.Value.ToString());
    }
    set
    {
        oItemType.Value = value;
    }
}
            public cttlcd ottlcd { get; set; }
public int ttlcd
{
    get
    {
        if (System.DBNull.Value.Equals(ottlcd.Value) || ottlcd.Value == null) ottlcd.Value = ottlcd.DefaultValue;
        return int.Parse(ottlcd.Value.ToString());
    }
    set
    {
        ottlcd.Value = value;
    }
}
            public cCheckOutState oCheckOutState { get; set; }
public int CheckOutState
{
    get
    {
        if (System.DBNull.Value.Equals(oCheckOutState.Value) || oCheckOutState.Value == null) oCheckOutState.Value = oCheckOutState.DefaultValue;
        return int.Parse(oCheckOutState.Value.ToString());
    }
    set
    {
        oCheckOutState.Value = value;
    }
}
            public cCheckOut_ID oCheckOut_ID { get; set; }
public string CheckOut_ID
{
    get
    {
        // This string getter checks both DBNull and null, but its default is null, so both cases
        // store and return null.
        if (System.DBNull.Value.Equals(oCheckOut_ID.Value) || oCheckOut_ID.Value == null) oCheckOut_ID.Value = oCheckOut_ID.DefaultValue;
        return (string)oCheckOut_ID.Value;
    }
    set
    {
        oCheckOut_ID.Value = value;
    }
}
            public cCheckOutTime oCheckOutTime { get; set; }
public System.DateTime CheckOutTime
{
    get
    {
        // An unset check-out time is replaced with DateTime.MinValue and stored, so the property
        // reads as MinValue instead of throwing.
        if (System.DBNull.Value.Equals(oCheckOutTime.Value) || oCheckOutTime.Value == null) oCheckOutTime.Value = oCheckOutTime.DefaultValue;
        // A boxed DateTime is cast. A string value, such as one from the string-array
        // constructor, is parsed from its text form, as UpdateTime does.
        return (oCheckOutTime.Value is System.DateTime) ? (System.DateTime)oCheckOutTime.Value : System.DateTime.Parse(oCheckOutTime.Value.ToString());
    }
    set
    {
        oCheckOutTime.Value = value;
    }
}
            public cAuthX oAuthX { get; set; }
public float AuthX
{
    get
    {
        if (System.DBNull.Value.Equals(oAuthX.Value) || oAuthX.Value == null) oAuthX.Value = oAuthX.DefaultValue;
        // ToString and float.Parse both use the current culture. A stored "1.5" from the
        // string-array constructor therefore parses as 1.5 only where '.' is the decimal
        // separator.
        return float.Parse(oAuthX.Value.ToString());
    }
    set
    {
        oAuthX.Value = value;
    }
}
            public cAuthY oAuthY { get; set; }
public float AuthY
{
    get
    {
        if (System.DBNull.Value.Equals(oAuthY.Value) || oAuthY.Value == null) oAuthY.Value = oAuthY.DefaultValue;
        return float.Parse(oAuthY.Value.ToString());
    }
    set
    {
        oAuthY.Value = value;
    }
}
            public cUpdateFlg oUpdateFlg { get; set; }
public int UpdateFlg
{
    get
    {
        if (System.DBNull.Value.Equals(oUpdateFlg.Value) || oUpdateFlg.Value == null) oUpdateFlg.Value = oUpdateFlg.DefaultValue;
        return int.Parse(oUpdateFlg.Value.ToString());
    }
    set
    {
        oUpdateFlg.Value = value;
    }
}
/// <summary>
/// Set only by the int constructor and carried over by Clone, while the parameterless constructor
/// leaves it at 0. Nothing else in this file reads it.
/// </summary>
public int DBID { get; set; }
/// <summary>
/// Creates one field object per column, each with a null Value. Integer getters then return their
/// defaults and the DBNull-only string getters return null; cCnWkCart builds its record with this
/// constructor.
/// </summary>
public cCartPlan()
{
    oShareID = new cShareID();
    oCartID = new cCartID();
    oUpdateTime = new cUpdateTime();
    oUpdate_ID = new cUpdate_ID();
    oKind = new cKind();
    oVersion = new cVersion();
    oParent = new cParent();
    oSort = new cSort();
    oGUID = new cGUID();
    oBaseGUID = new cBaseGUID();
    oDisplayName = new cDisplayName();
    oDescription = new cDescription();
    oDetail = new cDetail();
    oVisibleFlg = new cVisibleFlg();
    oVirtualPath = new cVirtualPath();
    oFilePath = new cFilePath();
    oItemType = new cItemType();
    ottlcd = new cttlcd();
    oCheckOutState = new cCheckOutState();
    oCheckOut_ID = new cCheckOut_ID();
    oCheckOutTime = new cCheckOutTime();
    oAuthX = new cAuthX();
    oAuthY = new cAuthY();
    oUpdateFlg = new cUpdateFlg();
}
/// <summary>
/// Builds the same field objects as the parameterless constructor and also records the DBID that
/// Clone passes on.
/// </summary>
public cCartPlan(int dbid)
{
    oShareID = new cShareID();
    oCartID = new cCartID();
    oUpdateTime = new cUpdateTime();
    oUpdate_ID = new cUpdate_ID();
    oKind = new cKind();
    oVersion = new cVersion();
    oParent = new cParent();
    oSort = new cSort();
    oGUID = new cGUID();
    oBaseGUID = new cBaseGUID();
    oDisplayName = new cDisplayName();
    oDescription = new cDescription();
    oDetail = new cDetail();
    oVisibleFlg = new cVisibleFlg();
    oVirtualPath = new cVirtualPath();
    oFilePath = new cFilePath();
    oItemType = new cItemType();
    ottlcd = new cttlcd();
    oCheckOutState = new cCheckOutState();
    oCheckOut_ID = new cCheckOut_ID();
    oCheckOutTime = new cCheckOutTime();
    oAuthX = new cAuthX();
    oAuthY = new cAuthY();
    oUpdateFlg = new cUpdateFlg();
    DBID = dbid;
}
 /// <summary>
 /// Uses the == operator, so matching is ordinal and case-sensitive, and "shareid" returns null. An
 /// unknown name also returns null, which the DataRow and reader constructors use to skip extra
 /// columns.
 /// </summary>
 public IField getFieldObj(string fld)
{
    if (fld == oShareID.Name) { return oShareID; }
    if (fld == oCartID.Name) { return oCartID; }
    if (fld == oUpdateTime.Name) { return oUpdateTime; }
    if (fld == oUpdate_ID.Name) { return oUpdate_ID; }
    if (fld == oKind.Name) { return oKind; }
    if (fld == oVersion.Name) { return oVersion; }
    if (fld == oParent.Name) { return oParent; }
    if (fld == oSort.Name) { return oSort; }
    if (fld == oGUID.Name) { return oGUID; }
    if (fld == oBaseGUID.Name) { return oBaseGUID; }
    if (fld == oDisplayName.Name) { return oDisplayName; }
    if (fld == oDescription.Name) { return oDescription; }
    if (fld == oDetail.Name) { return oDetail; }
    if (fld == oVisibleFlg.Name) { return oVisibleFlg; }
    if (fld == oVirtualPath.Name) { return oVirtualPath; }
    if (fld == oFilePath.Name) { return oFilePath; }
    if (fld == oItemType.Name) { return oItemType; }
    if (fld == ottlcd.Name) { return ottlcd; }
    if (fld == oCheckOutState.Name) { return oCheckOutState; }
    if (fld == oCheckOut_ID.Name) { return oCheckOut_ID; }
    if (fld == oCheckOutTime.Name) { return oCheckOutTime; }
    if (fld == oAuthX.Name) { return oAuthX; }
    if (fld == oAuthY.Name) { return oAuthY; }
    if (fld == oUpdateFlg.Name) { return oUpdateFlg; }
    return null;
}
/// <summary>
/// Maps each enum member to its field object. An integer cast outside 0 to 23 falls to default and
/// returns null, and both the string-array constructor and getParameter can pass such a value.
/// </summary>
public IField getFieldObj(cCnWkCart.Field fld)
{
    switch (fld)
    {
        case Field.ShareID: return oShareID;
        case Field.CartID: return oCartID;
        case Field.UpdateTime: return oUpdateTime;
        case Field.Update_ID: return oUpdate_ID;
        case Field.Kind: return oKind;
        case Field.Version: return oVersion;
        case Field.Parent: return oParent;
        case Field.Sort: return oSort;
        case Field.GUID: return oGUID;
        case Field.BaseGUID: return oBaseGUID;
        case Field.DisplayName: return oDisplayName;
        case Field.Description: return oDescription;
        case Field.Detail: return oDetail;
        case Field.VisibleFlg: return oVisibleFlg;
        case Field.VirtualPath: return oVirtualPath;
        case Field.FilePath: return oFilePath;
        case Field.ItemType: return oItemType;
        case Field.ttlcd: return ottlcd;
        case Field.CheckOutState: return oCheckOutState;
        case Field.CheckOut_ID: return oCheckOut_ID;
        case Field.CheckOutTime: return oCheckOutTime;
        case Field.AuthX: return oAuthX;
        case Field.AuthY: return oAuthY;
        case Field.UpdateFlg: return oUpdateFlg;
        default: return null;
    }
}
        }
        /// <summary>
        /// Adapter used only by getParameter to create parameters. The DataRow constructor leaves
        /// it unassigned.
        /// </summary>
        private GALTENIX.Interface.IDbAdapter adp;
        /// <summary>
        /// The record the constructors fill. The DataRow, reader and array constructors return
        /// before assigning it on null or empty input, leaving it null.
        /// </summary>
        public cCartPlan CartPlan { get; set; }
        /// <summary>
        /// Starts an empty record whose getters return defaults, for callers that set values and
        /// then build parameters through the adapter.
        /// </summary>
        public cCnWkCart(GALTENIX.Interface.IDbAdapter l_adp)
{
    adp = l_adp;
    CartPlan = new cCartPlan();
}
/// <summary>
/// Copies each column whose name matches a field and stores the raw cell object, so a database null
/// arrives as DBNull and is normalized only when a getter runs. Columns with no matching field are
/// skipped, and fields with no column keep a null Value.
/// </summary>
public cCnWkCart(System.Data.DataRow dr)
{
    if (dr == null) { return; }
    CartPlan = new cCartPlan();
    cCn.IField wkfld;
    foreach (var column in dr.Table.Columns)
    {
        var col = (System.Data.DataColumn)column;
        wkfld = this.CartPlan.getFieldObj(col.ColumnName);
        if (wkfld != null) { wkfld.Value = dr[col.ColumnName]; }
    }
}
public cCnWkCart(GALTENIX.Interface.IDbAdapter l_adp, System.Data.Common.DbDataReader dr)
{
    if (dr == null) { return; }
    adp = l_adp;
    CartPlan = new cCartPlan();
    // As in the DataRow constructor, a reader column with no matching field name is skipped.
    cCn.IField wkfld;
    // Reads the reader's current row, so the caller must already have positioned it with Read.
    // Values are stored as the provider returns them.
    for (int i = 0; i < dr.FieldCount; i++) { wkfld = this.CartPlan.getFieldObj(dr.GetName(i)); if (wkfld != null) { wkfld.Value = dr[i]; } }
}
public cCnWkCart(GALTENIX.Interface.IDbAdapter l_adp, string[] strdr)
{
    if (strdr == null || strdr.Length == 0) { return; }
    adp = l_adp;
    CartPlan = new cCartPlan();
    // Assigns strdr[i] to the field whose Field value is i, so the array must follow the enum
    // order and hold at most 24 entries. A three-element array fills ShareID, CartID and
    // UpdateTime and leaves the rest null, and each value stays a string until a getter parses it.
    for (int i = 0; i < strdr.Length; i++) { this.CartPlan.getFieldObj((Field)i).Value = strdr[i]; }
}
        /// <summary>
        /// Looks the field up by enum and asks the adapter for a parameter with an empty name and
        /// that field's DbType, adding Size only when it is not -1. CartID (-1) takes the
        /// two-argument call and Description (65536) the three-argument one. The value is not taken
        /// from CartPlan.
        /// </summary>
        public System.Data.Common.DbParameter getParameter(Field fld)
{
    System.Data.Common.DbParameter param;
    var wkfld = CartPlan.getFieldObj(fld);
    if (wkfld != null)
    {
        if (wkfld.Size > -1)
        {
            param = adp.getParameter("", wkfld.DbType, wkfld.Size);
        }
        else
        {
            param = adp.getParameter("", wkfld.DbType);
        }
    }
    else
    {
        // Reached only for a Field value outside the declared members, and callers receive null.
        param = null;
    }
    return  param;
}
        /// <summary>
        /// Builds the parameter as the single-argument overload does and assigns val as given, not
        /// the record's stored value. A null parameter is returned unchanged.
        /// </summary>
        public System.Data.Common.DbParameter getParameter(Field fld, object val)
{
    System.Data.Common.DbParameter param = this.getParameter(fld);
    if (param != null) { param.Value = val; }
    return param;
}
        /// <summary>
        /// Empty body: the adapter reference is kept and nothing is released here.
        /// </summary>
        public void Dispose()
{
}
    }
    #endregion
}
