namespace HRM.HRMServiceProxy {
    using System.Data;


    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.IPosition")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IPosition {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPosition/Position_Using", ReplyAction="http://HRMService/IPosition/Position_UsingResponse")]
        int Position_Using(int PositionID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPosition/Position_GetAll", ReplyAction="http://HRMService/IPosition/Position_GetAllResponse")]
        System.Data.DataSet Position_GetAll();

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPosition/Position_GetInfo", ReplyAction="http://HRMService/IPosition/Position_GetInfoResponse")]
        PositionInfo Position_GetInfo(int PositionID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPosition/Position_GetByBranchCode", ReplyAction="http://HRMService/IPosition/Position_GetByBranchCodeResponse")]
        System.Data.DataSet Position_GetByBranchCode(string _BranchCode);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPosition/Position_GetByBranchID", ReplyAction="http://HRMService/IPosition/Position_GetByBranchIDResponse")]
        System.Data.DataSet Position_GetByBranchID(int _Branch_ID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPosition/Position_GetList", ReplyAction="http://HRMService/IPosition/Position_GetListResponse")]
        System.Data.DataSet Position_GetList(out int ItemCount, int currentPage, int pageSize, string _BranchCode);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPosition/Position_Insert", ReplyAction="http://HRMService/IPosition/Position_InsertResponse")]
        int Position_Insert(PositionInfo eInfo);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPosition/Position_Update", ReplyAction="http://HRMService/IPosition/Position_UpdateResponse")]
        bool Position_Update(PositionInfo eInfo);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPosition/Position_Delete", ReplyAction="http://HRMService/IPosition/Position_DeleteResponse")]
        bool Position_Delete(int PositionID);
    }
}
