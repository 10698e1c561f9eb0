namespace HRM.HRMServiceProxy {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class LeaveClient : System.ServiceModel.ClientBase<HRM.HRMServiceProxy.ILeave>, HRM.HRMServiceProxy.ILeave {
        
        public LeaveClient() {
        }
        
        public LeaveClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public LeaveClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LeaveClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LeaveClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public int Leave_Using(int LeaveID) {
            return base.Channel.Leave_Using(LeaveID);
        }
        
        public System.Data.DataSet Leave_GetAll() {
            return base.Channel.Leave_GetAll();
        }
        
        public HRM.HRMServiceProxy.LeaveInfo Leave_GetInfo(int LeaveID) {
            return base.Channel.Leave_GetInfo(LeaveID);
        }
        
        public System.Data.DataSet Leave_GetByBranchCode(string _BranchCode) {
            return base.Channel.Leave_GetByBranchCode(_BranchCode);
        }
        
        public System.Data.DataSet Leave_GetList(out int ItemCount, int currentPage, int pageSize, string _BranchCode) {
            return base.Channel.Leave_GetList(out ItemCount, currentPage, pageSize, _BranchCode);
        }
        
        public int Leave_Insert(HRM.HRMServiceProxy.LeaveInfo eInfo) {
            return base.Channel.Leave_Insert(eInfo);
        }
        
        public bool Leave_Update(HRM.HRMServiceProxy.LeaveInfo eInfo) {
            return base.Channel.Leave_Update(eInfo);
        }
        
        public bool Leave_Delete(int LeaveID) {
            return base.Channel.Leave_Delete(LeaveID);
        }
    }
}
