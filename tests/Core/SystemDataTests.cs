using System.Diagnostics;
using System.IO;
using GALTENIX;
using Microsoft.Win32;
using Xunit;

namespace Tests.Core
{
    [Collection("Core")]
    public class SystemDataTests
    {
        // URLs and timeouts come from the product's HKLM key, with the built-in defaults where a value is
        // missing or of the wrong kind; the develop mode follows the serial; the CAD-running check.
        [Fact]
        public void UrlsTimeoutsAndModes()
        {
            using (var key = Registry.LocalMachine.CreateSubKey(SystemData.CAD_LM_Key))
            {
                key.SetValue("url_company", "http://127.0.0.1:8765/company");
                key.SetValue("url_filetransfer_primary", "http://127.0.0.1:8765/ft");
                key.SetValue("set_hasp_check_ws_timeout", 1500, RegistryValueKind.DWord);
                key.SetValue("set_switch_ws_timeout", "abc");
                key.DeleteValue("set_download_id", false);
            }

            Assert.Equal("http://127.0.0.1:8765/company", SystemData.CAD_InfomationUrl);
            Assert.Equal("http://127.0.0.1:8765/ft/DataMag.asmx", SystemData.FileTransfer_WebserviceUrl);
            Assert.Equal(1500, SystemData.HaspCheckWebServiceTimeout);
            Assert.Equal(5000, SystemData.GetUrlWebServiceTimeout);
            Assert.Equal("", SystemData.DownloadId);
            Assert.Equal(SystemData.Develop.VRMini, SystemData.DevelopMode("VM0001"));
            Assert.Equal(SystemData.Develop.Non, SystemData.DevelopMode(""));

            // The CAD-running check looks for a process of the CAD's exe (here a copy of sleep).
            var cad = GALTENIXPath.BuilvisorGALTENIX2.FullName;
            Directory.CreateDirectory(Path.GetDirectoryName(cad));
            File.Copy("/bin/sleep", cad, true);
            try
            {
                var running = Process.Start(cad, "30");
                Assert.True(SystemData.GALTENIXProcessCheck());
                running.Kill();
                running.WaitForExit();
                Assert.False(SystemData.GALTENIXProcessCheck());
            }
            finally { File.Delete(cad); }
        }
    }
}
