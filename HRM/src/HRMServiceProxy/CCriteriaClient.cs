namespace HRM.HRMServiceProxy {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class CCriteriaClient : System.ServiceModel.ClientBase<HRM.HRMServiceProxy.ICCriteria>, HRM.HRMServiceProxy.ICCriteria {
        
        public CCriteriaClient() {
        }
        
        public CCriteriaClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CCriteriaClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CCriteriaClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CCriteriaClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Data.DataSet CCriteria_GetByCandidate(int CandidateID) {
            return base.Channel.CCriteria_GetByCandidate(CandidateID);
        }
        
        public HRM.HRMServiceProxy.CCriteriaInfo CCriteria_GetInfo(int _CCriteria_CandidateID, string _CCriteria_Name, int _CCriteria_Ordinal, int _CCriteria_RecruitmentID) {
            return base.Channel.CCriteria_GetInfo(_CCriteria_CandidateID, _CCriteria_Name, _CCriteria_Ordinal, _CCriteria_RecruitmentID);
        }
        
        public int CCriteria_Insert(HRM.HRMServiceProxy.CCriteriaInfo eInfo) {
            return base.Channel.CCriteria_Insert(eInfo);
        }
        
        public bool CCriteria_Update(HRM.HRMServiceProxy.CCriteriaInfo eInfo) {
            return base.Channel.CCriteria_Update(eInfo);
        }
        
        public bool CCriteria_Delete(int CandidateID, int RecruitmentID) {
            return base.Channel.CCriteria_Delete(CandidateID, RecruitmentID);
        }
    }
}
