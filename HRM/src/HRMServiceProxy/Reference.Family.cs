namespace HRM.HRMServiceProxy {
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.IFamily")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IFamily {

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IFamily/Family_GetAll", ReplyAction="http://HRMService/IFamily/Family_GetAllResponse")]
        System.Data.DataSet Family_GetAll();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IFamily/Family_GetList", ReplyAction="http://HRMService/IFamily/Family_GetListResponse")]
        System.Data.DataSet Family_GetList(out int ItemCount, int currentPage, int pageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IFamily/Family_GetInfo", ReplyAction="http://HRMService/IFamily/Family_GetInfoResponse")]
        HRM.HRMServiceProxy.FamilyInfo Family_GetInfo(int FamilyID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IFamily/Family_GetWithEmployee", ReplyAction="http://HRMService/IFamily/Family_GetWithEmployeeResponse")]
        System.Data.DataSet Family_GetWithEmployee(int EmployeeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IFamily/Family_GetWithEmployee1", ReplyAction="http://HRMService/IFamily/Family_GetWithEmployee1Response")]
        System.Data.DataSet Family_GetWithEmployee1(int EmployeeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IFamily/Family_Insert", ReplyAction="http://HRMService/IFamily/Family_InsertResponse")]
        int Family_Insert(HRM.HRMServiceProxy.FamilyInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IFamily/Family_Update", ReplyAction="http://HRMService/IFamily/Family_UpdateResponse")]
        bool Family_Update(HRM.HRMServiceProxy.FamilyInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IFamily/Family_UpdateEmployee", ReplyAction="http://HRMService/IFamily/Family_UpdateEmployeeResponse")]
        bool Family_UpdateEmployee(int EmployeeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IFamily/Family_Delete", ReplyAction="http://HRMService/IFamily/Family_DeleteResponse")]
        bool Family_Delete(int EthnicID);
    }
}
