namespace HRM.HRMServiceProxy {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class MaritalStatusClient : System.ServiceModel.ClientBase<HRM.HRMServiceProxy.IMaritalStatus>, HRM.HRMServiceProxy.IMaritalStatus {
        
        public MaritalStatusClient() {
        }
        
        public MaritalStatusClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public MaritalStatusClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MaritalStatusClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MaritalStatusClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public int MaritalStatus_Using(int MaritalStatusID) {
            return base.Channel.MaritalStatus_Using(MaritalStatusID);
        }
        
        public System.Data.DataSet MaritalStatus_GetAll() {
            return base.Channel.MaritalStatus_GetAll();
        }
        
        public HRM.HRMServiceProxy.MaritalStatusInfo MaritalStatus_GetInfo(int MaritalID) {
            return base.Channel.MaritalStatus_GetInfo(MaritalID);
        }
        
        public System.Data.DataSet MaritalStatus_GetList(out int ItemCount, int currentPage, int pageSize) {
            return base.Channel.MaritalStatus_GetList(out ItemCount, currentPage, pageSize);
        }
        
        public int MaritalStatus_Insert(HRM.HRMServiceProxy.MaritalStatusInfo eInfo) {
            return base.Channel.MaritalStatus_Insert(eInfo);
        }
        
        public bool MaritalStatus_Update(HRM.HRMServiceProxy.MaritalStatusInfo eInfo) {
            return base.Channel.MaritalStatus_Update(eInfo);
        }
        
        public bool MaritalStatus_Delete(int MaritalID) {
            return base.Channel.MaritalStatus_Delete(MaritalID);
        }
    }
}
