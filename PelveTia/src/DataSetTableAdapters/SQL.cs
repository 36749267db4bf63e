using System;
using System.Data.SQLite;
using Selveno.Talraro.Common;

namespace PelveTia.DataSetTableAdapters
{
    /// <summary>
    /// Only static readonly strings, with no instance state or methods; each field is one complete
    /// statement or statement template.
    /// </summary>
    public class SQL
    {
         #region Wkitem

        /// <summary>
        /// The composite key (ShareID, CartID) lets the same CartID occur once per ShareID. The
        /// Sort default is a {0} placeholder, so the text must be filled in, for example with a
        /// number, before it is valid SQL. Columns not given on insert take the listed defaults,
        /// such as ShareID 0 and ttlcd 6.
        /// </summary>
        public static readonly string Create_WkCart =@"
            CREATE TABLE wk_cart (
                ShareID     INTEGER     DEFAULT ( 0 ),
                CartID      INTEGER     NOT NULL,
                UpdateTime  DATETIME    DEFAULT ( CURRENT_TIMESTAMP ),
                Update_ID   TEXT( 60 ),
                Kind        INTEGER     DEFAULT ( 0 ),
                Version     TEXT( 8 )   DEFAULT ( 0 ),
                Parent      INTEGER     DEFAULT ( 0 ),
                Sort        INTEGER     DEFAULT ( {0} ),
                GUID        TEXT( 60 ),
                BaseGUID    TEXT( 60 ),
                DisplayName TEXT( 60 ),
                Description TEXT,
                Detail      TEXT,
                VisibleFlg  INTEGER     DEFAULT ( 0 ),
                VirtualPath TEXT,
                FilePath    TEXT,
                ItemType    INTEGER     DEFAULT ( 0 ),
                ttlcd       INTEGER     DEFAULT ( 6 ),
                CheckOutState INTEGER     DEFAULT ( 0 ),
                CheckOut_ID   TEXT( 60 ),
                CheckOutTime  DATETIME,
                AuthX         REAL        DEFAULT ( 0 ),
                AuthY         REAL        DEFAULT ( 0 ),
                UpdateFlg     INTEGER     DEFAULT ( 0 ),
                PRIMARY KEY ( ShareID, CartID ) 
            )";
        /// <summary>
        /// Same columns as wk_cart with TID in place of CartID, plus three Ext text columns and a
        /// Thumbnail blob. ShareID defaults to 1 here, not 0, so inserts that omit it land under a
        /// different ShareID than wk_cart rows. Sort again carries the {0} placeholder.
        /// </summary>
        public static readonly string Create_Wkitem = @"
            CREATE TABLE wk_item_dl (
                ShareID     INTEGER     DEFAULT ( 1 ),
                TID         INTEGER     NOT NULL,
                UpdateTime  DATETIME    DEFAULT ( CURRENT_TIMESTAMP ),
                Update_ID   TEXT( 60 ),
                Kind        INTEGER     DEFAULT ( 0 ),
                Version     TEXT( 8 )   DEFAULT ( 0 ),
                Parent      INTEGER     DEFAULT ( 0 ),
                Sort        INTEGER     DEFAULT ( {0} ),
                GUID        TEXT( 60 ),
                BaseGUID    TEXT( 60 ),
                DisplayName TEXT( 60 ),
                Description TEXT,
                Detail      TEXT,
                VisibleFlg  INTEGER     DEFAULT ( 0 ),
                VirtualPath TEXT,
                FilePath    TEXT,
                ItemType    INTEGER     DEFAULT ( 0 ),
                ttlcd       INTEGER     DEFAULT ( 6 ),
                CheckOutState INTEGER     DEFAULT ( 0 ),
                CheckOut_ID   TEXT( 60 ),
                CheckOutTime  DATETIME,
                AuthX         REAL        DEFAULT ( 0 ),
                AuthY         REAL        DEFAULT ( 0 ),
                UpdateFlg     INTEGER     DEFAULT ( 0 ),
                Ext1        TEXT,
                Ext2        TEXT,
                Ext3        TEXT,
                Thumbnail     BLOB,
                PRIMARY KEY ( ShareID, TID ) 
            )";
        /// <summary>
        /// There is no key and no NOT NULL column, so identical rows can be stored more than once
        /// and differ only by their implicit rowid. Each row gets the time of its insert unless
        /// UpdateTime is given.
        /// </summary>
        public static readonly string Create_Wkhistory = @"
            CREATE TABLE wk_history ( 
                UpdateTime  DATETIME    DEFAULT ( CURRENT_TIMESTAMP ),
                DisplayName TEXT( 60 ),
                FilePath    TEXT 
            )";
        /// <summary>
        /// DustID is declared INTEGER PRIMARY KEY, so it is the rowid itself; TypeID is the only
        /// column beyond the wk_cart set. Unlike wk_cart and wk_item_dl, Sort defaults to a literal
        /// 0, so this text needs no formatting.
        /// </summary>
        public static readonly string Create_Wkdust = @"
            CREATE TABLE wk_dust ( 
            DustID  INTEGER PRIMARY KEY
                            DEFAULT ( 0 ),
            TypeID  INTEGER DEFAULT ( 0 ),
            ShareID       INTEGER     DEFAULT ( 0 ),
            CartID        INTEGER     NOT NULL,
            UpdateTime    DATETIME    DEFAULT ( CURRENT_TIMESTAMP ),
            Update_ID     TEXT( 60 ),
            Kind          INTEGER     DEFAULT ( 0 ),
            Version       TEXT( 8 )   DEFAULT ( 0 ),
            Parent        INTEGER     DEFAULT ( 0 ),
            Sort          INTEGER     DEFAULT ( 0 ),
            GUID          TEXT( 60 ),
            BaseGUID      TEXT( 60 ),
            DisplayName   TEXT( 60 ),
            Description   TEXT,
            Detail        TEXT,
            VisibleFlg    INTEGER     DEFAULT ( 0 ),
            VirtualPath   TEXT,
            FilePath      TEXT,
            ItemType      INTEGER     DEFAULT ( 0 ),
            ttlcd         INTEGER     DEFAULT ( 6 ),
            CheckOutState INTEGER     DEFAULT ( 0 ),
            CheckOut_ID   TEXT( 60 ),
            CheckOutTime  DATETIME,
            AuthX         REAL        DEFAULT ( 0 ),
            AuthY         REAL        DEFAULT ( 0 ),
            UpdateFlg     INTEGER     DEFAULT ( 0 ) 
            );";
        /// <summary>
        /// The key is TID alone, so there is one row per TID. Numeric columns default to 0 except
        /// where another default is written in the column line.
        /// </summary>
        public static readonly string Create_Wktmaster = @"
            CREATE TABLE wk_tmaster (
            TID         INTEGER     NOT NULL,
            UpdateTime  DATETIME    DEFAULT ( CURRENT_TIMESTAMP ),
            Update_ID   TEXT( 60 ),
            Kind        INTEGER   DEFAULT ( 0 ),
            GUID        TEXT( 60 ),
            iPType      INTEGER     DEFAULT ( 0 ),
            iCate       INTEGER     DEFAULT ( 0 ),
            iType       INTEGER     DEFAULT ( 0 ),
            iOType      INTEGER     DEFAULT ( 0 ),
            iShap       INTEGER     DEFAULT ( 2 ),
            iTCate      INTEGER     DEFAULT ( 0 ),
            iMate       INTEGER     DEFAULT ( 0 ),
            iDoor       INTEGER     DEFAULT ( 0 ),
            company     TEXT,
            series      TEXT,
            subSeries   TEXT,
            sSetName    TEXT,
            name        TEXT,
            symName     TEXT,
            iPos        INTEGER     DEFAULT ( 0 ),
            iWakuL      INTEGER     DEFAULT ( 0 ),
            iWakuR      INTEGER     DEFAULT ( 0 ),
            iInp        INTEGER     DEFAULT ( 0 ),
            zUti        REAL        DEFAULT ( 2000 ),
            rH          REAL        DEFAULT ( 2000 ),
            rW          REAL        DEFAULT ( 1000 ),
            iRanm       INTEGER     DEFAULT ( 0 ),
            iNaka       INTEGER     DEFAULT ( 0 ),
            iNTate      INTEGER     DEFAULT ( 0 ),
            iAmad       INTEGER     DEFAULT ( 0 ),
            iATosi      INTEGER     DEFAULT ( 0 ),
            iKosi       INTEGER     DEFAULT ( 0 ),
            iTesu       INTEGER     DEFAULT ( 0 ),
            rTesu       REAL        DEFAULT ( 500 ),
            iHisa       INTEGER     DEFAULT ( 0 ),
            icon        TEXT,
            pict        TEXT,
            draft       TEXT,
            PRIMARY KEY ( TID ) 
            );";
        /// <summary>
        /// The key (TID, GaiNai) allows one row per TID for each GaiNai value, for example TID 7
        /// with GaiNai 0 and TID 7 with GaiNai 1. Apart from the key, time and ID columns, every
        /// column is free text with no default.
        /// </summary>
        public static readonly string Create_Wktsymbol = @"
            CREATE TABLE wk_tsymbol (
            TID         INTEGER     NOT NULL,
            GaiNai      INTEGER     DEFAULT ( 0 ),
            UpdateTime  DATETIME    DEFAULT ( CURRENT_TIMESTAMP ),
            Update_ID   TEXT( 60 ),
            RITU        TEXT,
            RITU_HS     TEXT,
            RITU_ST     TEXT,
            HEI_I       TEXT,
            HEI_IHS     TEXT,
            HEI_IST     TEXT,
            HEI_S       TEXT,
            HEI_SHS     TEXT,
            HEI_SST     TEXT,
            KANA        TEXT,
            OSA_OO_I    TEXT,
            OSA_OO_S1   TEXT,
            OSA_OO_S2   TEXT,
            OSA_OO_SW   TEXT,
            OSA_OO_SK   TEXT,
            OSA_OO_KK   TEXT,
            OSA_OO_KH   TEXT,
            OSA_KS_I    TEXT,
            OSA_KS_S1   TEXT,
            OSA_KS_S2   TEXT,
            OSA_KS_SW   TEXT,
            OSA_KS_SK   TEXT,
            OSA_KS_KK   TEXT,
            OSA_KS_KH   TEXT,
            OSA_S_I     TEXT,
            OSA_S_S1    TEXT,
            OSA_S_S2    TEXT,
            OSA_S_SW    TEXT,
            OSA_S_SK    TEXT,
            OSA_S_KK    TEXT,
            OSA_S_KH    TEXT,
            OSA_24_I    TEXT,
            OSA_24_S1   TEXT,
            OSA_24_S2   TEXT,
            OSA_24_SW   TEXT,
            OSA_24_SK   TEXT,
            OSA_24_KK   TEXT,
            OSA_24_KH   TEXT,
            OSA_RC_I    TEXT,
            OSA_RC_S1   TEXT,
            OSA_RC_S2   TEXT,
            OSA_RC_SW   TEXT,
            OSA_RC_SK   TEXT,
            OSA_RC_KK   TEXT,
            OSA_RC_KH   TEXT,
            OSA_PN_I    TEXT,
            OSA_PN_S1   TEXT,
            OSA_PN_S2   TEXT,
            OSA_PN_SW   TEXT,
            OSA_PN_SK   TEXT,
            OSA_PN_KK   TEXT,
            OSA_PN_KH   TEXT,
            OSA_LG_I    TEXT,
            OSA_LG_S1   TEXT,
            OSA_LG_S2   TEXT,
            OSA_LG_SW   TEXT,
            OSA_LG_SK   TEXT,
            OSA_LG_KK   TEXT,
            OSA_LG_KH   TEXT,
            PRIMARY KEY ( TID, GaiNai ) 
            );";
        /// <summary>
        /// Every parameter must be bound, CartID included, so the caller picks the key. A CartID
        /// already used under the same ShareID breaks the primary key and the insert fails. GUID,
        /// FilePath and the other unlisted columns take their defaults.
        /// </summary>
        public static readonly string Insert_Wkcart_Init = @"
            INSERT INTO wk_cart (ShareID, CartID, UpdateTime, Update_ID, Kind, Version, Parent, Sort, DisplayName, VirtualPath,
                    VisibleFlg, ItemType, Description) VALUES (
                    @ShareID, @CartID, @UpdateTime, @Update_ID, @Kind, @Version, @Parent, @Sort, @DisplayName, @VirtualPath,
                    @VisibleFlg, @ItemType, @Description);";
        /// <summary>
        /// Only five columns are set; everything else, including Sort from the filled-in {0}, comes
        /// from the table defaults.
        /// </summary>
        public static readonly string Insert_Wkitem_Init = @"
            INSERT INTO wk_item_dl (ShareID, TID, UpdateTime, Update_ID, VisibleFlg)
                    VALUES (@ShareID, @TID, @UpdateTime, @Update_ID, @VisibleFlg);";
        #endregion
        /// <summary>
        /// MAX(CartID) + 1 is taken over the whole table, for example 41 gives 42. On an empty
        /// table MAX is NULL, so numbering starts at 1.
        /// ShareID takes its default of 0.
        /// </summary>
        public static readonly string Insert_Wkcart_Simple = @"
INSERT INTO wk_cart (CartID) SELECT COALESCE(MAX(CartID), 0) + 1 from wk_cart;";
        public static readonly string Insert_Wkcart_Init2 = @"
INSERT INTO wk_cart (ShareID, CartID, UpdateTime, Update_ID, Kind, Version, Parent, Sort, DisplayName, VirtualPath,
                    VisibleFlg, ItemType, Description) 
SELECT @ShareID, COALESCE(MAX(CartId), 0) + 1, @UpdateTime, @Update_ID, @Kind, @Version, @Parent, @Sort, @DisplayName, @VirtualPath,
                    @VisibleFlg, @ItemType, @Description 
FROM wk_cart;";
        /// <summary>
        /// last_insert_rowid() is per connection, so this must run on the connection that did the
        /// insert and before any other insert there. wk_cart has no INTEGER PRIMARY KEY, so the
        /// match is on its hidden rowid, not on CartID.
        /// </summary>
        public static readonly string Get_wk_cart_LastRow = @"
select * from wk_cart where ROWID = last_insert_rowid();";
        /// <summary>
        /// Same numbering as the cart version: the max TID plus 1, and 1 on an empty table.
        /// </summary>
        public static readonly string Insert_Wkitem_Simple = @"
INSERT INTO wk_item_dl (TID) SELECT COALESCE(MAX(TID), 0) + 1 from wk_item_dl;";
        /// <summary>
        /// Item counterpart of Insert_Wkcart_Init2: TID is MAX + 1 over every row, whichever
        /// ShareID is passed, and Ext1 to Ext3 and Thumbnail stay null.
        /// </summary>
        public static readonly string Insert_Wkitem_Init2 = @"
INSERT INTO wk_item_dl (ShareID, TID, UpdateTime, Update_ID, Kind, Version, Parent, Sort, DisplayName, VirtualPath,
                    VisibleFlg, ItemType, Description) 
SELECT @ShareID, COALESCE(MAX(TID), 0) + 1, @UpdateTime, @Update_ID, @Kind, @Version, @Parent, @Sort, @DisplayName, @VirtualPath,
                    @VisibleFlg, @ItemType, @Description 
FROM wk_item_dl;";
        /// <summary>
        /// Reads back the row from Insert_Wkitem_Init2 or Insert_Wkitem_Simple under the same rule:
        /// same connection, no insert in between.
        /// </summary>
        public static readonly string Get_wk_item_LastRow = @"
select * from wk_item_dl where ROWID = last_insert_rowid();";

        /// <summary>
        /// Returns only the rowid of the last insert on this connection; for wk_dust that rowid is
        /// DustID itself, since DustID is its INTEGER PRIMARY KEY.
        /// </summary>
        public static readonly string LastRow = "SELECT Last_Insert_Rowid();";
        /// <summary>
        /// VACUUM rebuilds the whole database file, and SQLite rejects it while a transaction is
        /// open, so it must run outside one.
        /// </summary>
        public static readonly string Vaccume = "vacuum";

        /// <summary>
        /// {0} is a table name and {1} a value, both written straight into the text. Only rows
        /// whose Sort is 0 change, for example wk_dust rows inserted without a Sort.
        /// </summary>
        public static readonly string Update_Sort = 
        @"UPDATE {0}
                        SET               Sort = {1}
                        WHERE             Sort = 0";
        /// <summary>
        /// Shifts Sort by {1} for rows strictly between {3} and {4}. With {1} = 1, {3} = 2 and {4}
        /// = 6, Sorts 3, 4 and 5 become 4, 5 and 6 while 2 and 6 stay. Placeholder {2} fills both
        /// the Kind test and the ItemType test, and a negative {1} shifts rows down.
        /// </summary>
        public static readonly string Update_SortPlus =
        @"UPDATE {0}
                        SET               Sort = Sort + {1}
                        WHERE Kind = {2} AND ItemType<>{2} AND Sort > {3} AND Sort<{4}";
        /// <summary>
        /// Returns one row per column of table {0}, with its name, type, not-null flag, default and
        /// key position; an unknown table name gives no rows instead of an error.
        /// </summary>
        public static readonly string Fileds_List = @"PRAGMA table_info('{0}')";
    }
}
