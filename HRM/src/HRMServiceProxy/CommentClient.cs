namespace HRM.HRMServiceProxy {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class CommentClient : System.ServiceModel.ClientBase<HRM.HRMServiceProxy.IComment>, HRM.HRMServiceProxy.IComment {
        
        public CommentClient() {
        }
        
        public CommentClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CommentClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CommentClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CommentClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Data.DataSet Comment_GetAll() {
            return base.Channel.Comment_GetAll();
        }
        
        public HRM.HRMServiceProxy.CommentInfo Comment_GetInfo(int CommentID) {
            return base.Channel.Comment_GetInfo(CommentID);
        }
        
        public System.Data.DataSet Comment_GetList(out int ItemCount, int currentPage, int pageSize) {
            return base.Channel.Comment_GetList(out ItemCount, currentPage, pageSize);
        }
        
        public System.Data.DataSet Comment_GetWithEmployee(int EmployeeID) {
            return base.Channel.Comment_GetWithEmployee(EmployeeID);
        }
        
        public int Comment_Insert(HRM.HRMServiceProxy.CommentInfo eInfo) {
            return base.Channel.Comment_Insert(eInfo);
        }
        
        public bool Comment_Update(HRM.HRMServiceProxy.CommentInfo eInfo) {
            return base.Channel.Comment_Update(eInfo);
        }
        
        public bool Comment_UpdateEmployee(int EmployeeID) {
            return base.Channel.Comment_UpdateEmployee(EmployeeID);
        }
        
        public bool Comment_Delete(int CommentID) {
            return base.Channel.Comment_Delete(CommentID);
        }
    }
}
