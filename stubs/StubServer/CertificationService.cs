// STAND-IN for the licence (certification) web service CertificationService.asmx (SOAP 1.1,
// namespace http://tempuri.org/) that Selveno.Talraro.Common's Certification calls.
// It is a certification server that holds no customer accounts and no registrations, so it
// always refuses: a registration gets CanNotLogin (no such login ID on this server); release,
// start checks, check-in/out, shutdown notices and the computers list get NoRegistrationed for the
// system ID they name. getSysDate answers the server's clock. Any other operation is a SOAP fault.
using System;
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace StubServer
{
    public sealed class CertificationService : IService
    {
        private static readonly XNamespace Tempuri = "http://tempuri.org/";

        public bool Handle(HttpListenerContext context, string dataDir)
        {
            if (!context.Request.Url.AbsolutePath.EndsWith("/CertificationService.asmx", StringComparison.OrdinalIgnoreCase)
                || context.Request.HttpMethod != "POST")
                return false;

            var request = Server.SoapCall(context.Request);
            string Field(string name) => (string)request.Element(Tempuri + name) ?? "";
            var operation = request.Name.LocalName;
            Console.WriteLine($"certification: {operation} systemID='{Field("systemID")}' loginID='{Field("loginID")}'");

            XElement result;
            switch (operation)
            {
                case "getSysDate":
                    result = new XElement(Tempuri + "getSysDateResult", XmlDate(DateTime.Now));
                    break;
                case "Registration":
                    // No account exists here, whatever the login ID and password.
                    result = new XElement(Tempuri + "RegistrationResult", "CanNotLogin");
                    break;
                case "ExecutingComputers":
                    result = new XElement(Tempuri + "ExecutingComputersResult",
                        new XElement(Tempuri + "licenseCount", 0),
                        new XElement(Tempuri + "result", "NoRegistrationed"),
                        new XElement(Tempuri + "computers"));
                    break;
                case "Release":
                case "CheckBeforeStart":
                case "CheckOut":
                case "CheckIn":
                case "Shutdown":
                case "getCertificationInfo":
                    // Nothing is registered for any system ID.
                    result = new XElement(Tempuri + operation + "Result", "NoRegistrationed");
                    break;
                default:
                    Server.SoapFault(context, "unknown operation: " + operation);
                    return true;
            }
            Server.SoapReply(context, 200, new XElement(Tempuri + operation + "Response", result));
            return true;
        }

        private static string XmlDate(DateTime value) => System.Xml.XmlConvert.ToString(value, System.Xml.XmlDateTimeSerializationMode.Local);
    }
}
