namespace HRM.HRMServiceProxy {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class PositionClient : System.ServiceModel.ClientBase<HRM.HRMServiceProxy.IPosition>, HRM.HRMServiceProxy.IPosition {
        
        public PositionClient() {
        }
        
        public PositionClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PositionClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PositionClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PositionClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public int Position_Using(int PositionID) {
            return base.Channel.Position_Using(PositionID);
        }
        
        public System.Data.DataSet Position_GetAll() {
            return base.Channel.Position_GetAll();
        }
        
        public HRM.HRMServiceProxy.PositionInfo Position_GetInfo(int PositionID) {
            return base.Channel.Position_GetInfo(PositionID);
        }

        public System.Data.DataSet Position_GetByBranchCode(string _BranchCode) {
            return base.Channel.Position_GetByBranchCode(_BranchCode);
        }

        public System.Data.DataSet Position_GetByBranchID(int _Branch_ID) {
            return base.Channel.Position_GetByBranchID(_Branch_ID);
        }
        
        public System.Data.DataSet Position_GetList(out int ItemCount, int currentPage, int pageSize, string _BranchCode) {
            return base.Channel.Position_GetList(out ItemCount, currentPage, pageSize, _BranchCode);
        }
        
        public int Position_Insert(HRM.HRMServiceProxy.PositionInfo eInfo) {
            return base.Channel.Position_Insert(eInfo);
        }
        
        public bool Position_Update(HRM.HRMServiceProxy.PositionInfo eInfo) {
            return base.Channel.Position_Update(eInfo);
        }
        
        public bool Position_Delete(int PositionID) {
            return base.Channel.Position_Delete(PositionID);
        }
    }
}
