namespace HRM.HRMServiceProxy
{
    using System.CodeDom.Compiler;
    using System.Data;
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class CLanguageClient : System.ServiceModel.ClientBase<HRM.HRMServiceProxy.ICLanguage>, HRM.HRMServiceProxy.ICLanguage
    {
        
        public CLanguageClient()
        {
        }
        
        public CLanguageClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public CLanguageClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public CLanguageClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public CLanguageClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        public HRM.HRMServiceProxy.CLanguageInfo CLanguage_GetInfo(int CLanguageID)
        {
            return base.Channel.CLanguage_GetInfo(CLanguageID);
        }
        
        public System.Data.DataSet CLanguage_GetList(out int ItemCount, int CandidateID, int currentPage, int pageSize)
        {
            return base.Channel.CLanguage_GetList(out ItemCount, CandidateID, currentPage, pageSize);
        }
        
        public int CLanguage_Insert(HRM.HRMServiceProxy.CLanguageInfo eInfo)
        {
            return base.Channel.CLanguage_Insert(eInfo);
        }
        
        public bool CLanguage_Update(HRM.HRMServiceProxy.CLanguageInfo eInfo)
        {
            return base.Channel.CLanguage_Update(eInfo);
        }
        
        public bool CLanguage_Delete(int CLanguageID)
        {
            return base.Channel.CLanguage_Delete(CLanguageID);
        }
        
        public bool CLanguage_Exist(int CLanguageID, int CandidateID, string CLanguageNo)
        {
            return base.Channel.CLanguage_Exist(CLanguageID, CandidateID, CLanguageNo);
        }
    }
}
