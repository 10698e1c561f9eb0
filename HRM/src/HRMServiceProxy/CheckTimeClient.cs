namespace HRM.HRMServiceProxy {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class CheckTimeClient : System.ServiceModel.ClientBase<HRM.HRMServiceProxy.ICheckTime>, HRM.HRMServiceProxy.ICheckTime {
        
        public CheckTimeClient() {
        }
        
        public CheckTimeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CheckTimeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CheckTimeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CheckTimeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public bool CheckTime_Exist(string CardNo, System.DateTime Date) {
            return base.Channel.CheckTime_Exist(CardNo, Date);
        }
        
        public System.Data.DataSet CheckTime_GetAll(int DepartmentID, System.DateTime Start, System.DateTime End) {
            return base.Channel.CheckTime_GetAll(DepartmentID, Start, End);
        }
        
        public System.Data.DataSet CheckTime_GetList(out int ItemCount, int currentPage, int pageSize, int branchID, int departmentID, int month, int year) {
            return base.Channel.CheckTime_GetList(out ItemCount, currentPage, pageSize, branchID, departmentID, month, year);
        }
        
        public System.Data.DataSet CheckTime_GetAllWithEmployee(int EmployeeID) {
            return base.Channel.CheckTime_GetAllWithEmployee(EmployeeID);
        }
        
        public int CheckTime_Insert(HRM.HRMServiceProxy.CheckTimeInfo eInfo) {
            return base.Channel.CheckTime_Insert(eInfo);
        }
        
        public bool CheckTime_Update(HRM.HRMServiceProxy.CheckTimeInfo eInfo) {
            return base.Channel.CheckTime_Update(eInfo);
        }
        
        public System.Data.DataSet CheckTime_GetByDate(int EmployeeID, System.DateTime CheckDate) {
            return base.Channel.CheckTime_GetByDate(EmployeeID, CheckDate);
        }
        
        public System.Data.DataSet CheckTime_GetByMonth(int CheckMonth) {
            return base.Channel.CheckTime_GetByMonth(CheckMonth);
        }
        
        public System.Data.DataSet CheckTime_GetInfo(string Check_ID) {
            return base.Channel.CheckTime_GetInfo(Check_ID);
        }
        
        public bool CheckTime_Delete(int CheckID) {
            return base.Channel.CheckTime_Delete(CheckID);
        }
    }
}
