namespace HRM.HRMServiceProxy {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class RecruitmentClient : System.ServiceModel.ClientBase<HRM.HRMServiceProxy.IRecruitment>, HRM.HRMServiceProxy.IRecruitment {
        
        public RecruitmentClient() {
        }
        
        public RecruitmentClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public RecruitmentClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RecruitmentClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RecruitmentClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public int Recruitment_Using(int RecruitmentID) {
            return base.Channel.Recruitment_Using(RecruitmentID);
        }
        
        public System.Data.DataSet Recruitment_GetAll(int Year) {
            return base.Channel.Recruitment_GetAll(Year);
        }
        
        public HRM.HRMServiceProxy.RecruitmentInfo Recruitment_GetInfo(int RecruitmentID) {
            return base.Channel.Recruitment_GetInfo(RecruitmentID);
        }
        
        public System.Data.DataSet Recruitment_GetList(out int ItemCount, string keyWord, int currentPage, int pageSize) {
            return base.Channel.Recruitment_GetList(out ItemCount, keyWord, currentPage, pageSize);
        }
        
        public int Recruitment_Insert(HRM.HRMServiceProxy.RecruitmentInfo eInfo) {
            return base.Channel.Recruitment_Insert(eInfo);
        }
        
        public bool Recruitment_Update(HRM.HRMServiceProxy.RecruitmentInfo eInfo) {
            return base.Channel.Recruitment_Update(eInfo);
        }
        
        public bool Recruitment_Delete(int RecruitmentID) {
            return base.Channel.Recruitment_Delete(RecruitmentID);
        }

        public bool Recruitment_Exist(int RecruitmentID, string RecruitmentName) {
            return base.Channel.Recruitment_Exist(RecruitmentID, RecruitmentName);
        }
    }
}
