namespace HRM.HRMServiceProxy {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.IScience")]
    public interface IScience {

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IScience/Science_GetAll", ReplyAction="http://HRMService/IScience/Science_GetAllResponse")]
        System.Data.DataSet Science_GetAll();

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IScience/Science_GetInfo", ReplyAction="http://HRMService/IScience/Science_GetInfoResponse")]
        HRM.HRMServiceProxy.ScienceInfo Science_GetInfo(int ScienceID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IScience/Science_GetList", ReplyAction="http://HRMService/IScience/Science_GetListResponse")]
        System.Data.DataSet Science_GetList(
                    out int ItemCount, 
                    int currentPage, 
                    int pageSize, 
                    int branchID, 
                    int departmentID, 
                    int month, 
                    int year);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IScience/Science_Insert", ReplyAction="http://HRMService/IScience/Science_InsertResponse")]
        int Science_Insert(HRM.HRMServiceProxy.ScienceInfo eInfo);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IScience/Science_Update", ReplyAction="http://HRMService/IScience/Science_UpdateResponse")]
        bool Science_Update(HRM.HRMServiceProxy.ScienceInfo eInfo);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IScience/Science_Delete", ReplyAction="http://HRMService/IScience/Science_DeleteResponse")]
        bool Science_Delete(int ScienceID);
    }
}
