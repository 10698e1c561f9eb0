namespace HRM.HRMServiceProxy {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class LabourLanguageClient : System.ServiceModel.ClientBase<HRM.HRMServiceProxy.ILabourLanguage>, HRM.HRMServiceProxy.ILabourLanguage {
        
        public LabourLanguageClient() {
        }
        
        public LabourLanguageClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public LabourLanguageClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LabourLanguageClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LabourLanguageClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public System.Data.DataSet LabourLanguage_GetAll() {
            return base.Channel.LabourLanguage_GetAll();
        }
        
        public HRM.HRMServiceProxy.LabourLanguageInfo LabourLanguage_GetInfo(int LLID) {
            return base.Channel.LabourLanguage_GetInfo(LLID);
        }
        
        public System.Data.DataSet LabourLanguage_GetList(out int ItemCount, int currentPage, int pageSize) {
            return base.Channel.LabourLanguage_GetList(out ItemCount, currentPage, pageSize);
        }
        
        public int LabourLanguage_Insert(HRM.HRMServiceProxy.LabourLanguageInfo eInfo) {
            return base.Channel.LabourLanguage_Insert(eInfo);
        }
        
        public bool LabourLanguage_Update(HRM.HRMServiceProxy.LabourLanguageInfo eInfo) {
            return base.Channel.LabourLanguage_Update(eInfo);
        }
        
        public bool LabourLanguage_Delete(int LLID) {
            return base.Channel.LabourLanguage_Delete(LLID);
        }
    }
}
