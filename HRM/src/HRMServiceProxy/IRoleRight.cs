namespace HRM.HRMServiceProxy {
    using System.Data;


    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.IRoleRight")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IRoleRight {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IRoleRight/GetAllModule", ReplyAction="http://HRMService/IRoleRight/GetAllModuleResponse")]
        System.Data.DataSet GetAllModule();

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IRoleRight/GetAllByRole", ReplyAction="http://HRMService/IRoleRight/GetAllByRoleResponse")]
        System.Data.DataSet GetAllByRole(string RoleID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IRoleRight/Delete", ReplyAction="http://HRMService/IRoleRight/DeleteResponse")]
        bool Delete(string RoleID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IRoleRight/Update", ReplyAction="http://HRMService/IRoleRight/UpdateResponse")]
        bool Update(string RoleID, string ModuleID, bool ViewRight, bool CreateRight, bool UpdateRight, bool PrintRight, bool DeleteRight);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IRoleRight/Insert", ReplyAction="http://HRMService/IRoleRight/InsertResponse")]
        bool Insert(string RoleID, string ModuleID, bool ViewRight, bool CreateRight, bool UpdateRight, bool PrintRight, bool DeleteRight);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IRoleRight/RoleRight_GetRoleRight", ReplyAction="http://HRMService/IRoleRight/RoleRight_GetRoleRightResponse")]
        RoleRightInfo RoleRight_GetRoleRight(string UserName, string ModuleID);
    }
}
