namespace HRM.HRMServiceProxy {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.ICCriteria")]
    public interface ICCriteria {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICCriteria/CCriteria_GetByCandidate", ReplyAction="http://HRMService/ICCriteria/CCriteria_GetByCandidateResponse")]
        System.Data.DataSet CCriteria_GetByCandidate(int CandidateID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICCriteria/CCriteria_GetInfo", ReplyAction="http://HRMService/ICCriteria/CCriteria_GetInfoResponse")]
        HRM.HRMServiceProxy.CCriteriaInfo CCriteria_GetInfo(int _CCriteria_CandidateID, string _CCriteria_Name, int _CCriteria_Ordinal, int _CCriteria_RecruitmentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICCriteria/CCriteria_Insert", ReplyAction="http://HRMService/ICCriteria/CCriteria_InsertResponse")]
        int CCriteria_Insert(HRM.HRMServiceProxy.CCriteriaInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICCriteria/CCriteria_Update", ReplyAction="http://HRMService/ICCriteria/CCriteria_UpdateResponse")]
        bool CCriteria_Update(HRM.HRMServiceProxy.CCriteriaInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICCriteria/CCriteria_Delete", ReplyAction="http://HRMService/ICCriteria/CCriteria_DeleteResponse")]
        bool CCriteria_Delete(int CandidateID, int RecruitmentID);
    }
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.ICFamily")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ICFamily {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICFamily/CFamily_GetInfo", ReplyAction="http://HRMService/ICFamily/CFamily_GetInfoResponse")]
        HRM.HRMServiceProxy.CFamilyInfo CFamily_GetInfo(int CFamilyID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICFamily/CFamily_GetList", ReplyAction="http://HRMService/ICFamily/CFamily_GetListResponse")]
        System.Data.DataSet CFamily_GetList(out int ItemCount, int CandidateID, int currentPage, int pageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICFamily/CFamily_Insert", ReplyAction="http://HRMService/ICFamily/CFamily_InsertResponse")]
        int CFamily_Insert(HRM.HRMServiceProxy.CFamilyInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICFamily/CFamily_Update", ReplyAction="http://HRMService/ICFamily/CFamily_UpdateResponse")]
        bool CFamily_Update(HRM.HRMServiceProxy.CFamilyInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICFamily/CFamily_Delete", ReplyAction="http://HRMService/ICFamily/CFamily_DeleteResponse")]
        bool CFamily_Delete(int CFamilyID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICFamily/CFamily_Exist", ReplyAction="http://HRMService/ICFamily/CFamily_ExistResponse")]
        bool CFamily_Exist(int CFamilyID, int CandidateID, string CFamilyNo);
    }
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.ICInterview")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ICInterview {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICInterview/CInterview_GetInfo", ReplyAction="http://HRMService/ICInterview/CInterview_GetInfoResponse")]
        HRM.HRMServiceProxy.CInterviewInfo CInterview_GetInfo(int CandidateID, int RecruitmentID, int Ordinal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICInterview/CInterview_Insert", ReplyAction="http://HRMService/ICInterview/CInterview_InsertResponse")]
        int CInterview_Insert(HRM.HRMServiceProxy.CInterviewInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICInterview/CInterview_Update", ReplyAction="http://HRMService/ICInterview/CInterview_UpdateResponse")]
        bool CInterview_Update(HRM.HRMServiceProxy.CInterviewInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICInterview/CInterview_Delete", ReplyAction="http://HRMService/ICInterview/CInterview_DeleteResponse")]
        bool CInterview_Delete(int CInterviewID);
    }
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.ICLanguage")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ICLanguage {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICLanguage/CLanguage_GetInfo", ReplyAction="http://HRMService/ICLanguage/CLanguage_GetInfoResponse")]
        HRM.HRMServiceProxy.CLanguageInfo CLanguage_GetInfo(int CLanguageID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICLanguage/CLanguage_GetList", ReplyAction="http://HRMService/ICLanguage/CLanguage_GetListResponse")]
        System.Data.DataSet CLanguage_GetList(out int ItemCount, int CandidateID, int currentPage, int pageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICLanguage/CLanguage_Insert", ReplyAction="http://HRMService/ICLanguage/CLanguage_InsertResponse")]
        int CLanguage_Insert(HRM.HRMServiceProxy.CLanguageInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICLanguage/CLanguage_Update", ReplyAction="http://HRMService/ICLanguage/CLanguage_UpdateResponse")]
        bool CLanguage_Update(HRM.HRMServiceProxy.CLanguageInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICLanguage/CLanguage_Delete", ReplyAction="http://HRMService/ICLanguage/CLanguage_DeleteResponse")]
        bool CLanguage_Delete(int CLanguageID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICLanguage/CLanguage_Exist", ReplyAction="http://HRMService/ICLanguage/CLanguage_ExistResponse")]
        bool CLanguage_Exist(int CLanguageID, int CandidateID, string CLanguageNo);
    }
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.ICR")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ICR {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICR/CR_GetAllByRecruitmentID", ReplyAction="http://HRMService/ICR/CR_GetAllByRecruitmentIDResponse")]
        System.Data.DataSet CR_GetAllByRecruitmentID(int RecruitmentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICR/CR_GetInfo", ReplyAction="http://HRMService/ICR/CR_GetInfoResponse")]
        HRM.HRMServiceProxy.CRInfo CR_GetInfo(int CRID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICR/CR_GetList", ReplyAction="http://HRMService/ICR/CR_GetListResponse")]
        System.Data.DataSet CR_GetList(out int ItemCount, int _Status, string KeyWord, int RecruitmentID, int currentPage, int pageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICR/CR_Insert", ReplyAction="http://HRMService/ICR/CR_InsertResponse")]
        int CR_Insert(HRM.HRMServiceProxy.CRInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICR/CR_Update", ReplyAction="http://HRMService/ICR/CR_UpdateResponse")]
        bool CR_Update(HRM.HRMServiceProxy.CRInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICR/CR_Delete", ReplyAction="http://HRMService/ICR/CR_DeleteResponse")]
        bool CR_Delete(int CRID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICR/CR_Exist", ReplyAction="http://HRMService/ICR/CR_ExistResponse")]
        bool CR_Exist(int CRID, int CandidateID, int RecruitmentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICR/CR_CandidateMatriculate", ReplyAction="http://HRMService/ICR/CR_CandidateMatriculateResponse")]
        bool CR_CandidateMatriculate(int CR_ID, int Canidate_ID, int Status);
    }
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.ICWB")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ICWB {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICWB/CWB_GetInfo", ReplyAction="http://HRMService/ICWB/CWB_GetInfoResponse")]
        HRM.HRMServiceProxy.CWBInfo CWB_GetInfo(int CWBID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICWB/CWB_GetList", ReplyAction="http://HRMService/ICWB/CWB_GetListResponse")]
        System.Data.DataSet CWB_GetList(out int ItemCount, int CandidateID, int currentPage, int pageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICWB/CWB_Insert", ReplyAction="http://HRMService/ICWB/CWB_InsertResponse")]
        int CWB_Insert(HRM.HRMServiceProxy.CWBInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICWB/CWB_Update", ReplyAction="http://HRMService/ICWB/CWB_UpdateResponse")]
        bool CWB_Update(HRM.HRMServiceProxy.CWBInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICWB/CWB_Delete", ReplyAction="http://HRMService/ICWB/CWB_DeleteResponse")]
        bool CWB_Delete(int CWBID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICWB/CWB_Exist", ReplyAction="http://HRMService/ICWB/CWB_ExistResponse")]
        bool CWB_Exist(int CWBID, int CandidateID, string CWBNo);
    }
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.ICandidate")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ICandidate {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICandidate/Candidate_Using", ReplyAction="http://HRMService/ICandidate/Candidate_UsingResponse")]
        int Candidate_Using(int CandidateID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICandidate/Candidate_AutoCreateCode", ReplyAction="http://HRMService/ICandidate/Candidate_AutoCreateCodeResponse")]
        HRM.HRMServiceProxy.CandidateInfo Candidate_AutoCreateCode();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICandidate/Candidate_GetInfo", ReplyAction="http://HRMService/ICandidate/Candidate_GetInfoResponse")]
        HRM.HRMServiceProxy.CandidateInfo Candidate_GetInfo(int CandidateID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICandidate/Candidate_GetList", ReplyAction="http://HRMService/ICandidate/Candidate_GetListResponse")]
        System.Data.DataSet Candidate_GetList(out int ItemCount, int CR_CandidateID, string Status, string keyWord, int currentPage, int pageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICandidate/Candidate_Insert", ReplyAction="http://HRMService/ICandidate/Candidate_InsertResponse")]
        int Candidate_Insert(HRM.HRMServiceProxy.CandidateInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICandidate/Candidate_Update", ReplyAction="http://HRMService/ICandidate/Candidate_UpdateResponse")]
        bool Candidate_Update(HRM.HRMServiceProxy.CandidateInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICandidate/Candidate_Delete", ReplyAction="http://HRMService/ICandidate/Candidate_DeleteResponse")]
        bool Candidate_Delete(int CandidateID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICandidate/Candidate_Exist", ReplyAction="http://HRMService/ICandidate/Candidate_ExistResponse")]
        bool Candidate_Exist(int CandidateID, string CandidateNo);
    }
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.ICertificate")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ICertificate {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICertificate/Certificate_GetAll", ReplyAction="http://HRMService/ICertificate/Certificate_GetAllResponse")]
        System.Data.DataSet Certificate_GetAll();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICertificate/Certificate_GetInfo", ReplyAction="http://HRMService/ICertificate/Certificate_GetInfoResponse")]
        HRM.HRMServiceProxy.CertificateInfo Certificate_GetInfo(int CertificateID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICertificate/Certificate_GetList", ReplyAction="http://HRMService/ICertificate/Certificate_GetListResponse")]
        System.Data.DataSet Certificate_GetList(out int ItemCount, int currentPage, int pageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICertificate/Certificate_GetWithEmployee", ReplyAction="http://HRMService/ICertificate/Certificate_GetWithEmployeeResponse")]
        System.Data.DataSet Certificate_GetWithEmployee(int EmployeeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICertificate/Certificate_GetReport", ReplyAction="http://HRMService/ICertificate/Certificate_GetReportResponse")]
        System.Data.DataSet Certificate_GetReport(int EmployeeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICertificate/Certificate_Insert", ReplyAction="http://HRMService/ICertificate/Certificate_InsertResponse")]
        int Certificate_Insert(HRM.HRMServiceProxy.CertificateInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICertificate/Certificate_Update", ReplyAction="http://HRMService/ICertificate/Certificate_UpdateResponse")]
        bool Certificate_Update(HRM.HRMServiceProxy.CertificateInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICertificate/Certificate_UpdateEmployee", ReplyAction="http://HRMService/ICertificate/Certificate_UpdateEmployeeResponse")]
        bool Certificate_UpdateEmployee(int EmployeeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICertificate/Certificate_Delete", ReplyAction="http://HRMService/ICertificate/Certificate_DeleteResponse")]
        bool Certificate_Delete(int CertificateID);
    }
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.ICheckTime")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ICheckTime {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICheckTime/CheckTime_Exist", ReplyAction="http://HRMService/ICheckTime/CheckTime_ExistResponse")]
        bool CheckTime_Exist(string CardNo, System.DateTime Date);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICheckTime/CheckTime_GetAll", ReplyAction="http://HRMService/ICheckTime/CheckTime_GetAllResponse")]
        System.Data.DataSet CheckTime_GetAll(int DepartmentID, System.DateTime Start, System.DateTime End);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICheckTime/CheckTime_GetList", ReplyAction="http://HRMService/ICheckTime/CheckTime_GetListResponse")]
        System.Data.DataSet CheckTime_GetList(out int ItemCount, int currentPage, int pageSize, int branchID, int departmentID, int month, int year);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICheckTime/CheckTime_GetAllWithEmployee", ReplyAction="http://HRMService/ICheckTime/CheckTime_GetAllWithEmployeeResponse")]
        System.Data.DataSet CheckTime_GetAllWithEmployee(int EmployeeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICheckTime/CheckTime_Insert", ReplyAction="http://HRMService/ICheckTime/CheckTime_InsertResponse")]
        int CheckTime_Insert(HRM.HRMServiceProxy.CheckTimeInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICheckTime/CheckTime_Update", ReplyAction="http://HRMService/ICheckTime/CheckTime_UpdateResponse")]
        bool CheckTime_Update(HRM.HRMServiceProxy.CheckTimeInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICheckTime/CheckTime_GetByDate", ReplyAction="http://HRMService/ICheckTime/CheckTime_GetByDateResponse")]
        System.Data.DataSet CheckTime_GetByDate(int EmployeeID, System.DateTime CheckDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICheckTime/CheckTime_GetByMonth", ReplyAction="http://HRMService/ICheckTime/CheckTime_GetByMonthResponse")]
        System.Data.DataSet CheckTime_GetByMonth(int CheckMonth);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICheckTime/CheckTime_GetInfo", ReplyAction="http://HRMService/ICheckTime/CheckTime_GetInfoResponse")]
        System.Data.DataSet CheckTime_GetInfo(string Check_ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICheckTime/CheckTime_Delete", ReplyAction="http://HRMService/ICheckTime/CheckTime_DeleteResponse")]
        bool CheckTime_Delete(int CheckID);
    }
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.IComment")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IComment {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IComment/Comment_GetAll", ReplyAction="http://HRMService/IComment/Comment_GetAllResponse")]
        System.Data.DataSet Comment_GetAll();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IComment/Comment_GetInfo", ReplyAction="http://HRMService/IComment/Comment_GetInfoResponse")]
        HRM.HRMServiceProxy.CommentInfo Comment_GetInfo(int CommentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IComment/Comment_GetList", ReplyAction="http://HRMService/IComment/Comment_GetListResponse")]
        System.Data.DataSet Comment_GetList(out int ItemCount, int currentPage, int pageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IComment/Comment_GetWithEmployee", ReplyAction="http://HRMService/IComment/Comment_GetWithEmployeeResponse")]
        System.Data.DataSet Comment_GetWithEmployee(int EmployeeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IComment/Comment_Insert", ReplyAction="http://HRMService/IComment/Comment_InsertResponse")]
        int Comment_Insert(HRM.HRMServiceProxy.CommentInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IComment/Comment_Update", ReplyAction="http://HRMService/IComment/Comment_UpdateResponse")]
        bool Comment_Update(HRM.HRMServiceProxy.CommentInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IComment/Comment_UpdateEmployee", ReplyAction="http://HRMService/IComment/Comment_UpdateEmployeeResponse")]
        bool Comment_UpdateEmployee(int EmployeeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IComment/Comment_Delete", ReplyAction="http://HRMService/IComment/Comment_DeleteResponse")]
        bool Comment_Delete(int CommentID);
    }
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.IContractType")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IContractType {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IContractType/ContractType_Using", ReplyAction="http://HRMService/IContractType/ContractType_UsingResponse")]
        int ContractType_Using(int ContractTypeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IContractType/ContractType_GetAll", ReplyAction="http://HRMService/IContractType/ContractType_GetAllResponse")]
        System.Data.DataSet ContractType_GetAll();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IContractType/ContractType_GetInfo", ReplyAction="http://HRMService/IContractType/ContractType_GetInfoResponse")]
        HRM.HRMServiceProxy.ContractTypeInfo ContractType_GetInfo(int ContractTypeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IContractType/ContractType_GetByBranchCode", ReplyAction="http://HRMService/IContractType/ContractType_GetByBranchCodeResponse")]
        System.Data.DataSet ContractType_GetByBranchCode(string _BranchCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IContractType/ContractType_GetList", ReplyAction="http://HRMService/IContractType/ContractType_GetListResponse")]
        System.Data.DataSet ContractType_GetList(out int ItemCount, int currentPage, int pageSize, string _BranchCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IContractType/ContractType_Insert", ReplyAction="http://HRMService/IContractType/ContractType_InsertResponse")]
        int ContractType_Insert(HRM.HRMServiceProxy.ContractTypeInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IContractType/ContractType_Update", ReplyAction="http://HRMService/IContractType/ContractType_UpdateResponse")]
        bool ContractType_Update(HRM.HRMServiceProxy.ContractTypeInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IContractType/ContractType_Delete", ReplyAction="http://HRMService/IContractType/ContractType_DeleteResponse")]
        bool ContractType_Delete(int ContractTypeID);
    }
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.IDepartment")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IDepartment {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDepartment/Department_Using", ReplyAction="http://HRMService/IDepartment/Department_UsingResponse")]
        int Department_Using(int DepartmentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDepartment/Department_GetAll", ReplyAction="http://HRMService/IDepartment/Department_GetAllResponse")]
        System.Data.DataSet Department_GetAll();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDepartment/Department_GetInfo", ReplyAction="http://HRMService/IDepartment/Department_GetInfoResponse")]
        HRM.HRMServiceProxy.DepartmentInfo Department_GetInfo(int DepartmentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDepartment/Department_GetByCode", ReplyAction="http://HRMService/IDepartment/Department_GetByCodeResponse")]
        System.Data.DataSet Department_GetByCode(string _DepartmentCode, string _BranchCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDepartment/Department_GetWithBranch", ReplyAction="http://HRMService/IDepartment/Department_GetWithBranchResponse")]
        System.Data.DataSet Department_GetWithBranch(int BranchID, int _Type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDepartment/Department_GetAllWithBranch", ReplyAction="http://HRMService/IDepartment/Department_GetAllWithBranchResponse")]
        System.Data.DataSet Department_GetAllWithBranch(int BranchID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDepartment/Department_GetWitchMasterID", ReplyAction="http://HRMService/IDepartment/Department_GetWitchMasterIDResponse")]
        System.Data.DataSet Department_GetWitchMasterID(int DepartmentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDepartment/Department_GetList", ReplyAction="http://HRMService/IDepartment/Department_GetListResponse")]
        System.Data.DataSet Department_GetList(out int ItemCount, int branchID, int currentPage, int pageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDepartment/Department_Insert", ReplyAction="http://HRMService/IDepartment/Department_InsertResponse")]
        int Department_Insert(HRM.HRMServiceProxy.DepartmentInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDepartment/Department_Update", ReplyAction="http://HRMService/IDepartment/Department_UpdateResponse")]
        bool Department_Update(HRM.HRMServiceProxy.DepartmentInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDepartment/Department_Delete", ReplyAction="http://HRMService/IDepartment/Department_DeleteResponse")]
        bool Department_Delete(int DepartmentID);
    }
}
