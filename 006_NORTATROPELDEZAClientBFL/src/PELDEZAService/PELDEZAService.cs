namespace NORTATRO.PELDEZA.Client.BFL.PELDEZAService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PELDEZAServiceSoap", Namespace="http://tempuri.org/")]
    public partial class PELDEZAService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback DoPeldezaMethodOperationCompleted;
        
        private System.Threading.SendOrPostCallback DoPeldezaMethodAndHelpStrOperationCompleted;
        
        private System.Threading.SendOrPostCallback DoPeldezaMethodNoParamOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownloadFileOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public PELDEZAService() {
            this.Url = global::NORTATRO.PELDEZA.Client.BFL.Properties.Settings.Default.NORTATRO_PELDEZA_Client_BFL_PELDEZAService_PELDEZAService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        public event DoPeldezaMethodCompletedEventHandler DoPeldezaMethodCompleted;
        
        /// <remarks/>
        public event DoPeldezaMethodAndHelpStrCompletedEventHandler DoPeldezaMethodAndHelpStrCompleted;
        
        /// <remarks/>
        public event DoPeldezaMethodNoParamCompletedEventHandler DoPeldezaMethodNoParamCompleted;
        
        /// <remarks/>
        public event DownloadFileCompletedEventHandler DownloadFileCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DoPeldezaMethod", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DoPeldezaMethod(string ClassName, string MethodName, string jsonStr) {
            object[] results = this.Invoke("DoPeldezaMethod", new object[] {
                        ClassName,
                        MethodName,
                        jsonStr});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DoPeldezaMethodAsync(string ClassName, string MethodName, string jsonStr) {
            this.DoPeldezaMethodAsync(ClassName, MethodName, jsonStr, null);
        }
        
        /// <remarks/>
        public void DoPeldezaMethodAsync(string ClassName, string MethodName, string jsonStr, object userState) {
            if ((this.DoPeldezaMethodOperationCompleted == null)) {
                this.DoPeldezaMethodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDoPeldezaMethodOperationCompleted);
            }
            this.InvokeAsync("DoPeldezaMethod", new object[] {
                        ClassName,
                        MethodName,
                        jsonStr}, this.DoPeldezaMethodOperationCompleted, userState);
        }
        
        private void OnDoPeldezaMethodOperationCompleted(object arg) {
            if ((this.DoPeldezaMethodCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DoPeldezaMethodCompleted(this, new DoPeldezaMethodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DoPeldezaMethodAndHelpStr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DoPeldezaMethodAndHelpStr(string ClassName, string MethodName, string jsonStr, string HelpStr) {
            object[] results = this.Invoke("DoPeldezaMethodAndHelpStr", new object[] {
                        ClassName,
                        MethodName,
                        jsonStr,
                        HelpStr});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DoPeldezaMethodAndHelpStrAsync(string ClassName, string MethodName, string jsonStr, string HelpStr) {
            this.DoPeldezaMethodAndHelpStrAsync(ClassName, MethodName, jsonStr, HelpStr, null);
        }
        
        /// <remarks/>
        public void DoPeldezaMethodAndHelpStrAsync(string ClassName, string MethodName, string jsonStr, string HelpStr, object userState) {
            if ((this.DoPeldezaMethodAndHelpStrOperationCompleted == null)) {
                this.DoPeldezaMethodAndHelpStrOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDoPeldezaMethodAndHelpStrOperationCompleted);
            }
            this.InvokeAsync("DoPeldezaMethodAndHelpStr", new object[] {
                        ClassName,
                        MethodName,
                        jsonStr,
                        HelpStr}, this.DoPeldezaMethodAndHelpStrOperationCompleted, userState);
        }
        
        private void OnDoPeldezaMethodAndHelpStrOperationCompleted(object arg) {
            if ((this.DoPeldezaMethodAndHelpStrCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DoPeldezaMethodAndHelpStrCompleted(this, new DoPeldezaMethodAndHelpStrCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DoPeldezaMethodNoParam", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DoPeldezaMethodNoParam(string ClassName, string MethodName) {
            object[] results = this.Invoke("DoPeldezaMethodNoParam", new object[] {
                        ClassName,
                        MethodName});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DoPeldezaMethodNoParamAsync(string ClassName, string MethodName) {
            this.DoPeldezaMethodNoParamAsync(ClassName, MethodName, null);
        }
        
        /// <remarks/>
        public void DoPeldezaMethodNoParamAsync(string ClassName, string MethodName, object userState) {
            if ((this.DoPeldezaMethodNoParamOperationCompleted == null)) {
                this.DoPeldezaMethodNoParamOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDoPeldezaMethodNoParamOperationCompleted);
            }
            this.InvokeAsync("DoPeldezaMethodNoParam", new object[] {
                        ClassName,
                        MethodName}, this.DoPeldezaMethodNoParamOperationCompleted, userState);
        }
        
        private void OnDoPeldezaMethodNoParamOperationCompleted(object arg) {
            if ((this.DoPeldezaMethodNoParamCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DoPeldezaMethodNoParamCompleted(this, new DoPeldezaMethodNoParamCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DownloadFile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] DownloadFile(string doctorID) {
            object[] results = this.Invoke("DownloadFile", new object[] {
                        doctorID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void DownloadFileAsync(string doctorID) {
            this.DownloadFileAsync(doctorID, null);
        }
        
        /// <remarks/>
        public void DownloadFileAsync(string doctorID, object userState) {
            if ((this.DownloadFileOperationCompleted == null)) {
                this.DownloadFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDownloadFileOperationCompleted);
            }
            this.InvokeAsync("DownloadFile", new object[] {
                        doctorID}, this.DownloadFileOperationCompleted, userState);
        }
        
        private void OnDownloadFileOperationCompleted(object arg) {
            if ((this.DownloadFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DownloadFileCompleted(this, new DownloadFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DoPeldezaMethodCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DoPeldezaMethodCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DoPeldezaMethodAndHelpStrCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DoPeldezaMethodAndHelpStrCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DoPeldezaMethodNoParamCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DoPeldezaMethodNoParamCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DownloadFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DownloadFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    public delegate void DoPeldezaMethodCompletedEventHandler(object sender, DoPeldezaMethodCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    public delegate void DoPeldezaMethodAndHelpStrCompletedEventHandler(object sender, DoPeldezaMethodAndHelpStrCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    public delegate void DoPeldezaMethodNoParamCompletedEventHandler(object sender, DoPeldezaMethodNoParamCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    public delegate void DownloadFileCompletedEventHandler(object sender, DownloadFileCompletedEventArgs e);
}
