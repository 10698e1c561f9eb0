namespace HRM.HRMServiceProxy {
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.IUNC")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IUNC {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IUNC/UNC_Using", ReplyAction="http://HRMService/IUNC/UNC_UsingResponse")]
        int UNC_Using(int UNCID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IUNC/UNC_GetAll", ReplyAction="http://HRMService/IUNC/UNC_GetAllResponse")]
        System.Data.DataSet UNC_GetAll();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IUNC/UNC_GetInfo", ReplyAction="http://HRMService/IUNC/UNC_GetInfoResponse")]
        UNCInfo UNC_GetInfo(int UNCID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IUNC/UNC_GetList", ReplyAction="http://HRMService/IUNC/UNC_GetListResponse")]
        System.Data.DataSet UNC_GetList(out int ItemCount, int currentPage, int pageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IUNC/UNC_Insert", ReplyAction="http://HRMService/IUNC/UNC_InsertResponse")]
        int UNC_Insert(UNCInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IUNC/UNC_Update", ReplyAction="http://HRMService/IUNC/UNC_UpdateResponse")]
        bool UNC_Update(UNCInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IUNC/UNC_Delete", ReplyAction="http://HRMService/IUNC/UNC_DeleteResponse")]
        bool UNC_Delete(int UNCID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IUNC/UNC_CheckExist", ReplyAction="http://HRMService/IUNC/UNC_CheckExistResponse")]
        bool UNC_CheckExist(int _ID, string BranchCode, System.DateTime _Date, string _No);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IUNC/UNC_GetAmountPaid", ReplyAction="http://HRMService/IUNC/UNC_GetAmountPaidResponse")]
        decimal UNC_GetAmountPaid(int _Month, int _Year, string BranchCode);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.IUser")]
    public interface IUser {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IUser/User_Exist", ReplyAction="http://HRMService/IUser/User_ExistResponse")]
        bool User_Exist(string _username);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IUser/User_GetAllUsersByBranch", ReplyAction="http://HRMService/IUser/User_GetAllUsersByBranchResponse")]
        System.Data.DataSet User_GetAllUsersByBranch(out int totalRecord, int _branchID, int pageIndex, int pageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IUser/User_Delete", ReplyAction="http://HRMService/IUser/User_DeleteResponse")]
        bool User_Delete(string UserName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IUser/User_GetAllRoles", ReplyAction="http://HRMService/IUser/User_GetAllRolesResponse")]
        string[] User_GetAllRoles();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IUser/User_GetUserRoles", ReplyAction="http://HRMService/IUser/User_GetUserRolesResponse")]
        string[] User_GetUserRoles(string UserName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IUser/User_CreateRole", ReplyAction="http://HRMService/IUser/User_CreateRoleResponse")]
        string User_CreateRole(string roleName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IUser/User_DeleteRole", ReplyAction="http://HRMService/IUser/User_DeleteRoleResponse")]
        string User_DeleteRole(string roleName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IUser/User_AddUserToRole", ReplyAction="http://HRMService/IUser/User_AddUserToRoleResponse")]
        string User_AddUserToRole(string userName, string roleName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IUser/User_RemoveUserFromRole", ReplyAction="http://HRMService/IUser/User_RemoveUserFromRoleResponse")]
        string User_RemoveUserFromRole(string userName, string roleName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IUser/User_IsUserInRole", ReplyAction="http://HRMService/IUser/User_IsUserInRoleResponse")]
        bool User_IsUserInRole(string userName, string roleName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IUser/User_Update", ReplyAction="http://HRMService/IUser/User_UpdateResponse")]
        string User_Update(string userName, string passWord, string eMail, string fullName, string Address, string Phone, string BranchID, string DepartmentID, string position, string RegionCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IUser/User_Create", ReplyAction="http://HRMService/IUser/User_CreateResponse")]
        string User_Create(string userName, string passWord, string eMail, string fullName, string Address, string Phone, string BranchID, string DepartmentID, string position, string RegionCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IUser/User_GetInfo", ReplyAction="http://HRMService/IUser/User_GetInfoResponse")]
        System.Data.DataSet User_GetInfo(string userName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IUser/User_ChangePassword", ReplyAction="http://HRMService/IUser/User_ChangePasswordResponse")]
        bool User_ChangePassword(string userName, string oldPass, string passWord);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IUser/User_GetUserInfo", ReplyAction="http://HRMService/IUser/User_GetUserInfoResponse")]
        UserInfo User_GetUserInfo(string userName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IUser/User_GetList", ReplyAction="http://HRMService/IUser/User_GetListResponse")]
        System.Data.DataSet User_GetList(out int ItemCount, int currentPage, int pageSize, string RegionCode, int BranchID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IUser/UserBranch_Create", ReplyAction="http://HRMService/IUser/UserBranch_CreateResponse")]
        int UserBranch_Create(string username, string branch_code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IUser/UserBranch_Delete", ReplyAction="http://HRMService/IUser/UserBranch_DeleteResponse")]
        int UserBranch_Delete(string username, string branch_code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IUser/UserBranch_GetListManage", ReplyAction="http://HRMService/IUser/UserBranch_GetListManageResponse")]
        System.Data.DataSet UserBranch_GetListManage(string regioncode, string branchname, string username, int type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IUser/UserBranch_GetListChuyenQuan", ReplyAction="http://HRMService/IUser/UserBranch_GetListChuyenQuanResponse")]
        System.Data.DataSet UserBranch_GetListChuyenQuan(int type, string username);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.IVisa")]
    public interface IVisa {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IVisa/Visa_GetAll", ReplyAction="http://HRMService/IVisa/Visa_GetAllResponse")]
        System.Data.DataSet Visa_GetAll();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IVisa/Visa_GetInfo", ReplyAction="http://HRMService/IVisa/Visa_GetInfoResponse")]
        VisaInfo Visa_GetInfo(int VisaID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IVisa/Visa_GetList", ReplyAction="http://HRMService/IVisa/Visa_GetListResponse")]
        System.Data.DataSet Visa_GetList(out int ItemCount, int currentPage, int pageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IVisa/Visa_GetWithEmployee", ReplyAction="http://HRMService/IVisa/Visa_GetWithEmployeeResponse")]
        System.Data.DataSet Visa_GetWithEmployee(int EmployeeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IVisa/Visa_Insert", ReplyAction="http://HRMService/IVisa/Visa_InsertResponse")]
        int Visa_Insert(VisaInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IVisa/Visa_Update", ReplyAction="http://HRMService/IVisa/Visa_UpdateResponse")]
        bool Visa_Update(VisaInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IVisa/Visa_Delete", ReplyAction="http://HRMService/IVisa/Visa_DeleteResponse")]
        bool Visa_Delete(int VisaID);
    }
}
