using System;
using System.IO;
using GALTENIX;
using GALTENIX.DbClass.Connector;
using GALTENIX.SystemXml;
using Xunit;

namespace Tests.Core
{
    [Collection("Core")]
    public class SystemXmlTests
    {
        static cCnWkCart.cCartPlan Plan(int sort) => new cCnWkCart.cCartPlan(1)
        {
            CartID = 7, UpdateTime = new DateTime(2024, 5, 6, 7, 8, 9), Update_ID = "user1", Kind = 1, Version = "3",
            Parent = 2, Sort = sort, GUID = "guid-1", BaseGUID = "", DisplayName = "plan A", VirtualPath = @"A\plan A", VisibleFlg = 1, ItemType = 106,
        };

        // An item's system.xml is created from its cart row, updated through the user copy and read back.
        [Fact]
        public void CreateUpdateReadSystemXml()
        {
            cSystemXml.bActiveAdminRights = false;
            string xml = Path.Combine(Tmp.Dir("sysxml"), "system.xml");

            cSystemXml.CreateXML(xml, Plan(SqlConst.MaxSort), @"guid-1\_sys_galtenix\GALTENIXPlan.cdb");
            var read = cSystemXml.ReadXML(xml);
            read.DisplayName = "renamed";
            cSystemXml.UpdateXML(xml, read);

            Assert.Equal("renamed", cSystemXml.ReadXML(xml).DisplayName);
            Assert.Equal("plan A", cSystemXml.ReadXML(xml, false, false).DisplayName);   // the shared copy keeps its name
            Assert.Equal(0, read.Sort);                                                    // MaxSort is stored as 0
            Assert.Equal(SqlConst.MaxSort, read.ReSort);
            Assert.Equal("2024-05-06 07:08:09", read.UpdateTime);

            using (new FileStream(xml, FileMode.Open, FileAccess.Read, FileShare.Read))   // another reader holds it
                Assert.Equal("plan A", cSystemXml.ReadXML(xml, false, false).DisplayName);
            File.Delete(xml);   // only the user copy is left
            Assert.Equal("renamed", cSystemXml.ReadXMLSystemPreference(xml, out _).DisplayName);
        }

        // An empty Parent element reads as 1 instead of failing the int parse.
        [Fact]
        public void EmptyParentReadsAsOne()
        {
            string xml = Path.Combine(Tmp.Dir("sysxml"), "system.xml");
            File.WriteAllText(xml, "<?xml version=\"1.0\"?><cSystem><CartID>4</CartID><Parent></Parent><DisplayName>x</DisplayName></cSystem>");

            var read = cSystemXml.ReadXML(xml, false);

            Assert.Equal(1, read.Parent);
            Assert.Equal(4, read.CartID);
        }
    }
}
