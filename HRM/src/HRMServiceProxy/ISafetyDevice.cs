namespace HRM.HRMServiceProxy {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.ISafetyDevice")]
    public interface ISafetyDevice {

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISafetyDevice/SafetyDevice_GetAll", ReplyAction="http://HRMService/ISafetyDevice/SafetyDevice_GetAllResponse")]
        System.Data.DataSet SafetyDevice_GetAll();

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISafetyDevice/SafetyDevice_GetInfo", ReplyAction="http://HRMService/ISafetyDevice/SafetyDevice_GetInfoResponse")]
        HRM.HRMServiceProxy.SafetyDeviceInfo SafetyDevice_GetInfo(int SafetyDeviceID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISafetyDevice/SafetyDevice_GetList", ReplyAction="http://HRMService/ISafetyDevice/SafetyDevice_GetListResponse")]
        System.Data.DataSet SafetyDevice_GetList(
                    out int ItemCount, 
                    int BranchID, 
                    int DepartmentID, 
                    string keyword, 
                    string Type, 
                    string orderBy, 
                    string orderDirection, 
                    int currentPage, 
                    int pageSize);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISafetyDevice/SafetyDevice_GetWithEmployee", ReplyAction="http://HRMService/ISafetyDevice/SafetyDevice_GetWithEmployeeResponse")]
        System.Data.DataSet SafetyDevice_GetWithEmployee(int EmployeeID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISafetyDevice/SafetyDevice_Insert", ReplyAction="http://HRMService/ISafetyDevice/SafetyDevice_InsertResponse")]
        int SafetyDevice_Insert(HRM.HRMServiceProxy.SafetyDeviceInfo eInfo);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISafetyDevice/SafetyDevice_Update", ReplyAction="http://HRMService/ISafetyDevice/SafetyDevice_UpdateResponse")]
        bool SafetyDevice_Update(HRM.HRMServiceProxy.SafetyDeviceInfo eInfo);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISafetyDevice/SafetyDevice_UpdateEmployee", ReplyAction="http://HRMService/ISafetyDevice/SafetyDevice_UpdateEmployeeResponse")]
        bool SafetyDevice_UpdateEmployee(int EmployeeID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISafetyDevice/SafetyDevice_Delete", ReplyAction="http://HRMService/ISafetyDevice/SafetyDevice_DeleteResponse")]
        bool SafetyDevice_Delete(int SafetyDeviceID);
    }
}
