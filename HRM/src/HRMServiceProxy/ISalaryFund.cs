namespace HRM.HRMServiceProxy {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.ISalaryFund")]
    public interface ISalaryFund {

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISalaryFund/SalaryFund_GetAll", ReplyAction="http://HRMService/ISalaryFund/SalaryFund_GetAllResponse")]
        System.Data.DataSet SalaryFund_GetAll();

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISalaryFund/SalaryFund_GetDate", ReplyAction="http://HRMService/ISalaryFund/SalaryFund_GetDateResponse")]
        System.Data.DataSet SalaryFund_GetDate(string _branchCode);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISalaryFund/SalaryFund_GetData", ReplyAction="http://HRMService/ISalaryFund/SalaryFund_GetDataResponse")]
        System.Data.DataSet SalaryFund_GetData(int month, int year, string BranchCode);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISalaryFund/SalaryFund_GetLastData", ReplyAction="http://HRMService/ISalaryFund/SalaryFund_GetLastDataResponse")]
        System.Data.DataSet SalaryFund_GetLastData(int month, int year, string BranchCode);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISalaryFund/SalaryFund_GetInfo", ReplyAction="http://HRMService/ISalaryFund/SalaryFund_GetInfoResponse")]
        HRM.HRMServiceProxy.SalaryFundInfo SalaryFund_GetInfo(int SalaryFundID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISalaryFund/SalaryFund_GetList", ReplyAction="http://HRMService/ISalaryFund/SalaryFund_GetListResponse")]
        System.Data.DataSet SalaryFund_GetList(out int ItemCount, int currentPage, int pageSize, int year, string BranchCode);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISalaryFund/SalaryFund_Insert", ReplyAction="http://HRMService/ISalaryFund/SalaryFund_InsertResponse")]
        int SalaryFund_Insert(HRM.HRMServiceProxy.SalaryFundInfo eInfo);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISalaryFund/SalaryFund_Update", ReplyAction="http://HRMService/ISalaryFund/SalaryFund_UpdateResponse")]
        bool SalaryFund_Update(HRM.HRMServiceProxy.SalaryFundInfo eInfo);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISalaryFund/SalaryFund_Delete", ReplyAction="http://HRMService/ISalaryFund/SalaryFund_DeleteResponse")]
        bool SalaryFund_Delete(int SalaryFundID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISalaryFund/SalaryFund_CheckExist", ReplyAction="http://HRMService/ISalaryFund/SalaryFund_CheckExistResponse")]
        int SalaryFund_CheckExist(int ID, string BranchCode, string _Quater, System.DateTime _date);
    }
}
