using System.Collections.Specialized;
using System.IO;
using GALTENIX;
using Xunit;

namespace Tests.Core
{
    [Collection("Core")]
    public class SettingsTests
    {
        // The user settings go to the registry (BinaryFormatter through the type binder) and come back.
        [Fact]
        public void SettingsRoundTripThroughRegistry()
        {
            SelvenoSettings.Instance = new SelvenoSettings { ZIPPassword = "zip-pw", DBSetting = new StringCollection { "101,plans,/tmp/plans/galtenix.db,1" } };
            SelvenoSettings.SaveToRegistry();
            SelvenoSettings.Instance = null;

            SelvenoSettings.LoadFromRegistry();

            Assert.Equal("zip-pw", SelvenoSettings.Instance.ZIPPassword);
            Assert.Equal("101,plans,/tmp/plans/galtenix.db,1", SelvenoSettings.Instance.DBSetting[0]);
        }

        // A settings file written under an older root namespace is rewritten in place and read on the second pass.
        [Fact]
        public void OldNamespaceSettingsFileIsRewrittenAndRead()
        {
            string file = Path.Combine(Tmp.Dir("settings"), "old.config");
            File.WriteAllText(file, "<?xml version=\"1.0\"?><SelvenoSettings xmlns=\"http://old.example/\"><ZIPPassword>old-pw</ZIPPassword><CAD32bit>true</CAD32bit></SelvenoSettings>");

            SelvenoSettings.LoadFromXmlFile(file);

            Assert.Equal("old-pw", SelvenoSettings.Instance.ZIPPassword);
            Assert.False(SelvenoSettings.Instance.CAD32bit);
            Assert.Contains("http://www.settings-vendor.example/", File.ReadAllText(file));
        }
    }
}
