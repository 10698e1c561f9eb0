namespace HRM.HRMServiceProxy {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.IShift")]
    public interface IShift {

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IShift/Shift_Using", ReplyAction="http://HRMService/IShift/Shift_UsingResponse")]
        int Shift_Using(int ShiftID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IShift/Shift_GetAll", ReplyAction="http://HRMService/IShift/Shift_GetAllResponse")]
        System.Data.DataSet Shift_GetAll();

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IShift/Shift_GetAllByDepartment", ReplyAction="http://HRMService/IShift/Shift_GetAllByDepartmentResponse")]
        System.Data.DataSet Shift_GetAllByDepartment(int DrpartmentID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IShift/Shift_GetInfo", ReplyAction="http://HRMService/IShift/Shift_GetInfoResponse")]
        HRM.HRMServiceProxy.ShiftInfo Shift_GetInfo(int ShiftID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IShift/Shift_GetList", ReplyAction="http://HRMService/IShift/Shift_GetListResponse")]
        System.Data.DataSet Shift_GetList(
                    out int ItemCount, 
                    int currentPage, 
                    int pageSize, 
                    int DeptID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IShift/Shift_Insert", ReplyAction="http://HRMService/IShift/Shift_InsertResponse")]
        int Shift_Insert(HRM.HRMServiceProxy.ShiftInfo eInfo);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IShift/Shift_Update", ReplyAction="http://HRMService/IShift/Shift_UpdateResponse")]
        bool Shift_Update(HRM.HRMServiceProxy.ShiftInfo eInfo);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IShift/Shift_Delete", ReplyAction="http://HRMService/IShift/Shift_DeleteResponse")]
        bool Shift_Delete(int ShiftID);
    }
}
