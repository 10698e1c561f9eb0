namespace HRM.HRMServiceProxy {
    using System.Data;


    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.IRate")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IRate {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IRate/Rate_Using", ReplyAction="http://HRMService/IRate/Rate_UsingResponse")]
        int Rate_Using(int RateID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IRate/Rate_GetAll", ReplyAction="http://HRMService/IRate/Rate_GetAllResponse")]
        System.Data.DataSet Rate_GetAll();

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IRate/Rate_GetInfo", ReplyAction="http://HRMService/IRate/Rate_GetInfoResponse")]
        HRM.HRMServiceProxy.RateInfo Rate_GetInfo(int RateID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IRate/Rate_GetInfoByDate", ReplyAction="http://HRMService/IRate/Rate_GetInfoByDateResponse")]
        HRM.HRMServiceProxy.RateInfo Rate_GetInfoByDate(System.DateTime _DateVal);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IRate/Rate_GetList", ReplyAction="http://HRMService/IRate/Rate_GetListResponse")]
        System.Data.DataSet Rate_GetList(out int ItemCount, int currentPage, int pageSize);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IRate/Rate_Insert", ReplyAction="http://HRMService/IRate/Rate_InsertResponse")]
        int Rate_Insert(HRM.HRMServiceProxy.RateInfo eInfo);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IRate/Rate_Update", ReplyAction="http://HRMService/IRate/Rate_UpdateResponse")]
        bool Rate_Update(HRM.HRMServiceProxy.RateInfo eInfo);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IRate/Rate_Delete", ReplyAction="http://HRMService/IRate/Rate_DeleteResponse")]
        bool Rate_Delete(int RateID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IRate/Rate_GetMax", ReplyAction="http://HRMService/IRate/Rate_GetMaxResponse")]
        HRM.HRMServiceProxy.RateInfo Rate_GetMax();

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IRate/Rate_CheckDate", ReplyAction="http://HRMService/IRate/Rate_CheckDateResponse")]
        bool Rate_CheckDate(System.DateTime _FromDate, System.DateTime _ToDate);
    }
}
