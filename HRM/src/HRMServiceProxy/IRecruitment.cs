namespace HRM.HRMServiceProxy {
    using System.Data;


    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.IRecruitment")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IRecruitment {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IRecruitment/Recruitment_Using", ReplyAction="http://HRMService/IRecruitment/Recruitment_UsingResponse")]
        int Recruitment_Using(int RecruitmentID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IRecruitment/Recruitment_GetAll", ReplyAction="http://HRMService/IRecruitment/Recruitment_GetAllResponse")]
        System.Data.DataSet Recruitment_GetAll(int Year);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IRecruitment/Recruitment_GetInfo", ReplyAction="http://HRMService/IRecruitment/Recruitment_GetInfoResponse")]
        RecruitmentInfo Recruitment_GetInfo(int RecruitmentID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IRecruitment/Recruitment_GetList", ReplyAction="http://HRMService/IRecruitment/Recruitment_GetListResponse")]
        System.Data.DataSet Recruitment_GetList(out int ItemCount, string keyWord, int currentPage, int pageSize);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IRecruitment/Recruitment_Insert", ReplyAction="http://HRMService/IRecruitment/Recruitment_InsertResponse")]
        int Recruitment_Insert(RecruitmentInfo eInfo);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IRecruitment/Recruitment_Update", ReplyAction="http://HRMService/IRecruitment/Recruitment_UpdateResponse")]
        bool Recruitment_Update(RecruitmentInfo eInfo);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IRecruitment/Recruitment_Delete", ReplyAction="http://HRMService/IRecruitment/Recruitment_DeleteResponse")]
        bool Recruitment_Delete(int RecruitmentID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IRecruitment/Recruitment_Exist", ReplyAction="http://HRMService/IRecruitment/Recruitment_ExistResponse")]
        bool Recruitment_Exist(int RecruitmentID, string RecruitmentName);
    }
}
