/*
 * Static properties that return four OleDbType members (Integer, VarWChar, Date, Single) as int
 * codes, the form taken by getParameter's intDbType and IField.DbType.
 */
namespace GALTENIX.Interface {
    public class IDbType {
        /// <summary> int型 </summary>
        public static int Integer
        {
            get { return (int)System.Data.OleDb.OleDbType.Integer; }
        }
        /// <summary> String型 </summary>
        public static int VarWChar
        {
            get { return (int)System.Data.OleDb.OleDbType.VarWChar; }
        }
        /// <summary> Date型 </summary>
        public static int Date
        {
            get { return (int)System.Data.OleDb.OleDbType.Date; }
        }
        /// <summary> Single型 </summary>
        public static int Single
        {
            get { return (int)System.Data.OleDb.OleDbType.Single; }
        }
        
    }
}
