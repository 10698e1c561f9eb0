namespace HRM.HRMServiceProxy {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.ITypeOfLeaveWork")]
    public interface ITypeOfLeaveWork {

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ITypeOfLeaveWork/TypeOfLeaveWork_Using", ReplyAction="http://HRMService/ITypeOfLeaveWork/TypeOfLeaveWork_UsingResponse")]
        int TypeOfLeaveWork_Using(int TypeOfLeaveWorkID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ITypeOfLeaveWork/TypeOfLeaveWork_GetAll", ReplyAction="http://HRMService/ITypeOfLeaveWork/TypeOfLeaveWork_GetAllResponse")]
        System.Data.DataSet TypeOfLeaveWork_GetAll();

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ITypeOfLeaveWork/TypeOfLeaveWork_GetByBranchCode", ReplyAction="http://HRMService/ITypeOfLeaveWork/TypeOfLeaveWork_GetByBranchCodeResponse")]
        System.Data.DataSet TypeOfLeaveWork_GetByBranchCode(string _BranchCode);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ITypeOfLeaveWork/TypeOfLeaveWork_GetInfo", ReplyAction="http://HRMService/ITypeOfLeaveWork/TypeOfLeaveWork_GetInfoResponse")]
        HRM.HRMServiceProxy.TypeOfLeaveWorkInfo TypeOfLeaveWork_GetInfo(int TypeOfLeaveWorkID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ITypeOfLeaveWork/TypeOfLeaveWork_GetList", ReplyAction="http://HRMService/ITypeOfLeaveWork/TypeOfLeaveWork_GetListResponse")]
        System.Data.DataSet TypeOfLeaveWork_GetList(out int ItemCount, int currentPage, int pageSize, string _BranchCode);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ITypeOfLeaveWork/TypeOfLeaveWork_Insert", ReplyAction="http://HRMService/ITypeOfLeaveWork/TypeOfLeaveWork_InsertResponse")]
        int TypeOfLeaveWork_Insert(HRM.HRMServiceProxy.TypeOfLeaveWorkInfo eInfo);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ITypeOfLeaveWork/TypeOfLeaveWork_Update", ReplyAction="http://HRMService/ITypeOfLeaveWork/TypeOfLeaveWork_UpdateResponse")]
        bool TypeOfLeaveWork_Update(HRM.HRMServiceProxy.TypeOfLeaveWorkInfo eInfo);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ITypeOfLeaveWork/TypeOfLeaveWork_Delete", ReplyAction="http://HRMService/ITypeOfLeaveWork/TypeOfLeaveWork_DeleteResponse")]
        bool TypeOfLeaveWork_Delete(int TypeOfLeaveWorkID);
    }
}
