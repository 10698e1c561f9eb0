namespace HRM.HRMServiceProxy {
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.IEmployee")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IEmployee {

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_GetMaleAndFemale", ReplyAction="http://HRMService/IEmployee/Employee_GetMaleAndFemaleResponse")]
        HRM.HRMServiceProxy.EmployeeInfo Employee_GetMaleAndFemale(int BranchID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_GetList", ReplyAction="http://HRMService/IEmployee/Employee_GetListResponse")]
        System.Data.DataSet Employee_GetList(out int ItemCount, int branchID, int departmentID, string keyWord, string orderBy, string orderDirection, int currentPage, int pageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_GetProbationList", ReplyAction="http://HRMService/IEmployee/Employee_GetProbationListResponse")]
        System.Data.DataSet Employee_GetProbationList(out int ItemCount, int branchID, int departmentID, string keyWord, string orderBy, string orderDirection, int currentPage, int pageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_GetListTMP", ReplyAction="http://HRMService/IEmployee/Employee_GetListTMPResponse")]
        System.Data.DataSet Employee_GetListTMP(out int ItemCount, string keyWord, string orderBy, string orderDirection, int currentPage, int pageSize, int Branch_ID, int Department_ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_Insert", ReplyAction="http://HRMService/IEmployee/Employee_InsertResponse")]
        int Employee_Insert(HRM.HRMServiceProxy.EmployeeInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_Import", ReplyAction="http://HRMService/IEmployee/Employee_ImportResponse")]
        int Employee_Import(HRM.HRMServiceProxy.EmployeeInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_Update", ReplyAction="http://HRMService/IEmployee/Employee_UpdateResponse")]
        bool Employee_Update(HRM.HRMServiceProxy.EmployeeInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_CheckExist", ReplyAction="http://HRMService/IEmployee/Employee_CheckExistResponse")]
        int Employee_CheckExist(int EmployeeID, string EmployeeCode, int _BranchID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_CheckExist2", ReplyAction="http://HRMService/IEmployee/Employee_CheckExist2Response")]
        int Employee_CheckExist2(int _BranchID, System.DateTime _DateOfBirth, string _EmployeeCardNo, string _EmployeeSiBookNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_CheckIDCard", ReplyAction="http://HRMService/IEmployee/Employee_CheckIDCardResponse")]
        int Employee_CheckIDCard(int EmployeeID, string Employee_IDCardNo, int _BranchID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_CheckExistSIBookNo", ReplyAction="http://HRMService/IEmployee/Employee_CheckExistSIBookNoResponse")]
        int Employee_CheckExistSIBookNo(int EmployeeID, string SIBookNo, int _BranchID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_CountTotalDateWork", ReplyAction="http://HRMService/IEmployee/Employee_CountTotalDateWorkResponse")]
        int Employee_CountTotalDateWork(System.DateTime _FromDate, System.DateTime _ToDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_CheckNewMember", ReplyAction="http://HRMService/IEmployee/Employee_CheckNewMemberResponse")]
        bool Employee_CheckNewMember(int EmployeeID, System.DateTime _Date);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_CountDateWorkNewMember", ReplyAction="http://HRMService/IEmployee/Employee_CountDateWorkNewMemberResponse")]
        int Employee_CountDateWorkNewMember(int EmployeeID, System.DateTime _ToDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_Delete", ReplyAction="http://HRMService/IEmployee/Employee_DeleteResponse")]
        bool Employee_Delete(int EmployeeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_UpdateImage", ReplyAction="http://HRMService/IEmployee/Employee_UpdateImageResponse")]
        bool Employee_UpdateImage(int EmployeeID, byte[] _Image);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_GetImage", ReplyAction="http://HRMService/IEmployee/Employee_GetImageResponse")]
        byte[] Employee_GetImage(int EmployeeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_UpdateUserName", ReplyAction="http://HRMService/IEmployee/Employee_UpdateUserNameResponse")]
        bool Employee_UpdateUserName(int EmployeeID, string _UserName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_UpdateEmployeeCode", ReplyAction="http://HRMService/IEmployee/Employee_UpdateEmployeeCodeResponse")]
        bool Employee_UpdateEmployeeCode(int EmployeeID, string _EmployeeCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_GetMaxEmployeeCode", ReplyAction="http://HRMService/IEmployee/Employee_GetMaxEmployeeCodeResponse")]
        HRM.HRMServiceProxy.EmployeeInfo Employee_GetMaxEmployeeCode(int Branch_ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_Total", ReplyAction="http://HRMService/IEmployee/Employee_TotalResponse")]
        System.Data.DataSet Employee_Total(int _branch, int _year);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_TotalYears", ReplyAction="http://HRMService/IEmployee/Employee_TotalYearsResponse")]
        System.Data.DataSet Employee_TotalYears(int _branch, int _year);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_Enumerate", ReplyAction="http://HRMService/IEmployee/Employee_EnumerateResponse")]
        System.Data.DataSet Employee_Enumerate(int _branch);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_Descrease", ReplyAction="http://HRMService/IEmployee/Employee_DescreaseResponse")]
        System.Data.DataSet Employee_Descrease(int _branch, int _month, int _year, int _tomonth, int _toyear);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_Declaration", ReplyAction="http://HRMService/IEmployee/Employee_DeclarationResponse")]
        System.Data.DataSet Employee_Declaration(int _branch, int _month, int _year, int _tomonth, int _toyear);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_Standard", ReplyAction="http://HRMService/IEmployee/Employee_StandardResponse")]
        System.Data.DataSet Employee_Standard(int _branch, int _year);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/EmplooyeeNotLabourContractList_Report", ReplyAction="http://HRMService/IEmployee/EmplooyeeNotLabourContractList_ReportResponse")]
        System.Data.DataSet EmplooyeeNotLabourContractList_Report(int _branch);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_UpdateSIBookNo", ReplyAction="http://HRMService/IEmployee/Employee_UpdateSIBookNoResponse")]
        bool Employee_UpdateSIBookNo(string _Old, string _New);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_SinhSoSoTam", ReplyAction="http://HRMService/IEmployee/Employee_SinhSoSoTamResponse")]
        string Employee_SinhSoSoTam();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_GetByDepartment", ReplyAction="http://HRMService/IEmployee/Employee_GetByDepartmentResponse")]
        System.Data.DataSet Employee_GetByDepartment(int DeptID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_UpdateImageNull", ReplyAction="http://HRMService/IEmployee/Employee_UpdateImageNullResponse")]
        bool Employee_UpdateImageNull(int EmployeeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_GetForReportByAge", ReplyAction="http://HRMService/IEmployee/Employee_GetForReportByAgeResponse")]
        System.Data.DataSet Employee_GetForReportByAge();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_GetForForm02", ReplyAction="http://HRMService/IEmployee/Employee_GetForForm02Response")]
        System.Data.DataSet Employee_GetForForm02(int _period, int _month, int _year, int _BranchID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_GetLabourContract", ReplyAction="http://HRMService/IEmployee/Employee_GetLabourContractResponse")]
        System.Data.DataSet Employee_GetLabourContract(out int ItemCount, out int Total, int day, System.DateTime Date, int Type, string orderBy, string orderDirection, int currentPage, int pageSize, int _BranchID, int _DepartmentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_GetList2", ReplyAction="http://HRMService/IEmployee/Employee_GetList2Response")]
        System.Data.DataSet Employee_GetList2(int branchID, int departmentID, int Type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_Using", ReplyAction="http://HRMService/IEmployee/Employee_UsingResponse")]
        int Employee_Using(int EmployeeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_GetDangVien", ReplyAction="http://HRMService/IEmployee/Employee_GetDangVienResponse")]
        System.Data.DataSet Employee_GetDangVien(int branchID, int DepartmentID, int _DangVien);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_GetListNotActive", ReplyAction="http://HRMService/IEmployee/Employee_GetListNotActiveResponse")]
        System.Data.DataSet Employee_GetListNotActive(out int ItemCount, string keyWord, string orderBy, string orderDirection, int currentPage, int pageSize, int Branch_ID, int Department_ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_GetAdvSearch", ReplyAction="http://HRMService/IEmployee/Employee_GetAdvSearchResponse")]
        System.Data.DataSet Employee_GetAdvSearch(out int ItemCount, int _Branch_ID, string _No, string _CardNo, string _IDCardNo, string _FullName, System.DateTime _DOBFrom, System.DateTime _DOBTo, string _POB, string _Sex, int _Standard_ID, int _Position_ID, int _Grade_ID, int _ContractType_ID, string _Specialist, decimal _BasicSalaryFrom, decimal _BasicSalaryTo, string _LCNo, System.DateTime _LC_BeginDateFrom, System.DateTime _LC_BeginDateTo, System.DateTime _LC_FinishDateFrom, System.DateTime _LC_FinishDateTo, string _Address, string _Job, string _BookNo, string _MedicalNo, System.DateTime _StartDateFrom, System.DateTime _StartDateTo, string orderBy, string orderDirection, int currentPage, int pageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_GetAll", ReplyAction="http://HRMService/IEmployee/Employee_GetAllResponse")]
        System.Data.DataSet Employee_GetAll();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_CodeExist", ReplyAction="http://HRMService/IEmployee/Employee_CodeExistResponse")]
        int Employee_CodeExist(int EmployeeID, string Code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_BirthDay", ReplyAction="http://HRMService/IEmployee/Employee_BirthDayResponse")]
        System.Data.DataSet Employee_BirthDay(out int ItemCount, int month, int branchID, int departmentID, int currentPage, int pageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_BirthDayForReport", ReplyAction="http://HRMService/IEmployee/Employee_BirthDayForReportResponse")]
        System.Data.DataSet Employee_BirthDayForReport(int month, int branchID, int departmentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_NghiThaiSanList", ReplyAction="http://HRMService/IEmployee/Employee_NghiThaiSanListResponse")]
        System.Data.DataSet Employee_NghiThaiSanList(out int ItemCount, int branchID, int departmentID, int currentPage, int pageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_DanhSachVuotKhungList", ReplyAction="http://HRMService/IEmployee/Employee_DanhSachVuotKhungListResponse")]
        System.Data.DataSet Employee_DanhSachVuotKhungList(out int ItemCount, int month, int year, int branchID, int departmentID, int currentPage, int pageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_DanhSachNgheList", ReplyAction="http://HRMService/IEmployee/Employee_DanhSachNgheListResponse")]
        System.Data.DataSet Employee_DanhSachNgheList(out int ItemCount, int month, int year, int branchID, int departmentID, int currentPage, int pageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_Form02MucLuongDuyNhat", ReplyAction="http://HRMService/IEmployee/Employee_Form02MucLuongDuyNhatResponse")]
        System.Data.DataSet Employee_Form02MucLuongDuyNhat(string branchCode, int year, int month, string typeCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_FormEpChucDanh", ReplyAction="http://HRMService/IEmployee/Employee_FormEpChucDanhResponse")]
        System.Data.DataSet Employee_FormEpChucDanh(string branchCode, int year);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_Form02DieuChinhLuongTheoNhom", ReplyAction="http://HRMService/IEmployee/Employee_Form02DieuChinhLuongTheoNhomResponse")]
        System.Data.DataSet Employee_Form02DieuChinhLuongTheoNhom(string branchCode, int year, int month, float amount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_IncreaseSalaryForReport", ReplyAction="http://HRMService/IEmployee/Employee_IncreaseSalaryForReportResponse")]
        System.Data.DataSet Employee_IncreaseSalaryForReport(int month, int departmentID, System.DateTime ToDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_SuperannuationForReport", ReplyAction="http://HRMService/IEmployee/Employee_SuperannuationForReportResponse")]
        System.Data.DataSet Employee_SuperannuationForReport(int month, int departmentID, System.DateTime ToDate, int MaleAge, int FeMaleAge);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_IncreaseSalary", ReplyAction="http://HRMService/IEmployee/Employee_IncreaseSalaryResponse")]
        System.Data.DataSet Employee_IncreaseSalary(out int ItemCount, int _day, int branchID, int departmentID, System.DateTime ToDate, int currentPage, int pageSize, int _Type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_Superannuation", ReplyAction="http://HRMService/IEmployee/Employee_SuperannuationResponse")]
        System.Data.DataSet Employee_Superannuation(out int ItemCount, int month, int branchID, int departmentID, System.DateTime ToDate, int MaleAge, int FeMaleAge, int currentPage, int pageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_GetListForReport", ReplyAction="http://HRMService/IEmployee/Employee_GetListForReportResponse")]
        System.Data.DataSet Employee_GetListForReport(int Branch_ID, int Department_ID, string Employee_Sex, int Grade_ID, int From_Age, int To_Age, int _Month, int _Year, int _ToMonth, int _ToYear);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_GetWithDepartment", ReplyAction="http://HRMService/IEmployee/Employee_GetWithDepartmentResponse")]
        System.Data.DataSet Employee_GetWithDepartment(int DepartmentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_GetGirlWithDepartment", ReplyAction="http://HRMService/IEmployee/Employee_GetGirlWithDepartmentResponse")]
        System.Data.DataSet Employee_GetGirlWithDepartment(int DepartmentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_GetAllWithBranch", ReplyAction="http://HRMService/IEmployee/Employee_GetAllWithBranchResponse")]
        System.Data.DataSet Employee_GetAllWithBranch(int BranchID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_GetAllWithDepartment", ReplyAction="http://HRMService/IEmployee/Employee_GetAllWithDepartmentResponse")]
        System.Data.DataSet Employee_GetAllWithDepartment(int DepartmentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_GetWithPageDepartment", ReplyAction="http://HRMService/IEmployee/Employee_GetWithPageDepartmentResponse")]
        System.Data.DataSet Employee_GetWithPageDepartment(out int ItemCount, int currentPage, int pageSize, int DepartmentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_GetInfo", ReplyAction="http://HRMService/IEmployee/Employee_GetInfoResponse")]
        HRM.HRMServiceProxy.EmployeeInfo Employee_GetInfo(int EmployeeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEmployee/Employee_GetInfoBySIBookNo", ReplyAction="http://HRMService/IEmployee/Employee_GetInfoBySIBookNoResponse")]
        HRM.HRMServiceProxy.EmployeeInfo Employee_GetInfoBySIBookNo(string _SIBookNo);
    }
}
