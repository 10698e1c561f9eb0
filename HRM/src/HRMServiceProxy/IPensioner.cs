namespace HRM.HRMServiceProxy {
    using System.Data;


    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.IPensioner")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IPensioner {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPensioner/Pensioner_GetAll", ReplyAction="http://HRMService/IPensioner/Pensioner_GetAllResponse")]
        System.Data.DataSet Pensioner_GetAll();

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPensioner/Pensioner_DeNghiTroCap_OmDau", ReplyAction="http://HRMService/IPensioner/Pensioner_DeNghiTroCap_OmDauResponse")]
        System.Data.DataSet Pensioner_DeNghiTroCap_OmDau(int BranchID, int _month, int _year, int _grantid, int _subgrantid);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPensioner/Pensioner_DeNghiTroCap_SauOmDau", ReplyAction="http://HRMService/IPensioner/Pensioner_DeNghiTroCap_SauOmDauResponse")]
        System.Data.DataSet Pensioner_DeNghiTroCap_SauOmDau(int BranchID, int _month, int _year);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPensioner/Pensioner_DeNghiTroCap_SauThaiSan", ReplyAction="http://HRMService/IPensioner/Pensioner_DeNghiTroCap_SauThaiSanResponse")]
        System.Data.DataSet Pensioner_DeNghiTroCap_SauThaiSan(int BranchID, int _month, int _year);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPensioner/Pensioner_DeNghiTroCap_SauTNLDBNN", ReplyAction="http://HRMService/IPensioner/Pensioner_DeNghiTroCap_SauTNLDBNNResponse")]
        System.Data.DataSet Pensioner_DeNghiTroCap_SauTNLDBNN(int BranchID, int _month, int _year);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPensioner/Pensioner_DeNghiTroCap_ThaiSan", ReplyAction="http://HRMService/IPensioner/Pensioner_DeNghiTroCap_ThaiSanResponse")]
        System.Data.DataSet Pensioner_DeNghiTroCap_ThaiSan(int BranchID, int _month, int _year, int grantid, int _subgrantid);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPensioner/Pensioner_GetInfo", ReplyAction="http://HRMService/IPensioner/Pensioner_GetInfoResponse")]
        HRM.HRMServiceProxy.PensionerInfo Pensioner_GetInfo(int PensionerID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPensioner/Pensioner_GetList", ReplyAction="http://HRMService/IPensioner/Pensioner_GetListResponse")]
        System.Data.DataSet Pensioner_GetList(out int ItemCount, int currentPage, int pageSize, int branch_ID, int DepartmentID, int month, int year);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPensioner/Pensioner_Insert", ReplyAction="http://HRMService/IPensioner/Pensioner_InsertResponse")]
        int Pensioner_Insert(HRM.HRMServiceProxy.PensionerInfo eInfo);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPensioner/Pensioner_Update", ReplyAction="http://HRMService/IPensioner/Pensioner_UpdateResponse")]
        bool Pensioner_Update(HRM.HRMServiceProxy.PensionerInfo eInfo);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPensioner/Pensioner_Delete", ReplyAction="http://HRMService/IPensioner/Pensioner_DeleteResponse")]
        bool Pensioner_Delete(int PensionerID);
    }
}
