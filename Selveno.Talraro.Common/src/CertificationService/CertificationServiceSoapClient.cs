using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Selveno.Talraro.Common.CertificationService
{
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public partial class CertificationServiceSoapClient : ClientBase<CertificationServiceSoap>, CertificationServiceSoap
    {
        public CertificationServiceSoapClient(Binding binding, EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        public DateTime getSysDate()
        {
            return base.Channel.getSysDate();
        }

        public getCertificationInfoResponse getCertificationInfo(getCertificationInfoRequest request)
        {
            return base.Channel.getCertificationInfo(request);
        }

        public RegistrationResponse Registration(RegistrationRequest request)
        {
            return base.Channel.Registration(request);
        }

        public ReleaseResponse Release(ReleaseRequest request)
        {
            return base.Channel.Release(request);
        }

        public CheckBeforeStartResponse CheckBeforeStart(CheckBeforeStartRequest request)
        {
            return base.Channel.CheckBeforeStart(request);
        }

        public ShutdownResponse Shutdown(ShutdownRequest request)
        {
            return base.Channel.Shutdown(request);
        }

        public CheckOutResponse CheckOut(CheckOutRequest request)
        {
            return base.Channel.CheckOut(request);
        }

        public CheckInResponse CheckIn(CheckInRequest request)
        {
            return base.Channel.CheckIn(request);
        }

        public ExecutingComputersResponse ExecutingComputers(ExecutingComputersRequest request)
        {
            return base.Channel.ExecutingComputers(request);
        }

        public FindUpdateBUILDioResponse FindUpdateBUILDio(FindUpdateBUILDioRequest request)
        {
            return base.Channel.FindUpdateBUILDio(request);
        }

        public FindUpdateOwnersResponse FindUpdateOwners(FindUpdateOwnersRequest request)
        {
            return base.Channel.FindUpdateOwners(request);
        }

        public FindUpdateStageCAD2Response FindUpdateStageCAD2(FindUpdateStageCAD2Request request)
        {
            return base.Channel.FindUpdateStageCAD2(request);
        }

        public FindUpdateSELVENOModelerResponse FindUpdateSELVENOModeler(FindUpdateSELVENOModelerRequest request)
        {
            return base.Channel.FindUpdateSELVENOModeler(request);
        }
    }
}
