/*
 * Tests the SQLite layer against a fresh temp database that NewDb creates with only the wk_cart
 * table. One test writes rows with parameters from cCnWkCart, reads them back through the same row
 * model, then runs the schema check and index creation. The other test calls SQL functions the
 * adapter registers. NewDb disconnects after creating the table, so each test connects again
 * itself.
 */
using System;
using System.Collections.Generic;
using System.IO;
using GALTENIX;
using GALTENIX.DbClass;
using GALTENIX.DbClass.Connector;
using Xunit;
using Field = GALTENIX.DbClass.Connector.cCnWkCart.Field;

namespace Tests.Core
{
    [Collection("Core")]
    public class SQLiteTests
    {
        const string CartTable = "CREATE TABLE wk_cart (ShareID INTEGER, CartID INTEGER, UpdateTime DATETIME, Update_ID TEXT, Kind INTEGER, Version TEXT, Parent INTEGER, Sort INTEGER, GUID TEXT, BaseGUID TEXT, DisplayName TEXT, Description TEXT, Detail TEXT, VisibleFlg INTEGER, VirtualPath TEXT, FilePath TEXT, ItemType INTEGER, ttlcd INTEGER, CheckOutState INTEGER, CheckOut_ID TEXT, CheckOutTime DATETIME, AuthX REAL, AuthY REAL, UpdateFlg INTEGER)";

        static string NewDb()
        {
            string db = Path.Combine(Tmp.Dir("sqlite"), "galtenix.db");
            var adp = new SelvenoSQLiteAdp();
            adp.Connect(db);
            adp.ExecuteNonQuery(CartTable);
            adp.Disconnect();
            return db;
        }

        // Rows go in with parameters built by the row model, come back through a reader into the row model,
        // the file passes the schema check and gets its indexes.
        [Fact]
        public void InsertReadCheckAndIndexCartDb()
        {
            string db = NewDb();
            var adp = new SelvenoSQLiteAdp();
            adp.Connect(db);
            var cn = new cCnWkCart(adp);
            adp.TransactionStart();
            // Each id also serves as the day of UpdateTime, and the names are chosen so that text
            // order and natural order differ.
            foreach (var (id, name) in new[] { (1, "item10"), (2, "item2") })
            {
                adp.ExecuteNonQuery("INSERT INTO wk_cart (CartID, DisplayName, Version, UpdateTime) VALUES (?, ?, ?, ?)", new[] {
                    cn.getParameter(Field.CartID, id), cn.getParameter(Field.DisplayName, name),
                    cn.getParameter(Field.Version, "2"), cn.getParameter(Field.UpdateTime, new DateTime(2024, 1, id)) });
            }
            adp.TransactionCommit();

            var names = new List<string>();
            // With Logical_COLLATE the result is item2 then item10. That is the reverse of plain
            // character order, where '1' sorts before '2'.
            using (var reader = adp.ExecuteDataReader("SELECT wk_cart.*, 1 AS Depth FROM wk_cart ORDER BY DisplayName COLLATE \"Logical_COLLATE\""))
            {
                while (reader.Read()) names.Add(new cCnWkCart(adp, reader).CartPlan.DisplayName);
            }
            Assert.Equal(new[] { "item2", "item10" }, names);
            // A NULL UpdateTime must read as default(DateTime) rather than throwing.
            using (var reader = adp.ExecuteDataReader("SELECT NULL AS UpdateTime"))
            {
                reader.Read();
                Assert.Equal(default(DateTime), new cCnWkCart(adp, reader).CartPlan.UpdateTime);
            }
            // UsefulDb closes the connection, which is why the test reconnects after AddIndex.
            Assert.True(adp.UsefulDb(new[] { "wk_cart" }));   // also disconnects

            new SqliteAddIndex().AddIndex(db);
            adp.Connect(db);
            Assert.Equal("4", SQLiteAdapter.Instance.ExecuteReader("SELECT COUNT(*) FROM sqlite_master WHERE type = 'index' AND name LIKE 'wk_cart_idx%'")[0][0]);
            // Returns false once a listed table, wk_item_dl, is missing from the file.
            Assert.False(adp.UsefulDb(new[] { "wk_cart", "wk_item_dl" }));
        }

        // The SQL functions the adapter registers: decimal sum (skipping NULL) and random.
        [Fact]
        public void SumIsDecimalAndRandomAnswers()
        {
            var adp = new SelvenoSQLiteAdp();
            adp.Connect(NewDb());
            adp.ExecuteNonQuery("INSERT INTO wk_cart (CartID, AuthX) VALUES (1, 0.1), (2, 0.2), (3, NULL)");

            // NETFX_Sum over 0.1, 0.2 and NULL skips the NULL and adds in decimal, giving exactly
            // 0.3, where double addition would give 0.30000000000000004.
            var row = SQLiteAdapter.Instance.ExecuteReader("SELECT NETFX_Sum(AuthX), NETFX_RANDOM() FROM wk_cart")[0];
            // When the only row holds NULL, the sum comes back as an empty string.
            var onlyNull = SQLiteAdapter.Instance.ExecuteReader("SELECT NETFX_Sum(AuthX) FROM wk_cart WHERE CartID = 3")[0];
            adp.Disconnect();

            Assert.Equal(0.3m, decimal.Parse(row[0]));
            Assert.Equal("", onlyNull[0]);
            Assert.True(long.Parse(row[1]) >= 0);
        }
    }
}
