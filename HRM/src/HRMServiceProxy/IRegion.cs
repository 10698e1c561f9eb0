namespace HRM.HRMServiceProxy {
    using System.Data;


    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.IRegion")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IRegion {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IRegion/Region_Using", ReplyAction="http://HRMService/IRegion/Region_UsingResponse")]
        int Region_Using(int RegionID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IRegion/Region_GetAll", ReplyAction="http://HRMService/IRegion/Region_GetAllResponse")]
        System.Data.DataSet Region_GetAll();

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IRegion/Region_GetInfo", ReplyAction="http://HRMService/IRegion/Region_GetInfoResponse")]
        RegionInfo Region_GetInfo(int RegionID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IRegion/Region_GetList", ReplyAction="http://HRMService/IRegion/Region_GetListResponse")]
        System.Data.DataSet Region_GetList(out int ItemCount, int currentPage, int pageSize);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IRegion/Region_Insert", ReplyAction="http://HRMService/IRegion/Region_InsertResponse")]
        int Region_Insert(RegionInfo eInfo);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IRegion/Region_Update", ReplyAction="http://HRMService/IRegion/Region_UpdateResponse")]
        bool Region_Update(RegionInfo eInfo);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IRegion/Region_Delete", ReplyAction="http://HRMService/IRegion/Region_DeleteResponse")]
        bool Region_Delete(int RegionID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IRegion/Region_Exist", ReplyAction="http://HRMService/IRegion/Region_ExistResponse")]
        bool Region_Exist(string _Code);
    }
}
