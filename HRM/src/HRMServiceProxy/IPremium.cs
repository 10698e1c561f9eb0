namespace HRM.HRMServiceProxy {
    using System.Data;


    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.IPremium")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IPremium {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPremium/Premium_GetAll", ReplyAction="http://HRMService/IPremium/Premium_GetAllResponse")]
        System.Data.DataSet Premium_GetAll();

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPremium/Premium_GetAllByEmployeeID", ReplyAction="http://HRMService/IPremium/Premium_GetAllByEmployeeIDResponse")]
        System.Data.DataSet Premium_GetAllByEmployeeID(int EmployeeID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPremium/Premium_GetInfo", ReplyAction="http://HRMService/IPremium/Premium_GetInfoResponse")]
        PremiumInfo Premium_GetInfo(int PremiumID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPremium/Premium_GetList", ReplyAction="http://HRMService/IPremium/Premium_GetListResponse")]
        System.Data.DataSet Premium_GetList(out int ItemCount, int EmployeeID, int currentPage, int pageSize);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPremium/Premium_Insert", ReplyAction="http://HRMService/IPremium/Premium_InsertResponse")]
        int Premium_Insert(PremiumInfo eInfo);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPremium/Premium_Update", ReplyAction="http://HRMService/IPremium/Premium_UpdateResponse")]
        bool Premium_Update(PremiumInfo eInfo);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPremium/Premium_Delete", ReplyAction="http://HRMService/IPremium/Premium_DeleteResponse")]
        bool Premium_Delete(int PremiumID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPremium/Premium_Exist", ReplyAction="http://HRMService/IPremium/Premium_ExistResponse")]
        bool Premium_Exist(int _ID, string _SIBookNo, System.DateTime _FromDate, System.DateTime _ToDate);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPremium/Premium_GetBySIBookNo", ReplyAction="http://HRMService/IPremium/Premium_GetBySIBookNoResponse")]
        System.Data.DataSet Premium_GetBySIBookNo(string _SIBookNo, bool _IsQTBH);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPremium/Premium_QTBH", ReplyAction="http://HRMService/IPremium/Premium_QTBHResponse")]
        System.Data.DataSet Premium_QTBH(string Branch_Code, string SIBookNo, int opt, System.DateTime FromDate, System.DateTime ToDate, int DocumentID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPremium/Premium_GetByDate", ReplyAction="http://HRMService/IPremium/Premium_GetByDateResponse")]
        System.Data.DataSet Premium_GetByDate(System.DateTime _FromDate, System.DateTime _ToDate, string _BranchCode, int _InToKhai, string _SIBookNo);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPremium/Premium_GetAmount", ReplyAction="http://HRMService/IPremium/Premium_GetAmountResponse")]
        System.Data.DataSet Premium_GetAmount(System.DateTime _FromDate, string _SIBookNo);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPremium/Premium_CountMonth", ReplyAction="http://HRMService/IPremium/Premium_CountMonthResponse")]
        int Premium_CountMonth(string _SIBookNo);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IPremium/Premium_GetAVGAmount", ReplyAction="http://HRMService/IPremium/Premium_GetAVGAmountResponse")]
        decimal Premium_GetAVGAmount(System.DateTime _DateVal, string _SIBookNo);
    }
}
