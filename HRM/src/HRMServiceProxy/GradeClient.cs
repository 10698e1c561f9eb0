namespace HRM.HRMServiceProxy {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GradeClient : System.ServiceModel.ClientBase<HRM.HRMServiceProxy.IGrade>, HRM.HRMServiceProxy.IGrade {
        
        public GradeClient() {
        }
        
        public GradeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public GradeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GradeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GradeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public int Grade_Using(int GradeID) {
            return base.Channel.Grade_Using(GradeID);
        }
        
        public System.Data.DataSet Grade_GetAll() {
            return base.Channel.Grade_GetAll();
        }
        
        public System.Data.DataSet Grade_GetWithPosition(int GradeID) {
            return base.Channel.Grade_GetWithPosition(GradeID);
        }
        
        public System.Data.DataSet Grade_GetByBranch(int BranchID) {
            return base.Channel.Grade_GetByBranch(BranchID);
        }
        
        public HRM.HRMServiceProxy.GradeInfo Grade_GetInfo(int GradeID) {
            return base.Channel.Grade_GetInfo(GradeID);
        }
        
        public System.Data.DataSet Grade_GetList(out int ItemCount, string branchcode, int currentPage, int pageSize) {
            return base.Channel.Grade_GetList(out ItemCount, branchcode, currentPage, pageSize);
        }

        public int Grade_Insert(HRM.HRMServiceProxy.GradeInfo eInfo) {
            return base.Channel.Grade_Insert(eInfo);
        }
        
        public bool Grade_Update(HRM.HRMServiceProxy.GradeInfo eInfo) {
            return base.Channel.Grade_Update(eInfo);
        }
        
        public bool Grade_Delete(int GradeID) {
            return base.Channel.Grade_Delete(GradeID);
        }
    }
}
