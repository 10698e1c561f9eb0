namespace HRM.HRMServiceProxy {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class LabourContractClient : System.ServiceModel.ClientBase<HRM.HRMServiceProxy.ILabourContract>, HRM.HRMServiceProxy.ILabourContract {
        
        public LabourContractClient() {
        }
        
        public LabourContractClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public LabourContractClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LabourContractClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LabourContractClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Data.DataSet LabourContract_GetReport(int LCID) {
            return base.Channel.LabourContract_GetReport(LCID);
        }
        
        public System.Data.DataSet LabourContract_GetAll() {
            return base.Channel.LabourContract_GetAll();
        }
        
        public System.Data.DataSet LabourContract_GetWithEmployee(int EmployeeID) {
            return base.Channel.LabourContract_GetWithEmployee(EmployeeID);
        }
        
        public HRM.HRMServiceProxy.LabourContractInfo LabourContract_GetInfo(int LabourContractID) {
            return base.Channel.LabourContract_GetInfo(LabourContractID);
        }
        
        public System.Data.DataSet LabourContract_GetList(out int ItemCount, int currentPage, int pageSize) {
            return base.Channel.LabourContract_GetList(out ItemCount, currentPage, pageSize);
        }
        
        public System.Data.DataSet LabourContract_GetMaxID(int EmployeeID) {
            return base.Channel.LabourContract_GetMaxID(EmployeeID);
        }
        
        public bool LabourContract_ActiveEmployee(int LCID) {
            return base.Channel.LabourContract_ActiveEmployee(LCID);
        }
        
        public int LabourContract_Insert(HRM.HRMServiceProxy.LabourContractInfo eInfo) {
            return base.Channel.LabourContract_Insert(eInfo);
        }
        
        public bool LabourContract_UpdateWithEmloyee(int EmployeeID) {
            return base.Channel.LabourContract_UpdateWithEmloyee(EmployeeID);
        }
        
        public bool LabourContract_Update(HRM.HRMServiceProxy.LabourContractInfo eInfo) {
            return base.Channel.LabourContract_Update(eInfo);
        }
        
        public bool LabourContract_Delete(int LabourContractID) {
            return base.Channel.LabourContract_Delete(LabourContractID);
        }
        
        public System.Data.DataSet LabourContract_GetWithContractType(int ContractTypeID) {
            return base.Channel.LabourContract_GetWithContractType(ContractTypeID);
        }
        
        public HRM.HRMServiceProxy.LabourContractInfo LabourContract_GetWithEmployee_LCActive(int EmployeeID) {
            return base.Channel.LabourContract_GetWithEmployee_LCActive(EmployeeID);
        }
        
        public System.Data.DataSet LabourContract_ConfirmIns(int EmployeeID) {
            return base.Channel.LabourContract_ConfirmIns(EmployeeID);
        }
    }
}
