using System;
using System.Data;
using System.Windows.Forms;
using HRM.Utilities;
using HRM.BusinessLogic;
using HRM.HRMServiceProxy;
using Microsoft.Reporting.WinForms;

namespace HRM
{
    /// <summary>
    /// The part of frmPreviewReport the other parts call: the data sources shared by many reports
    /// (the company heading, the reporting time, an employee's records) and the viewer's handlers.
    /// </summary>
    public partial class frmPreviewReport : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Binds the signed-in unit as BaoCao_CompanyInfo, one row, for the report heading.
        /// </summary>
        private void LoadCompany()
        {
            DataTable table = new DataTable("CompanyInfo");
            foreach (string column in new[] { "CompanyName", "BranchName", "BranchCode", "BranchAddress", "BranchPhone", "BranchFax", "BranchEmail", "RepName", "RepPos", "BankAccount", "BankName", "InsurancePlace", "InsuranceLevel" })
                table.Columns.Add(column, typeof(string));
            table.Rows.Add(UIParamater.CompanyName, Program.strBranch, Program.strBranchBHXH, Program.strBranchAddress, Program.strBranchPhone, Program.strBranchFax, Program.strBranchEmail,
                Program.strBranchRepName, Program.strBranchRepPos, Program.strBranchBankAccount, Program.strBranchBankName, Program.strInsurancePlace, Program.strInsuranceLevel);
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_CompanyInfo", table));
        }

        /// <summary>
        /// Binds the reporting time as BaoCao_ThoiDiemBaoCao, one row: the period (null when the
        /// report has none), month, year, branch and the day the report is made.
        /// </summary>
        private void LoadTimeToReport(string _period, string _month, string _year, int BranchID)
        {
            DataTable table = new DataTable("ThoiDiemBaoCao");
            foreach (string column in new[] { "Period", "Month", "Year", "BranchID", "BranchName", "Day", "ReportMonth", "ReportYear" })
                table.Columns.Add(column, typeof(string));
            DateTime now = DateTime.Now;
            table.Rows.Add(_period, _month, _year, BranchID.ToString(), Program.strBranch, now.Day.ToString("00"), now.Month.ToString("00"), now.Year.ToString());
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_ThoiDiemBaoCao", table));
        }

        private void LoadEmployeeWorkingBackground(int EmployeeID)
        {
            DataTable table = WorkingBackground_Controller.Instance().WorkingBackground_GetWithEmployee(EmployeeID).Tables[0];
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_WorkingBackground", table));
        }

        private void LoadEmployeePositionDetail(int EmployeeID)
        {
            PositionDetailClient client = Service.PositionDetail();
            DataTable table = client.PositionDetail_GetWithEmployee(EmployeeID).Tables[0];
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_PositionDetail", table));
            client.Close();
        }

        private void LoadEmployeeLabourContract(int EmployeeID)
        {
            LabourContractClient client = Service.LabourContract();
            DataTable table = client.LabourContract_GetWithEmployee(EmployeeID).Tables[0];
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_LabourContract", table));
            client.Close();
        }

        private void LoadEmployeeCertificate(int EmployeeID)
        {
            CertificateClient client = Service.Certificate();
            DataTable table = client.Certificate_GetWithEmployee(EmployeeID).Tables[0];
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_Certificate", table));
            client.Close();
        }

        /// <summary>
        /// Binds the employee's education standard (trình độ) as BaoCao_Standard.
        /// </summary>
        private void LoadEmployeeStand(int EmployeeID)
        {
            EmployeeClient employeeClient = Service.Employee();
            StandardClient standardClient = Service.Standard();
            EmployeeInfo employee = employeeClient.Employee_GetInfo(EmployeeID);
            StandardInfo standard = employee == null ? null : standardClient.Standard_GetInfo(employee.Education);
            DataTable table = new DataTable("Standard");
            table.Columns.Add("Standard_ID", typeof(int));
            table.Columns.Add("Standard_Name", typeof(string));
            if (standard != null)
                table.Rows.Add(standard.ID, standard.Name);
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_Standard", table));
            employeeClient.Close();
            standardClient.Close();
        }

        /// <summary>
        /// The viewer shows the captions set in customizeMessages.
        /// </summary>
        private void customizeReportViewer()
        {
            reportViewer1.Messages = customMessages;
        }

        private void reportViewer1_Load(object sender, EventArgs e)
        {
            LoadedFlag = true;
        }

        /// <summary>
        /// A report that could not be shown says why in the log; the viewer shows the message.
        /// </summary>
        private void reportViewer1_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            if (e.Exception != null)
                Logger.Error(this.Text + ": " + e.Exception.Message);
        }

        /// <summary>
        /// A report whose case put a caption key (or a caption) in Tag takes it as its title.
        /// </summary>
        private void frmPreviewReport_Activated(object sender, EventArgs e)
        {
            if (this.Tag != null)
            {
                string title = UpdateUI.GetString(this.Tag.ToString(), true);
                this.Text = this.TabText = string.IsNullOrEmpty(title) ? this.Tag.ToString() : title;
            }
        }

        private void frmPreviewReport_FormClosing(object sender, FormClosingEventArgs e)
        {
            reportViewer1.LocalReport.DataSources.Clear();
        }
    }
}
