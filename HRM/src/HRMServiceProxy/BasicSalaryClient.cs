namespace HRM.HRMServiceProxy {
    using System.Data;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class BasicSalaryClient : System.ServiceModel.ClientBase<IBasicSalary>, IBasicSalary {
        
        public BasicSalaryClient() {
        }
        
        public BasicSalaryClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public BasicSalaryClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BasicSalaryClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BasicSalaryClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public int BasicSalary_Using(int BasicSalaryID) {
            return base.Channel.BasicSalary_Using(BasicSalaryID);
        }
        
        public System.Data.DataSet BasicSalary_GetAll() {
            return base.Channel.BasicSalary_GetAll();
        }
        
        public BasicSalaryInfo BasicSalary_GetInfo(int BasicSalaryID) {
            return base.Channel.BasicSalary_GetInfo(BasicSalaryID);
        }
        
        public System.Data.DataSet BasicSalary_GetList(out int ItemCount, int currentPage, int pageSize) {
            return base.Channel.BasicSalary_GetList(out ItemCount, currentPage, pageSize);
        }
        
        public int BasicSalary_Insert(BasicSalaryInfo eInfo) {
            return base.Channel.BasicSalary_Insert(eInfo);
        }
        
        public bool BasicSalary_Update(BasicSalaryInfo eInfo) {
            return base.Channel.BasicSalary_Update(eInfo);
        }
        
        public bool BasicSalary_Delete(int BasicSalaryID) {
            return base.Channel.BasicSalary_Delete(BasicSalaryID);
        }
        
        public BasicSalaryInfo BasicSalary_GetInfoByDate(System.DateTime _DateVal) {
            return base.Channel.BasicSalary_GetInfoByDate(_DateVal);
        }
        
        public bool BasicSalary_CheckDate(System.DateTime _FromDate, System.DateTime _ToDate) {
            return base.Channel.BasicSalary_CheckDate(_FromDate, _ToDate);
        }
    }
}
