namespace HRM.HRMServiceProxy {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.ISalary")]
    public interface ISalary {

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISalary/Salary_TongHopMau02", ReplyAction="http://HRMService/ISalary/Salary_TongHopMau02Response")]
        System.Data.DataSet Salary_TongHopMau02(int period, int month, int year, int BranchID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISalary/Salary_TongHopMau03", ReplyAction="http://HRMService/ISalary/Salary_TongHopMau03Response")]
        System.Data.DataSet Salary_TongHopMau03(int period, int month, int year, int BranchID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISalary/Salary_PaySlip", ReplyAction="http://HRMService/ISalary/Salary_PaySlipResponse")]
        System.Data.DataSet Salary_PaySlip(int DepartmentID, int month, int year);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISalary/Salary_PayrollDetailReportSendToBank", ReplyAction="http://HRMService/ISalary/Salary_PayrollDetailReportSendToBankResponse")]
        System.Data.DataSet Salary_PayrollDetailReportSendToBank(int month, int year);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISalary/Salary_PayrollDetailReportAll", ReplyAction="http://HRMService/ISalary/Salary_PayrollDetailReportAllResponse")]
        System.Data.DataSet Salary_PayrollDetailReportAll(int month, int year);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISalary/Salary_PayrollDetailReport", ReplyAction="http://HRMService/ISalary/Salary_PayrollDetailReportResponse")]
        System.Data.DataSet Salary_PayrollDetailReport(int DepartmentID, int month, int year);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISalary/Salary_GetLastMonth", ReplyAction="http://HRMService/ISalary/Salary_GetLastMonthResponse")]
        System.Data.DataSet Salary_GetLastMonth(int month, int year);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISalary/Salary_GetSalaryFund", ReplyAction="http://HRMService/ISalary/Salary_GetSalaryFundResponse")]
        System.Data.DataSet Salary_GetSalaryFund(int month, int year);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISalary/Salary_GetForServiceCharge", ReplyAction="http://HRMService/ISalary/Salary_GetForServiceChargeResponse")]
        System.Data.DataSet Salary_GetForServiceCharge(System.DateTime date, int DepartmentID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISalary/Salary_CountEmployee", ReplyAction="http://HRMService/ISalary/Salary_CountEmployeeResponse")]
        System.Data.DataSet Salary_CountEmployee(int month, int year);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISalary/Salary_GetEmployeeSalary", ReplyAction="http://HRMService/ISalary/Salary_GetEmployeeSalaryResponse")]
        System.Data.DataSet Salary_GetEmployeeSalary(int EmployeeID, int month, int year);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISalary/Salary_GetInfo", ReplyAction="http://HRMService/ISalary/Salary_GetInfoResponse")]
        HRM.HRMServiceProxy.SalaryInfo Salary_GetInfo(int SalaryID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISalary/Salary_TotalByQuarter", ReplyAction="http://HRMService/ISalary/Salary_TotalByQuarterResponse")]
        HRM.HRMServiceProxy.SalaryInfo Salary_TotalByQuarter(int _month, int _Year, int BranchID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISalary/Salary_Report", ReplyAction="http://HRMService/ISalary/Salary_ReportResponse")]
        System.Data.DataSet Salary_Report(int BranchID, int DepartmentID, int month, int year);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISalary/Salary_GetList", ReplyAction="http://HRMService/ISalary/Salary_GetListResponse")]
        System.Data.DataSet Salary_GetList(out int itemCount, int currPage, int pageSize, int BranchID, int DepartmentID, int month, int year);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISalary/Salary_CheckExistEmployee", ReplyAction="http://HRMService/ISalary/Salary_CheckExistEmployeeResponse")]
        bool Salary_CheckExistEmployee(int EmployeeID, int month, int year);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISalary/Salary_Insert", ReplyAction="http://HRMService/ISalary/Salary_InsertResponse")]
        int Salary_Insert(HRM.HRMServiceProxy.SalaryInfo eInfo);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISalary/Salary_Update", ReplyAction="http://HRMService/ISalary/Salary_UpdateResponse")]
        bool Salary_Update(HRM.HRMServiceProxy.SalaryInfo eInfo);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISalary/Salary_Mau03BoSungBHTN", ReplyAction="http://HRMService/ISalary/Salary_Mau03BoSungBHTNResponse")]
        System.Data.DataSet Salary_Mau03BoSungBHTN(int month, int year, int BranchID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISalary/Salary_Mau03DCLuong", ReplyAction="http://HRMService/ISalary/Salary_Mau03DCLuongResponse")]
        System.Data.DataSet Salary_Mau03DCLuong(int month, int year, int BranchID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISalary/Salary_Mau03Giam", ReplyAction="http://HRMService/ISalary/Salary_Mau03GiamResponse")]
        System.Data.DataSet Salary_Mau03Giam(int month, int year, int BranchID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISalary/Salary_Mau03TangMoi", ReplyAction="http://HRMService/ISalary/Salary_Mau03TangMoiResponse")]
        System.Data.DataSet Salary_Mau03TangMoi(int month, int year, int BranchID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISalary/Salary_Mau03CuoiKy", ReplyAction="http://HRMService/ISalary/Salary_Mau03CuoiKyResponse")]
        System.Data.DataSet Salary_Mau03CuoiKy(int month, int year, int BranchID);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ISalary/Salary_Calculate", ReplyAction="http://HRMService/ISalary/Salary_CalculateResponse")]
        bool Salary_Calculate(int month, int year);
    }
}
