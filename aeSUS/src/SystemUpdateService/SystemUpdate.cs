using Selveno.Talraro.Common.Web.SystemUpdate;

namespace aeSUS.SystemUpdateService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SystemUpdateSoap", Namespace="http://ws.example/")]
    public class SystemUpdate : System.Web.Services.Protocols.SoapHttpClientProtocol {
        private System.Threading.SendOrPostCallback SystemUpdateVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback SystemUpdateUrlAndVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback SystemUpdateUrlAndVersion_HaspInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConfirmRssOperationCompleted;
        
        private System.Threading.SendOrPostCallback getConcierPWOperationCompleted;
        
        private System.Threading.SendOrPostCallback getConcierUserRegisteredOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public SystemUpdate() {
            this.Url = global::aeSUS.Properties.Settings.Default.aeSUS_SystemUpdateService_SystemUpdate;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event SystemUpdateVersionCompletedEventHandler SystemUpdateVersionCompleted;
        
        /// <remarks/>
        public event SystemUpdateUrlAndVersionCompletedEventHandler SystemUpdateUrlAndVersionCompleted;
        
        /// <remarks/>
        public event SystemUpdateUrlAndVersion_HaspInfoCompletedEventHandler SystemUpdateUrlAndVersion_HaspInfoCompleted;
        
        /// <remarks/>
        public event ConfirmRssCompletedEventHandler ConfirmRssCompleted;
        
        /// <remarks/>
        public event getConcierPWCompletedEventHandler getConcierPWCompleted;
        
        /// <remarks/>
        public event getConcierUserRegisteredCompletedEventHandler getConcierUserRegisteredCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.example/SystemUpdateVersion", RequestNamespace="http://ws.example/", ResponseNamespace="http://ws.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SystemUpdateVersion(string DownloadId) {
            object[] results = this.Invoke("SystemUpdateVersion", new object[] {
                        DownloadId});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SystemUpdateVersionAsync(string DownloadId) {
            this.SystemUpdateVersionAsync(DownloadId, null);
        }
        
        /// <remarks/>
        public void SystemUpdateVersionAsync(string DownloadId, object userState) {
            if ((this.SystemUpdateVersionOperationCompleted == null)) {
                this.SystemUpdateVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSystemUpdateVersionOperationCompleted);
            }
            this.InvokeAsync("SystemUpdateVersion", new object[] {
                        DownloadId}, this.SystemUpdateVersionOperationCompleted, userState);
        }
        
        private void OnSystemUpdateVersionOperationCompleted(object arg) {
            if ((this.SystemUpdateVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SystemUpdateVersionCompleted(this, new SystemUpdateVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.example/SystemUpdateUrlAndVersion", RequestNamespace="http://ws.example/", ResponseNamespace="http://ws.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] SystemUpdateUrlAndVersion(string DownloadId) {
            object[] results = this.Invoke("SystemUpdateUrlAndVersion", new object[] {
                        DownloadId});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void SystemUpdateUrlAndVersionAsync(string DownloadId) {
            this.SystemUpdateUrlAndVersionAsync(DownloadId, null);
        }
        
        /// <remarks/>
        public void SystemUpdateUrlAndVersionAsync(string DownloadId, object userState) {
            if ((this.SystemUpdateUrlAndVersionOperationCompleted == null)) {
                this.SystemUpdateUrlAndVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSystemUpdateUrlAndVersionOperationCompleted);
            }
            this.InvokeAsync("SystemUpdateUrlAndVersion", new object[] {
                        DownloadId}, this.SystemUpdateUrlAndVersionOperationCompleted, userState);
        }
        
        private void OnSystemUpdateUrlAndVersionOperationCompleted(object arg) {
            if ((this.SystemUpdateUrlAndVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SystemUpdateUrlAndVersionCompleted(this, new SystemUpdateUrlAndVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.example/SystemUpdateUrlAndVersion_HaspInfo", RequestNamespace="http://ws.example/", ResponseNamespace="http://ws.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] SystemUpdateUrlAndVersion_HaspInfo(string DownloadId, HaspInfo hi, UserInfo ui) {
            object[] results = this.Invoke("SystemUpdateUrlAndVersion_HaspInfo", new object[] {
                        DownloadId,
                        hi,
                        ui});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void SystemUpdateUrlAndVersion_HaspInfoAsync(string DownloadId, HaspInfo hi, UserInfo ui) {
            this.SystemUpdateUrlAndVersion_HaspInfoAsync(DownloadId, hi, ui, null);
        }
        
        /// <remarks/>
        public void SystemUpdateUrlAndVersion_HaspInfoAsync(string DownloadId, HaspInfo hi, UserInfo ui, object userState) {
            if ((this.SystemUpdateUrlAndVersion_HaspInfoOperationCompleted == null)) {
                this.SystemUpdateUrlAndVersion_HaspInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSystemUpdateUrlAndVersion_HaspInfoOperationCompleted);
            }
            this.InvokeAsync("SystemUpdateUrlAndVersion_HaspInfo", new object[] {
                        DownloadId,
                        hi,
                        ui}, this.SystemUpdateUrlAndVersion_HaspInfoOperationCompleted, userState);
        }
        
        private void OnSystemUpdateUrlAndVersion_HaspInfoOperationCompleted(object arg) {
            if ((this.SystemUpdateUrlAndVersion_HaspInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SystemUpdateUrlAndVersion_HaspInfoCompleted(this, new SystemUpdateUrlAndVersion_HaspInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.example/ConfirmRss", RequestNamespace="http://ws.example/", ResponseNamespace="http://ws.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] ConfirmRss(HaspInfo hi, UserInfo ui) {
            object[] results = this.Invoke("ConfirmRss", new object[] {
                        hi,
                        ui});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void ConfirmRssAsync(HaspInfo hi, UserInfo ui) {
            this.ConfirmRssAsync(hi, ui, null);
        }
        
        /// <remarks/>
        public void ConfirmRssAsync(HaspInfo hi, UserInfo ui, object userState) {
            if ((this.ConfirmRssOperationCompleted == null)) {
                this.ConfirmRssOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfirmRssOperationCompleted);
            }
            this.InvokeAsync("ConfirmRss", new object[] {
                        hi,
                        ui}, this.ConfirmRssOperationCompleted, userState);
        }
        
        private void OnConfirmRssOperationCompleted(object arg) {
            if ((this.ConfirmRssCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConfirmRssCompleted(this, new ConfirmRssCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.example/getConcierPW", RequestNamespace="http://ws.example/", ResponseNamespace="http://ws.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getConcierPW(string serialno) {
            object[] results = this.Invoke("getConcierPW", new object[] {
                        serialno});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getConcierPWAsync(string serialno) {
            this.getConcierPWAsync(serialno, null);
        }
        
        /// <remarks/>
        public void getConcierPWAsync(string serialno, object userState) {
            if ((this.getConcierPWOperationCompleted == null)) {
                this.getConcierPWOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetConcierPWOperationCompleted);
            }
            this.InvokeAsync("getConcierPW", new object[] {
                        serialno}, this.getConcierPWOperationCompleted, userState);
        }
        
        private void OngetConcierPWOperationCompleted(object arg) {
            if ((this.getConcierPWCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getConcierPWCompleted(this, new getConcierPWCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.example/getConcierUserRegistered", RequestNamespace="http://ws.example/", ResponseNamespace="http://ws.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool getConcierUserRegistered(string SerialNo) {
            object[] results = this.Invoke("getConcierUserRegistered", new object[] {
                        SerialNo});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void getConcierUserRegisteredAsync(string SerialNo) {
            this.getConcierUserRegisteredAsync(SerialNo, null);
        }
        
        /// <remarks/>
        public void getConcierUserRegisteredAsync(string SerialNo, object userState) {
            if ((this.getConcierUserRegisteredOperationCompleted == null)) {
                this.getConcierUserRegisteredOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetConcierUserRegisteredOperationCompleted);
            }
            this.InvokeAsync("getConcierUserRegistered", new object[] {
                        SerialNo}, this.getConcierUserRegisteredOperationCompleted, userState);
        }
        
        private void OngetConcierUserRegisteredOperationCompleted(object arg) {
            if ((this.getConcierUserRegisteredCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getConcierUserRegisteredCompleted(this, new getConcierUserRegisteredCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
