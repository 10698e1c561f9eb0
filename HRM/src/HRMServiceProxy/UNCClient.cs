namespace HRM.HRMServiceProxy {
    using System.Data;
    using System.ServiceModel;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class UNCClient : System.ServiceModel.ClientBase<IUNC>, IUNC {
        
        public UNCClient() {
        }
        
        public UNCClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public UNCClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

		public UNCClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UNCClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public int UNC_Using(int UNCID) {
            return base.Channel.UNC_Using(UNCID);
        }
        
        public System.Data.DataSet UNC_GetAll() {
            return base.Channel.UNC_GetAll();
        }
        
        public UNCInfo UNC_GetInfo(int UNCID) {
            return base.Channel.UNC_GetInfo(UNCID);
        }
        
        public System.Data.DataSet UNC_GetList(out int ItemCount, int currentPage, int pageSize) {
            return base.Channel.UNC_GetList(out ItemCount, currentPage, pageSize);
        }
        
        public int UNC_Insert(UNCInfo eInfo) {
            return base.Channel.UNC_Insert(eInfo);
        }
        
        public bool UNC_Update(UNCInfo eInfo) {
            return base.Channel.UNC_Update(eInfo);
        }
        
        public bool UNC_Delete(int UNCID) {
            return base.Channel.UNC_Delete(UNCID);
        }
        
        public bool UNC_CheckExist(int _ID, string BranchCode, System.DateTime _Date, string _No) {
            return base.Channel.UNC_CheckExist(_ID, BranchCode, _Date, _No);
        }
        
        public decimal UNC_GetAmountPaid(int _Month, int _Year, string BranchCode) {
            return base.Channel.UNC_GetAmountPaid(_Month, _Year, BranchCode);
        }
    }
}
