namespace HRM.HRMServiceProxy {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class DepartmentClient : System.ServiceModel.ClientBase<HRM.HRMServiceProxy.IDepartment>, HRM.HRMServiceProxy.IDepartment {
        
        public DepartmentClient() {
        }
        
        public DepartmentClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DepartmentClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DepartmentClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DepartmentClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public int Department_Using(int DepartmentID) {
            return base.Channel.Department_Using(DepartmentID);
        }
        
        public System.Data.DataSet Department_GetAll() {
            return base.Channel.Department_GetAll();
        }
        
        public HRM.HRMServiceProxy.DepartmentInfo Department_GetInfo(int DepartmentID) {
            return base.Channel.Department_GetInfo(DepartmentID);
        }
        
        public System.Data.DataSet Department_GetByCode(string _DepartmentCode, string _BranchCode) {
            return base.Channel.Department_GetByCode(_DepartmentCode, _BranchCode);
        }

        public System.Data.DataSet Department_GetWithBranch(int BranchID, int _Type) {
            return base.Channel.Department_GetWithBranch(BranchID, _Type);
        }
        
        public System.Data.DataSet Department_GetAllWithBranch(int BranchID) {
            return base.Channel.Department_GetAllWithBranch(BranchID);
        }

        public System.Data.DataSet Department_GetWitchMasterID(int DepartmentID) {
            return base.Channel.Department_GetWitchMasterID(DepartmentID);
        }
        
        public System.Data.DataSet Department_GetList(out int ItemCount, int branchID, int currentPage, int pageSize) {
            return base.Channel.Department_GetList(out ItemCount, branchID, currentPage, pageSize);
        }
        
        public int Department_Insert(HRM.HRMServiceProxy.DepartmentInfo eInfo) {
            return base.Channel.Department_Insert(eInfo);
        }
        
        public bool Department_Update(HRM.HRMServiceProxy.DepartmentInfo eInfo) {
            return base.Channel.Department_Update(eInfo);
        }
        
        public bool Department_Delete(int DepartmentID) {
            return base.Channel.Department_Delete(DepartmentID);
        }
    }
}
