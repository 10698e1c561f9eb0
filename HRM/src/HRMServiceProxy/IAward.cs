namespace HRM.HRMServiceProxy {
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.IAward")]
    public interface IAward {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IAward/Award_GetOne", ReplyAction="http://HRMService/IAward/Award_GetOneResponse")]
        System.Data.DataSet Award_GetOne(int AwardID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IAward/Award_GetAll", ReplyAction="http://HRMService/IAward/Award_GetAllResponse")]
        System.Data.DataSet Award_GetAll();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IAward/Award_GetList", ReplyAction="http://HRMService/IAward/Award_GetListResponse")]
        System.Data.DataSet Award_GetList(out int ItemCount, int currentPage, int pageSize, int BranchID, int DepartmentID, string keyword, int _year);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IAward/Award_GetInfo", ReplyAction="http://HRMService/IAward/Award_GetInfoResponse")]
        HRM.HRMServiceProxy.AwardInfo Award_GetInfo(int AwardID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IAward/Award_CheckExistEmployee", ReplyAction="http://HRMService/IAward/Award_CheckExistEmployeeResponse")]
        bool Award_CheckExistEmployee(int EmployeeID, int month, int year);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IAward/Award_GetInfoEmployee", ReplyAction="http://HRMService/IAward/Award_GetInfoEmployeeResponse")]
        HRM.HRMServiceProxy.AwardInfo Award_GetInfoEmployee(int EmployeeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IAward/Award_GetAllByEmployee", ReplyAction="http://HRMService/IAward/Award_GetAllByEmployeeResponse")]
        System.Data.DataSet Award_GetAllByEmployee(int employeeid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IAward/Award_Insert", ReplyAction="http://HRMService/IAward/Award_InsertResponse")]
        int Award_Insert(HRM.HRMServiceProxy.AwardInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IAward/Award_Update", ReplyAction="http://HRMService/IAward/Award_UpdateResponse")]
        bool Award_Update(HRM.HRMServiceProxy.AwardInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IAward/AwardExp_GetByAwardID", ReplyAction="http://HRMService/IAward/AwardExp_GetByAwardIDResponse")]
        System.Data.DataSet AwardExp_GetByAwardID(int AwardID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IAward/AwardExp_Insert", ReplyAction="http://HRMService/IAward/AwardExp_InsertResponse")]
        int AwardExp_Insert(HRM.HRMServiceProxy.AwardExpInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IAward/AwardExp_Delete", ReplyAction="http://HRMService/IAward/AwardExp_DeleteResponse")]
        bool AwardExp_Delete(int AwardID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IAward/AwardExp_GetInfo", ReplyAction="http://HRMService/IAward/AwardExp_GetInfoResponse")]
        HRM.HRMServiceProxy.AwardExpInfo AwardExp_GetInfo(int AwardID, int MisconductID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IAward/Award_Delete", ReplyAction="http://HRMService/IAward/Award_DeleteResponse")]
        bool Award_Delete(int AwardID);
    }
}
