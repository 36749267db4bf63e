/*
 * Exposes MaxSort, a shared static readonly integer of 999,999,999, which fits within Int32.
 */
using Selveno.Talraro.Common.DB;
using Microsoft.Win32;
using Selveno.Talraro.Common.Utility;
using Selveno.Talraro.Common.GALTENIX;
using System.Data.SqlClient;

namespace GALTENIX {
    public class SqlConst {
        public static readonly int MaxSort = 999999999;
    }
}
