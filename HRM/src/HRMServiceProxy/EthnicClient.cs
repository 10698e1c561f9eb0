namespace HRM.HRMServiceProxy {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class EthnicClient : System.ServiceModel.ClientBase<HRM.HRMServiceProxy.IEthnic>, HRM.HRMServiceProxy.IEthnic {
        
        public EthnicClient() {
        }
        
        public EthnicClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public EthnicClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EthnicClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EthnicClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public int Ethnic_Using(int EthnicID) {
            return base.Channel.Ethnic_Using(EthnicID);
        }
        
        public System.Data.DataSet Ethnic_GetAll() {
            return base.Channel.Ethnic_GetAll();
        }
        
        public HRM.HRMServiceProxy.EthnicInfo Ethnic_GetInfo(int EthnicID) {
            return base.Channel.Ethnic_GetInfo(EthnicID);
        }
        
        public System.Data.DataSet Ethnic_GetList(out int ItemCount, int currentPage, int pageSize) {
            return base.Channel.Ethnic_GetList(out ItemCount, currentPage, pageSize);
        }
        
        public int Ethnic_Insert(HRM.HRMServiceProxy.EthnicInfo eInfo) {
            return base.Channel.Ethnic_Insert(eInfo);
        }
        
        public bool Ethnic_Update(HRM.HRMServiceProxy.EthnicInfo eInfo) {
            return base.Channel.Ethnic_Update(eInfo);
        }
        
        public bool Ethnic_Delete(int EthnicID) {
            return base.Channel.Ethnic_Delete(EthnicID);
        }
    }
}
