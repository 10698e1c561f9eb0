namespace HRM.HRMServiceProxy
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data;
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class EmployeeClient : System.ServiceModel.ClientBase<HRM.HRMServiceProxy.IEmployee>, HRM.HRMServiceProxy.IEmployee
    {
        
        public EmployeeClient()
        {
        }
        
        public EmployeeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public EmployeeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public EmployeeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public EmployeeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        public HRM.HRMServiceProxy.EmployeeInfo Employee_GetMaleAndFemale(int BranchID)
        {
            return base.Channel.Employee_GetMaleAndFemale(BranchID);
        }
        
        public System.Data.DataSet Employee_GetList(out int ItemCount, int branchID, int departmentID, string keyWord, string orderBy, string orderDirection, int currentPage, int pageSize)
        {
            return base.Channel.Employee_GetList(out ItemCount, branchID, departmentID, keyWord, orderBy, orderDirection, currentPage, pageSize);
        }
        
        public System.Data.DataSet Employee_GetProbationList(out int ItemCount, int branchID, int departmentID, string keyWord, string orderBy, string orderDirection, int currentPage, int pageSize)
        {
            return base.Channel.Employee_GetProbationList(out ItemCount, branchID, departmentID, keyWord, orderBy, orderDirection, currentPage, pageSize);
        }
        
        public System.Data.DataSet Employee_GetListTMP(out int ItemCount, string keyWord, string orderBy, string orderDirection, int currentPage, int pageSize, int Branch_ID, int Department_ID)
        {
            return base.Channel.Employee_GetListTMP(out ItemCount, keyWord, orderBy, orderDirection, currentPage, pageSize, Branch_ID, Department_ID);
        }
        
        public int Employee_Insert(HRM.HRMServiceProxy.EmployeeInfo eInfo)
        {
            return base.Channel.Employee_Insert(eInfo);
        }
        
        public int Employee_Import(HRM.HRMServiceProxy.EmployeeInfo eInfo)
        {
            return base.Channel.Employee_Import(eInfo);
        }
        
        public bool Employee_Update(HRM.HRMServiceProxy.EmployeeInfo eInfo)
        {
            return base.Channel.Employee_Update(eInfo);
        }
        
        public int Employee_CheckExist(int EmployeeID, string EmployeeCode, int _BranchID)
        {
            return base.Channel.Employee_CheckExist(EmployeeID, EmployeeCode, _BranchID);
        }
        
        public int Employee_CheckExist2(int _BranchID, System.DateTime _DateOfBirth, string _EmployeeCardNo, string _EmployeeSiBookNo)
        {
            return base.Channel.Employee_CheckExist2(_BranchID, _DateOfBirth, _EmployeeCardNo, _EmployeeSiBookNo);
        }
        
        public int Employee_CheckIDCard(int EmployeeID, string Employee_IDCardNo, int _BranchID)
        {
            return base.Channel.Employee_CheckIDCard(EmployeeID, Employee_IDCardNo, _BranchID);
        }
        
        public int Employee_CheckExistSIBookNo(int EmployeeID, string SIBookNo, int _BranchID)
        {
            return base.Channel.Employee_CheckExistSIBookNo(EmployeeID, SIBookNo, _BranchID);
        }
        
        public int Employee_CountTotalDateWork(System.DateTime _FromDate, System.DateTime _ToDate)
        {
            return base.Channel.Employee_CountTotalDateWork(_FromDate, _ToDate);
        }
        
        public bool Employee_CheckNewMember(int EmployeeID, System.DateTime _Date)
        {
            return base.Channel.Employee_CheckNewMember(EmployeeID, _Date);
        }
        
        public int Employee_CountDateWorkNewMember(int EmployeeID, System.DateTime _ToDate)
        {
            return base.Channel.Employee_CountDateWorkNewMember(EmployeeID, _ToDate);
        }
        
        public bool Employee_Delete(int EmployeeID)
        {
            return base.Channel.Employee_Delete(EmployeeID);
        }
        
        public bool Employee_UpdateImage(int EmployeeID, byte[] _Image)
        {
            return base.Channel.Employee_UpdateImage(EmployeeID, _Image);
        }
        
        public byte[] Employee_GetImage(int EmployeeID)
        {
            return base.Channel.Employee_GetImage(EmployeeID);
        }
        
        public bool Employee_UpdateUserName(int EmployeeID, string _UserName)
        {
            return base.Channel.Employee_UpdateUserName(EmployeeID, _UserName);
        }
        
        public bool Employee_UpdateEmployeeCode(int EmployeeID, string _EmployeeCode)
        {
            return base.Channel.Employee_UpdateEmployeeCode(EmployeeID, _EmployeeCode);
        }
        
        public HRM.HRMServiceProxy.EmployeeInfo Employee_GetMaxEmployeeCode(int Branch_ID)
        {
            return base.Channel.Employee_GetMaxEmployeeCode(Branch_ID);
        }
        
        public System.Data.DataSet Employee_Total(int _branch, int _year)
        {
            return base.Channel.Employee_Total(_branch, _year);
        }
        
        public System.Data.DataSet Employee_TotalYears(int _branch, int _year)
        {
            return base.Channel.Employee_TotalYears(_branch, _year);
        }
        
        public System.Data.DataSet Employee_Enumerate(int _branch)
        {
            return base.Channel.Employee_Enumerate(_branch);
        }
        
        public System.Data.DataSet Employee_Descrease(int _branch, int _month, int _year, int _tomonth, int _toyear)
        {
            return base.Channel.Employee_Descrease(_branch, _month, _year, _tomonth, _toyear);
        }
        
        public System.Data.DataSet Employee_Declaration(int _branch, int _month, int _year, int _tomonth, int _toyear)
        {
            return base.Channel.Employee_Declaration(_branch, _month, _year, _tomonth, _toyear);
        }
        
        public System.Data.DataSet Employee_Standard(int _branch, int _year)
        {
            return base.Channel.Employee_Standard(_branch, _year);
        }
        
        public System.Data.DataSet EmplooyeeNotLabourContractList_Report(int _branch)
        {
            return base.Channel.EmplooyeeNotLabourContractList_Report(_branch);
        }
        
        public bool Employee_UpdateSIBookNo(string _Old, string _New)
        {
            return base.Channel.Employee_UpdateSIBookNo(_Old, _New);
        }
        
        public string Employee_SinhSoSoTam()
        {
            return base.Channel.Employee_SinhSoSoTam();
        }
        
        public System.Data.DataSet Employee_GetByDepartment(int DeptID)
        {
            return base.Channel.Employee_GetByDepartment(DeptID);
        }
        
        public bool Employee_UpdateImageNull(int EmployeeID)
        {
            return base.Channel.Employee_UpdateImageNull(EmployeeID);
        }
        
        public System.Data.DataSet Employee_GetForReportByAge()
        {
            return base.Channel.Employee_GetForReportByAge();
        }
        
        public System.Data.DataSet Employee_GetForForm02(int _period, int _month, int _year, int _BranchID)
        {
            return base.Channel.Employee_GetForForm02(_period, _month, _year, _BranchID);
        }
        
        public System.Data.DataSet Employee_GetLabourContract(out int ItemCount, out int Total, int day, System.DateTime Date, int Type, string orderBy, string orderDirection, int currentPage, int pageSize, int _BranchID, int _DepartmentID)
        {
            return base.Channel.Employee_GetLabourContract(out ItemCount, out Total, day, Date, Type, orderBy, orderDirection, currentPage, pageSize, _BranchID, _DepartmentID);
        }
        
        public System.Data.DataSet Employee_GetList2(int branchID, int departmentID, int Type)
        {
            return base.Channel.Employee_GetList2(branchID, departmentID, Type);
        }
        
        public int Employee_Using(int EmployeeID)
        {
            return base.Channel.Employee_Using(EmployeeID);
        }
        
        public System.Data.DataSet Employee_GetDangVien(int branchID, int DepartmentID, int _DangVien)
        {
            return base.Channel.Employee_GetDangVien(branchID, DepartmentID, _DangVien);
        }
        
        public System.Data.DataSet Employee_GetListNotActive(out int ItemCount, string keyWord, string orderBy, string orderDirection, int currentPage, int pageSize, int Branch_ID, int Department_ID)
        {
            return base.Channel.Employee_GetListNotActive(out ItemCount, keyWord, orderBy, orderDirection, currentPage, pageSize, Branch_ID, Department_ID);
        }
        
        public System.Data.DataSet Employee_GetAdvSearch(out int ItemCount, int _Branch_ID, string _No, string _CardNo, string _IDCardNo, string _FullName, System.DateTime _DOBFrom, System.DateTime _DOBTo, string _POB, string _Sex, int _Standard_ID, int _Position_ID, int _Grade_ID, int _ContractType_ID, string _Specialist, decimal _BasicSalaryFrom, decimal _BasicSalaryTo, string _LCNo, System.DateTime _LC_BeginDateFrom, System.DateTime _LC_BeginDateTo, System.DateTime _LC_FinishDateFrom, System.DateTime _LC_FinishDateTo, string _Address, string _Job, string _BookNo, string _MedicalNo, System.DateTime _StartDateFrom, System.DateTime _StartDateTo, string orderBy, string orderDirection, int currentPage, int pageSize)
        {
            return base.Channel.Employee_GetAdvSearch(out ItemCount, _Branch_ID, _No, _CardNo, _IDCardNo, _FullName, _DOBFrom, _DOBTo, _POB, _Sex, _Standard_ID, _Position_ID, _Grade_ID, _ContractType_ID, _Specialist, _BasicSalaryFrom, _BasicSalaryTo, _LCNo, _LC_BeginDateFrom, _LC_BeginDateTo, _LC_FinishDateFrom, _LC_FinishDateTo, _Address, _Job, _BookNo, _MedicalNo, _StartDateFrom, _StartDateTo, orderBy, orderDirection, currentPage, pageSize);
        }
        
        public System.Data.DataSet Employee_GetAll()
        {
            return base.Channel.Employee_GetAll();
        }
        
        public int Employee_CodeExist(int EmployeeID, string Code)
        {
            return base.Channel.Employee_CodeExist(EmployeeID, Code);
        }
        
        public System.Data.DataSet Employee_BirthDay(out int ItemCount, int month, int branchID, int departmentID, int currentPage, int pageSize)
        {
            return base.Channel.Employee_BirthDay(out ItemCount, month, branchID, departmentID, currentPage, pageSize);
        }
        
        public System.Data.DataSet Employee_BirthDayForReport(int month, int branchID, int departmentID)
        {
            return base.Channel.Employee_BirthDayForReport(month, branchID, departmentID);
        }
        
        public System.Data.DataSet Employee_NghiThaiSanList(out int ItemCount, int branchID, int departmentID, int currentPage, int pageSize)
        {
            return base.Channel.Employee_NghiThaiSanList(out ItemCount, branchID, departmentID, currentPage, pageSize);
        }
        
        public System.Data.DataSet Employee_DanhSachVuotKhungList(out int ItemCount, int month, int year, int branchID, int departmentID, int currentPage, int pageSize)
        {
            return base.Channel.Employee_DanhSachVuotKhungList(out ItemCount, month, year, branchID, departmentID, currentPage, pageSize);
        }
        
        public System.Data.DataSet Employee_DanhSachNgheList(out int ItemCount, int month, int year, int branchID, int departmentID, int currentPage, int pageSize)
        {
            return base.Channel.Employee_DanhSachNgheList(out ItemCount, month, year, branchID, departmentID, currentPage, pageSize);
        }
        
        public System.Data.DataSet Employee_Form02MucLuongDuyNhat(string branchCode, int year, int month, string typeCode)
        {
            return base.Channel.Employee_Form02MucLuongDuyNhat(branchCode, year, month, typeCode);
        }
        
        public System.Data.DataSet Employee_FormEpChucDanh(string branchCode, int year)
        {
            return base.Channel.Employee_FormEpChucDanh(branchCode, year);
        }
        
        public System.Data.DataSet Employee_Form02DieuChinhLuongTheoNhom(string branchCode, int year, int month, float amount)
        {
            return base.Channel.Employee_Form02DieuChinhLuongTheoNhom(branchCode, year, month, amount);
        }
        
        public System.Data.DataSet Employee_IncreaseSalaryForReport(int month, int departmentID, System.DateTime ToDate)
        {
            return base.Channel.Employee_IncreaseSalaryForReport(month, departmentID, ToDate);
        }
        
        public System.Data.DataSet Employee_SuperannuationForReport(int month, int departmentID, System.DateTime ToDate, int MaleAge, int FeMaleAge)
        {
            return base.Channel.Employee_SuperannuationForReport(month, departmentID, ToDate, MaleAge, FeMaleAge);
        }
        
        public System.Data.DataSet Employee_IncreaseSalary(out int ItemCount, int _day, int branchID, int departmentID, System.DateTime ToDate, int currentPage, int pageSize, int _Type)
        {
            return base.Channel.Employee_IncreaseSalary(out ItemCount, _day, branchID, departmentID, ToDate, currentPage, pageSize, _Type);
        }
        
        public System.Data.DataSet Employee_Superannuation(out int ItemCount, int month, int branchID, int departmentID, System.DateTime ToDate, int MaleAge, int FeMaleAge, int currentPage, int pageSize)
        {
            return base.Channel.Employee_Superannuation(out ItemCount, month, branchID, departmentID, ToDate, MaleAge, FeMaleAge, currentPage, pageSize);
        }
        
        public System.Data.DataSet Employee_GetListForReport(int Branch_ID, int Department_ID, string Employee_Sex, int Grade_ID, int From_Age, int To_Age, int _Month, int _Year, int _ToMonth, int _ToYear)
        {
            return base.Channel.Employee_GetListForReport(Branch_ID, Department_ID, Employee_Sex, Grade_ID, From_Age, To_Age, _Month, _Year, _ToMonth, _ToYear);
        }
        
        public System.Data.DataSet Employee_GetWithDepartment(int DepartmentID)
        {
            return base.Channel.Employee_GetWithDepartment(DepartmentID);
        }
        
        public System.Data.DataSet Employee_GetGirlWithDepartment(int DepartmentID)
        {
            return base.Channel.Employee_GetGirlWithDepartment(DepartmentID);
        }
        
        public System.Data.DataSet Employee_GetAllWithBranch(int BranchID)
        {
            return base.Channel.Employee_GetAllWithBranch(BranchID);
        }
        
        public System.Data.DataSet Employee_GetAllWithDepartment(int DepartmentID)
        {
            return base.Channel.Employee_GetAllWithDepartment(DepartmentID);
        }
        
        public System.Data.DataSet Employee_GetWithPageDepartment(out int ItemCount, int currentPage, int pageSize, int DepartmentID)
        {
            return base.Channel.Employee_GetWithPageDepartment(out ItemCount, currentPage, pageSize, DepartmentID);
        }
        
        public HRM.HRMServiceProxy.EmployeeInfo Employee_GetInfo(int EmployeeID)
        {
            return base.Channel.Employee_GetInfo(EmployeeID);
        }
        
        public HRM.HRMServiceProxy.EmployeeInfo Employee_GetInfoBySIBookNo(string _SIBookNo)
        {
            return base.Channel.Employee_GetInfoBySIBookNo(_SIBookNo);
        }
    }
}
