namespace HRM.HRMServiceProxy {
    using System.Data;


    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.IReligion")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IReligion {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IReligion/Religion_Using", ReplyAction="http://HRMService/IReligion/Religion_UsingResponse")]
        int Religion_Using(int ReligionID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IReligion/Religion_GetAll", ReplyAction="http://HRMService/IReligion/Religion_GetAllResponse")]
        System.Data.DataSet Religion_GetAll();

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IReligion/Religion_GetInfo", ReplyAction="http://HRMService/IReligion/Religion_GetInfoResponse")]
        HRM.HRMServiceProxy.ReligionInfo Religion_GetInfo(int ReligionID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IReligion/Religion_GetList", ReplyAction="http://HRMService/IReligion/Religion_GetListResponse")]
        System.Data.DataSet Religion_GetList(out int ItemCount, int currentPage, int pageSize);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IReligion/Religion_Insert", ReplyAction="http://HRMService/IReligion/Religion_InsertResponse")]
        int Religion_Insert(HRM.HRMServiceProxy.ReligionInfo ReInfo);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IReligion/Religion_Update", ReplyAction="http://HRMService/IReligion/Religion_UpdateResponse")]
        bool Religion_Update(HRM.HRMServiceProxy.ReligionInfo ReInfo);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IReligion/Religion_Delete", ReplyAction="http://HRMService/IReligion/Religion_DeleteResponse")]
        bool Religion_Delete(int ReligionID);
    }
}
