namespace HRM.HRMServiceProxy
{
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class CInterviewClient : System.ServiceModel.ClientBase<HRM.HRMServiceProxy.ICInterview>, HRM.HRMServiceProxy.ICInterview
    {
        
        public CInterviewClient()
        {
        }
        
        public CInterviewClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public CInterviewClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public CInterviewClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public CInterviewClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        public HRM.HRMServiceProxy.CInterviewInfo CInterview_GetInfo(int CandidateID, int RecruitmentID, int Ordinal)
        {
            return base.Channel.CInterview_GetInfo(CandidateID, RecruitmentID, Ordinal);
        }
        
        public int CInterview_Insert(HRM.HRMServiceProxy.CInterviewInfo eInfo)
        {
            return base.Channel.CInterview_Insert(eInfo);
        }
        
        public bool CInterview_Update(HRM.HRMServiceProxy.CInterviewInfo eInfo)
        {
            return base.Channel.CInterview_Update(eInfo);
        }
        
        public bool CInterview_Delete(int CInterviewID)
        {
            return base.Channel.CInterview_Delete(CInterviewID);
        }
    }
}
