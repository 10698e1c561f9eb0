namespace HRM.HRMServiceProxy {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ReligionClient : System.ServiceModel.ClientBase<HRM.HRMServiceProxy.IReligion>, HRM.HRMServiceProxy.IReligion {
        
        public ReligionClient() {
        }
        
        public ReligionClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ReligionClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ReligionClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ReligionClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public int Religion_Using(int ReligionID) {
            return base.Channel.Religion_Using(ReligionID);
        }
        
        public System.Data.DataSet Religion_GetAll() {
            return base.Channel.Religion_GetAll();
        }
        
        public HRM.HRMServiceProxy.ReligionInfo Religion_GetInfo(int ReligionID) {
            return base.Channel.Religion_GetInfo(ReligionID);
        }
        
        public System.Data.DataSet Religion_GetList(out int ItemCount, int currentPage, int pageSize) {
            return base.Channel.Religion_GetList(out ItemCount, currentPage, pageSize);
        }
        
        public int Religion_Insert(HRM.HRMServiceProxy.ReligionInfo ReInfo) {
            return base.Channel.Religion_Insert(ReInfo);
        }
        
        public bool Religion_Update(HRM.HRMServiceProxy.ReligionInfo ReInfo) {
            return base.Channel.Religion_Update(ReInfo);
        }
        
        public bool Religion_Delete(int ReligionID) {
            return base.Channel.Religion_Delete(ReligionID);
        }
    }
}
