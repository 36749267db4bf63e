using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Security;
using System.Runtime.Serialization;
namespace Selveno.Talraro.Common.CertificationService
{
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(ConfigurationName = "CertificationService.CertificationServiceSoap")]
    public interface CertificationServiceSoap
    {
        [OperationContract(Action = "http://tempuri.org/getSysDate", ReplyAction = "*")]
        DateTime getSysDate();
        [OperationContract(Action = "http://tempuri.org/getCertificationInfo", ReplyAction = "*")]
        getCertificationInfoResponse getCertificationInfo(getCertificationInfoRequest request);
        [OperationContract(Action = "http://tempuri.org/Registration", ReplyAction = "*")]
        RegistrationResponse Registration(RegistrationRequest request);
        [OperationContract(Action = "http://tempuri.org/Release", ReplyAction = "*")]
        ReleaseResponse Release(ReleaseRequest request);
        [OperationContract(Action = "http://tempuri.org/CheckBeforeStart", ReplyAction = "*")]
        CheckBeforeStartResponse CheckBeforeStart(CheckBeforeStartRequest request);
        [OperationContract(Action = "http://tempuri.org/Shutdown", ReplyAction = "*")]
        ShutdownResponse Shutdown(ShutdownRequest request);
        [OperationContract(Action = "http://tempuri.org/CheckOut", ReplyAction = "*")]
        CheckOutResponse CheckOut(CheckOutRequest request);
        [OperationContract(Action = "http://tempuri.org/CheckIn", ReplyAction = "*")]
        CheckInResponse CheckIn(CheckInRequest request);
        [OperationContract(Action = "http://tempuri.org/ExecutingComputers", ReplyAction = "*")]
        ExecutingComputersResponse ExecutingComputers(ExecutingComputersRequest request);
        [OperationContract(Action = "http://tempuri.org/FindUpdateBUILDio", ReplyAction = "*")]
        FindUpdateBUILDioResponse FindUpdateBUILDio(FindUpdateBUILDioRequest request);
        [OperationContract(Action = "http://tempuri.org/FindUpdateOwners", ReplyAction = "*")]
        FindUpdateOwnersResponse FindUpdateOwners(FindUpdateOwnersRequest request);
        [OperationContract(Action = "http://tempuri.org/FindUpdateStageCAD2", ReplyAction = "*")]
        FindUpdateStageCAD2Response FindUpdateStageCAD2(FindUpdateStageCAD2Request request);
        [OperationContract(Action = "http://tempuri.org/FindUpdateSELVENOModeler", ReplyAction = "*")]
        FindUpdateSELVENOModelerResponse FindUpdateSELVENOModeler(FindUpdateSELVENOModelerRequest request);
    }
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "ServiceResult", Namespace = "http://tempuri.org/")]
    public enum ServiceResult
    {
        [EnumMember]
        OK = 0,
        [EnumMember]
        UsingByOtherSysId = 1,
        [EnumMember]
        DifferenceSysId = 2,
        [EnumMember]
        EndedMaintenance = 3,
        [EnumMember]
        CanNotLogin = 4,
        [EnumMember]
        ExistsSysId = 5,
        [EnumMember]
        EndedTrial = 6,
        [EnumMember]
        OverLicense = 7,
        [EnumMember]
        CanNotRegistration = 8,
        [EnumMember]
        NoRegistrationed = 9,
        [EnumMember]
        LoginInfoUpdateFaild = 10,
        [EnumMember]
        CheckOutTimeFaild = 11,
        [EnumMember]
        NothingInfoCustomerSystems = 12,
        [EnumMember]
        SytemError = 13
    }
}
