namespace HRM.HRMServiceProxy {
    using System.Data;


    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.ISCD")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ISCD {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISCD/SCD_GetList", ReplyAction="http://HRMService/ISCD/SCD_GetListResponse")]
        System.Data.DataSet SCD_GetList(out int ItemCount, int currentPage, int pageSize);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISCD/SCD_GetByServiceCharge", ReplyAction="http://HRMService/ISCD/SCD_GetByServiceChargeResponse")]
        System.Data.DataSet SCD_GetByServiceCharge(int ServiceChargeID, int DepartmentID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISCD/SCD_GetServiceChargeForReport", ReplyAction="http://HRMService/ISCD/SCD_GetServiceChargeForReportResponse")]
        System.Data.DataSet SCD_GetServiceChargeForReport(int SCD_ServiceChargeID);
    }
}
