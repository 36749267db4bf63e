/*
 * Exercises DBsetting with two entry lines: a plans DB at key 101 whose folder exists, and a
 * favourites DB at 501 whose folder does not. The test reads the flags and the per-category
 * selections, adds a third entry, and checks that the list serialises back without changing the
 * original lines.
 */
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using GALTENIX;
using Selveno.Talraro.Common.GALTENIX;
using Selveno.Talraro.Common.IO;
using Xunit;
using DBsetting = GALTENIX.GALTENIXPath.DBsetting;

namespace Tests.Core
{
    [Collection("Core")]
    public class PathTests
    {
        // The DB list is parsed, selected per category, extended and written back.
        [Fact]
        public void DBListParseSelectAddWrite()
        {
            // Sets the log root first, as the program's exe does on start.
            LogManager.Current.SetRootDir(Temp.Roaming); // as GALTENIX.exe starts
            string dir = Tmp.Dir("dblist");
            string plans = Path.Combine(dir, "plans", "galtenix.db");
            string favo = Path.Combine(dir, "favo", "favo.db");
            Directory.CreateDirectory(Path.GetDirectoryName(plans));
            var list = new DBsetting(new StringCollection { "101,plans," + plans + ",1", "501,favo," + favo + ",0,3,0" });

            Assert.False(list.NonLocal);
            Assert.True(list.NonContents);
            Assert.Equal(0, list.Data[101].IPStatus);
            Assert.Equal(new[] { 501 }, list.Select(5).Select(x => x.Key));   // the default favourites DB shows though hidden
            Assert.Equal(new[] { 101 }, list.SelectPlan().Select(x => x.Key));
            // The new Local entry takes key 102, one above the existing 101.
            int key = list.Add(new DBsetting.SetInfo { Name = "more", Info = new FileInfo(plans), dbKind = DBsetting.DBKind.Local, Visible = 1 });
            Assert.Equal(102, key);
            // The six-field favourites line must come back word for word, extra fields included.
            Assert.Contains("501,favo," + favo + ",0,3,0", list.ToStringCollections.Cast<string>());
            Assert.Equal(DBsetting.SetInfoStatusError.Normal, DBsetting.SetInfoStatus(list.Data[101]));
            Assert.Equal(0, GaltenixResources2.KindToIndex(GaltenixResources2.IndexToKind(0)));
        }
    }
}
