namespace HRM.HRMServiceProxy {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ParameterClient : System.ServiceModel.ClientBase<HRM.HRMServiceProxy.IParameter>, HRM.HRMServiceProxy.IParameter {
        
        public ParameterClient() {
        }
        
        public ParameterClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ParameterClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ParameterClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ParameterClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Data.DataSet Parameter_GetAll() {
            return base.Channel.Parameter_GetAll();
        }
        
        public HRM.HRMServiceProxy.ParameterInfo Parameter_GetByName(string parameterName) {
            return base.Channel.Parameter_GetByName(parameterName);
        }
        
        public int Parameter_Insert(HRM.HRMServiceProxy.ParameterInfo eInfo) {
            return base.Channel.Parameter_Insert(eInfo);
        }
        
        public bool Parameter_Update(HRM.HRMServiceProxy.ParameterInfo eInfo) {
            return base.Channel.Parameter_Update(eInfo);
        }
        
        public bool Parameter_Delete(int MaritalID) {
            return base.Channel.Parameter_Delete(MaritalID);
        }
    }
}
