namespace HRM.HRMServiceProxy {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SafetyDeviceClient : System.ServiceModel.ClientBase<HRM.HRMServiceProxy.ISafetyDevice>, HRM.HRMServiceProxy.ISafetyDevice {
        
        public SafetyDeviceClient() {
        }
        
        public SafetyDeviceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SafetyDeviceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SafetyDeviceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SafetyDeviceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Data.DataSet SafetyDevice_GetAll() {
            return base.Channel.SafetyDevice_GetAll();
        }
        
        public HRM.HRMServiceProxy.SafetyDeviceInfo SafetyDevice_GetInfo(int SafetyDeviceID) {
            return base.Channel.SafetyDevice_GetInfo(SafetyDeviceID);
        }
        
        public System.Data.DataSet SafetyDevice_GetList(out int ItemCount, int BranchID, int DepartmentID, string keyword, string Type, string orderBy, string orderDirection, int currentPage, int pageSize) {
            return base.Channel.SafetyDevice_GetList(out ItemCount, BranchID, DepartmentID, keyword, Type, orderBy, orderDirection, currentPage, pageSize);
        }
        
        public System.Data.DataSet SafetyDevice_GetWithEmployee(int EmployeeID) {
            return base.Channel.SafetyDevice_GetWithEmployee(EmployeeID);
        }
        
        public int SafetyDevice_Insert(HRM.HRMServiceProxy.SafetyDeviceInfo eInfo) {
            return base.Channel.SafetyDevice_Insert(eInfo);
        }
        
        public bool SafetyDevice_Update(HRM.HRMServiceProxy.SafetyDeviceInfo eInfo) {
            return base.Channel.SafetyDevice_Update(eInfo);
        }
        
        public bool SafetyDevice_UpdateEmployee(int EmployeeID) {
            return base.Channel.SafetyDevice_UpdateEmployee(EmployeeID);
        }
        
        public bool SafetyDevice_Delete(int SafetyDeviceID) {
            return base.Channel.SafetyDevice_Delete(SafetyDeviceID);
        }
    }
}
