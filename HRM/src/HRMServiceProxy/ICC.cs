namespace HRM.HRMServiceProxy {
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.ICC")]
    public interface ICC {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICC/CC_GetInfo", ReplyAction="http://HRMService/ICC/CC_GetInfoResponse")]
        HRM.HRMServiceProxy.CCInfo CC_GetInfo(int CCID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICC/CC_GetList", ReplyAction="http://HRMService/ICC/CC_GetListResponse")]
        System.Data.DataSet CC_GetList(out int ItemCount, int CandidateID, int currentPage, int pageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICC/CC_Insert", ReplyAction="http://HRMService/ICC/CC_InsertResponse")]
        int CC_Insert(HRM.HRMServiceProxy.CCInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICC/CC_Update", ReplyAction="http://HRMService/ICC/CC_UpdateResponse")]
        bool CC_Update(HRM.HRMServiceProxy.CCInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICC/CC_Delete", ReplyAction="http://HRMService/ICC/CC_DeleteResponse")]
        bool CC_Delete(int CCID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ICC/CC_Exist", ReplyAction="http://HRMService/ICC/CC_ExistResponse")]
        bool CC_Exist(int CCID, int CC_CandidateID, string CCNo);
    }
}
