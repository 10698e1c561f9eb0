namespace HRM.HRMServiceProxy {
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.IEthnic")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IEthnic {

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEthnic/Ethnic_Using", ReplyAction="http://HRMService/IEthnic/Ethnic_UsingResponse")]
        int Ethnic_Using(int EthnicID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEthnic/Ethnic_GetAll", ReplyAction="http://HRMService/IEthnic/Ethnic_GetAllResponse")]
        System.Data.DataSet Ethnic_GetAll();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEthnic/Ethnic_GetInfo", ReplyAction="http://HRMService/IEthnic/Ethnic_GetInfoResponse")]
        HRM.HRMServiceProxy.EthnicInfo Ethnic_GetInfo(int EthnicID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEthnic/Ethnic_GetList", ReplyAction="http://HRMService/IEthnic/Ethnic_GetListResponse")]
        System.Data.DataSet Ethnic_GetList(out int ItemCount, int currentPage, int pageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEthnic/Ethnic_Insert", ReplyAction="http://HRMService/IEthnic/Ethnic_InsertResponse")]
        int Ethnic_Insert(HRM.HRMServiceProxy.EthnicInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEthnic/Ethnic_Update", ReplyAction="http://HRMService/IEthnic/Ethnic_UpdateResponse")]
        bool Ethnic_Update(HRM.HRMServiceProxy.EthnicInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEthnic/Ethnic_Delete", ReplyAction="http://HRMService/IEthnic/Ethnic_DeleteResponse")]
        bool Ethnic_Delete(int EthnicID);
    }
}
