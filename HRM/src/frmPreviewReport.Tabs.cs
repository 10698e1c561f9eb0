/*
 * Builds the RDLC reports shown in this form's report viewer, one private method per report,
 * grouped by the tab that requests them. Each method follows the same sequence: load an embedded
 * report definition into reportViewer1.LocalReport, fetch rows through a service client or a SQL
 * string sent to MainService.Query, register the first table of the result under a named data
 * source, set report parameters, call the shared LoadCompany or LoadBranch helpers where the
 * layout needs them, and finish with RefreshReport. Every method works on the one LocalReport
 * object, so the definition has to be loaded before parameters are set, because ReportViewer
 * checks parameter names against the loaded definition.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using HRM.HRMServiceProxy;
using Microsoft.Reporting.WinForms;

namespace HRM
{
    public partial class frmPreviewReport : DockContent
    {
        #region TAB Labour

        /// <summary>
        /// Grade list for one branch: BranchID arrives as text, is converted once for the service
        /// calls, and is also passed back unchanged as the report's BranchID parameter.
        /// </summary>
        private void rptGradeList(string BranchID)
        {

            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptGradeList.rdlc"));

            BusinessLogic.WorkingBackground_Controller _wbCTR = BusinessLogic.WorkingBackground_Controller.Instance();
            BranchClient _branch = Service.Branch();
            // Convert.ToInt32 turns a null string into 0 and throws FormatException on non-numeric
            // text, so callers must pass a number or null.
            int _BranchID = Convert.ToInt32(BranchID);
            string branchName = "";
            // The branch name is looked up only for a positive ID; for 0 or a negative value
            // BranchName is sent to the report as an empty string.
            if (_BranchID > 0)
            {
                branchName = _branch.Branch_GetInfo(_BranchID).Name;
            }
            ReportParameter srName = new ReportParameter("BranchName", branchName);
            ReportParameter strBranchID = new ReportParameter("BranchID", BranchID);

            DataTable dtEmp_WB = _wbCTR.GradeList_Report(_BranchID).Tables[0];
            // The data source name must match a dataset name inside rptGradeList.rdlc, otherwise
            // the report renders without these rows.
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_PositionDetail", dtEmp_WB));
            // Parameters are set after the definition is loaded; setting a parameter the
            // definition does not declare throws.
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { srName, strBranchID });
            LoadCompany();
            this.reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Same steps as rptGradeList, but the rows come from FamilyList_Report and feed the
        /// BaoCao_Family dataset of rptFamilyList.rdlc.
        /// </summary>
        private void rptFamilyList(string BranchID)
        {

            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptFamilyList.rdlc"));

            BusinessLogic.WorkingBackground_Controller _wbCTR = BusinessLogic.WorkingBackground_Controller.Instance();
            BranchClient _branch = Service.Branch();
            int _BranchID = Convert.ToInt32(BranchID);
            string branchName = "";
            if (_BranchID > 0)
            {
                branchName = _branch.Branch_GetInfo(_BranchID).Name;
            }
            ReportParameter srName = new ReportParameter("BranchName", branchName);
            ReportParameter strBranchID = new ReportParameter("BranchID", BranchID);

            DataTable dtEmp_WB = _wbCTR.FamilyList_Report(_BranchID).Tables[0];
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_Family", dtEmp_WB));
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { srName, strBranchID });
            LoadCompany();
            this.reportViewer1.RefreshReport();
        }
        /// <summary>
        /// Same branch-name handling as the two methods above; the rows come from the employee
        /// service's EmplooyeeNotLabourContractList_Report and feed the BaoCao_Employee dataset.
        /// </summary>
        private void rptEmplooyeeNotLabourContractList(string BranchID)
        {
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptEmplooyeeNotLabourContractList.rdlc"));

            EmployeeClient _emp = Service.Employee();
            BranchClient _branch = Service.Branch();
            int _BranchID = Convert.ToInt32(BranchID);
            string branchName = "";
            if (_BranchID > 0)
            {
                branchName = _branch.Branch_GetInfo(_BranchID).Name;
            }
            ReportParameter srName = new ReportParameter("BranchName", branchName);
            ReportParameter strBranchID = new ReportParameter("BranchID", BranchID);

            DataTable dtEmp = _emp.EmplooyeeNotLabourContractList_Report(_BranchID).Tables[0];

            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_Employee", dtEmp));
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { srName, strBranchID });
            LoadCompany();
            this.reportViewer1.RefreshReport();
        }

        //Lý lịch cán bộ
        private void rptLiLichCanBo(int _employeeID)
        {
            // Single-employee profile report: one row from vw_HRM_EmployeeActive, one computed
            // parameter, then eight helper loads for the detail sections, all keyed by the same
            // employee ID.
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptLiLichCanbo.rdlc"));

            MainServiceClient _mainserv = Service.MainService();
            // The ID is an int, so the concatenated SQL always carries only digits, for example
            // Employee_ID = 42.
            string sql = "Select * from vw_HRM_EmployeeActive where Employee_ID = " + _employeeID.ToString();
            DataTable dtEmp = _mainserv.Query(sql).Tables[0];

            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_Employee", dtEmp));

            string thamnien = "";
            DateTime dStartDate = DateTime.MinValue;
            // Rows[0] requires that the view returned the employee; if no row comes back, this
            // line throws before any parameter is set. An empty Employee_StartDate is replaced by
            // the current time, so TinhThamNien receives the same start and end moment.
            if (dtEmp.Rows[0]["Employee_StartDate"].ToString() != "")
            {
                dStartDate = Convert.ToDateTime(dtEmp.Rows[0]["Employee_StartDate"].ToString());
            }
            else
            {
                dStartDate = DateTime.Now;
            }
            thamnien = UISetting.TinhThamNien(dStartDate, DateTime.Now);
            ReportParameter paraThamNien = new ReportParameter("ThamNien", thamnien);
            // ThamNien is the only parameter this method sets itself.
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { paraThamNien });

            // These helpers run before RefreshReport so that whatever they add to the report is in
            // place when it renders.
            LoadEmployeeFamily(_employeeID);
            LoadEmployeeAwardKT(_employeeID);
            LoadEmployeeAwardKL(_employeeID);
            LoadEmployeeWorkingBackground(_employeeID);
            LoadEmployeePositionDetail(_employeeID);
            LoadEmployeeLabourContract(_employeeID);
            LoadEmployeeCertificate(_employeeID);
            LoadEmployeeStand(_employeeID);

            this.reportViewer1.RefreshReport();

        }

        //BHXH - Phòng TCCB - Tăng lương - Thuyên chuyển công tác
        private void rptBHXH_TangLuong_ThuyenChuyen_1(int _employeeID, bool isActive)
        {

            // Builds a two-dataset report for one employee: a header from vw_HRM_PositionDetail
            // plus that employee's full position history. No parameters are set and LoadCompany is
            // not called.
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptBHXH_TangLuong_ThuyenChuyen_1.rdlc"));

            MainServiceClient _mainserv = Service.MainService();
            DataTable dtEmp = new DataTable();

            string sql = "";
            // With isActive, the header takes every row flagged PD_IsActive = 1, which can be zero
            // or several rows; otherwise it takes TOP 1 ordered by pd_id descending, which is the
            // position-detail row with the highest pd_id.
            if (isActive)
            {
                sql = "Select Employee_FullName, Employee_DateOfBirth, Branch_Name, Department_Name, Position_Name, Grade_Name, Level_Name from vw_HRM_PositionDetail where PD_IsActive = 1 and Employee_ID = " + _employeeID.ToString();
            }
            else
            {
                sql = "Select TOP 1 Employee_FullName, Employee_DateOfBirth, Branch_Name, Department_Name, Position_Name,  Grade_Name, Level_Name from vw_HRM_PositionDetail where Employee_ID = " + _employeeID.ToString() + " order by pd_id desc ";
            }
            dtEmp = _mainserv.Query(sql).Tables[0];
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_EmployeeFromPositionDetail", dtEmp));

            // The same dtEmp variable is reused; the first table is already registered, so
            // reassigning the variable does not change BaoCao_EmployeeFromPositionDetail. History
            // rows come newest begin date first.
            sql = "Select Branch_Name, Department_Name, Position_Name, Grade_Name, Level_Name, PD_BeginDate, PD_EndDate, PD_Basicsalary, PD_BasicFactor, PD_ISactive, PD_laterinsurance  from vw_HRM_PositionDetail where Employee_ID = " + _employeeID.ToString() + " order by pd_begindate desc";
            dtEmp = _mainserv.Query(sql).Tables[0];
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_PositionDetail", dtEmp));
            this.reportViewer1.RefreshReport();

        }

        //Tất cả phòng ban
        private void rptBHXH_TangLuong_ThuyenChuyen_ALL(int Branch_ID)
        {

            // Branch-filtered version of the history report. Rows are ordered by full name and
            // then begin date descending, so each employee's records stay together with the latest
            // first.
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptBHXH_TangLuong_ThuyenChuyen_ALL.rdlc"));

            MainServiceClient _mainserv = Service.MainService();
            DataTable dtEmp = new DataTable();

            string sql = "";

            sql = "Select Employee_ID, Employee_FullName, Employee_DateOfBirth, Branch_Name, Department_Name, Position_Name, Grade_Name, Level_Name, PD_BeginDate, PD_EndDate, PD_Basicsalary, PD_BasicFactor, PD_ISactive, PD_laterinsurance  from vw_HRM_PositionDetail where Branch_ID = " + Branch_ID.ToString() + " order by Employee_FullName, pd_begindate desc";
            dtEmp = _mainserv.Query(sql).Tables[0];
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_PositionDetail", dtEmp));
            this.reportViewer1.RefreshReport();

        }

        /// <summary>
        /// Overload with no branch filter: the same columns and ordering as the branch version,
        /// across every row of vw_HRM_PositionDetail, into the same BaoCao_PositionDetail dataset.
        /// </summary>
        private void rptBHXH_TangLuong_ThuyenChuyen_ALL()
        {


            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptBHXH_TangLuong_ThuyenChuyen_ALL.rdlc"));

            MainServiceClient _mainserv = Service.MainService();
            DataTable dtEmp = new DataTable();

            string sql = "";
            sql = "Select Employee_ID, Employee_FullName, Employee_DateOfBirth, Branch_Name, Department_Name, Position_Name, Grade_Name, Level_Name, PD_BeginDate, PD_EndDate, PD_Basicsalary, PD_BasicFactor, PD_ISactive, PD_laterinsurance  from vw_HRM_PositionDetail order by Employee_FullName, pd_begindate desc";
            dtEmp = _mainserv.Query(sql).Tables[0];
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_PositionDetail", dtEmp));
            this.reportViewer1.RefreshReport();

        }
        //BHXH - Phòng TCCB - Quyết định nghi hưởng BHXH
        private void rptBHXH_QDNghiHuong(int EmployeeID)
        {

            // Reads the employee from the HRM_Employee table itself rather than from
            // vw_HRM_EmployeeActive, then adds company data through LoadCompany.
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptBHXH_QDNghiHuong.rdlc"));

            MainServiceClient _mainserv = Service.MainService();
            string sql = "Select * from HRM_Employee where Employee_ID = " + EmployeeID.ToString();
            DataTable dtEmp = _mainserv.Query(sql).Tables[0];

            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_Employee", dtEmp));
            LoadCompany();
            this.reportViewer1.RefreshReport();

        }
        //BCTK - Phòng TCCB - Báo cáo giảm lao động
        private void rptGiamLaoDong(string BranchID, string Month, string Year, string ToMonth, string ToYear)
        {
            // Decrease report for a branch over a month range. All five inputs arrive as strings
            // and are converted with Convert.ToInt32, so any non-numeric value throws here before
            // the service is called.
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptGiamLD.rdlc"));

            EmployeeClient _emp = Service.Employee();
            BranchClient _branch = Service.Branch();

            int _BranchID = Convert.ToInt32(BranchID);
            int _Month = Convert.ToInt32(Month);
            int _Year = Convert.ToInt32(Year);
            int _ToMonth = Convert.ToInt32(ToMonth);
            int _ToYear = Convert.ToInt32(ToYear);

            string branchName = "";
            string branchPhone = "";
            string branchFax = "";
            string branchAddress = "";

            // The period caption is built from the converted numbers, so an input of "03" is
            // printed as 3 and the same caption reaches the report as ParaTime.
            string paraTime = "Từ tháng " + _Month.ToString() + " năm " + _Year.ToString() + " đến tháng " + _ToMonth.ToString() + " năm " + _ToYear.ToString();
            // For a positive branch ID, name, phone, fax and address each come from a separate
            // Branch_GetInfo call; for 0 all four stay empty strings.
            if (_BranchID > 0)
            {
                branchName = _branch.Branch_GetInfo(_BranchID).Name;
                branchPhone = _branch.Branch_GetInfo(_BranchID).Phone;
                branchFax = _branch.Branch_GetInfo(_BranchID).Fax;
                branchAddress = _branch.Branch_GetInfo(_BranchID).Address;
            }
            ReportParameter paraBranchName = new ReportParameter("BranchName", branchName);
            ReportParameter paraBranchPhone = new ReportParameter("BranchPhone", branchPhone);
            ReportParameter paraBranchFax = new ReportParameter("BranchFax", branchFax);
            ReportParameter paraBranchAddress = new ReportParameter("BranchAddress", branchAddress);
            ReportParameter paraBranchID = new ReportParameter("BranchID", BranchID);
            ReportParameter paraParaTime = new ReportParameter("ParaTime", paraTime);
            

            // BranchPos and BranchRep come from values held on Program rather than from the branch
            // lookup, so they do not change with the BranchID argument.
            ReportParameter paraBranchRepPos = new ReportParameter("BranchPos", Program.strBranchRepPos);
            ReportParameter paraBranchRepName = new ReportParameter("BranchRep", Program.strBranchRepName);

            DataTable dt = new DataTable();
            dt = _emp.Employee_Descrease(_BranchID, _Month, _Year, _ToMonth, _ToYear).Tables[0];
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_GiamLaoDong", dt));
            // All eight parameters are set in one call after the data source is added.
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { paraBranchName, paraBranchPhone, paraBranchFax, paraBranchAddress, paraBranchID, paraParaTime, paraBranchRepPos, paraBranchRepName });
            LoadCompany();
            this.reportViewer1.RefreshReport();
        }

        //BCTK - Phòng TCCB - Khai báo sử dụng lao động
        private void rptKhaiBaoLaoDong(string BranchID, string Month, string Year, string ToMonth, string ToYear)
        {
            // Mirrors rptGiamLaoDong step for step, with a different definition, the service's
            // Employee_Declaration data and the BaoCao_KhaiBaoLaoDong dataset name.
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptKhaiBaoSuDungLD.rdlc"));

            EmployeeClient _emp = Service.Employee();
            BranchClient _branch = Service.Branch();

            int _BranchID = Convert.ToInt32(BranchID);
            int _Month = Convert.ToInt32(Month);
            int _Year = Convert.ToInt32(Year);
            int _ToMonth = Convert.ToInt32(ToMonth);
            int _ToYear = Convert.ToInt32(ToYear);

            string branchName = "";
            string branchPhone = "";
            string branchFax = "";
            string branchAddress = "";
            string paraTime = "";

            paraTime = "Từ tháng " + _Month.ToString() + " năm " + _Year.ToString() + " đến tháng " + _ToMonth.ToString() + " năm " + _ToYear.ToString();

            if (_BranchID > 0)
            {
                branchName = _branch.Branch_GetInfo(_BranchID).Name;
                branchPhone = _branch.Branch_GetInfo(_BranchID).Phone;
                branchFax = _branch.Branch_GetInfo(_BranchID).Fax;
                branchAddress = _branch.Branch_GetInfo(_BranchID).Address;
            }

            ReportParameter paraBranchName = new ReportParameter("BranchName", branchName);
            ReportParameter paraBranchPhone = new ReportParameter("BranchPhone", branchPhone);
            ReportParameter paraBranchFax = new ReportParameter("BranchFax", branchFax);
            ReportParameter paraBranchAddress = new ReportParameter("BranchAddress", branchAddress);
            ReportParameter paraBranchID = new ReportParameter("BranchID", BranchID);
            ReportParameter paraParaTime = new ReportParameter("ParaTime", paraTime);
            ReportParameter paraBranchRepPos = new ReportParameter("BranchPos", Program.strBranchRepPos);
            ReportParameter paraBranchRepName = new ReportParameter("BranchRep", Program.strBranchRepName);

            DataTable dt = new DataTable();
            dt = _emp.Employee_Declaration(_BranchID, _Month, _Year, _ToMonth, _ToYear).Tables[0];
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_KhaiBaoLaoDong", dt));
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { paraBranchName, paraBranchPhone, paraBranchFax, paraBranchAddress, paraBranchID, paraParaTime, paraBranchRepPos, paraBranchRepName });
            LoadCompany();
            this.reportViewer1.RefreshReport();
        }

        #endregion TAB Labour
        #region TAB Salary

        private void rptQDTangLuong(int EmployeeID)
        {

            // Salary-increase decision for one employee from vw_HRM_EmployeeActive. Branch name
            // and representative come from Program values, not from a lookup, and LoadCompany is
            // not called.
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptQDTangLuong.rdlc"));

            MainServiceClient _mainserv = Service.MainService();
            string sql = "Select * from vw_HRM_EmployeeActive where Employee_ID = " + EmployeeID.ToString();
            DataTable dtEmp = new DataTable();
            dtEmp = _mainserv.Query(sql).Tables[0];
            ReportParameter paraBranchName = new ReportParameter("BranchName", Program.strBranch);
            ReportParameter paraRepName = new ReportParameter("RepName", Program.strBranchRepName);
            ReportParameter paraRepPos = new ReportParameter("RepPos", Program.strBranchRepPos);
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_Employee", dtEmp));
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { paraBranchName, paraRepName, paraRepPos });
            this.reportViewer1.RefreshReport();
        }

        private void rptSalaryAgreement(string _EmployeeID)
        {

            // Salary agreement built from the employee's active labour contract joined with the
            // active-employee view and the contract type table.
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptSalaryAgreement.rdlc"));

            MainServiceClient _mainserv = Service.MainService();
            string sql = "Select (EMPLOYEE_LASTNAME + ' ' + EMPLOYEE_FIRSTNAME) AS FULLNAME,EMPLOYEE_DATEOFBIRTH AS DOB,EMPLOYEE_PLACEOFBIRTH AS POB,";
            sql += " NATIONAL_NAME,Employee_Address AS Address,PD_Job AS Employee_Specialist,PD_TotalSalary,LC_No,LC_Date,LC_BeginDate,LC_FinishDate,EMPLOYEE_IDCARDNO AS IDCARDNO,EMPLOYEE_IDCARDISSUEDATE AS IDCARDISSUEDATE,EMPLOYEE_IDCARDISSUEAUTHORITY AS IDCARDISSUEAUTHORITY FROM DBO.HRM_LABOURCONTRACT ";
            sql += " INNER JOIN VW_HRM_EMPLOYEEACTIVE ON VW_HRM_EMPLOYEEACTIVE.EMPLOYEE_ID = HRM_LABOURCONTRACT.LC_EMPLOYEEID ";//Employee_ID
            // LC_IsActive = 1 limits the result to active contracts; converting the ID to int and
            // back to text keeps only a plain number in the SQL.
            sql += " INNER JOIN HRM_CONTRACTTYPE ON HRM_LABOURCONTRACT.LC_CONTRACTTYPEID = HRM_CONTRACTTYPE.CONTRACTTYPE_ID WHERE LC_IsActive=1 AND LC_EmployeeID= " + Convert.ToInt32(_EmployeeID).ToString(); //Employee_ID

            string TotalSalaryinWord = "";
            decimal TotalSalary = 0;
            DataTable dt = new DataTable();
            dt = _mainserv.Query(sql).Tables[0];
            // The total salary is read from the first returned row, so an employee with no active
            // contract throws here.
            TotalSalary = Convert.ToDecimal(dt.Rows[0]["PD_TotalSalary"]);
            // The "##0.#0" format always gives two decimal places, for example 1500000 becomes
            // "1500000.00" and 1234.5 becomes "1234.50", and that text is what NumberToString
            // converts to words.
            TotalSalaryinWord = NumberToWordsConvertor.NumberToString(TotalSalary.ToString("##0.#0"));

            // Upper-cases only the first character and keeps the rest, so "abc" becomes "Abc"; an
            // empty string from the converter would make Substring(0, 1) throw.
            String upper = TotalSalaryinWord.Substring(0, 1);
            TotalSalaryinWord = upper.ToUpper() + TotalSalaryinWord.Remove(0, 1);
            // LoadBranch receives the employee ID, not a branch ID, the same way the
            // labour-contract reports call it.
            LoadBranch(Convert.ToInt32(_EmployeeID));
            ReportParameter TotalSalaryInWord = new ReportParameter("TotalSalaryinWord", TotalSalaryinWord);
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_LabourContract", dt));
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { TotalSalaryInWord });
            LoadCompany();
            this.reportViewer1.RefreshReport();
        }

        private void rptSoluongnhanvien()
        {

            // Age-based headcount report: a single dataset from Employee_GetForReportByAge, no
            // parameters, company data from LoadCompany.
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptSoluongnhanvien.rdlc"));

            EmployeeClient _emp = Service.Employee();

            DataTable dt = _emp.Employee_GetForReportByAge().Tables[0];

            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_Age", dt));


            LoadCompany();
            this.reportViewer1.RefreshReport();
        }

        #endregion TAB Salary
        #region TAB Category

        //Khen thuong - Ky luat
        private void rptAwardMisconduct(int Award_ID, string Type)
        {
            // Uses ReportEmbeddedResource with a full resource name instead of
            // LoadReportDefinition. Any Type other than "KL" returns without touching the viewer.
            AwardClient _award = Service.Award();
            if (Type == "KL")
            {
                reportViewer1.LocalReport.ReportEmbeddedResource = "HRM.BaoCao.rptAwardMisconduct_VN.rdlc";

                // dtEmp supplies the single award row that the flag columns are added to; dt lists
                // the misconduct entries linked to that award.
                DataTable dtEmp = _award.Award_GetOne(Award_ID).Tables[0];

                DataTable dt = _award.AwardExp_GetByAwardID(Award_ID).Tables[0];
                DataColumn dc = null;

                // Thirteen boolean columns are added to dtEmp; they start as DBNull and are only
                // ever set to true below.
                dc = new DataColumn("Mis1", typeof(bool));
                dtEmp.Columns.Add(dc);
                dc = new DataColumn("Mis2", typeof(bool));
                dtEmp.Columns.Add(dc);
                dc = new DataColumn("Mis3", typeof(bool));
                dtEmp.Columns.Add(dc);
                dc = new DataColumn("Mis4", typeof(bool));
                dtEmp.Columns.Add(dc);
                dc = new DataColumn("Mis5", typeof(bool));
                dtEmp.Columns.Add(dc);
                dc = new DataColumn("Mis6", typeof(bool));
                dtEmp.Columns.Add(dc);
                dc = new DataColumn("Mis7", typeof(bool));
                dtEmp.Columns.Add(dc);
                dc = new DataColumn("Mis8", typeof(bool));
                dtEmp.Columns.Add(dc);
                dc = new DataColumn("Mis9", typeof(bool));
                dtEmp.Columns.Add(dc);
                dc = new DataColumn("Mis10", typeof(bool));
                dtEmp.Columns.Add(dc);
                dc = new DataColumn("Mis11", typeof(bool));
                dtEmp.Columns.Add(dc);
                dc = new DataColumn("Mis12", typeof(bool));
                dtEmp.Columns.Add(dc);
                dc = new DataColumn("Mis13", typeof(bool));
                dtEmp.Columns.Add(dc);

                // Each linked MisconductID from 1 to 13 sets the matching column on the first
                // award row; IDs outside that range are ignored and repeats simply set the same
                // flag again. For example, entries 2 and 7 leave Mis2 and Mis7 true and the other
                // eleven DBNull.
                foreach (DataRow row in dt.Rows)
                {
                    switch (Convert.ToInt32(row["MisconductID"]))
                    {
                        case 1: dtEmp.Rows[0]["Mis1"] = true; break;
                        case 2: dtEmp.Rows[0]["Mis2"] = true; break;
                        case 3: dtEmp.Rows[0]["Mis3"] = true; break;
                        case 4: dtEmp.Rows[0]["Mis4"] = true; break;
                        case 5: dtEmp.Rows[0]["Mis5"] = true; break;
                        case 6: dtEmp.Rows[0]["Mis6"] = true; break;
                        case 7: dtEmp.Rows[0]["Mis7"] = true; break;
                        case 8: dtEmp.Rows[0]["Mis8"] = true; break;
                        case 9: dtEmp.Rows[0]["Mis9"] = true; break;
                        case 10: dtEmp.Rows[0]["Mis10"] = true; break;
                        case 11: dtEmp.Rows[0]["Mis11"] = true; break;
                        case 12: dtEmp.Rows[0]["Mis12"] = true; break;
                        case 13: dtEmp.Rows[0]["Mis13"] = true; break;
                    }
                }

                this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_Award", dtEmp));

                LoadCompany();
                this.reportViewer1.RefreshReport();

            }
        }

        private void rptServiceCharge(int ServiceCharge_ID)
        {

            // Service-charge report: one dataset from SCD_GetServiceChargeForReport for the given
            // ID, plus company data.
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptServiceCharge.rdlc"));

            SCDClient _scd = Service.SCD();
            DataTable dtEmp = _scd.SCD_GetServiceChargeForReport(ServiceCharge_ID).Tables[0];

            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_SCD", dtEmp));

            LoadCompany();
            this.reportViewer1.RefreshReport();

        }
        #endregion TAB Category
        #region  TAB Insurance

        //Hop dong lao dong

        private void rptLabourContract(int LC_ID)
        {
            // Labour contract printout. The three contract methods below share the same data path
            // and differ only in the report definition they load.
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptLabourContract.rdlc"));    

            LabourContractClient _lc = Service.LabourContract();
            DataTable dtEmp = _lc.LabourContract_GetReport(LC_ID).Tables[0];
            // The employee ID is taken from the first contract row, so an unknown LC_ID with no
            // rows throws here; that ID then drives LoadBranch before the data source is added.
            int EmpID = Convert.ToInt32(dtEmp.Rows[0]["LC_EmployeeID"]);
            LoadBranch(EmpID);
            
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_LabourContract", dtEmp));

            LoadCompany();
            this.reportViewer1.RefreshReport();

        }
        //ListLabourContract
        private void rptLabourContractMenu(int LC_ID)
        {

            // Same data and helpers as rptLabourContract, rendered with
            // rptLabourContractMenu.rdlc.
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptLabourContractMenu.rdlc"));

            LabourContractClient _lc = Service.LabourContract();
            DataTable dtEmp = _lc.LabourContract_GetReport(LC_ID).Tables[0];
            int EmpID = Convert.ToInt32(dtEmp.Rows[0]["LC_EmployeeID"]);
            LoadBranch(EmpID);
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_LabourContract", dtEmp));
            LoadCompany();
            this.reportViewer1.RefreshReport();

        }

        //Hợp đồng thử việc
        private void rptLabourProbationContract(int LC_ID)
        {

            // Same data and helpers again, rendered with the probation contract layout.
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptLabourProbationContract.rdlc"));

            LabourContractClient _lc = Service.LabourContract();
            DataTable dtEmp = _lc.LabourContract_GetReport(LC_ID).Tables[0];
            int EmpID = Convert.ToInt32(dtEmp.Rows[0]["LC_EmployeeID"]);
            LoadBranch(EmpID);
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_LabourContract", dtEmp));

            LoadCompany();
            this.reportViewer1.RefreshReport();

        }

        private void rptConfirmIns(string _EmployeeID)
        {
            // Insurance confirmation: the string ID is converted first and used for both the
            // employee lookup and the contribution rows.
            int EmployeeID = Convert.ToInt32(_EmployeeID);
            reportViewer1.LocalReport.LoadReportDefinition(GetEmbeddedFile("rptBHXH_Mau1SBH_XacNhanDongBH.rdlc"));
            EmployeeInfo _info = new EmployeeInfo();
            EmployeeClient _Empclt = Service.Employee();
            LabourContractClient _clt = Service.LabourContract();
            // The EmployeeInfo created above is replaced by the service result, and only LastName,
            // FirstName and SIBookNo are read from it.
            _info = _Empclt.Employee_GetInfo(EmployeeID);
            DataTable dtEmp = new DataTable();
            dtEmp = _clt.LabourContract_ConfirmIns(EmployeeID).Tables[0];

            // FullName is last name, one space, then first name, matching the order used in the
            // salary agreement query.
            ReportParameter paraFullName = new ReportParameter("FullName", _info.LastName + " " + _info.FirstName );
            ReportParameter paraInsBookNo = new ReportParameter("InsBookNo", _info.SIBookNo );
            ReportParameter paraBranchRep = new ReportParameter("BranchRep", Program.strBranchRepName);
            ReportParameter paraUserName = new ReportParameter("UserName", Program.strUserName);
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("BaoCao_ConfirmIns", dtEmp));
            // UserName reports the logged-in user from Program, and LoadCompany is not called for
            // this layout.
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { paraFullName, paraInsBookNo , paraBranchRep, paraUserName});
            this.reportViewer1.RefreshReport();
        }
        #endregion TAB Insurance


    }
}
