using System.IO;
using Selveno.Talraro.Common.Auth;
using Selveno.Talraro.Common.Auth.CooLV.Certification;
using Selveno.Talraro.Common.CertificationService;
using Selveno.Talraro.Common.GALTENIX;
using StubServer;
using Xunit;

namespace Tests.Licence
{
    /// <summary>
    /// The dongle and licence checks, on a machine with no dongle (native stand-ins) against the
    /// certification stand-in, which refuses. Tests.dll.config points the service at 127.0.0.1:8771.
    /// </summary>
    public class LicenceTests
    {
        private const int Port = 8771;

        [Fact]
        public void NoDongleAndRefusingServiceLeaveTheLicenceLocked()
        {
            using var server = new Server(Port, Path.GetTempPath());

            Assert.Equal("", ProtectInfo.SerialNo);
            // The server gives its date, but no contract end date was ever stored.
            Assert.False(GmCerticication.CheckServerExpired());
            Assert.False(GmCerticication.GetOption(GmCerticication.OptionSystem.GALTENIX));
            Assert.False(GmCerticication.IsShutdownCall());

            var cert = Certification.Current;
            cert.mSet.LoginID = "user01";
            cert.mSet.Password = "secret";
            Assert.Equal(ServiceResult.CanNotLogin, cert.Registration_Web());
            Assert.False(File.Exists(Temp.WEBAUTH));
        }

        [Fact]
        public void ServerOutOfReachFallsBackToTheLocalClockAndStillRefuses()
        {
            // No server listens: GetSysDateByHost gives no date, and the local clock is used only
            // to compare against a contract end date, which is absent.
            Assert.Equal(default, GmCerticication.GetSysDateByHost());
            Assert.False(GmCerticication.CheckServerExpired());
        }
    }
}
