namespace HRM.HRMServiceProxy {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ContractTypeClient : System.ServiceModel.ClientBase<HRM.HRMServiceProxy.IContractType>, HRM.HRMServiceProxy.IContractType {
        
        public ContractTypeClient() {
        }
        
        public ContractTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ContractTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ContractTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ContractTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public int ContractType_Using(int ContractTypeID) {
            return base.Channel.ContractType_Using(ContractTypeID);
        }
        
        public System.Data.DataSet ContractType_GetAll() {
            return base.Channel.ContractType_GetAll();
        }
        
        public HRM.HRMServiceProxy.ContractTypeInfo ContractType_GetInfo(int ContractTypeID) {
            return base.Channel.ContractType_GetInfo(ContractTypeID);
        }

        public System.Data.DataSet ContractType_GetByBranchCode(string _BranchCode) {
            return base.Channel.ContractType_GetByBranchCode(_BranchCode);
        }
        
        public System.Data.DataSet ContractType_GetList(out int ItemCount, int currentPage, int pageSize, string _BranchCode) {
            return base.Channel.ContractType_GetList(out ItemCount, currentPage, pageSize, _BranchCode);
        }
        
        public int ContractType_Insert(HRM.HRMServiceProxy.ContractTypeInfo eInfo) {
            return base.Channel.ContractType_Insert(eInfo);
        }
        
        public bool ContractType_Update(HRM.HRMServiceProxy.ContractTypeInfo eInfo) {
            return base.Channel.ContractType_Update(eInfo);
        }
        
        public bool ContractType_Delete(int ContractTypeID) {
            return base.Channel.ContractType_Delete(ContractTypeID);
        }
    }
}
