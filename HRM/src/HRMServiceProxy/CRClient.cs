namespace HRM.HRMServiceProxy
{
    using System.CodeDom.Compiler;
    using System.Data;
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class CRClient : System.ServiceModel.ClientBase<HRM.HRMServiceProxy.ICR>, HRM.HRMServiceProxy.ICR
    {
        
        public CRClient()
        {
        }
        
        public CRClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public CRClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public CRClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public CRClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        public System.Data.DataSet CR_GetAllByRecruitmentID(int RecruitmentID)
        {
            return base.Channel.CR_GetAllByRecruitmentID(RecruitmentID);
        }
        
        public HRM.HRMServiceProxy.CRInfo CR_GetInfo(int CRID)
        {
            return base.Channel.CR_GetInfo(CRID);
        }
        
        public System.Data.DataSet CR_GetList(out int ItemCount, int _Status, string KeyWord, int RecruitmentID, int currentPage, int pageSize)
        {
            return base.Channel.CR_GetList(out ItemCount, _Status, KeyWord, RecruitmentID, currentPage, pageSize);
        }
        
        public int CR_Insert(HRM.HRMServiceProxy.CRInfo eInfo)
        {
            return base.Channel.CR_Insert(eInfo);
        }
        
        public bool CR_Update(HRM.HRMServiceProxy.CRInfo eInfo)
        {
            return base.Channel.CR_Update(eInfo);
        }
        
        public bool CR_Delete(int CRID)
        {
            return base.Channel.CR_Delete(CRID);
        }
        
        public bool CR_Exist(int CRID, int CandidateID, int RecruitmentID)
        {
            return base.Channel.CR_Exist(CRID, CandidateID, RecruitmentID);
        }
        
        public bool CR_CandidateMatriculate(int CR_ID, int Canidate_ID, int Status)
        {
            return base.Channel.CR_CandidateMatriculate(CR_ID, Canidate_ID, Status);
        }
    }
}
