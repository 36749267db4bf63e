using System;
using System.CodeDom.Compiler;
using System.ServiceModel;

namespace Selveno.Talraro.Common.CertificationService
{
    // The request and response messages of CertificationServiceSoap (document/literal, wrapped).
    // Each holds only the parts that Certification sends or reads; the others are empty.
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName = "getCertificationInfo", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class getCertificationInfoRequest
    {
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName = "getCertificationInfoResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class getCertificationInfoResponse
    {
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName = "Registration", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class RegistrationRequest
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string systemID;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string loginID;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string password;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public string machineName;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 4)]
        public string userName;

        public RegistrationRequest()
        {
        }

        public RegistrationRequest(string systemID, string loginID, string password, string machineName, string userName)
        {
            this.systemID = systemID;
            this.loginID = loginID;
            this.password = password;
            this.machineName = machineName;
            this.userName = userName;
        }
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName = "RegistrationResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class RegistrationResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public ServiceResult RegistrationResult;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public System.DateTime certificationDate;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public System.DateTime contractEndDate;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public int kind;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 4)]
        public int systemNumber;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 5)]
        public bool shutdownCall;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 6)]
        public System.Collections.Generic.List<int> options;

        public RegistrationResponse()
        {
        }

        public RegistrationResponse(ServiceResult RegistrationResult, System.DateTime certificationDate, System.DateTime contractEndDate, int kind, int systemNumber, bool shutdownCall, System.Collections.Generic.List<int> options)
        {
            this.RegistrationResult = RegistrationResult;
            this.certificationDate = certificationDate;
            this.contractEndDate = contractEndDate;
            this.kind = kind;
            this.systemNumber = systemNumber;
            this.shutdownCall = shutdownCall;
            this.options = options;
        }
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName = "Release", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class ReleaseRequest
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string systemID;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string loginID;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string password;

        public ReleaseRequest()
        {
        }

        public ReleaseRequest(string systemID, string loginID, string password)
        {
            this.systemID = systemID;
            this.loginID = loginID;
            this.password = password;
        }
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName = "ReleaseResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class ReleaseResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public ServiceResult ReleaseResult;

        public ReleaseResponse()
        {
        }

        public ReleaseResponse(ServiceResult ReleaseResult)
        {
            this.ReleaseResult = ReleaseResult;
        }
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName = "CheckBeforeStart", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class CheckBeforeStartRequest
    {
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName = "CheckBeforeStartResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class CheckBeforeStartResponse
    {
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName = "Shutdown", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class ShutdownRequest
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string systemID;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string loginID;

        public ShutdownRequest()
        {
        }

        public ShutdownRequest(string systemID, string loginID)
        {
            this.systemID = systemID;
            this.loginID = loginID;
        }
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName = "ShutdownResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class ShutdownResponse
    {
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName = "CheckOut", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class CheckOutRequest
    {
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName = "CheckOutResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class CheckOutResponse
    {
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName = "CheckIn", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class CheckInRequest
    {
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName = "CheckInResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class CheckInResponse
    {
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName = "ExecutingComputers", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class ExecutingComputersRequest
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string systemID;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string loginID;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string password;

        public ExecutingComputersRequest()
        {
        }

        public ExecutingComputersRequest(string systemID, string loginID, string password)
        {
            this.systemID = systemID;
            this.loginID = loginID;
            this.password = password;
        }
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName = "ExecutingComputersResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class ExecutingComputersResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public LicensingComputers ExecutingComputersResult;

        public ExecutingComputersResponse()
        {
        }

        public ExecutingComputersResponse(LicensingComputers ExecutingComputersResult)
        {
            this.ExecutingComputersResult = ExecutingComputersResult;
        }
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName = "FindUpdateBUILDio", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class FindUpdateBUILDioRequest
    {
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName = "FindUpdateBUILDioResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class FindUpdateBUILDioResponse
    {
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName = "FindUpdateOwners", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class FindUpdateOwnersRequest
    {
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName = "FindUpdateOwnersResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class FindUpdateOwnersResponse
    {
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName = "FindUpdateStageCAD2", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class FindUpdateStageCAD2Request
    {
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName = "FindUpdateStageCAD2Response", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class FindUpdateStageCAD2Response
    {
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName = "FindUpdateSELVENOModeler", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class FindUpdateSELVENOModelerRequest
    {
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName = "FindUpdateSELVENOModelerResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class FindUpdateSELVENOModelerResponse
    {
    }
}
