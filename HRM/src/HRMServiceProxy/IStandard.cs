namespace HRM.HRMServiceProxy {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.IStandard")]
    public interface IStandard {

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IStandard/Standard_Using", ReplyAction="http://HRMService/IStandard/Standard_UsingResponse")]
        int Standard_Using(int StandardID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IStandard/Standard_GetAll", ReplyAction="http://HRMService/IStandard/Standard_GetAllResponse")]
        System.Data.DataSet Standard_GetAll();

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IStandard/Standard_GetInfo", ReplyAction="http://HRMService/IStandard/Standard_GetInfoResponse")]
        HRM.HRMServiceProxy.StandardInfo Standard_GetInfo(int StandardID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IStandard/Standard_GetList", ReplyAction="http://HRMService/IStandard/Standard_GetListResponse")]
        System.Data.DataSet Standard_GetList(out int ItemCount, int currentPage, int pageSize);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IStandard/Standard_Insert", ReplyAction="http://HRMService/IStandard/Standard_InsertResponse")]
        int Standard_Insert(HRM.HRMServiceProxy.StandardInfo eInfo);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IStandard/Standard_Update", ReplyAction="http://HRMService/IStandard/Standard_UpdateResponse")]
        bool Standard_Update(HRM.HRMServiceProxy.StandardInfo eInfo);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IStandard/Standard_Delete", ReplyAction="http://HRMService/IStandard/Standard_DeleteResponse")]
        bool Standard_Delete(int StandardID);
    }
}
