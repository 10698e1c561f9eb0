namespace HRM.HRMServiceProxy {
    using System.Data;


    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.IPositionDetail")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IPositionDetail {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPositionDetail/PositionDetail_GetInfoMaxDate", ReplyAction="http://HRMService/IPositionDetail/PositionDetail_GetInfoMaxDateResponse")]
        PositionDetailInfo PositionDetail_GetInfoMaxDate(int EmployeeID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPositionDetail/PositionDetail_GetAll", ReplyAction="http://HRMService/IPositionDetail/PositionDetail_GetAllResponse")]
        System.Data.DataSet PositionDetail_GetAll();

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPositionDetail/PositionDetail_GetEmployeeLater", ReplyAction="http://HRMService/IPositionDetail/PositionDetail_GetEmployeeLaterResponse")]
        System.Data.DataSet PositionDetail_GetEmployeeLater(int DepartmentID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPositionDetail/PositionDetail_GetNewSalary", ReplyAction="http://HRMService/IPositionDetail/PositionDetail_GetNewSalaryResponse")]
        System.Data.DataSet PositionDetail_GetNewSalary();

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPositionDetail/PositionDetail_GetForInsurance", ReplyAction="http://HRMService/IPositionDetail/PositionDetail_GetForInsuranceResponse")]
        System.Data.DataSet PositionDetail_GetForInsurance(System.DateTime _DateVal, int BranchID, int DepartmentID, string _KeyWord);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPositionDetail/PositionDetail_GetOlderSalary", ReplyAction="http://HRMService/IPositionDetail/PositionDetail_GetOlderSalaryResponse")]
        System.Data.DataSet PositionDetail_GetOlderSalary();

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPositionDetail/PositionDetail_BaoHiem", ReplyAction="http://HRMService/IPositionDetail/PositionDetail_BaoHiemResponse")]
        System.Data.DataSet PositionDetail_BaoHiem(int month, int year);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPositionDetail/PositionDetail_DieuChinh", ReplyAction="http://HRMService/IPositionDetail/PositionDetail_DieuChinhResponse")]
        System.Data.DataSet PositionDetail_DieuChinh(int month, int year);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPositionDetail/PositionDetail_GetInfo", ReplyAction="http://HRMService/IPositionDetail/PositionDetail_GetInfoResponse")]
        PositionDetailInfo PositionDetail_GetInfo(int EmloyeeeID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPositionDetail/PositionDetail_GetInfoWithPDID", ReplyAction="http://HRMService/IPositionDetail/PositionDetail_GetInfoWithPDIDResponse")]
        PositionDetailInfo PositionDetail_GetInfoWithPDID(int PDID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPositionDetail/PositionDetail_GetList", ReplyAction="http://HRMService/IPositionDetail/PositionDetail_GetListResponse")]
        System.Data.DataSet PositionDetail_GetList(out int ItemCount, int currentPage, int pageSize);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPositionDetail/PositionDetail_Insert", ReplyAction="http://HRMService/IPositionDetail/PositionDetail_InsertResponse")]
        int PositionDetail_Insert(PositionDetailInfo eInfo);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPositionDetail/PositionDetail_Update", ReplyAction="http://HRMService/IPositionDetail/PositionDetail_UpdateResponse")]
        bool PositionDetail_Update(PositionDetailInfo eInfo);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPositionDetail/PositionDetail_GetWithEmployee", ReplyAction="http://HRMService/IPositionDetail/PositionDetail_GetWithEmployeeResponse")]
        System.Data.DataSet PositionDetail_GetWithEmployee(int EmployeeID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPositionDetail/PositionDetail_GetBranchWithEmployee", ReplyAction="http://HRMService/IPositionDetail/PositionDetail_GetBranchWithEmployeeResponse")]
        System.Data.DataSet PositionDetail_GetBranchWithEmployee(int EmployeeID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPositionDetail/PositionDetail_GetWithDepartment", ReplyAction="http://HRMService/IPositionDetail/PositionDetail_GetWithDepartmentResponse")]
        System.Data.DataSet PositionDetail_GetWithDepartment(int DepartmentID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPositionDetail/PositionDetail_GetMaxID", ReplyAction="http://HRMService/IPositionDetail/PositionDetail_GetMaxIDResponse")]
        System.Data.DataSet PositionDetail_GetMaxID(int EmployeeID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPositionDetail/PositionDetail_UpdateStatusEmployee", ReplyAction="http://HRMService/IPositionDetail/PositionDetail_UpdateStatusEmployeeResponse")]
        bool PositionDetail_UpdateStatusEmployee(int EmployeeID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPositionDetail/PositionDetail_UpdateEmployee", ReplyAction="http://HRMService/IPositionDetail/PositionDetail_UpdateEmployeeResponse")]
        bool PositionDetail_UpdateEmployee(int EmployeeID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPositionDetail/PositionDetail_ActiveEmployee", ReplyAction="http://HRMService/IPositionDetail/PositionDetail_ActiveEmployeeResponse")]
        bool PositionDetail_ActiveEmployee(int PDID, System.DateTime date);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPositionDetail/PositionDetail_UpdateEmployeeLater", ReplyAction="http://HRMService/IPositionDetail/PositionDetail_UpdateEmployeeLaterResponse")]
        bool PositionDetail_UpdateEmployeeLater(int EmployeeID, System.DateTime date);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPositionDetail/PositionDetail_Delete", ReplyAction="http://HRMService/IPositionDetail/PositionDetail_DeleteResponse")]
        bool PositionDetail_Delete(int PositionDetailID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPositionDetail/PositionDetail_CountEmployeeWithDept", ReplyAction="http://HRMService/IPositionDetail/PositionDetail_CountEmployeeWithDeptResponse")]
        bool PositionDetail_CountEmployeeWithDept(int DepartmentID);
    }
}
