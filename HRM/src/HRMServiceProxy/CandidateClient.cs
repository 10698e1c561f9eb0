namespace HRM.HRMServiceProxy
{
    using System.CodeDom.Compiler;
    using System.Data;
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class CandidateClient : System.ServiceModel.ClientBase<HRM.HRMServiceProxy.ICandidate>, HRM.HRMServiceProxy.ICandidate
    {
        
        public CandidateClient()
        {
        }
        
        public CandidateClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public CandidateClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public CandidateClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public CandidateClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        public int Candidate_Using(int CandidateID)
        {
            return base.Channel.Candidate_Using(CandidateID);
        }
        
        public HRM.HRMServiceProxy.CandidateInfo Candidate_AutoCreateCode()
        {
            return base.Channel.Candidate_AutoCreateCode();
        }
        
        public HRM.HRMServiceProxy.CandidateInfo Candidate_GetInfo(int CandidateID)
        {
            return base.Channel.Candidate_GetInfo(CandidateID);
        }
        
        public System.Data.DataSet Candidate_GetList(out int ItemCount, int CR_CandidateID, string Status, string keyWord, int currentPage, int pageSize)
        {
            return base.Channel.Candidate_GetList(out ItemCount, CR_CandidateID, Status, keyWord, currentPage, pageSize);
        }
        
        public int Candidate_Insert(HRM.HRMServiceProxy.CandidateInfo eInfo)
        {
            return base.Channel.Candidate_Insert(eInfo);
        }
        
        public bool Candidate_Update(HRM.HRMServiceProxy.CandidateInfo eInfo)
        {
            return base.Channel.Candidate_Update(eInfo);
        }
        
        public bool Candidate_Delete(int CandidateID)
        {
            return base.Channel.Candidate_Delete(CandidateID);
        }
        
        public bool Candidate_Exist(int CandidateID, string CandidateNo)
        {
            return base.Channel.Candidate_Exist(CandidateID, CandidateNo);
        }
    }
}
