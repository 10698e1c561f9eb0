namespace HRM.HRMServiceProxy
{
    using System.CodeDom.Compiler;
    using System.Data;
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class CFamilyClient : System.ServiceModel.ClientBase<HRM.HRMServiceProxy.ICFamily>, HRM.HRMServiceProxy.ICFamily
    {
        
        public CFamilyClient()
        {
        }
        
        public CFamilyClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public CFamilyClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public CFamilyClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public CFamilyClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        public HRM.HRMServiceProxy.CFamilyInfo CFamily_GetInfo(int CFamilyID)
        {
            return base.Channel.CFamily_GetInfo(CFamilyID);
        }
        
        public System.Data.DataSet CFamily_GetList(out int ItemCount, int CandidateID, int currentPage, int pageSize)
        {
            return base.Channel.CFamily_GetList(out ItemCount, CandidateID, currentPage, pageSize);
        }
        
        public int CFamily_Insert(HRM.HRMServiceProxy.CFamilyInfo eInfo)
        {
            return base.Channel.CFamily_Insert(eInfo);
        }
        
        public bool CFamily_Update(HRM.HRMServiceProxy.CFamilyInfo eInfo)
        {
            return base.Channel.CFamily_Update(eInfo);
        }
        
        public bool CFamily_Delete(int CFamilyID)
        {
            return base.Channel.CFamily_Delete(CFamilyID);
        }
        
        public bool CFamily_Exist(int CFamilyID, int CandidateID, string CFamilyNo)
        {
            return base.Channel.CFamily_Exist(CFamilyID, CandidateID, CFamilyNo);
        }
    }
}
