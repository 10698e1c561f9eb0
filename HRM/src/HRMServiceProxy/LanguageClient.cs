namespace HRM.HRMServiceProxy {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class LanguageClient : System.ServiceModel.ClientBase<HRM.HRMServiceProxy.ILanguage>, HRM.HRMServiceProxy.ILanguage {
        
        public LanguageClient() {
        }
        
        public LanguageClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public LanguageClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LanguageClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LanguageClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public int Language_Using(int LanguageID) {
            return base.Channel.Language_Using(LanguageID);
        }
        
        public System.Data.DataSet Language_GetAll() {
            return base.Channel.Language_GetAll();
        }
        
        public HRM.HRMServiceProxy.LanguageInfo Language_GetInfo(int LanguageID) {
            return base.Channel.Language_GetInfo(LanguageID);
        }
        
        public System.Data.DataSet Language_GetList(out int ItemCount, int currentPage, int pageSize) {
            return base.Channel.Language_GetList(out ItemCount, currentPage, pageSize);
        }
        
        public int Language_Insert(HRM.HRMServiceProxy.LanguageInfo eInfo) {
            return base.Channel.Language_Insert(eInfo);
        }
        
        public bool Language_Update(HRM.HRMServiceProxy.LanguageInfo eInfo) {
            return base.Channel.Language_Update(eInfo);
        }
        
        public bool Language_Delete(int LanguageID) {
            return base.Channel.Language_Delete(LanguageID);
        }
    }
}
