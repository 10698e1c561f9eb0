namespace HRM.HRMServiceProxy {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class EmployeeShiftClient : System.ServiceModel.ClientBase<HRM.HRMServiceProxy.IEmployeeShift>, HRM.HRMServiceProxy.IEmployeeShift {
        
        public EmployeeShiftClient() {
        }
        
        public EmployeeShiftClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public EmployeeShiftClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EmployeeShiftClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EmployeeShiftClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public bool EmployeeShift_DeleteEmployee(int _departmentID) {
            return base.Channel.EmployeeShift_DeleteEmployee(_departmentID);
        }
        
        public System.Data.DataSet EmployeeShift_GetAll() {
            return base.Channel.EmployeeShift_GetAll();
        }
        
        public HRM.HRMServiceProxy.EmployeeShiftInfo EmployeeShift_GetInfo(int ESID) {
            return base.Channel.EmployeeShift_GetInfo(ESID);
        }
        
        public HRM.HRMServiceProxy.EmployeeShiftInfo EmployeeShift_GetShift(int EmployeeID, System.DateTime _date) {
            return base.Channel.EmployeeShift_GetShift(EmployeeID, _date);
        }
        
        public System.Data.DataSet EmployeeShift_GetList(int DepartmentID, System.DateTime _date) {
            return base.Channel.EmployeeShift_GetList(DepartmentID, _date);
        }
        
        public System.Data.DataSet EmployeeShift_GetWithDepartment(int DepartmentID, int _month, int _year) {
            return base.Channel.EmployeeShift_GetWithDepartment(DepartmentID, _month, _year);
        }
        
        public System.Data.DataSet EmployeeShift_GetEmployee(int DepartmentID) {
            return base.Channel.EmployeeShift_GetEmployee(DepartmentID);
        }
        
        public int EmployeeShift_Insert(HRM.HRMServiceProxy.EmployeeShiftInfo eInfo) {
            return base.Channel.EmployeeShift_Insert(eInfo);
        }
        
        public bool EmployeeShift_Update(HRM.HRMServiceProxy.EmployeeShiftInfo eInfo) {
            return base.Channel.EmployeeShift_Update(eInfo);
        }
        
        public bool EmployeeShift_Delete(int ESID) {
            return base.Channel.EmployeeShift_Delete(ESID);
        }
        
        public bool EmployeeShift_CheckExistEmployee(int EmployeeID, int EmployeeShift_ShiftID, System.DateTime date) {
            return base.Channel.EmployeeShift_CheckExistEmployee(EmployeeID, EmployeeShift_ShiftID, date);
        }
        
        public bool EmployeeShift_InsertAutoShiftHC(int _DepartmentID, System.DateTime _FromDate, System.DateTime _ToDate) {
            return base.Channel.EmployeeShift_InsertAutoShiftHC(_DepartmentID, _FromDate, _ToDate);
        }
    }
}
