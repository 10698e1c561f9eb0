namespace HRM.HRMServiceProxy {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class LeaveWorkClient : System.ServiceModel.ClientBase<HRM.HRMServiceProxy.ILeaveWork>, HRM.HRMServiceProxy.ILeaveWork {
        
        public LeaveWorkClient() {
        }
        
        public LeaveWorkClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public LeaveWorkClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LeaveWorkClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LeaveWorkClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Data.DataSet LeaveWork_GetAll() {
            return base.Channel.LeaveWork_GetAll();
        }
        
        public bool LeaveWork_CheckExistEmployee(int EmployeeID, int month, int year) {
            return base.Channel.LeaveWork_CheckExistEmployee(EmployeeID, month, year);
        }
        
        public HRM.HRMServiceProxy.LeaveWorkInfo LeaveWork_GetInfo(int FMID) {
            return base.Channel.LeaveWork_GetInfo(FMID);
        }
        
        public int LeaveWork_CountDay(int EmployeeID, int LeaveID) {
            return base.Channel.LeaveWork_CountDay(EmployeeID, LeaveID);
        }
        
        public System.Data.DataSet LeaveWork_GetList(out int ItemCount, int currentPage, int pageSize, int year, int BranchID, int DepartmentID, string keyWord) {
            return base.Channel.LeaveWork_GetList(out ItemCount, currentPage, pageSize, year, BranchID, DepartmentID, keyWord);
        }
        
        public System.Data.DataSet LeaveWork_Report(int BranchID, int DepartmentID, int month, int year) {
            return base.Channel.LeaveWork_Report(BranchID, DepartmentID, month, year);
        }
        
        public System.Data.DataSet LeaveWork_GetWithEmployee(int EmployeeID, System.DateTime _Date) {
            return base.Channel.LeaveWork_GetWithEmployee(EmployeeID, _Date);
        }
        
        public HRM.HRMServiceProxy.LeaveWorkInfo LeaveWork_GetInfoEmployee(int EmployeeID) {
            return base.Channel.LeaveWork_GetInfoEmployee(EmployeeID);
        }
        
        public System.Data.DataSet LeaveWork_GetAllWithDepartment(int DepartmentID) {
            return base.Channel.LeaveWork_GetAllWithDepartment(DepartmentID);
        }
        
        public int LeaveWork_Insert(HRM.HRMServiceProxy.LeaveWorkInfo eInfo) {
            return base.Channel.LeaveWork_Insert(eInfo);
        }
        
        public bool LeaveWork_Update(HRM.HRMServiceProxy.LeaveWorkInfo eInfo) {
            return base.Channel.LeaveWork_Update(eInfo);
        }
        
        public bool LeaveWork_Delete(int LWID) {
            return base.Channel.LeaveWork_Delete(LWID);
        }
        
        public System.Data.DataSet LeaveWork_GetListWithEmployee(int EmployeeID, int _year) {
            return base.Channel.LeaveWork_GetListWithEmployee(EmployeeID, _year);
        }
        
        public System.Data.DataSet LeaveWork_GetDayUsed(int EmployeeID, int LeaveID) {
            return base.Channel.LeaveWork_GetDayUsed(EmployeeID, LeaveID);
        }
        
        public System.Data.DataSet LeaveWork_GetMarkWork(int Month, int Year, int BranchID, int _DepartmentID) {
            return base.Channel.LeaveWork_GetMarkWork(Month, Year, BranchID, _DepartmentID);
        }
        
        public System.Data.DataSet LeaveWork_GetTotalMarkWork(int Month, int Year, int BranchID, int _DepartmentID) {
            return base.Channel.LeaveWork_GetTotalMarkWork(Month, Year, BranchID, _DepartmentID);
        }
    }
}
