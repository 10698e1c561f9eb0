namespace HRM.HRMServiceProxy
{
    using System.CodeDom.Compiler;
    using System.Data;
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class CCClient : System.ServiceModel.ClientBase<HRM.HRMServiceProxy.ICC>, HRM.HRMServiceProxy.ICC
    {
        
        public CCClient()
        {
        }
        
        public CCClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public CCClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public CCClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public CCClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        public HRM.HRMServiceProxy.CCInfo CC_GetInfo(int CCID)
        {
            return base.Channel.CC_GetInfo(CCID);
        }
        
        public System.Data.DataSet CC_GetList(out int ItemCount, int CandidateID, int currentPage, int pageSize)
        {
            return base.Channel.CC_GetList(out ItemCount, CandidateID, currentPage, pageSize);
        }
        
        public int CC_Insert(HRM.HRMServiceProxy.CCInfo eInfo)
        {
            return base.Channel.CC_Insert(eInfo);
        }
        
        public bool CC_Update(HRM.HRMServiceProxy.CCInfo eInfo)
        {
            return base.Channel.CC_Update(eInfo);
        }
        
        public bool CC_Delete(int CCID)
        {
            return base.Channel.CC_Delete(CCID);
        }
        
        public bool CC_Exist(int CCID, int CC_CandidateID, string CCNo)
        {
            return base.Channel.CC_Exist(CCID, CC_CandidateID, CCNo);
        }
    }
}
