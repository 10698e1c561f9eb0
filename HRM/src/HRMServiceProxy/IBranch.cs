namespace HRM.HRMServiceProxy {
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.IBranch")]
    public interface IBranch {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IBranch/Branch_Using", ReplyAction="http://HRMService/IBranch/Branch_UsingResponse")]
        int Branch_Using(int BranchID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IBranch/Branch_GetAll", ReplyAction="http://HRMService/IBranch/Branch_GetAllResponse")]
        System.Data.DataSet Branch_GetAll();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IBranch/Branch_GetInfo", ReplyAction="http://HRMService/IBranch/Branch_GetInfoResponse")]
        HRM.HRMServiceProxy.BranchInfo Branch_GetInfo(int BranchID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IBranch/Branch_GetList", ReplyAction="http://HRMService/IBranch/Branch_GetListResponse")]
        System.Data.DataSet Branch_GetList(out int ItemCount, int currentPage, int pageSize, string _BranchCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IBranch/Branch_Insert", ReplyAction="http://HRMService/IBranch/Branch_InsertResponse")]
        int Branch_Insert(HRM.HRMServiceProxy.BranchInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IBranch/Branch_Update", ReplyAction="http://HRMService/IBranch/Branch_UpdateResponse")]
        bool Branch_Update(HRM.HRMServiceProxy.BranchInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IBranch/Branch_Delete", ReplyAction="http://HRMService/IBranch/Branch_DeleteResponse")]
        bool Branch_Delete(int BranchID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IBranch/Branch_GetOne", ReplyAction="http://HRMService/IBranch/Branch_GetOneResponse")]
        System.Data.DataSet Branch_GetOne(int BranchID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IBranch/Branch_Compare", ReplyAction="http://HRMService/IBranch/Branch_CompareResponse")]
        bool Branch_Compare(int BranchID, string BranchCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IBranch/Branch_GetByRegionCode", ReplyAction="http://HRMService/IBranch/Branch_GetByRegionCodeResponse")]
        System.Data.DataSet Branch_GetByRegionCode(string _RegionCode);
    }
}
