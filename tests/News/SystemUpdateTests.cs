/*
 * Drives ControlIndication.Inquire with user and hasp info built by SUSHI, then checks the server
 * flag, the registration flag, the RSS message and a flag file under GALTENIXPath.LocalTemp. It
 * also calls the update service proxy directly, at the URL read from rss_timer.xml. Each test
 * passes its body to standIn.Run. One test rewrites rss_timer.xml to an unreachable address and
 * restores it in a finally block, so later tests still read the original URL.
 */
using System.Collections.Generic;
using System.IO;
using aeSUS;
using brimeLin;
using GALTENIX;
using Xunit;

namespace Tests.News
{
    [Collection("News")]
    public class SystemUpdateTests
    {
        /// <summary>
        /// Given to the constructor by xUnit and shared by the tests in the "News" collection.
        /// </summary>
        readonly StandIn standIn;
        public SystemUpdateTests(StandIn standIn) => this.standIn = standIn;

        /// <summary>
        /// The tests read the presence of this file as the sign that a newer notice was found for
        /// the last inquiry.
        /// </summary>
        static string Flag => Path.Combine(GALTENIXPath.LocalTemp.FullName, "CallGaltenixConcier.txt");

        /// <summary>
        /// Builds user info with GaltenixVersion overwritten and hasp info whose GmGetSerialNo is
        /// the given serial. Inquire fills its results into the same Parameter object, which is
        /// returned for the asserts.
        /// </summary>
        static ControlIndication.Parameter Inquire(string serial, string version)
        {
            var ui = SUSHI.getUserInfo(true);
            ui.GaltenixVersion = version;
            var prm = new ControlIndication.Parameter { HaspInf = SUSHI.getHaspInfo(new Dictionary<string, string> { ["GmGetSerialNo"] = serial }), UserInf = ui };
            ControlIndication.Inquire(prm);
            return prm;
        }

        [Fact] // A notice newer than the user's version writes the flag file; the serial is registered on the way
        public void NoticeNewerThanTheVersionWritesTheFlagFile() => standIn.Run(() =>
        {
            var prm = Inquire("GX-0002", "8.0.5");
            Assert.True(prm.EnableServer);
            Assert.True(prm.Regist);
            Assert.StartsWith("GALTENIX 8.1", prm.RssMessage);
            Assert.True(File.Exists(Flag));
            Assert.True(RssUserRegistered.Registered("GX-0002"));

            // A second inquiry at 8.1.0, not older than the 8.1 notice, gives no registration and
            // removes the flag, so the file follows the latest inquiry only.
            Assert.False(Inquire("GX-0002", "8.1.0").Regist);
            Assert.False(File.Exists(Flag));
        });

        [Fact] // The proxy's calls, at the URL rss_timer.xml gives
        public void UpdateServiceAnswersRegistrationAndVersions() => standIn.Run(() =>
        {
            Assert.True(RssUserRegistered.Registered("GX-0001"));
            Assert.False(RssUserRegistered.Registered("GX-9999"));
            // Uses the first "url" value in rss_timer.xml; the using disposes the proxy when the
            // test ends.
            using var s = new aeSUS.SystemUpdateService.SystemUpdate { Url = CnfXMLReader.getConfValues(Path.Combine(StandIn.Root, "Bin", "rss_timer.xml"), "url")[0] };
            Assert.Equal("8.1.0", s.SystemUpdateVersion("GALTENIX"));
            var hi = SUSHI.getHaspInfo(new Dictionary<string, string> { ["GmCanUpdateSystem"] = "1" });
            // With GmCanUpdateSystem set to "1", the answer is a two-item array holding the
            // download URL and then the version.
            Assert.Equal(new[] { StandIn.Url + "download/GALTENIX_8.1.0.zip", "8.1.0" }, s.SystemUpdateUrlAndVersion_HaspInfo("GALTENIX", hi, SUSHI.getUserInfo()));
            // Hasp info without that key gets an empty array back.
            Assert.Empty(s.SystemUpdateUrlAndVersion_HaspInfo("GALTENIX", SUSHI.getHaspInfo(new Dictionary<string, string>()), SUSHI.getUserInfo()));
        });

        [Fact] // the service out of reach: no server answer, and the flag file is removed
        public void UnreachableServiceLeavesNoFlagFile() => standIn.Run(() =>
        {
            // Writes the flag beforehand so the test shows that Inquire removes an existing file,
            // not just that it never creates one.
            Directory.CreateDirectory(Path.GetDirectoryName(Flag));
            File.WriteAllText(Flag, "1");
            var timer = Path.Combine(StandIn.Root, "Bin", "rss_timer.xml");
            var text = File.ReadAllText(timer);
            // Replace swaps every occurrence of StandIn.Url for port 9 on loopback, so the inquiry
            // cannot reach the service.
            File.WriteAllText(timer, text.Replace(StandIn.Url, "http://127.0.0.1:9/"));
            try
            {
                var prm = Inquire("GX-0001", "");
                Assert.False(prm.EnableServer);
                Assert.False(File.Exists(Flag));
            }
            finally
            {
                File.WriteAllText(timer, text);
            }
        });
    }
}
