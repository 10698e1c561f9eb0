namespace HRM.HRMServiceProxy {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.IServiceCharge")]
    public interface IServiceCharge {

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IServiceCharge/ServiceCharge_GetInfo", ReplyAction="http://HRMService/IServiceCharge/ServiceCharge_GetInfoResponse")]
        HRM.HRMServiceProxy.ServiceChargeInfo ServiceCharge_GetInfo(int ServiceChargeID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IServiceCharge/ServiceCharge_GetList", ReplyAction="http://HRMService/IServiceCharge/ServiceCharge_GetListResponse")]
        System.Data.DataSet ServiceCharge_GetList(out int ItemCount, int currentPage, int pageSize);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IServiceCharge/ServiceCharge_Insert", ReplyAction="http://HRMService/IServiceCharge/ServiceCharge_InsertResponse")]
        int ServiceCharge_Insert(HRM.HRMServiceProxy.ServiceChargeInfo Info);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IServiceCharge/ServiceCharge_Update", ReplyAction="http://HRMService/IServiceCharge/ServiceCharge_UpdateResponse")]
        bool ServiceCharge_Update(HRM.HRMServiceProxy.ServiceChargeInfo Info);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IServiceCharge/ServiceCharge_Delete", ReplyAction="http://HRMService/IServiceCharge/ServiceCharge_DeleteResponse")]
        bool ServiceCharge_Delete(int ServiceChargeID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IServiceCharge/ServiceCharge_Exist", ReplyAction="http://HRMService/IServiceCharge/ServiceCharge_ExistResponse")]
        bool ServiceCharge_Exist(int _ID, System.DateTime _Date);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IServiceCharge/ServiceCharge_GetOne", ReplyAction="http://HRMService/IServiceCharge/ServiceCharge_GetOneResponse")]
        System.Data.DataSet ServiceCharge_GetOne(int ServiceChargeID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IServiceCharge/ServiceCharge_Calculate", ReplyAction="http://HRMService/IServiceCharge/ServiceCharge_CalculateResponse")]
        bool ServiceCharge_Calculate(int ServiceChargeID, System.DateTime Date, decimal Amount);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IServiceCharge/ServiceCharge_DeleteDetail", ReplyAction="http://HRMService/IServiceCharge/ServiceCharge_DeleteDetailResponse")]
        bool ServiceCharge_DeleteDetail(int ServiceChargeID);
    }
}
