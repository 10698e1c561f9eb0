namespace HRM.HRMServiceProxy {
    using System.Data;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class PensionerClient : System.ServiceModel.ClientBase<HRM.HRMServiceProxy.IPensioner>, HRM.HRMServiceProxy.IPensioner {
        public PensionerClient() {
        }
        
        public PensionerClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PensionerClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PensionerClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PensionerClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Data.DataSet Pensioner_GetAll() {
            return base.Channel.Pensioner_GetAll();
        }
        
        public System.Data.DataSet Pensioner_DeNghiTroCap_OmDau(int BranchID, int _month, int _year, int _grantid, int _subgrantid) {
            return base.Channel.Pensioner_DeNghiTroCap_OmDau(BranchID, _month, _year, _grantid, _subgrantid);
        }
        
        public System.Data.DataSet Pensioner_DeNghiTroCap_SauOmDau(int BranchID, int _month, int _year) {
            return base.Channel.Pensioner_DeNghiTroCap_SauOmDau(BranchID, _month, _year);
        }
        
        public System.Data.DataSet Pensioner_DeNghiTroCap_SauThaiSan(int BranchID, int _month, int _year) {
            return base.Channel.Pensioner_DeNghiTroCap_SauThaiSan(BranchID, _month, _year);
        }
        
        public System.Data.DataSet Pensioner_DeNghiTroCap_SauTNLDBNN(int BranchID, int _month, int _year) {
            return base.Channel.Pensioner_DeNghiTroCap_SauTNLDBNN(BranchID, _month, _year);
        }
        
        public System.Data.DataSet Pensioner_DeNghiTroCap_ThaiSan(int BranchID, int _month, int _year, int grantid, int _subgrantid) {
            return base.Channel.Pensioner_DeNghiTroCap_ThaiSan(BranchID, _month, _year, grantid, _subgrantid);
        }
        
        public HRM.HRMServiceProxy.PensionerInfo Pensioner_GetInfo(int PensionerID) {
            return base.Channel.Pensioner_GetInfo(PensionerID);
        }
        
        public System.Data.DataSet Pensioner_GetList(out int ItemCount, int currentPage, int pageSize, int branch_ID, int DepartmentID, int month, int year) {
            return base.Channel.Pensioner_GetList(out ItemCount, currentPage, pageSize, branch_ID, DepartmentID, month, year);
        }
        
        public int Pensioner_Insert(HRM.HRMServiceProxy.PensionerInfo eInfo) {
            return base.Channel.Pensioner_Insert(eInfo);
        }
        
        public bool Pensioner_Update(HRM.HRMServiceProxy.PensionerInfo eInfo) {
            return base.Channel.Pensioner_Update(eInfo);
        }
        
        public bool Pensioner_Delete(int PensionerID) {
            return base.Channel.Pensioner_Delete(PensionerID);
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ScienceClient : System.ServiceModel.ClientBase<HRM.HRMServiceProxy.IScience>, HRM.HRMServiceProxy.IScience {
        public ScienceClient() {
        }
        
        public ScienceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ScienceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ScienceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ScienceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Data.DataSet Science_GetAll() {
            return base.Channel.Science_GetAll();
        }
        
        public HRM.HRMServiceProxy.ScienceInfo Science_GetInfo(int ScienceID) {
            return base.Channel.Science_GetInfo(ScienceID);
        }
        
        public System.Data.DataSet Science_GetList(out int ItemCount, int currentPage, int pageSize, int branchID, int departmentID, int month, int year) {
            return base.Channel.Science_GetList(out ItemCount, currentPage, pageSize, branchID, departmentID, month, year);
        }
        
        public int Science_Insert(HRM.HRMServiceProxy.ScienceInfo eInfo) {
            return base.Channel.Science_Insert(eInfo);
        }
        
        public bool Science_Update(HRM.HRMServiceProxy.ScienceInfo eInfo) {
            return base.Channel.Science_Update(eInfo);
        }
        
        public bool Science_Delete(int ScienceID) {
            return base.Channel.Science_Delete(ScienceID);
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class UserClient : System.ServiceModel.ClientBase<HRM.HRMServiceProxy.IUser>, HRM.HRMServiceProxy.IUser {
        public UserClient() {
        }
        
        public UserClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public UserClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UserClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UserClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public bool User_Exist(string _username) {
            return base.Channel.User_Exist(_username);
        }
        
        public System.Data.DataSet User_GetAllUsersByBranch(out int totalRecord, int _branchID, int pageIndex, int pageSize) {
            return base.Channel.User_GetAllUsersByBranch(out totalRecord, _branchID, pageIndex, pageSize);
        }
        
        public bool User_Delete(string UserName) {
            return base.Channel.User_Delete(UserName);
        }
        
        public string[] User_GetAllRoles() {
            return base.Channel.User_GetAllRoles();
        }
        
        public string[] User_GetUserRoles(string UserName) {
            return base.Channel.User_GetUserRoles(UserName);
        }
        
        public string User_CreateRole(string roleName) {
            return base.Channel.User_CreateRole(roleName);
        }
        
        public string User_DeleteRole(string roleName) {
            return base.Channel.User_DeleteRole(roleName);
        }
        
        public string User_AddUserToRole(string userName, string roleName) {
            return base.Channel.User_AddUserToRole(userName, roleName);
        }
        
        public string User_RemoveUserFromRole(string userName, string roleName) {
            return base.Channel.User_RemoveUserFromRole(userName, roleName);
        }
        
        public bool User_IsUserInRole(string userName, string roleName) {
            return base.Channel.User_IsUserInRole(userName, roleName);
        }
        
        public string User_Update(string userName, string passWord, string eMail, string fullName, string Address, string Phone, string BranchID, string DepartmentID, string position, string RegionCode) {
            return base.Channel.User_Update(userName, passWord, eMail, fullName, Address, Phone, BranchID, DepartmentID, position, RegionCode);
        }
        
        public string User_Create(string userName, string passWord, string eMail, string fullName, string Address, string Phone, string BranchID, string DepartmentID, string position, string RegionCode) {
            return base.Channel.User_Create(userName, passWord, eMail, fullName, Address, Phone, BranchID, DepartmentID, position, RegionCode);
        }
        
        public System.Data.DataSet User_GetInfo(string userName) {
            return base.Channel.User_GetInfo(userName);
        }
        
        public bool User_ChangePassword(string userName, string oldPass, string passWord) {
            return base.Channel.User_ChangePassword(userName, oldPass, passWord);
        }
        
        public HRM.HRMServiceProxy.UserInfo User_GetUserInfo(string userName) {
            return base.Channel.User_GetUserInfo(userName);
        }
        
        public System.Data.DataSet User_GetList(out int ItemCount, int currentPage, int pageSize, string RegionCode, int BranchID) {
            return base.Channel.User_GetList(out ItemCount, currentPage, pageSize, RegionCode, BranchID);
        }
        
        public int UserBranch_Create(string username, string branch_code) {
            return base.Channel.UserBranch_Create(username, branch_code);
        }
        
        public int UserBranch_Delete(string username, string branch_code) {
            return base.Channel.UserBranch_Delete(username, branch_code);
        }
        
        public System.Data.DataSet UserBranch_GetListManage(string regioncode, string branchname, string username, int type) {
            return base.Channel.UserBranch_GetListManage(regioncode, branchname, username, type);
        }
        
        public System.Data.DataSet UserBranch_GetListChuyenQuan(int type, string username) {
            return base.Channel.UserBranch_GetListChuyenQuan(type, username);
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class RoleRightClient : System.ServiceModel.ClientBase<HRM.HRMServiceProxy.IRoleRight>, HRM.HRMServiceProxy.IRoleRight {
        public RoleRightClient() {
        }
        
        public RoleRightClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public RoleRightClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RoleRightClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RoleRightClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Data.DataSet GetAllModule() {
            return base.Channel.GetAllModule();
        }
        
        public System.Data.DataSet GetAllByRole(string RoleID) {
            return base.Channel.GetAllByRole(RoleID);
        }
        
        public bool Delete(string RoleID) {
            return base.Channel.Delete(RoleID);
        }
        
        public bool Update(string RoleID, string ModuleID, bool ViewRight, bool CreateRight, bool UpdateRight, bool PrintRight, bool DeleteRight) {
            return base.Channel.Update(RoleID, ModuleID, ViewRight, CreateRight, UpdateRight, PrintRight, DeleteRight);
        }
        
        public bool Insert(string RoleID, string ModuleID, bool ViewRight, bool CreateRight, bool UpdateRight, bool PrintRight, bool DeleteRight) {
            return base.Channel.Insert(RoleID, ModuleID, ViewRight, CreateRight, UpdateRight, PrintRight, DeleteRight);
        }
        
        public HRM.HRMServiceProxy.RoleRightInfo RoleRight_GetRoleRight(string UserName, string ModuleID) {
            return base.Channel.RoleRight_GetRoleRight(UserName, ModuleID);
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class EducationClient : System.ServiceModel.ClientBase<HRM.HRMServiceProxy.IEducation>, HRM.HRMServiceProxy.IEducation {
        public EducationClient() {
        }
        
        public EducationClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public EducationClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EducationClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EducationClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Data.DataSet Education_GetAll() {
            return base.Channel.Education_GetAll();
        }
        
        public System.Data.DataSet Education_GetByEmployeeID(int _EmployeeID) {
            return base.Channel.Education_GetByEmployeeID(_EmployeeID);
        }
        
        public HRM.HRMServiceProxy.EducationInfo Education_GetInfo(int EducationID) {
            return base.Channel.Education_GetInfo(EducationID);
        }
        
        public System.Data.DataSet Education_GetList(out int ItemCount, int currentPage, int pageSize, int branchID, int departmentID, int month, int year) {
            return base.Channel.Education_GetList(out ItemCount, currentPage, pageSize, branchID, departmentID, month, year);
        }
        
        public int Education_Insert(HRM.HRMServiceProxy.EducationInfo eInfo) {
            return base.Channel.Education_Insert(eInfo);
        }
        
        public bool Education_Update(HRM.HRMServiceProxy.EducationInfo eInfo) {
            return base.Channel.Education_Update(eInfo);
        }
        
        public bool Education_Delete(int EducationID) {
            return base.Channel.Education_Delete(EducationID);
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SalaryFundClient : System.ServiceModel.ClientBase<HRM.HRMServiceProxy.ISalaryFund>, HRM.HRMServiceProxy.ISalaryFund {
        public SalaryFundClient() {
        }
        
        public SalaryFundClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SalaryFundClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SalaryFundClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SalaryFundClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Data.DataSet SalaryFund_GetAll() {
            return base.Channel.SalaryFund_GetAll();
        }
        
        public System.Data.DataSet SalaryFund_GetDate(string _branchCode) {
            return base.Channel.SalaryFund_GetDate(_branchCode);
        }
        
        public System.Data.DataSet SalaryFund_GetData(int month, int year, string BranchCode) {
            return base.Channel.SalaryFund_GetData(month, year, BranchCode);
        }
        
        public System.Data.DataSet SalaryFund_GetLastData(int month, int year, string BranchCode) {
            return base.Channel.SalaryFund_GetLastData(month, year, BranchCode);
        }
        
        public HRM.HRMServiceProxy.SalaryFundInfo SalaryFund_GetInfo(int SalaryFundID) {
            return base.Channel.SalaryFund_GetInfo(SalaryFundID);
        }
        
        public System.Data.DataSet SalaryFund_GetList(out int ItemCount, int currentPage, int pageSize, int year, string BranchCode) {
            return base.Channel.SalaryFund_GetList(out ItemCount, currentPage, pageSize, year, BranchCode);
        }
        
        public int SalaryFund_Insert(HRM.HRMServiceProxy.SalaryFundInfo eInfo) {
            return base.Channel.SalaryFund_Insert(eInfo);
        }
        
        public bool SalaryFund_Update(HRM.HRMServiceProxy.SalaryFundInfo eInfo) {
            return base.Channel.SalaryFund_Update(eInfo);
        }
        
        public bool SalaryFund_Delete(int SalaryFundID) {
            return base.Channel.SalaryFund_Delete(SalaryFundID);
        }
        
        public int SalaryFund_CheckExist(int ID, string BranchCode, string _Quater, System.DateTime _date) {
            return base.Channel.SalaryFund_CheckExist(ID, BranchCode, _Quater, _date);
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class InterestRateClient : System.ServiceModel.ClientBase<HRM.HRMServiceProxy.IInterestRate>, HRM.HRMServiceProxy.IInterestRate {
        public InterestRateClient() {
        }
        
        public InterestRateClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public InterestRateClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public InterestRateClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public InterestRateClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public int InterestRate_Using(int InterestRateID) {
            return base.Channel.InterestRate_Using(InterestRateID);
        }
        
        public System.Data.DataSet InterestRate_GetAll() {
            return base.Channel.InterestRate_GetAll();
        }

        public System.Data.DataSet InterestRate_GetMaxInterest()
        {
            return base.Channel.InterestRate_GetMaxInterest();
        }
        
        public HRM.HRMServiceProxy.InterestRateInfo InterestRate_GetInfo(int InterestRateID) {
            return base.Channel.InterestRate_GetInfo(InterestRateID);
        }
        
        public System.Data.DataSet InterestRate_GetList(out int ItemCount, int currentPage, int pageSize) {
            return base.Channel.InterestRate_GetList(out ItemCount, currentPage, pageSize);
        }
        
        public int InterestRate_Insert(HRM.HRMServiceProxy.InterestRateInfo eInfo) {
            return base.Channel.InterestRate_Insert(eInfo);
        }
        
        public bool InterestRate_Update(HRM.HRMServiceProxy.InterestRateInfo eInfo) {
            return base.Channel.InterestRate_Update(eInfo);
        }
        
        public bool InterestRate_Delete(int InterestRateID) {
            return base.Channel.InterestRate_Delete(InterestRateID);
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AdvancePaymentClient : System.ServiceModel.ClientBase<HRM.HRMServiceProxy.IAdvancePayment>, HRM.HRMServiceProxy.IAdvancePayment {
        public AdvancePaymentClient() {
        }
        
        public AdvancePaymentClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AdvancePaymentClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AdvancePaymentClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AdvancePaymentClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Data.DataSet AdvancePayment_GetAll() {
            return base.Channel.AdvancePayment_GetAll();
        }
        
        public HRM.HRMServiceProxy.AdvancePaymentInfo AdvancePayment_GetInfo(int AdvanceID) {
            return base.Channel.AdvancePayment_GetInfo(AdvanceID);
        }
        
        public bool AdvancePayment_CheckExistEmployee(int EmployeeID, int month, int year) {
            return base.Channel.AdvancePayment_CheckExistEmployee(EmployeeID, month, year);
        }
        
        public HRM.HRMServiceProxy.AdvancePaymentInfo AdvancePayment_GetInfoEmployee(int EmployeeID) {
            return base.Channel.AdvancePayment_GetInfoEmployee(EmployeeID);
        }
        
        public System.Data.DataSet AdvancePayment_GetList(out int ItemCount, int currentPage, int pageSize, int BranchID, int DepartmentID, string keyword, int _month, int _year) {
            return base.Channel.AdvancePayment_GetList(out ItemCount, currentPage, pageSize, BranchID, DepartmentID, keyword, _month, _year);
        }
        
        public System.Data.DataSet AdvancePayment_GetWithEmployee(int EmployeeID, int month, int year) {
            return base.Channel.AdvancePayment_GetWithEmployee(EmployeeID, month, year);
        }
        
        public int AdvancePayment_Insert(HRM.HRMServiceProxy.AdvancePaymentInfo eInfo) {
            return base.Channel.AdvancePayment_Insert(eInfo);
        }
        
        public bool AdvancePayment_Update(HRM.HRMServiceProxy.AdvancePaymentInfo eInfo) {
            return base.Channel.AdvancePayment_Update(eInfo);
        }
        
        public bool AdvancePayment_Delete(int FMID) {
            return base.Channel.AdvancePayment_Delete(FMID);
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class LaterInsuranceClient : System.ServiceModel.ClientBase<HRM.HRMServiceProxy.ILaterInsurance>, HRM.HRMServiceProxy.ILaterInsurance {
        public LaterInsuranceClient() {
        }
        
        public LaterInsuranceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public LaterInsuranceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LaterInsuranceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LaterInsuranceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Data.DataSet LaterInsurance_GetForTrichNop(int month, int year) {
            return base.Channel.LaterInsurance_GetForTrichNop(month, year);
        }
        
        public System.Data.DataSet LaterInsurance_GetALL() {
            return base.Channel.LaterInsurance_GetALL();
        }
        
        public bool LaterInsurance_CheckEmployee(int EmployeeID, int month, int year) {
            return base.Channel.LaterInsurance_CheckEmployee(EmployeeID, month, year);
        }
        
        public HRM.HRMServiceProxy.LaterInsuranceInfo LaterInsurance_GetMonthWithEmployee(int EmployeeID, int month, int year) {
            return base.Channel.LaterInsurance_GetMonthWithEmployee(EmployeeID, month, year);
        }
        
        public System.Data.DataSet LaterInsurance_TruyDong(int month, int year) {
            return base.Channel.LaterInsurance_TruyDong(month, year);
        }
        
        public HRM.HRMServiceProxy.LaterInsuranceInfo LaterInsurance_GetInfo(int LaterInsuranceID) {
            return base.Channel.LaterInsurance_GetInfo(LaterInsuranceID);
        }
        
        public System.Data.DataSet LaterInsurance_GetList(out int itemCount, int currPage, int pageSize, int BranchID, int DepartmentID, int month, int year) {
            return base.Channel.LaterInsurance_GetList(out itemCount, currPage, pageSize, BranchID, DepartmentID, month, year);
        }
        
        public bool LaterInsurance_CheckExistEmployee(int EmployeeID, int month, int year) {
            return base.Channel.LaterInsurance_CheckExistEmployee(EmployeeID, month, year);
        }
        
        public int LaterInsurance_Insert(HRM.HRMServiceProxy.LaterInsuranceInfo eInfo) {
            return base.Channel.LaterInsurance_Insert(eInfo);
        }
        
        public bool LaterInsurance_Update(HRM.HRMServiceProxy.LaterInsuranceInfo eInfo) {
            return base.Channel.LaterInsurance_Update(eInfo);
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AwardClient : System.ServiceModel.ClientBase<HRM.HRMServiceProxy.IAward>, HRM.HRMServiceProxy.IAward {
        public AwardClient() {
        }
        
        public AwardClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AwardClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AwardClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AwardClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Data.DataSet Award_GetOne(int AwardID) {
            return base.Channel.Award_GetOne(AwardID);
        }
        
        public System.Data.DataSet Award_GetAll() {
            return base.Channel.Award_GetAll();
        }
        
        public System.Data.DataSet Award_GetList(out int ItemCount, int currentPage, int pageSize, int BranchID, int DepartmentID, string keyword, int _year) {
            return base.Channel.Award_GetList(out ItemCount, currentPage, pageSize, BranchID, DepartmentID, keyword, _year);
        }
        
        public HRM.HRMServiceProxy.AwardInfo Award_GetInfo(int AwardID) {
            return base.Channel.Award_GetInfo(AwardID);
        }
        
        public bool Award_CheckExistEmployee(int EmployeeID, int month, int year) {
            return base.Channel.Award_CheckExistEmployee(EmployeeID, month, year);
        }
        
        public HRM.HRMServiceProxy.AwardInfo Award_GetInfoEmployee(int EmployeeID) {
            return base.Channel.Award_GetInfoEmployee(EmployeeID);
        }
        
        public System.Data.DataSet Award_GetAllByEmployee(int employeeid) {
            return base.Channel.Award_GetAllByEmployee(employeeid);
        }
        
        public int Award_Insert(HRM.HRMServiceProxy.AwardInfo eInfo) {
            return base.Channel.Award_Insert(eInfo);
        }
        
        public bool Award_Update(HRM.HRMServiceProxy.AwardInfo eInfo) {
            return base.Channel.Award_Update(eInfo);
        }
        
        public System.Data.DataSet AwardExp_GetByAwardID(int AwardID) {
            return base.Channel.AwardExp_GetByAwardID(AwardID);
        }
        
        public int AwardExp_Insert(HRM.HRMServiceProxy.AwardExpInfo eInfo) {
            return base.Channel.AwardExp_Insert(eInfo);
        }
        
        public bool AwardExp_Delete(int AwardID) {
            return base.Channel.AwardExp_Delete(AwardID);
        }
        
        public HRM.HRMServiceProxy.AwardExpInfo AwardExp_GetInfo(int AwardID, int MisconductID) {
            return base.Channel.AwardExp_GetInfo(AwardID, MisconductID);
        }
        
        public bool Award_Delete(int AwardID) {
            return base.Channel.Award_Delete(AwardID);
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class HolidayClient : System.ServiceModel.ClientBase<HRM.HRMServiceProxy.IHoliday>, HRM.HRMServiceProxy.IHoliday {
        public HolidayClient() {
        }
        
        public HolidayClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public HolidayClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public HolidayClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public HolidayClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public int Holiday_Using(int HolidayID) {
            return base.Channel.Holiday_Using(HolidayID);
        }
        
        public System.Data.DataSet Holiday_GetAll() {
            return base.Channel.Holiday_GetAll();
        }
        
        public HRM.HRMServiceProxy.HolidayInfo Holiday_GetInfo(int HolidayID) {
            return base.Channel.Holiday_GetInfo(HolidayID);
        }
        
        public System.Data.DataSet Holiday_GetList(out int ItemCount, string keyWord, int currentPage, int pageSize, int year) {
            return base.Channel.Holiday_GetList(out ItemCount, keyWord, currentPage, pageSize, year);
        }
        
        public int Holiday_Insert(HRM.HRMServiceProxy.HolidayInfo eInfo) {
            return base.Channel.Holiday_Insert(eInfo);
        }
        
        public bool Holiday_Update(HRM.HRMServiceProxy.HolidayInfo eInfo) {
            return base.Channel.Holiday_Update(eInfo);
        }
        
        public bool Holiday_Delete(int HolidayID) {
            return base.Channel.Holiday_Delete(HolidayID);
        }
        
        public bool Holiday_Exist(System.DateTime HolidayDate) {
            return base.Channel.Holiday_Exist(HolidayDate);
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class VisaClient : System.ServiceModel.ClientBase<HRM.HRMServiceProxy.IVisa>, HRM.HRMServiceProxy.IVisa {
        public VisaClient() {
        }
        
        public VisaClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public VisaClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public VisaClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public VisaClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Data.DataSet Visa_GetAll() {
            return base.Channel.Visa_GetAll();
        }
        
        public HRM.HRMServiceProxy.VisaInfo Visa_GetInfo(int VisaID) {
            return base.Channel.Visa_GetInfo(VisaID);
        }
        
        public System.Data.DataSet Visa_GetList(out int ItemCount, int currentPage, int pageSize) {
            return base.Channel.Visa_GetList(out ItemCount, currentPage, pageSize);
        }
        
        public System.Data.DataSet Visa_GetWithEmployee(int EmployeeID) {
            return base.Channel.Visa_GetWithEmployee(EmployeeID);
        }
        
        public int Visa_Insert(HRM.HRMServiceProxy.VisaInfo eInfo) {
            return base.Channel.Visa_Insert(eInfo);
        }
        
        public bool Visa_Update(HRM.HRMServiceProxy.VisaInfo eInfo) {
            return base.Channel.Visa_Update(eInfo);
        }
        
        public bool Visa_Delete(int VisaID) {
            return base.Channel.Visa_Delete(VisaID);
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class NationalClient : System.ServiceModel.ClientBase<HRM.HRMServiceProxy.INational>, HRM.HRMServiceProxy.INational {
        public NationalClient() {
        }
        
        public NationalClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public NationalClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public NationalClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public NationalClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public int National_Using(int NationalID) {
            return base.Channel.National_Using(NationalID);
        }
        
        public System.Data.DataSet National_GetAll() {
            return base.Channel.National_GetAll();
        }
        
        public HRM.HRMServiceProxy.NationalInfo National_GetInfo(int NationalID) {
            return base.Channel.National_GetInfo(NationalID);
        }
        
        public System.Data.DataSet National_GetList(out int ItemCount, int currentPage, int pageSize) {
            return base.Channel.National_GetList(out ItemCount, currentPage, pageSize);
        }
        
        public int National_Insert(HRM.HRMServiceProxy.NationalInfo eInfo) {
            return base.Channel.National_Insert(eInfo);
        }
        
        public bool National_Update(HRM.HRMServiceProxy.NationalInfo eInfo) {
            return base.Channel.National_Update(eInfo);
        }
        
        public bool National_Delete(int NationalID) {
            return base.Channel.National_Delete(NationalID);
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class EvaluationCriteriaClient : System.ServiceModel.ClientBase<HRM.HRMServiceProxy.IEvaluationCriteria>, HRM.HRMServiceProxy.IEvaluationCriteria {
        public EvaluationCriteriaClient() {
        }
        
        public EvaluationCriteriaClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public EvaluationCriteriaClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EvaluationCriteriaClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EvaluationCriteriaClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public int EvaluationCriteria_Using(int EvaluationCriteriaID) {
            return base.Channel.EvaluationCriteria_Using(EvaluationCriteriaID);
        }
        
        public System.Data.DataSet EvaluationCriteria_GetAll() {
            return base.Channel.EvaluationCriteria_GetAll();
        }
        
        public HRM.HRMServiceProxy.EvaluationCriteriaInfo EvaluationCriteria_GetInfo(int ECID) {
            return base.Channel.EvaluationCriteria_GetInfo(ECID);
        }
        
        public System.Data.DataSet EvaluationCriteria_GetList(out int ItemCount, int currentPage, int pageSize) {
            return base.Channel.EvaluationCriteria_GetList(out ItemCount, currentPage, pageSize);
        }
        
        public int EvaluationCriteria_Insert(HRM.HRMServiceProxy.EvaluationCriteriaInfo eInfo) {
            return base.Channel.EvaluationCriteria_Insert(eInfo);
        }
        
        public bool EvaluationCriteria_Update(HRM.HRMServiceProxy.EvaluationCriteriaInfo eInfo) {
            return base.Channel.EvaluationCriteria_Update(eInfo);
        }
        
        public bool EvaluationCriteria_Delete(int ECID) {
            return base.Channel.EvaluationCriteria_Delete(ECID);
        }
    }
}
