using PelveTia.DataSetTableAdapters;

namespace PelveTia
{
    /// <summary>
    /// One cart database file: its wk_cart and wk_item_dl adapters, both pointed at DBPath, and a
    /// DataSet to fill.
    /// </summary>
    public class DBBase
    {
        private string dbPath;

        public DBBase()
        {
            wk_cartTableAdapter = new wk_cartTableAdapterIn();
            wk_item_dlTableAdapter = new wk_item_dlTableAdapterIn();
            dataSet = new DataSet();
        }

        /// <summary>The SQLite file; setting it points both adapters' DbPath at it.</summary>
        public string DBPath
        {
            get => dbPath;
            set
            {
                dbPath = value;
                wk_cartTableAdapter.DbPath = value;
                wk_item_dlTableAdapter.DbPath = value;
            }
        }

        public wk_cartTableAdapterIn wk_cartTableAdapter { get; }

        public wk_item_dlTableAdapterIn wk_item_dlTableAdapter { get; }

        public DataSet dataSet { get; }

        /// <summary>Creates wk_cart and wk_item_dl where the file lacks them (an existing table is left as it is).</summary>
        public void CreateTable()
        {
            wk_cartTableAdapter.CreateTable();
            wk_item_dlTableAdapter.CreateTable();
        }

        /// <summary>Adds the indexes of wk_cart and wk_item_dl that the file lacks.</summary>
        public void AddIndex() => new GALTENIX.SqliteAddIndex().AddIndex(DBPath);
    }
}
