namespace HRM.HRMServiceProxy {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SalaryClient : System.ServiceModel.ClientBase<HRM.HRMServiceProxy.ISalary>, HRM.HRMServiceProxy.ISalary {
        
        public SalaryClient() {
        }
        
        public SalaryClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SalaryClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SalaryClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SalaryClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Data.DataSet Salary_TongHopMau02(int period, int month, int year, int BranchID) {
            return base.Channel.Salary_TongHopMau02(period, month, year, BranchID);
        }
        
        public System.Data.DataSet Salary_TongHopMau03(int period, int month, int year, int BranchID) {
            return base.Channel.Salary_TongHopMau03(period, month, year, BranchID);
        }
        
        public System.Data.DataSet Salary_PaySlip(int DepartmentID, int month, int year) {
            return base.Channel.Salary_PaySlip(DepartmentID, month, year);
        }
        
        public System.Data.DataSet Salary_PayrollDetailReportSendToBank(int month, int year) {
            return base.Channel.Salary_PayrollDetailReportSendToBank(month, year);
        }
        
        public System.Data.DataSet Salary_PayrollDetailReportAll(int month, int year) {
            return base.Channel.Salary_PayrollDetailReportAll(month, year);
        }
        
        public System.Data.DataSet Salary_PayrollDetailReport(int DepartmentID, int month, int year) {
            return base.Channel.Salary_PayrollDetailReport(DepartmentID, month, year);
        }
        
        public System.Data.DataSet Salary_GetLastMonth(int month, int year) {
            return base.Channel.Salary_GetLastMonth(month, year);
        }
        
        public System.Data.DataSet Salary_GetSalaryFund(int month, int year) {
            return base.Channel.Salary_GetSalaryFund(month, year);
        }
        
        public System.Data.DataSet Salary_GetForServiceCharge(System.DateTime date, int DepartmentID) {
            return base.Channel.Salary_GetForServiceCharge(date, DepartmentID);
        }
        
        public System.Data.DataSet Salary_CountEmployee(int month, int year) {
            return base.Channel.Salary_CountEmployee(month, year);
        }
        
        public System.Data.DataSet Salary_GetEmployeeSalary(int EmployeeID, int month, int year) {
            return base.Channel.Salary_GetEmployeeSalary(EmployeeID, month, year);
        }
        
        public HRM.HRMServiceProxy.SalaryInfo Salary_GetInfo(int SalaryID) {
            return base.Channel.Salary_GetInfo(SalaryID);
        }
        
        public HRM.HRMServiceProxy.SalaryInfo Salary_TotalByQuarter(int _month, int _Year, int BranchID) {
            return base.Channel.Salary_TotalByQuarter(_month, _Year, BranchID);
        }
        
        public System.Data.DataSet Salary_Report(int BranchID, int DepartmentID, int month, int year) {
            return base.Channel.Salary_Report(BranchID, DepartmentID, month, year);
        }
        
        public System.Data.DataSet Salary_GetList(out int itemCount, int currPage, int pageSize, int BranchID, int DepartmentID, int month, int year) {
            return base.Channel.Salary_GetList(out itemCount, currPage, pageSize, BranchID, DepartmentID, month, year);
        }
        
        public bool Salary_CheckExistEmployee(int EmployeeID, int month, int year) {
            return base.Channel.Salary_CheckExistEmployee(EmployeeID, month, year);
        }
        
        public int Salary_Insert(HRM.HRMServiceProxy.SalaryInfo eInfo) {
            return base.Channel.Salary_Insert(eInfo);
        }
        
        public bool Salary_Update(HRM.HRMServiceProxy.SalaryInfo eInfo) {
            return base.Channel.Salary_Update(eInfo);
        }
        
        public System.Data.DataSet Salary_Mau03BoSungBHTN(int month, int year, int BranchID) {
            return base.Channel.Salary_Mau03BoSungBHTN(month, year, BranchID);
        }
        
        public System.Data.DataSet Salary_Mau03DCLuong(int month, int year, int BranchID) {
            return base.Channel.Salary_Mau03DCLuong(month, year, BranchID);
        }
        
        public System.Data.DataSet Salary_Mau03Giam(int month, int year, int BranchID) {
            return base.Channel.Salary_Mau03Giam(month, year, BranchID);
        }
        
        public System.Data.DataSet Salary_Mau03TangMoi(int month, int year, int BranchID) {
            return base.Channel.Salary_Mau03TangMoi(month, year, BranchID);
        }
        
        public System.Data.DataSet Salary_Mau03CuoiKy(int month, int year, int BranchID) {
            return base.Channel.Salary_Mau03CuoiKy(month, year, BranchID);
        }
        
        public bool Salary_Calculate(int month, int year) {
            return base.Channel.Salary_Calculate(month, year);
        }
    }
}
