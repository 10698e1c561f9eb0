namespace HRM.HRMServiceProxy {
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.IAdvancePayment")]
    public interface IAdvancePayment {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IAdvancePayment/AdvancePayment_GetAll", ReplyAction="http://HRMService/IAdvancePayment/AdvancePayment_GetAllResponse")]
        System.Data.DataSet AdvancePayment_GetAll();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IAdvancePayment/AdvancePayment_GetInfo", ReplyAction="http://HRMService/IAdvancePayment/AdvancePayment_GetInfoResponse")]
        HRM.HRMServiceProxy.AdvancePaymentInfo AdvancePayment_GetInfo(int AdvanceID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IAdvancePayment/AdvancePayment_CheckExistEmployee", ReplyAction="http://HRMService/IAdvancePayment/AdvancePayment_CheckExistEmployeeResponse")]
        bool AdvancePayment_CheckExistEmployee(int EmployeeID, int month, int year);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IAdvancePayment/AdvancePayment_GetInfoEmployee", ReplyAction="http://HRMService/IAdvancePayment/AdvancePayment_GetInfoEmployeeResponse")]
        HRM.HRMServiceProxy.AdvancePaymentInfo AdvancePayment_GetInfoEmployee(int EmployeeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IAdvancePayment/AdvancePayment_GetList", ReplyAction="http://HRMService/IAdvancePayment/AdvancePayment_GetListResponse")]
        System.Data.DataSet AdvancePayment_GetList(out int ItemCount, int currentPage, int pageSize, int BranchID, int DepartmentID, string keyword, int _month, int _year);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IAdvancePayment/AdvancePayment_GetWithEmployee", ReplyAction="http://HRMService/IAdvancePayment/AdvancePayment_GetWithEmployeeResponse")]
        System.Data.DataSet AdvancePayment_GetWithEmployee(int EmployeeID, int month, int year);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IAdvancePayment/AdvancePayment_Insert", ReplyAction="http://HRMService/IAdvancePayment/AdvancePayment_InsertResponse")]
        int AdvancePayment_Insert(HRM.HRMServiceProxy.AdvancePaymentInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IAdvancePayment/AdvancePayment_Update", ReplyAction="http://HRMService/IAdvancePayment/AdvancePayment_UpdateResponse")]
        bool AdvancePayment_Update(HRM.HRMServiceProxy.AdvancePaymentInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IAdvancePayment/AdvancePayment_Delete", ReplyAction="http://HRMService/IAdvancePayment/AdvancePayment_DeleteResponse")]
        bool AdvancePayment_Delete(int FMID);
    }
}
