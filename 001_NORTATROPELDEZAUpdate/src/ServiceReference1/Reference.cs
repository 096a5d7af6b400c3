namespace NORTATRO.PELDEZA.Update.ServiceReference1 {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfString", Namespace="http://tempuri.org/", ItemName="string")]
    [System.SerializableAttribute()]
    public partial class ArrayOfString : System.Collections.Generic.List<string> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UploadFileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UploadFile", Namespace="http://tempuri.org/", Order=0)]
        public NORTATRO.PELDEZA.Update.ServiceReference1.UploadFileRequestBody Body;
        
        public UploadFileRequest() {
        }
        
        public UploadFileRequest(NORTATRO.PELDEZA.Update.ServiceReference1.UploadFileRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class UploadFileRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] fs;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string folderName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string uploadFolder;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string fileKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string fileValue;
        
        public UploadFileRequestBody() {
        }
        
        public UploadFileRequestBody(byte[] fs, string folderName, string uploadFolder, string fileKey, string fileValue) {
            this.fs = fs;
            this.folderName = folderName;
            this.uploadFolder = uploadFolder;
            this.fileKey = fileKey;
            this.fileValue = fileValue;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UploadFileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UploadFileResponse", Namespace="http://tempuri.org/", Order=0)]
        public NORTATRO.PELDEZA.Update.ServiceReference1.UploadFileResponseBody Body;
        
        public UploadFileResponse() {
        }
        
        public UploadFileResponse(NORTATRO.PELDEZA.Update.ServiceReference1.UploadFileResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class UploadFileResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool UploadFileResult;
        
        public UploadFileResponseBody() {
        }
        
        public UploadFileResponseBody(bool UploadFileResult) {
            this.UploadFileResult = UploadFileResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DownloadFileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DownloadFile", Namespace="http://tempuri.org/", Order=0)]
        public NORTATRO.PELDEZA.Update.ServiceReference1.DownloadFileRequestBody Body;
        
        public DownloadFileRequest() {
        }
        
        public DownloadFileRequest(NORTATRO.PELDEZA.Update.ServiceReference1.DownloadFileRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DownloadFileRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string folderName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string fileName;
        
        public DownloadFileRequestBody() {
        }
        
        public DownloadFileRequestBody(string folderName, string fileName) {
            this.folderName = folderName;
            this.fileName = fileName;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DownloadFileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DownloadFileResponse", Namespace="http://tempuri.org/", Order=0)]
        public NORTATRO.PELDEZA.Update.ServiceReference1.DownloadFileResponseBody Body;
        
        public DownloadFileResponse() {
        }
        
        public DownloadFileResponse(NORTATRO.PELDEZA.Update.ServiceReference1.DownloadFileResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DownloadFileResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] DownloadFileResult;
        
        public DownloadFileResponseBody() {
        }
        
        public DownloadFileResponseBody(byte[] DownloadFileResult) {
            this.DownloadFileResult = DownloadFileResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetFolderConfigNameRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetFolderConfigName", Namespace="http://tempuri.org/", Order=0)]
        public NORTATRO.PELDEZA.Update.ServiceReference1.GetFolderConfigNameRequestBody Body;
        
        public GetFolderConfigNameRequest() {
        }
        
        public GetFolderConfigNameRequest(NORTATRO.PELDEZA.Update.ServiceReference1.GetFolderConfigNameRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class GetFolderConfigNameRequestBody {
        
        public GetFolderConfigNameRequestBody() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetFolderConfigNameResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetFolderConfigNameResponse", Namespace="http://tempuri.org/", Order=0)]
        public NORTATRO.PELDEZA.Update.ServiceReference1.GetFolderConfigNameResponseBody Body;
        
        public GetFolderConfigNameResponse() {
        }
        
        public GetFolderConfigNameResponse(NORTATRO.PELDEZA.Update.ServiceReference1.GetFolderConfigNameResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetFolderConfigNameResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetFolderConfigNameResult;
        
        public GetFolderConfigNameResponseBody() {
        }
        
        public GetFolderConfigNameResponseBody(string GetFolderConfigNameResult) {
            this.GetFolderConfigNameResult = GetFolderConfigNameResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetFilesCacheJSonRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetFilesCacheJSon", Namespace="http://tempuri.org/", Order=0)]
        public NORTATRO.PELDEZA.Update.ServiceReference1.GetFilesCacheJSonRequestBody Body;
        
        public GetFilesCacheJSonRequest() {
        }
        
        public GetFilesCacheJSonRequest(NORTATRO.PELDEZA.Update.ServiceReference1.GetFilesCacheJSonRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class GetFilesCacheJSonRequestBody {
        
        public GetFilesCacheJSonRequestBody() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetFilesCacheJSonResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetFilesCacheJSonResponse", Namespace="http://tempuri.org/", Order=0)]
        public NORTATRO.PELDEZA.Update.ServiceReference1.GetFilesCacheJSonResponseBody Body;
        
        public GetFilesCacheJSonResponse() {
        }
        
        public GetFilesCacheJSonResponse(NORTATRO.PELDEZA.Update.ServiceReference1.GetFilesCacheJSonResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetFilesCacheJSonResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetFilesCacheJSonResult;
        
        public GetFilesCacheJSonResponseBody() {
        }
        
        public GetFilesCacheJSonResponseBody(string GetFilesCacheJSonResult) {
            this.GetFilesCacheJSonResult = GetFilesCacheJSonResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetLgnoreFilesPathListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLgnoreFilesPathList", Namespace="http://tempuri.org/", Order=0)]
        public NORTATRO.PELDEZA.Update.ServiceReference1.GetLgnoreFilesPathListRequestBody Body;
        
        public GetLgnoreFilesPathListRequest() {
        }
        
        public GetLgnoreFilesPathListRequest(NORTATRO.PELDEZA.Update.ServiceReference1.GetLgnoreFilesPathListRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class GetLgnoreFilesPathListRequestBody {
        
        public GetLgnoreFilesPathListRequestBody() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetLgnoreFilesPathListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLgnoreFilesPathListResponse", Namespace="http://tempuri.org/", Order=0)]
        public NORTATRO.PELDEZA.Update.ServiceReference1.GetLgnoreFilesPathListResponseBody Body;
        
        public GetLgnoreFilesPathListResponse() {
        }
        
        public GetLgnoreFilesPathListResponse(NORTATRO.PELDEZA.Update.ServiceReference1.GetLgnoreFilesPathListResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetLgnoreFilesPathListResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public NORTATRO.PELDEZA.Update.ServiceReference1.ArrayOfString GetLgnoreFilesPathListResult;
        
        public GetLgnoreFilesPathListResponseBody() {
        }
        
        public GetLgnoreFilesPathListResponseBody(NORTATRO.PELDEZA.Update.ServiceReference1.ArrayOfString GetLgnoreFilesPathListResult) {
            this.GetLgnoreFilesPathListResult = GetLgnoreFilesPathListResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/", ConfigurationName="ServiceReference1.FileHandlerSoap")]
    public interface FileHandlerSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadFile", ReplyAction="*")]
        NORTATRO.PELDEZA.Update.ServiceReference1.UploadFileResponse UploadFile(NORTATRO.PELDEZA.Update.ServiceReference1.UploadFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DownloadFile", ReplyAction="*")]
        NORTATRO.PELDEZA.Update.ServiceReference1.DownloadFileResponse DownloadFile(NORTATRO.PELDEZA.Update.ServiceReference1.DownloadFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFolderConfigName", ReplyAction="*")]
        NORTATRO.PELDEZA.Update.ServiceReference1.GetFolderConfigNameResponse GetFolderConfigName(NORTATRO.PELDEZA.Update.ServiceReference1.GetFolderConfigNameRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFilesCacheJSon", ReplyAction="*")]
        NORTATRO.PELDEZA.Update.ServiceReference1.GetFilesCacheJSonResponse GetFilesCacheJSon(NORTATRO.PELDEZA.Update.ServiceReference1.GetFilesCacheJSonRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetLgnoreFilesPathList", ReplyAction="*")]
        NORTATRO.PELDEZA.Update.ServiceReference1.GetLgnoreFilesPathListResponse GetLgnoreFilesPathList(NORTATRO.PELDEZA.Update.ServiceReference1.GetLgnoreFilesPathListRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface FileHandlerSoapChannel : NORTATRO.PELDEZA.Update.ServiceReference1.FileHandlerSoap, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class FileHandlerSoapClient : System.ServiceModel.ClientBase<NORTATRO.PELDEZA.Update.ServiceReference1.FileHandlerSoap>, NORTATRO.PELDEZA.Update.ServiceReference1.FileHandlerSoap {
        
        public FileHandlerSoapClient() {
        }
        
        public FileHandlerSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public FileHandlerSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NORTATRO.PELDEZA.Update.ServiceReference1.UploadFileResponse NORTATRO.PELDEZA.Update.ServiceReference1.FileHandlerSoap.UploadFile(NORTATRO.PELDEZA.Update.ServiceReference1.UploadFileRequest request) {
            return base.Channel.UploadFile(request);
        }
        
        public bool UploadFile(byte[] fs, string folderName, string uploadFolder, string fileKey, string fileValue) {
            NORTATRO.PELDEZA.Update.ServiceReference1.UploadFileRequest inValue = new NORTATRO.PELDEZA.Update.ServiceReference1.UploadFileRequest();
            inValue.Body = new NORTATRO.PELDEZA.Update.ServiceReference1.UploadFileRequestBody();
            inValue.Body.fs = fs;
            inValue.Body.folderName = folderName;
            inValue.Body.uploadFolder = uploadFolder;
            inValue.Body.fileKey = fileKey;
            inValue.Body.fileValue = fileValue;
            NORTATRO.PELDEZA.Update.ServiceReference1.UploadFileResponse retVal = ((NORTATRO.PELDEZA.Update.ServiceReference1.FileHandlerSoap)(this)).UploadFile(inValue);
            return retVal.Body.UploadFileResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NORTATRO.PELDEZA.Update.ServiceReference1.DownloadFileResponse NORTATRO.PELDEZA.Update.ServiceReference1.FileHandlerSoap.DownloadFile(NORTATRO.PELDEZA.Update.ServiceReference1.DownloadFileRequest request) {
            return base.Channel.DownloadFile(request);
        }
        
        public byte[] DownloadFile(string folderName, string fileName) {
            NORTATRO.PELDEZA.Update.ServiceReference1.DownloadFileRequest inValue = new NORTATRO.PELDEZA.Update.ServiceReference1.DownloadFileRequest();
            inValue.Body = new NORTATRO.PELDEZA.Update.ServiceReference1.DownloadFileRequestBody();
            inValue.Body.folderName = folderName;
            inValue.Body.fileName = fileName;
            NORTATRO.PELDEZA.Update.ServiceReference1.DownloadFileResponse retVal = ((NORTATRO.PELDEZA.Update.ServiceReference1.FileHandlerSoap)(this)).DownloadFile(inValue);
            return retVal.Body.DownloadFileResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NORTATRO.PELDEZA.Update.ServiceReference1.GetFolderConfigNameResponse NORTATRO.PELDEZA.Update.ServiceReference1.FileHandlerSoap.GetFolderConfigName(NORTATRO.PELDEZA.Update.ServiceReference1.GetFolderConfigNameRequest request) {
            return base.Channel.GetFolderConfigName(request);
        }
        
        public string GetFolderConfigName() {
            NORTATRO.PELDEZA.Update.ServiceReference1.GetFolderConfigNameRequest inValue = new NORTATRO.PELDEZA.Update.ServiceReference1.GetFolderConfigNameRequest();
            inValue.Body = new NORTATRO.PELDEZA.Update.ServiceReference1.GetFolderConfigNameRequestBody();
            NORTATRO.PELDEZA.Update.ServiceReference1.GetFolderConfigNameResponse retVal = ((NORTATRO.PELDEZA.Update.ServiceReference1.FileHandlerSoap)(this)).GetFolderConfigName(inValue);
            return retVal.Body.GetFolderConfigNameResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NORTATRO.PELDEZA.Update.ServiceReference1.GetFilesCacheJSonResponse NORTATRO.PELDEZA.Update.ServiceReference1.FileHandlerSoap.GetFilesCacheJSon(NORTATRO.PELDEZA.Update.ServiceReference1.GetFilesCacheJSonRequest request) {
            return base.Channel.GetFilesCacheJSon(request);
        }
        
        public string GetFilesCacheJSon() {
            NORTATRO.PELDEZA.Update.ServiceReference1.GetFilesCacheJSonRequest inValue = new NORTATRO.PELDEZA.Update.ServiceReference1.GetFilesCacheJSonRequest();
            inValue.Body = new NORTATRO.PELDEZA.Update.ServiceReference1.GetFilesCacheJSonRequestBody();
            NORTATRO.PELDEZA.Update.ServiceReference1.GetFilesCacheJSonResponse retVal = ((NORTATRO.PELDEZA.Update.ServiceReference1.FileHandlerSoap)(this)).GetFilesCacheJSon(inValue);
            return retVal.Body.GetFilesCacheJSonResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NORTATRO.PELDEZA.Update.ServiceReference1.GetLgnoreFilesPathListResponse NORTATRO.PELDEZA.Update.ServiceReference1.FileHandlerSoap.GetLgnoreFilesPathList(NORTATRO.PELDEZA.Update.ServiceReference1.GetLgnoreFilesPathListRequest request) {
            return base.Channel.GetLgnoreFilesPathList(request);
        }
        
        public NORTATRO.PELDEZA.Update.ServiceReference1.ArrayOfString GetLgnoreFilesPathList() {
            NORTATRO.PELDEZA.Update.ServiceReference1.GetLgnoreFilesPathListRequest inValue = new NORTATRO.PELDEZA.Update.ServiceReference1.GetLgnoreFilesPathListRequest();
            inValue.Body = new NORTATRO.PELDEZA.Update.ServiceReference1.GetLgnoreFilesPathListRequestBody();
            NORTATRO.PELDEZA.Update.ServiceReference1.GetLgnoreFilesPathListResponse retVal = ((NORTATRO.PELDEZA.Update.ServiceReference1.FileHandlerSoap)(this)).GetLgnoreFilesPathList(inValue);
            return retVal.Body.GetLgnoreFilesPathListResult;
        }
    }
}
