namespace HRM.HRMServiceProxy {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class MarkWorkClient : System.ServiceModel.ClientBase<HRM.HRMServiceProxy.IMarkWork>, HRM.HRMServiceProxy.IMarkWork {
        
        public MarkWorkClient() {
        }
        
        public MarkWorkClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public MarkWorkClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MarkWorkClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MarkWorkClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Data.DataSet MarkWork_GetList(out int itemCount, int currPage, int pageSize, int EmployeeID, System.DateTime _date) {
            return base.Channel.MarkWork_GetList(out itemCount, currPage, pageSize, EmployeeID, _date);
        }
        
        public System.Data.DataSet MarkWork_GetWithEmployee(int EmployeeID, System.DateTime _date) {
            return base.Channel.MarkWork_GetWithEmployee(EmployeeID, _date);
        }
        
        public System.Data.DataSet MarkWork_CountDateWorkNewMember(int EmployeeID, System.DateTime _date) {
            return base.Channel.MarkWork_CountDateWorkNewMember(EmployeeID, _date);
        }
        
        public int MarkWork_InsertAuto(HRM.HRMServiceProxy.MarkWorkInfo eInfo) {
            return base.Channel.MarkWork_InsertAuto(eInfo);
        }
        
        public int MarkWork_Insert(HRM.HRMServiceProxy.MarkWorkInfo eInfo) {
            return base.Channel.MarkWork_Insert(eInfo);
        }
        
        public bool MarkWork_Update(HRM.HRMServiceProxy.MarkWorkInfo eInfo) {
            return base.Channel.MarkWork_Update(eInfo);
        }
        
        public bool MarkWork_UpdateOverTime(HRM.HRMServiceProxy.MarkWorkInfo eInfo) {
            return base.Channel.MarkWork_UpdateOverTime(eInfo);
        }
        
        public System.Data.DataSet MarkWork_GetEmployeeInfoByDate(int EmployeeID, System.DateTime _date) {
            return base.Channel.MarkWork_GetEmployeeInfoByDate(EmployeeID, _date);
        }
        
        public HRM.HRMServiceProxy.MarkWorkInfo MarkWork_GetInfo(int MarkWorkID) {
            return base.Channel.MarkWork_GetInfo(MarkWorkID);
        }
        
        public bool MarkWork_CheckExistEmployee(int EmployeeID, System.DateTime _date) {
            return base.Channel.MarkWork_CheckExistEmployee(EmployeeID, _date);
        }
    }
}
