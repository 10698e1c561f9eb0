namespace HRM.HRMServiceProxy {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.ITax")]
    public interface ITax {

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ITax/Tax_Using", ReplyAction="http://HRMService/ITax/Tax_UsingResponse")]
        int Tax_Using(int TaxID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ITax/Tax_GetAll", ReplyAction="http://HRMService/ITax/Tax_GetAllResponse")]
        System.Data.DataSet Tax_GetAll();

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ITax/Tax_GetValue", ReplyAction="http://HRMService/ITax/Tax_GetValueResponse")]
        System.Data.DataSet Tax_GetValue(decimal Salary);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ITax/Tax_GetInfo", ReplyAction="http://HRMService/ITax/Tax_GetInfoResponse")]
        HRM.HRMServiceProxy.TaxInfo Tax_GetInfo(int TaxID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ITax/Tax_GetList", ReplyAction="http://HRMService/ITax/Tax_GetListResponse")]
        System.Data.DataSet Tax_GetList(out int ItemCount, int currentPage, int pageSize);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ITax/Tax_Insert", ReplyAction="http://HRMService/ITax/Tax_InsertResponse")]
        int Tax_Insert(HRM.HRMServiceProxy.TaxInfo eInfo);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ITax/Tax_Update", ReplyAction="http://HRMService/ITax/Tax_UpdateResponse")]
        bool Tax_Update(HRM.HRMServiceProxy.TaxInfo eInfo);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ITax/Tax_Delete", ReplyAction="http://HRMService/ITax/Tax_DeleteResponse")]
        bool Tax_Delete(int TaxID);
    }
}
