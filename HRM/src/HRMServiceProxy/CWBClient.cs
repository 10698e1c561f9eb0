namespace HRM.HRMServiceProxy
{
    using System.CodeDom.Compiler;
    using System.Data;
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class CWBClient : System.ServiceModel.ClientBase<HRM.HRMServiceProxy.ICWB>, HRM.HRMServiceProxy.ICWB
    {
        
        public CWBClient()
        {
        }
        
        public CWBClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public CWBClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public CWBClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public CWBClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        public HRM.HRMServiceProxy.CWBInfo CWB_GetInfo(int CWBID)
        {
            return base.Channel.CWB_GetInfo(CWBID);
        }
        
        public System.Data.DataSet CWB_GetList(out int ItemCount, int CandidateID, int currentPage, int pageSize)
        {
            return base.Channel.CWB_GetList(out ItemCount, CandidateID, currentPage, pageSize);
        }
        
        public int CWB_Insert(HRM.HRMServiceProxy.CWBInfo eInfo)
        {
            return base.Channel.CWB_Insert(eInfo);
        }
        
        public bool CWB_Update(HRM.HRMServiceProxy.CWBInfo eInfo)
        {
            return base.Channel.CWB_Update(eInfo);
        }
        
        public bool CWB_Delete(int CWBID)
        {
            return base.Channel.CWB_Delete(CWBID);
        }
        
        public bool CWB_Exist(int CWBID, int CandidateID, string CWBNo)
        {
            return base.Channel.CWB_Exist(CWBID, CandidateID, CWBNo);
        }
    }
}
