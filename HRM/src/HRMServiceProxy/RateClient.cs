namespace HRM.HRMServiceProxy {
    using System.Data;
    using System.ServiceModel;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class RateClient : System.ServiceModel.ClientBase<IRate>, IRate {
        
        public RateClient() {
        }
        
        public RateClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

		public RateClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RateClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RateClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public int Rate_Using(int RateID) {
            return base.Channel.Rate_Using(RateID);
        }
        
        public System.Data.DataSet Rate_GetAll() {
            return base.Channel.Rate_GetAll();
        }
        
        public RateInfo Rate_GetInfo(int RateID) {
            return base.Channel.Rate_GetInfo(RateID);
        }
        
        public RateInfo Rate_GetInfoByDate(System.DateTime _DateVal) {
            return base.Channel.Rate_GetInfoByDate(_DateVal);
        }
        
        public System.Data.DataSet Rate_GetList(out int ItemCount, int currentPage, int pageSize) {
            return base.Channel.Rate_GetList(out ItemCount, currentPage, pageSize);
        }
        
        public int Rate_Insert(RateInfo eInfo) {
            return base.Channel.Rate_Insert(eInfo);
        }
        
        public bool Rate_Update(RateInfo eInfo) {
            return base.Channel.Rate_Update(eInfo);
        }
        
        public bool Rate_Delete(int RateID) {
            return base.Channel.Rate_Delete(RateID);
        }
        
        public RateInfo Rate_GetMax() {
            return base.Channel.Rate_GetMax();
        }
        
        public bool Rate_CheckDate(System.DateTime _FromDate, System.DateTime _ToDate) {
            return base.Channel.Rate_CheckDate(_FromDate, _ToDate);
        }
    }
}
