namespace HRM.HRMServiceProxy {
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.IEvaluationCriteria")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IEvaluationCriteria {

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEvaluationCriteria/EvaluationCriteria_Using", ReplyAction="http://HRMService/IEvaluationCriteria/EvaluationCriteria_UsingResponse")]
        int EvaluationCriteria_Using(int EvaluationCriteriaID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEvaluationCriteria/EvaluationCriteria_GetAll", ReplyAction="http://HRMService/IEvaluationCriteria/EvaluationCriteria_GetAllResponse")]
        System.Data.DataSet EvaluationCriteria_GetAll();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEvaluationCriteria/EvaluationCriteria_GetInfo", ReplyAction="http://HRMService/IEvaluationCriteria/EvaluationCriteria_GetInfoResponse")]
        HRM.HRMServiceProxy.EvaluationCriteriaInfo EvaluationCriteria_GetInfo(int ECID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEvaluationCriteria/EvaluationCriteria_GetList", ReplyAction="http://HRMService/IEvaluationCriteria/EvaluationCriteria_GetListResponse")]
        System.Data.DataSet EvaluationCriteria_GetList(out int ItemCount, int currentPage, int pageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEvaluationCriteria/EvaluationCriteria_Insert", ReplyAction="http://HRMService/IEvaluationCriteria/EvaluationCriteria_InsertResponse")]
        int EvaluationCriteria_Insert(HRM.HRMServiceProxy.EvaluationCriteriaInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEvaluationCriteria/EvaluationCriteria_Update", ReplyAction="http://HRMService/IEvaluationCriteria/EvaluationCriteria_UpdateResponse")]
        bool EvaluationCriteria_Update(HRM.HRMServiceProxy.EvaluationCriteriaInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEvaluationCriteria/EvaluationCriteria_Delete", ReplyAction="http://HRMService/IEvaluationCriteria/EvaluationCriteria_DeleteResponse")]
        bool EvaluationCriteria_Delete(int ECID);
    }
}
