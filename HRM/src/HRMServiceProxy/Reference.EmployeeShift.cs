namespace HRM.HRMServiceProxy {
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.IEmployeeShift")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IEmployeeShift {

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployeeShift/EmployeeShift_DeleteEmployee", ReplyAction="http://HRMService/IEmployeeShift/EmployeeShift_DeleteEmployeeResponse")]
        bool EmployeeShift_DeleteEmployee(int _departmentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployeeShift/EmployeeShift_GetAll", ReplyAction="http://HRMService/IEmployeeShift/EmployeeShift_GetAllResponse")]
        System.Data.DataSet EmployeeShift_GetAll();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployeeShift/EmployeeShift_GetInfo", ReplyAction="http://HRMService/IEmployeeShift/EmployeeShift_GetInfoResponse")]
        HRM.HRMServiceProxy.EmployeeShiftInfo EmployeeShift_GetInfo(int ESID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployeeShift/EmployeeShift_GetShift", ReplyAction="http://HRMService/IEmployeeShift/EmployeeShift_GetShiftResponse")]
        HRM.HRMServiceProxy.EmployeeShiftInfo EmployeeShift_GetShift(int EmployeeID, System.DateTime _date);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployeeShift/EmployeeShift_GetList", ReplyAction="http://HRMService/IEmployeeShift/EmployeeShift_GetListResponse")]
        System.Data.DataSet EmployeeShift_GetList(int DepartmentID, System.DateTime _date);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployeeShift/EmployeeShift_GetWithDepartment", ReplyAction="http://HRMService/IEmployeeShift/EmployeeShift_GetWithDepartmentResponse")]
        System.Data.DataSet EmployeeShift_GetWithDepartment(int DepartmentID, int _month, int _year);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployeeShift/EmployeeShift_GetEmployee", ReplyAction="http://HRMService/IEmployeeShift/EmployeeShift_GetEmployeeResponse")]
        System.Data.DataSet EmployeeShift_GetEmployee(int DepartmentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployeeShift/EmployeeShift_Insert", ReplyAction="http://HRMService/IEmployeeShift/EmployeeShift_InsertResponse")]
        int EmployeeShift_Insert(HRM.HRMServiceProxy.EmployeeShiftInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployeeShift/EmployeeShift_Update", ReplyAction="http://HRMService/IEmployeeShift/EmployeeShift_UpdateResponse")]
        bool EmployeeShift_Update(HRM.HRMServiceProxy.EmployeeShiftInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployeeShift/EmployeeShift_Delete", ReplyAction="http://HRMService/IEmployeeShift/EmployeeShift_DeleteResponse")]
        bool EmployeeShift_Delete(int ESID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployeeShift/EmployeeShift_CheckExistEmployee", ReplyAction="http://HRMService/IEmployeeShift/EmployeeShift_CheckExistEmployeeResponse")]
        bool EmployeeShift_CheckExistEmployee(int EmployeeID, int EmployeeShift_ShiftID, System.DateTime date);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployeeShift/EmployeeShift_InsertAutoShiftHC", ReplyAction="http://HRMService/IEmployeeShift/EmployeeShift_InsertAutoShiftHCResponse")]
        bool EmployeeShift_InsertAutoShiftHC(int _DepartmentID, System.DateTime _FromDate, System.DateTime _ToDate);
    }
}
