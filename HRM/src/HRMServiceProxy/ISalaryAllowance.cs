namespace HRM.HRMServiceProxy {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.ISalaryAllowance")]
    public interface ISalaryAllowance {

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISalaryAllowance/SalaryAllowance_Using", ReplyAction="http://HRMService/ISalaryAllowance/SalaryAllowance_UsingResponse")]
        int SalaryAllowance_Using(int SalaryAllowanceID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISalaryAllowance/SalaryAllowance_GetAll", ReplyAction="http://HRMService/ISalaryAllowance/SalaryAllowance_GetAllResponse")]
        System.Data.DataSet SalaryAllowance_GetAll();

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISalaryAllowance/SalaryAllowance_GetInfo", ReplyAction="http://HRMService/ISalaryAllowance/SalaryAllowance_GetInfoResponse")]
        HRM.HRMServiceProxy.SalaryAllowanceInfo SalaryAllowance_GetInfo(int SalaryAllowanceID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISalaryAllowance/SalaryAllowance_GetList", ReplyAction="http://HRMService/ISalaryAllowance/SalaryAllowance_GetListResponse")]
        System.Data.DataSet SalaryAllowance_GetList(out int ItemCount, int currentPage, int pageSize);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISalaryAllowance/SalaryAllowance_Insert", ReplyAction="http://HRMService/ISalaryAllowance/SalaryAllowance_InsertResponse")]
        int SalaryAllowance_Insert(HRM.HRMServiceProxy.SalaryAllowanceInfo eInfo);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISalaryAllowance/SalaryAllowance_Update", ReplyAction="http://HRMService/ISalaryAllowance/SalaryAllowance_UpdateResponse")]
        bool SalaryAllowance_Update(HRM.HRMServiceProxy.SalaryAllowanceInfo eInfo);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISalaryAllowance/SalaryAllowance_Delete", ReplyAction="http://HRMService/ISalaryAllowance/SalaryAllowance_DeleteResponse")]
        bool SalaryAllowance_Delete(int SalaryAllowanceID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISalaryAllowance/SalaryAllowance_Exist", ReplyAction="http://HRMService/ISalaryAllowance/SalaryAllowance_ExistResponse")]
        bool SalaryAllowance_Exist(int _ID, string _Name, int _Type);
    }
}
