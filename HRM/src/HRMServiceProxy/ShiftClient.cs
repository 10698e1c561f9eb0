namespace HRM.HRMServiceProxy {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ShiftClient : System.ServiceModel.ClientBase<HRM.HRMServiceProxy.IShift>, HRM.HRMServiceProxy.IShift {
        
        public ShiftClient() {
        }
        
        public ShiftClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ShiftClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ShiftClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ShiftClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public int Shift_Using(int ShiftID) {
            return base.Channel.Shift_Using(ShiftID);
        }
        
        public System.Data.DataSet Shift_GetAll() {
            return base.Channel.Shift_GetAll();
        }
        
        public System.Data.DataSet Shift_GetAllByDepartment(int DrpartmentID) {
            return base.Channel.Shift_GetAllByDepartment(DrpartmentID);
        }
        
        public HRM.HRMServiceProxy.ShiftInfo Shift_GetInfo(int ShiftID) {
            return base.Channel.Shift_GetInfo(ShiftID);
        }
        
        public System.Data.DataSet Shift_GetList(out int ItemCount, int currentPage, int pageSize, int DeptID) {
            return base.Channel.Shift_GetList(out ItemCount, currentPage, pageSize, DeptID);
        }
        
        public int Shift_Insert(HRM.HRMServiceProxy.ShiftInfo eInfo) {
            return base.Channel.Shift_Insert(eInfo);
        }
        
        public bool Shift_Update(HRM.HRMServiceProxy.ShiftInfo eInfo) {
            return base.Channel.Shift_Update(eInfo);
        }
        
        public bool Shift_Delete(int ShiftID) {
            return base.Channel.Shift_Delete(ShiftID);
        }
    }
}
