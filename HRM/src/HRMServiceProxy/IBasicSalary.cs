namespace HRM.HRMServiceProxy {
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.IBasicSalary")]
    public interface IBasicSalary {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IBasicSalary/BasicSalary_Using", ReplyAction="http://HRMService/IBasicSalary/BasicSalary_UsingResponse")]
        int BasicSalary_Using(int BasicSalaryID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IBasicSalary/BasicSalary_GetAll", ReplyAction="http://HRMService/IBasicSalary/BasicSalary_GetAllResponse")]
        System.Data.DataSet BasicSalary_GetAll();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IBasicSalary/BasicSalary_GetInfo", ReplyAction="http://HRMService/IBasicSalary/BasicSalary_GetInfoResponse")]
        HRM.HRMServiceProxy.BasicSalaryInfo BasicSalary_GetInfo(int BasicSalaryID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IBasicSalary/BasicSalary_GetList", ReplyAction="http://HRMService/IBasicSalary/BasicSalary_GetListResponse")]
        System.Data.DataSet BasicSalary_GetList(out int ItemCount, int currentPage, int pageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IBasicSalary/BasicSalary_Insert", ReplyAction="http://HRMService/IBasicSalary/BasicSalary_InsertResponse")]
        int BasicSalary_Insert(HRM.HRMServiceProxy.BasicSalaryInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IBasicSalary/BasicSalary_Update", ReplyAction="http://HRMService/IBasicSalary/BasicSalary_UpdateResponse")]
        bool BasicSalary_Update(HRM.HRMServiceProxy.BasicSalaryInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IBasicSalary/BasicSalary_Delete", ReplyAction="http://HRMService/IBasicSalary/BasicSalary_DeleteResponse")]
        bool BasicSalary_Delete(int BasicSalaryID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IBasicSalary/BasicSalary_GetInfoByDate", ReplyAction="http://HRMService/IBasicSalary/BasicSalary_GetInfoByDateResponse")]
        HRM.HRMServiceProxy.BasicSalaryInfo BasicSalary_GetInfoByDate(System.DateTime _DateVal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IBasicSalary/BasicSalary_CheckDate", ReplyAction="http://HRMService/IBasicSalary/BasicSalary_CheckDateResponse")]
        bool BasicSalary_CheckDate(System.DateTime _FromDate, System.DateTime _ToDate);
    }
}
