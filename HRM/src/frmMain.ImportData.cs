/*
 * Reads FoxPro DBF tables through the vfpoledb OLE DB provider and writes their rows to the HRM
 * services, choosing how to handle each file from its name. HOSOCB/HOSOCN rows become employees,
 * each with a position detail and a labour contract. HSC47 rows become document headers with
 * detail rows, after which employees listed under the GH type code are flagged as quit. HISTORY
 * rows become premium records, S53_DTL rows become salary-fund rows and UNC rows become payment
 * records. Nearly every insert is preceded by an exist check, so a row whose check reports a match
 * is skipped.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using HRM.Controller;
using DevAge.Windows.Forms;
using HRM.HRMServiceProxy;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using HRM.BusinessLogic;
namespace HRM
{
    public partial class frmMain : System.Windows.Forms.Form
    {
       
        /// <summary>
        /// Imports each DBF named in Folder, dispatching on the file name. Returns false when an
        /// exception escapes the per-file handlers, and the remaining files are not processed
        /// after that point, or when a salary-fund row could not be imported.
        /// </summary>
        private bool ImportData(string PathName, string[] Folder)
        {
            // Starts true and becomes false only in the salary-fund per-row catch or the outer
            // catch. Errors in employee or premium rows are caught locally and leave it true.
            bool bIsSuccess = true;
            // Holds the id returned by Header_Insert; each detail row of that header stores it as
            // its Detail_Documentid.
            int intCheck = 0;
            // Reset to 0 for every employee row and then set to the id that Employee_Import
            // returns, which the position detail and the contract both reference.
            int intEmpID = 0;
            // Set per file from the first department row of the branch. If the branch has no
            // departments, it keeps the value from an earlier file, or 0.
            int intDepartmentID = 0;
           
            // Set from the first position of the branch when an employee file is handled, then
            // shared by the position detail and the labour contract of every employee row.
            int intPositionID = 0;
            // totalReceive is the UNC amount already paid for the month and branch. paidBHYT is
            // the part of it assigned to BHYT.
            decimal totalReceive = 0, paidBHYT = 0;
            decimal paidBHTN = 0;
            decimal paidBHXH = 0;
            // Whatever is left of totalReceive after BHYT and then BHTN have taken their share.
            // BHXH receives all of what remains.
            decimal totalReceiveReal = 0;
            // Surplus (Thua) and shortfall (Thieu) carried from the previous salary-fund period
            // for each of the three funds. Each is overwritten or reset to zero for every S53_DTL
            // row.
            decimal BHYT_KyTruocThua = 0, BHYT_KyTruocThieu = 0;
            decimal BHTN_KyTruocThua = 0, BHTN_KyTruocThieu = 0;
            decimal BHXH_KyTruocThua = 0, BHXH_KyTruocThieu = 0;
            // Receives the latest stored salary-fund row for a month and branch. Only its first
            // row is read.
            DataTable dtSalaryFund = new DataTable();
            // These service clients are assigned to form fields rather than locals, so any other
            // code on the form that uses these fields gets the same clients.
            _wcfEmployee = Service.Employee();
            _wcfGrade = Service.Grade();
            _wcfPosition = Service.Position();
           _wcfDepartment = Service.Department();
            _wcfPD = Service.PositionDetail();
            // Declared outside the file loop and filled only while HSC47.DBF is open. It holds one
            // row per distinct header, and the full detail rows stay in ds.
            DataSet dsHSC = new DataSet();
            HRMServiceProxy.LabourContractClient contractClient = Service.LabourContract();
            HRMServiceProxy.SalaryFundClient sfClient = Service.SalaryFund();
            HRMServiceProxy.HeaderClient header = Service.Header();
            HRMServiceProxy.PremiumClient premium = Service.Premium();
            HRMServiceProxy.UNCClient uncClient = Service.UNC();
            HRMServiceProxy.UNCInfo uncInfo;
            HRMServiceProxy.HeaderInfo HeaderInfo;
            HRMServiceProxy.PremiumInfo premiuminfo;
            HRMServiceProxy.PositionDetailInfo positiondetailInfo;
            HRMServiceProxy.LabourContractInfo lcInfo;
            HRMServiceProxy.SalaryFundInfo sfInfo;
            try
            {
                // Each entry is handled on its own connection. An exception that reaches the outer
                // catch stops the loop, so later files are not imported.
                foreach (string filename in Folder)
                {
                    // Keeps the text after the last backslash. With no backslash, LastIndexOf
                    // returns -1 and the whole entry is kept. The result is used both as the table
                    // name in SQL and as the key for choosing a branch.
                    _FileName = filename.Substring(filename.LastIndexOf("\\") + 1);
                    DataSet ds = new DataSet();

                 
                    // With the FoxPro provider, Data Source names the folder and each DBF in it is
                    // queried as a table. The folder comes from the _Path field.
                    using (OleDbConnection oleDbConnection = new OleDbConnection("Provider = vfpoledb.1; Data Source = " + _Path + "; Collating Sequence=machine"))
                    {
                    // Stays an empty command unless the file is HSC47.DBF. It is executed only in
                    // that case.
                    OleDbCommand oleDbCommand1 = new OleDbCommand();
                    // Default query returning every column. It is replaced only for QTBHXH.DBF.
                    OleDbCommand oleDbCommand2 = new OleDbCommand("SELECT * FROM " + _FileName, oleDbConnection);

                    if (_FileName == "HSC47.DBF")
                    {
                        // Returns one row per distinct combination of header fields. keysl then
                        // links each header to its detail rows in the full table.
                        oleDbCommand1 = new OleDbCommand("SELECT DISTINCT keysl,madvi,maqt,ngayct,tyle_bhxh,tyle_bhyt,tyle_bhtn,mltt,loaidt FROM " + _FileName, oleDbConnection);
                    }
                    else if (_FileName == "QTBHXH.DBF")
                    {
                        // Casts the money and factor columns to numeric(10,3), so they reach the
                        // DataSet as numeric values with three decimals.
                        oleDbCommand2 = new OleDbCommand("SELECT sobhxh,hoten,madvi,tendvi,nghenghiep,loaidt,ma_nte,tuthang,denthang,cast(ml as numeric(10,3)) as ml ,cast(mlyt as numeric(10,3)) as mlyt,cast(hsl as numeric(10,3)) as hsl,cast(pc1 as numeric(10,3)) as pc1,cast(pc2 as numeric(10,3)) as pc2,cast(pc3 as numeric(10,3)) as pc3,cast(pc4 as numeric(10,3)) as pc4,pa,ghichu FROM " + _FileName, oleDbConnection);
                    }
                    // The connection is opened before either adapter runs. The using block closes
                    // it when the file is finished.
                    oleDbConnection.Open();
                    OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter(oleDbCommand2);
                    // Fills ds.Tables[0] with the rows of the current file. Every branch below
                    // reads that table.
                    oleDbDataAdapter.Fill(ds);
                  
                    if (_FileName == "HSC47.DBF")
                    {
                        OleDbDataAdapter oleDbDataAdapter2 = new OleDbDataAdapter(oleDbCommand1);
                        // Runs the DISTINCT header query into dsHSC on the same open connection.
                        oleDbDataAdapter2.Fill(dsHSC);
                    }
                    // Queried again for every file. Only the first row's DEPARTMENT_ID is used,
                    // and every imported employee is placed there.
                    DataTable dtDepartment = _wcfDepartment.Department_GetAllWithBranch(Program.intBranchID).Tables[0];
                    if (dtDepartment.Rows.Count > 0)
                    {
                        intDepartmentID = Convert.ToInt32(dtDepartment.Rows[0]["DEPARTMENT_ID"]);
                    }
                    // Contains lets any name that includes HOSOCB.DBF or HOSOCN.DBF take this
                    // branch. The checks are tried in order and the first match wins.
                    if ((_FileName.Contains("HOSOCB.DBF") || (_FileName.Contains("HOSOCN.DBF"))))
                    {
                        // insert Employee information
                        DataTable dtGrade = _wcfGrade.Grade_GetByBranch(Program.intBranchID).Tables[0];
                        // Stays 0 if the branch has no grades. Otherwise it is the first grade
                        // returned.
                        int intGradeID = 0;
                        if (dtGrade.Rows.Count > 0)
                        {
                            intGradeID = Convert.ToInt32(dtGrade.Rows[0]["Grade_ID"]);
                        }
                        DataTable dtPosition = _wcfPosition.Position_GetByBranchCode(Program.strBranchCode).Tables[0];
                        if (dtPosition.Rows.Count > 0)
                        {
                            intPositionID = Convert.ToInt32(dtPosition.Rows[0]["Position_ID"]);
                        }
                        // An exception on any row jumps to the catch, which shows the message and
                        // abandons the rest of this file. The outer loop still moves on to the
                        // next file, and bIsSuccess is not changed.
                        try
                        {
                            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                            {
                                intEmpID = 0;
                                _EmployeeInfo = new EmployeeInfo();
                                // Names and address are stored in TCVN3 encoding in the DBF and
                                // are converted to Unicode before saving.
                                _EmployeeInfo.FirstName = UnicodeConvert.TCVN3ToUnicode(ds.Tables[0].Rows[i]["Ten"].ToString().Trim());
                                _EmployeeInfo.LastName = UnicodeConvert.TCVN3ToUnicode(ds.Tables[0].Rows[i]["Ho"].ToString().Trim());
                                _EmployeeInfo.CardNo = "";
                                int intEmployeeCoed = 0;
                                EmployeeInfo infocode = new EmployeeInfo();
                                // The maximum code is fetched again for every row, so an employee
                                // imported on the previous row raises it. A null result means the
                                // branch has no employees, and numbering then starts at 1.
                                infocode = _wcfEmployee.Employee_GetMaxEmployeeCode(Program.intBranchID);
                                if (infocode == null)
                                {
                                    intEmployeeCoed = 0;
                                }
                                else
                                {
                                    // Expects the stored code to be numeric after trimming.
                                    // Convert.ToInt32 throws on anything else, and that ends the
                                    // file through the catch.
                                    intEmployeeCoed = Convert.ToInt32(infocode.Code.Trim());
                                }
                                // Next code, zero-padded to five digits. For example, a maximum of
                                // "00041" gives 41 + 1 = 42, formatted as "00042".
                                _EmployeeInfo.Code = (intEmployeeCoed + 1).ToString("00000");
                                _EmployeeInfo.Alias = "";
                                _EmployeeInfo.Education = 0;
                                // A DBF date can come back as DBNull. In that case
                                // DateTime.MinValue is stored instead of attempting a conversion.
                                if (ds.Tables[0].Rows[i]["ngaysinh"] != null && !(ds.Tables[0].Rows[i]["ngaysinh"] is DBNull))
                                {
                                    _EmployeeInfo.DateOfBirth = Convert.ToDateTime(ds.Tables[0].Rows[i]["ngaysinh"].ToString());
                                }
                                else
                                {
                                    _EmployeeInfo.DateOfBirth = DateTime.MinValue;
                                }
                                _EmployeeInfo.EthlicID = 1;
                                _EmployeeInfo.MaterialStatusID = 1;
                                _EmployeeInfo.ReligionID = 1;
                                // gioitinh is converted straight to a boolean. A DBNull here
                                // throws and ends the file.
                                _EmployeeInfo.Sex = Convert.ToBoolean(ds.Tables[0].Rows[i]["gioitinh"]);
                                _EmployeeInfo.PlaceOfBirth = "";
                                _EmployeeInfo.Address = UnicodeConvert.TCVN3ToUnicode(ds.Tables[0].Rows[i]["diachi"].ToString().Trim());
                                _EmployeeInfo.Phone = "";
                                _EmployeeInfo.Nationality = 1;
                                _EmployeeInfo.NativeCountry = "";
                                _EmployeeInfo.PassportNo = "";
                                _EmployeeInfo.PassportIssueDate = DateTime.MinValue;
                                _EmployeeInfo.PassportExpireDate = DateTime.MinValue;
                                // IDCardNo, SIBookNo, IssueAuthority (from ma_tinh), MedicalNo and
                                // MedicalPlace are copied as trimmed text without TCVN3
                                // conversion.
                                _EmployeeInfo.IDCardNo = ds.Tables[0].Rows[i]["socmnd"].ToString().Trim();
                                if (ds.Tables[0].Rows[i]["ngaycmnd"] != null && !(ds.Tables[0].Rows[i]["ngaycmnd"] is DBNull))
                                {
                                    _EmployeeInfo.IDCardIssueDate = Convert.ToDateTime(ds.Tables[0].Rows[i]["ngaycmnd"].ToString());
                                }
                                else
                                {
                                    _EmployeeInfo.IDCardIssueDate = DateTime.MinValue;
                                }
                                _EmployeeInfo.IDCardIssueAuthority = UnicodeConvert.TCVN3ToUnicode(ds.Tables[0].Rows[i]["noicap"].ToString().Trim());
                                _EmployeeInfo.SIBookNo = ds.Tables[0].Rows[i]["sobhxh"].ToString().Trim();
                                _EmployeeInfo.SIBookIssueDate = DateTime.MinValue;
                                _EmployeeInfo.SIBookIssueAuthority = ds.Tables[0].Rows[i]["ma_tinh"].ToString().Trim();
                                _EmployeeInfo.BankAccountNo = "";
                                _EmployeeInfo.BankName = "";
                                _EmployeeInfo.StartDate = DateTime.MinValue;
                                _EmployeeInfo.EndDate = DateTime.MinValue;
                                _EmployeeInfo.Description = "";
                                _EmployeeInfo.IsOfficer = true;
                                _EmployeeInfo.IsQuit = false;
                                _EmployeeInfo.MedicalNo = ds.Tables[0].Rows[i]["sokcb"].ToString().Trim();
                                _EmployeeInfo.MedicalDate = DateTime.MinValue;
                                _EmployeeInfo.MedicalPlace = ds.Tables[0].Rows[i]["ma_bv"].ToString().Trim();
                                _EmployeeInfo.Type = true;
                                _EmployeeInfo.LeaveWorkID = 0;
                                _EmployeeInfo.UnemployIns = false;
                                _EmployeeInfo.UnemployInsDate = DateTime.MinValue;
                                _EmployeeInfo.Specialist = "";
                                _EmployeeInfo.Culture = "";
                                // Marks the employee as created by this import (IsInitial), as the
                                // header and premium records below are marked too.
                                _EmployeeInfo.IsInitial = true;
                                _EmployeeInfo.PartyDate = DateTime.MinValue;
                                _EmployeeInfo.ArmyFromDate = DateTime.MinValue;
                                _EmployeeInfo.ArmyToDate = DateTime.MinValue;
                                _EmployeeInfo.ArmyPosition = "";
                                _EmployeeInfo.BranchID = Program.intBranchID;
                                // A row is imported only when both its new code and its SI book
                                // number are unused in the branch. Otherwise it is skipped
                                // silently and no position detail or contract is created.
                                if (_wcfEmployee.Employee_CheckExist(0, _EmployeeInfo.Code, Program.intBranchID) == 0)
                                {
                                    if (_wcfEmployee.Employee_CheckExistSIBookNo(0, _EmployeeInfo.SIBookNo, Program.intBranchID) == 0)
                                    {
                                        // Employee_Import returns the new employee id, which links
                                        // the position detail and contract created next.
                                        intEmpID = _wcfEmployee.Employee_Import(_EmployeeInfo);
                                        positiondetailInfo = new PositionDetailInfo();
                                        positiondetailInfo.DepartmentID = intDepartmentID;
                                        positiondetailInfo.EmployeeID = intEmpID;
                                        if (ds.Tables[0].Columns.Contains("thang"))
                                        {
                                            // thang is read as yyyymm and rearranged to "MM/yyyy"
                                            // for Convert.ToDateTime, which uses the current
                                            // culture. For example, "201503" becomes "03/2015",
                                            // the first of March 2015. Files without the column
                                            // use today's date.
                                            positiondetailInfo.BeginDate = Convert.ToDateTime(ds.Tables[0].Rows[i]["thang"].ToString().Substring(4, 2) + "/" + ds.Tables[0].Rows[i]["thang"].ToString().Substring(0, 4));
                                        }
                                        else
                                        {
                                            positiondetailInfo.BeginDate = DateTime.Now.Date;
                                        }
                                        positiondetailInfo.EndDate = DateTime.MinValue;
                                        positiondetailInfo.IsActive = true;
                                        positiondetailInfo.PositionID = intPositionID;
                                        positiondetailInfo.PositionAllowance = 0;
                                        positiondetailInfo.TotalSalary = 0;
                                        positiondetailInfo.DateSalary = DateTime.MinValue;
                                        positiondetailInfo.GradeID = intGradeID;
                                        positiondetailInfo.LevelID = 1;
                                        positiondetailInfo.MinSalary = 0;
                                        // Employee files may lack the salary columns. Basic salary
                                        // and the factor fields then default to zero.
                                        if (ds.Tables[0].Columns.Contains("ml"))
                                        {
                                            positiondetailInfo.BasicSalary = Convert.ToDecimal(ds.Tables[0].Rows[i]["ml"].ToString());
                                        }
                                        else
                                        {
                                            positiondetailInfo.BasicSalary = 0;
                                        }
                                        if (ds.Tables[0].Columns.Contains("hsl"))
                                        {
                                            // hsl gives the basic factor, and pc1 to pc4 give the
                                            // position, over, job and area factors. They are read
                                            // only when hsl exists, and pc1 to pc4 are then
                                            // required as well.
                                            positiondetailInfo.BasicFactor = Convert.ToDecimal(ds.Tables[0].Rows[i]["hsl"].ToString());
                                            positiondetailInfo.PositionFactor = Convert.ToDecimal(ds.Tables[0].Rows[i]["pc1"].ToString());
                                            positiondetailInfo.OverFactor = Convert.ToDecimal(ds.Tables[0].Rows[i]["pc2"].ToString());
                                            positiondetailInfo.JobFactor = Convert.ToDecimal(ds.Tables[0].Rows[i]["pc3"].ToString());
                                            positiondetailInfo.AreaFactor = Convert.ToDecimal(ds.Tables[0].Rows[i]["pc4"].ToString());
                                        }
                                        else
                                        {
                                            positiondetailInfo.BasicFactor = 0;
                                            positiondetailInfo.PositionFactor = 0;
                                            positiondetailInfo.OverFactor = 0;
                                            positiondetailInfo.JobFactor = 0;
                                            positiondetailInfo.AreaFactor = 0;
                                        }
                                        positiondetailInfo.OtherFactor = 0;
                                        positiondetailInfo.PositionAllowance = 0;
                                        positiondetailInfo.LunchAllowance = 0;
                                        positiondetailInfo.TelephoneAllowance = 0;
                                        positiondetailInfo.LaterInsurance = false;
                                        positiondetailInfo.Job = "";
                                        positiondetailInfo.DatePositionBegin = DateTime.MinValue;
                                        positiondetailInfo.DatePositionEnd = DateTime.MinValue;
                                        positiondetailInfo.Description = "";
                                        // Inserted after the employee so that EmployeeID is valid.
                                        // The labour contract below follows the same rule.
                                        _wcfPD.PositionDetail_Insert(positiondetailInfo);
                                        lcInfo = new LabourContractInfo();
                                        lcInfo.DepartmentID = intDepartmentID;
                                        lcInfo.EmployeeID = intEmpID;
                                        // The contract carries only the department, employee and
                                        // position and is marked active. No other contract fields
                                        // are set.
                                        lcInfo.PositionID = intPositionID;
                                        lcInfo.IsActive = true;
                                        contractClient.LabourContract_Insert(lcInfo);
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Shows the full exception text, including the stack trace, rather
                            // than only the message.
                            MessageBox.Show(ex.ToString());
                        }
                    }
                    else if (_FileName.Contains("HSC47.DBF"))
                    {
                   
                        
                        // Each distinct header row is turned into a HeaderInfo. Its details are
                        // inserted only when the header itself is new.
                        foreach (DataRow row in dsHSC.Tables[0].Rows)
                        {
                            // Cleared for every header, so a header that already exists leaves no
                            // stale id behind.
                            intCheck = 0;
                            HeaderInfo = new HeaderInfo();
                            HeaderInfo.BranhCode = row["madvi"].ToString().Trim();
                            // Rebuilds the date from its year, month and day, dropping any time
                            // part of ngayct.
                            HeaderInfo.Date = new DateTime(Convert.ToDateTime(row["ngayct"].ToString()).Year, Convert.ToDateTime(row["ngayct"].ToString()).Month, Convert.ToDateTime(row["ngayct"].ToString()).Day);
                            // maqt is read by position: characters 0-3 give the year, 4-5 the
                            // month and 6-7 the period. For example, "20150301" gives year 2015,
                            // month 3 and period 1.
                            HeaderInfo.Month = Convert.ToInt32(row["maqt"].ToString().Substring(4, 2));
                            HeaderInfo.Year = Convert.ToInt32(row["maqt"].ToString().Substring(0, 4));
                            HeaderInfo.Period = Convert.ToInt32(row["maqt"].ToString().Substring(6, 2));
                            HeaderInfo.Social = Convert.ToDecimal(row["tyle_bhxh"]);
                            HeaderInfo.Medical = Convert.ToDecimal(row["tyle_bhyt"]);
                            HeaderInfo.Unemployed = Convert.ToDecimal(row["tyle_bhtn"]);
                            HeaderInfo.BasicSalary = Convert.ToDecimal(row["mltt"]);
                            HeaderInfo.IsInitial = true;
                            HeaderInfo.Type = Convert.ToString(row["loaidt"]);
                            // The duplicate check covers branch, date, month, year, period and
                            // type. An existing header is skipped together with all of its detail
                            // rows.
                            if (header.Header_CheckExist(0, HeaderInfo.BranhCode, HeaderInfo.Date, HeaderInfo.Month, HeaderInfo.Year, HeaderInfo.Period, HeaderInfo.Type) == false)
                            {
                                intCheck = header.Header_Insert(HeaderInfo);
                                DataRow[] dr = null;
                                // Picks the detail rows of this header by matching keysl against
                                // the trimmed key of the header row.
                                dr = ds.Tables[0].Select("keysl='" + row["keysl"].ToString().Trim() + "'");
                                foreach (DataRow insdetail in dr)
                                {
                                    _DetailInfo = new BhDetailInfo();
                                    _EmployeeInfo = new EmployeeInfo();
                                    _DetailInfo.Detail_Documentid = intCheck;
                                    _DetailInfo.Detail_Insbookno = insdetail["sobhxh"].ToString().Trim();
                                    // Looks up the employee by SI book number. If none is found,
                                    // the detail row is stored with an empty employee code instead
                                    // of being dropped.
                                    _EmployeeInfo = _wcfEmployee.Employee_GetInfoBySIBookNo(_DetailInfo.Detail_Insbookno);
                                    if (_EmployeeInfo!=null)
                                    {
                                        _DetailInfo.Detail_Employeecode = _EmployeeInfo.Code;
                                    }
                                    else
                                    {
                                        _DetailInfo.Detail_Employeecode = "";
                                    }
                                    // tuthang and denthang are yyyymm values turned into the first
                                    // day of their month, as with thang above. For example,
                                    // "201501" becomes January 2015.
                                    _DetailInfo.Detail_Fromdate = Convert.ToDateTime(insdetail["tuthang"].ToString().Trim().Substring(4, 2) + "/" + insdetail["tuthang"].ToString().Trim().Substring(0, 4));
                                    _DetailInfo.Detail_Todate = Convert.ToDateTime(insdetail["denthang"].ToString().Trim().Substring(4, 2) + "/" + insdetail["denthang"].ToString().Trim().Substring(0, 4));
                                    _DetailInfo.Detail_Instypecode = insdetail["pa"].ToString().Trim();
                                    // Per-person rates and the old (_dk) and new factors and
                                    // amounts are converted directly. A DBNull in any of them
                                    // throws and reaches the outer catch.
                                    _DetailInfo.Detail_Socialrate = Convert.ToDecimal(insdetail["tyle_bhxhd"]);
                                    _DetailInfo.Detail_Medicalrate = Convert.ToDecimal(insdetail["tyle_bhytd"]);
                                    _DetailInfo.Detail_Unemployedrate = Convert.ToDecimal(insdetail["tyle_bhtnd"]);
                                    _DetailInfo.Detail_Oldbasicfactor = Convert.ToDecimal(insdetail["hsl_dk"]);
                                    _DetailInfo.Detail_Oldpositionfactor = Convert.ToDecimal(insdetail["pc1_dk"]);
                                    _DetailInfo.Detail_Oldoverfactor = Convert.ToDecimal(insdetail["pc2_dk"]);
                                    _DetailInfo.Detail_Oldjobfactor = Convert.ToDecimal(insdetail["pc3_dk"]);
                                    _DetailInfo.Detail_Oldareafactor = Convert.ToDecimal(insdetail["pc4_dk"]);
                                    _DetailInfo.Detail_Newbasicfactor = Convert.ToDecimal(insdetail["hsl"]);
                                    _DetailInfo.Detail_Newpositionfactor = Convert.ToDecimal(insdetail["pc1"]);
                                    _DetailInfo.Detail_Newoverfactor = Convert.ToDecimal(insdetail["pc2"]);
                                    _DetailInfo.Detail_Newjobfactor = Convert.ToDecimal(insdetail["pc3"]);
                                    _DetailInfo.Detail_Newareafactor = Convert.ToDecimal(insdetail["pc4"]);
                                    _DetailInfo.Detail_Regioncode = insdetail["ma_tinh"].ToString().Trim();
                                    _DetailInfo.Detail_Hospitalcode = insdetail["ma_bv"].ToString().Trim();
                                    _DetailInfo.Detail_Newamount = Convert.ToDecimal(insdetail["ml"]);
                                    _DetailInfo.Detail_Oldamount = Convert.ToDecimal(insdetail["ml_dk"]);
                                    _DetailInfo.Detail_Type = insdetail["loaidt"].ToString().Trim();
                                    _DetailInfo.Detail_Takecard = Convert.ToBoolean(insdetail["the_bhyt"]);
                                    _DetailInfo.Detail_Description = string.Empty;
                                    // The job title is stored in TCVN3 and converted to Unicode.
                                    _DetailInfo.Detail_PositionName = UnicodeConvert.TCVN3ToUnicode(Convert.ToString(insdetail["congviec"]));
                                    _DetailInfo.Detail_Status = 1;

                                    // Equal from and to months give a total of 0. When the to
                                    // month falls in the header's own month and year, GetMonth is
                                    // used as it is. In every other case one is added to GetMonth.
                                    if (_DetailInfo.Detail_Fromdate == _DetailInfo.Detail_Todate)
                                    {
                                        _DetailInfo.Detail_Totalmonth = 0;
                                    }
                                    else if (_DetailInfo.Detail_Fromdate < _DetailInfo.Detail_Todate && _DetailInfo.Detail_Todate.Month == HeaderInfo.Month && _DetailInfo.Detail_Todate.Year == HeaderInfo.Year)
                                    {
                                        _DetailInfo.Detail_Totalmonth = UISetting.GetMonth(_DetailInfo.Detail_Fromdate, _DetailInfo.Detail_Todate);
                                    }
                                    else if (_DetailInfo.Detail_Fromdate < _DetailInfo.Detail_Todate && _DetailInfo.Detail_Todate.Month < HeaderInfo.Month && _DetailInfo.Detail_Todate.Year <= HeaderInfo.Year)
                                    {
                                        _DetailInfo.Detail_Totalmonth = UISetting.GetMonth(_DetailInfo.Detail_Fromdate, _DetailInfo.Detail_Todate) + 1;
                                    }
                                    else
                                    {
                                        _DetailInfo.Detail_Totalmonth = UISetting.GetMonth(_DetailInfo.Detail_Fromdate, _DetailInfo.Detail_Todate) + 1;
                                    }


                                    // A detail row counts as a duplicate only when its book
                                    // number, dates, type code and every old and new amount and
                                    // factor all match. Any difference adds a new row.
                                    if (Detail_Controller.Instance().Detail_Exist(0, _DetailInfo.Detail_Insbookno, _DetailInfo.Detail_Fromdate, _DetailInfo.Detail_Todate, _DetailInfo.Detail_Instypecode, _DetailInfo.Detail_Oldamount, _DetailInfo.Detail_Oldbasicfactor, _DetailInfo.Detail_Oldpositionfactor, _DetailInfo.Detail_Oldoverfactor, _DetailInfo.Detail_Oldjobfactor, _DetailInfo.Detail_Newamount, _DetailInfo.Detail_Newbasicfactor, _DetailInfo.Detail_Newpositionfactor, _DetailInfo.Detail_Newoverfactor, _DetailInfo.Detail_Newjobfactor) == false)
                                        {
                                            Detail_Controller.Instance().Detail_Insert(_DetailInfo);
                                        }
                                    
                                
                                }
                            }
                        }

                        // Runs once after all headers of the file are processed, not once per
                        // header.
                        HRMServiceProxy.MainServiceClient client = Service.MainService();
                        string sql = "";
                        sql = "UPDATE HRM_Employee SET Employee_Isquited=1";
                        sql += " WHERE Employee_SIBookNo IN ";
                        // Every employee whose SI book number appears in vw_HRM_BHXH with type
                        // code GH for the branch in Program.strBranchBHXH is marked as quit.
                        // Single quotes in the branch code are doubled, and a null branch code
                        // becomes an empty string.
                        sql += " (SELECT Detail_InsBookNo FROM vw_HRM_BHXH WHERE Detail_InsTypeCode IN ('GH') AND Document_BranchCode = '" + (Program.strBranchBHXH ?? "").Replace("'", "''") + "')";
                        client.ExecuteQuery(sql);
                    }
                    else if (_FileName.Contains("HISTORY.DBF"))
                    {
                        // Each row becomes one premium record. Rows whose SI book number matches
                        // no employee are still saved, without an EmployeeID.
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            premiuminfo = new PremiumInfo();
                            premiuminfo.SIBookNo = ds.Tables[0].Rows[i]["sobhxh"].ToString().Trim();
                            EmployeeInfo emp = _wcfEmployee.Employee_GetInfoBySIBookNo(premiuminfo.SIBookNo);
                            if (emp != null)
                            {
                                premiuminfo.EmployeeID = emp.ID;
                            }
                           
                            // This branch is reached only for names that contain HISTORY, so the
                            // yyyymm layout applies here. The other branch would read the months
                            // as mmyyyy.
                            if (_FileName.Contains("HISTORY"))
                            {
                                premiuminfo.FromDate = Convert.ToDateTime(ds.Tables[0].Rows[i]["tuthang"].ToString().Substring(4, 2) + "/" + ds.Tables[0].Rows[i]["tuthang"].ToString().Substring(0, 4));
                                premiuminfo.ToDate = Convert.ToDateTime(ds.Tables[0].Rows[i]["denthang"].ToString().Substring(4, 2) + "/" + ds.Tables[0].Rows[i]["denthang"].ToString().Substring(0, 4));
                            }
                            else
                            {
                                premiuminfo.FromDate = Convert.ToDateTime(ds.Tables[0].Rows[i]["tuthang"].ToString().Substring(0, 2) + "/" + ds.Tables[0].Rows[i]["tuthang"].ToString().Substring(2, 4));
                                premiuminfo.ToDate = Convert.ToDateTime(ds.Tables[0].Rows[i]["denthang"].ToString().Substring(0, 2) + "/" + ds.Tables[0].Rows[i]["denthang"].ToString().Substring(2, 4));
                            }
                            premiuminfo.WorkUnit = UnicodeConvert.TCVN3ToUnicode(ds.Tables[0].Rows[i]["madvi"].ToString().Trim());
                            premiuminfo.WorkName = UnicodeConvert.TCVN3ToUnicode(ds.Tables[0].Rows[i]["tendvi"].ToString().Trim());
                            premiuminfo.Job = UnicodeConvert.TCVN3ToUnicode(ds.Tables[0].Rows[i]["nghenghiep"].ToString().Trim());
                            premiuminfo.Type = ds.Tables[0].Rows[i]["loaidt"].ToString().Trim();
                            premiuminfo.Salary = Convert.ToDecimal(ds.Tables[0].Rows[i]["ml"]);
                            premiuminfo.BasicSalary = 0;
                            // Salary and the factors come straight from ml, hsl and pc1 to pc4.
                            // BasicSalary is fixed at 0.
                            premiuminfo.BasicFactor = Convert.ToDecimal(ds.Tables[0].Rows[i]["hsl"]);
                            premiuminfo.PositionFactor = Convert.ToDecimal(ds.Tables[0].Rows[i]["pc1"]);
                            premiuminfo.OverSeniorityFactor = Convert.ToDecimal(ds.Tables[0].Rows[i]["pc2"]);
                            premiuminfo.SeniorityFactor = Convert.ToDecimal(ds.Tables[0].Rows[i]["pc3"]);
                            premiuminfo.AreaFactor = Convert.ToDecimal(ds.Tables[0].Rows[i]["pc4"]);
                            DateTime d1 = premiuminfo.FromDate;
                            DateTime d2 = premiuminfo.ToDate;
                            // The number of months counts one more than GetMonth returns for the
                            // span.
                            premiuminfo.MonthNo = UISetting.GetMonth(d1, d2) + 1;
                            // A blank pa is stored as the type code "0".
                            if (ds.Tables[0].Rows[i]["pa"].ToString().Trim().Length == 0)
                            {
                                premiuminfo.InsTypeCode = "0";
                            }
                            else
                            {
                                premiuminfo.InsTypeCode = ds.Tables[0].Rows[i]["pa"].ToString().Trim();
                            }
                            premiuminfo.Description = UnicodeConvert.TCVN3ToUnicode(ds.Tables[0].Rows[i]["ghichu"].ToString().Trim());
                            premiuminfo.IsInitial = true;
                            // DateVal is always set to the parsed date 01/01/2000.
                            premiuminfo.DateVal = Convert.ToDateTime("01/01/2000");
                            try
                            {
                                // A premium is skipped when one already exists for the same SI
                                // book number and date range. Failures in the check or the insert
                                // are swallowed, so that row is lost without a message.
                                if (premium.Premium_Exist(0, premiuminfo.SIBookNo, premiuminfo.FromDate, premiuminfo.ToDate) == false)
                                {
                                    premium.Premium_Insert(premiuminfo);
                                }
                            }
                            catch (Exception)
                            { }


                        }
                    }
                    else if (_FileName.Contains("S53_DTL.DBF"))
                    {
                        // One row per branch and month of the salary-fund report. The money
                        // received is divided among BHYT, BHTN and BHXH in that order.
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            // Each salary-fund row is handled on its own. Any exception skips that
                            // row only, and the import then reports that it did not succeed.
                            try
                            {
                                sfInfo = new SalaryFundInfo();
                                sfInfo.BranchCode = ds.Tables[0].Rows[i]["madvi"].ToString().Trim();
                                // thang is yyyymm as elsewhere. quy is read with its fifth
                                // character as the quarter and its first four as the year, so
                                // "20152" becomes "2/2015".
                                sfInfo.Month = Convert.ToDateTime(ds.Tables[0].Rows[i]["thang"].ToString().Substring(4, 2) + "/" + ds.Tables[0].Rows[i]["thang"].ToString().Substring(0, 4));
                                sfInfo.Quater = ds.Tables[0].Rows[i]["quy"].ToString().Substring(4, 1) + "/" + ds.Tables[0].Rows[i]["quy"].ToString().Substring(0, 4);
                                // The latest stored salary fund for this month and branch provides
                                // the surplus and shortfall carried into this period. When none is
                                // found, all six are set to zero.
                                dtSalaryFund = sfClient.SalaryFund_GetLastData(sfInfo.Month.Month, sfInfo.Month.Year, sfInfo.BranchCode).Tables[0];
                                if (dtSalaryFund.Rows.Count > 0)
                                {
                                    BHYT_KyTruocThua = Convert.ToDecimal(dtSalaryFund.Rows[0]["SalaryFund_BHYTThua"]);
                                    BHYT_KyTruocThieu = Convert.ToDecimal(dtSalaryFund.Rows[0]["SalaryFund_BHYTThieu"]);
                                    BHTN_KyTruocThua = Convert.ToDecimal(dtSalaryFund.Rows[0]["SalaryFund_BHTNThua"]);
                                    BHTN_KyTruocThieu = Convert.ToDecimal(dtSalaryFund.Rows[0]["SalaryFund_BHTNThieu"]);
                                    BHXH_KyTruocThua = Convert.ToDecimal(dtSalaryFund.Rows[0]["SalaryFund_BHXHThua"]);
                                    BHXH_KyTruocThieu = Convert.ToDecimal(dtSalaryFund.Rows[0]["SalaryFund_BHXHThieu"]);
                                }
                                else
                                {
                                    BHYT_KyTruocThua = 0;
                                    BHYT_KyTruocThieu = 0;
                                    BHTN_KyTruocThua = 0;
                                    BHTN_KyTruocThieu = 0;
                                    BHXH_KyTruocThua = 0;
                                    BHXH_KyTruocThieu = 0;
                                }

                                // Sums the UNC payments already stored for the month and branch.
                                // UNC rows imported in this same run count only if UNC.DBF came
                                // before S53_DTL.DBF in Folder.
                                totalReceive = uncClient.UNC_GetAmountPaid(sfInfo.Month.Month, sfInfo.Month.Year, sfInfo.BranchCode);

                                sfInfo.BHYT_Amount = Convert.ToDecimal(ds.Tables[0].Rows[i]["tqlyt"].ToString());
                                // UISetting.GetIntNo converts the sld text into the employee
                                // count.
                                sfInfo.BHYT_Employee = UISetting.GetIntNo(ds.Tables[0].Rows[i]["sld"].ToString());
                                sfInfo.BHYT_HaveToPaid = Convert.ToDecimal(ds.Tables[0].Rows[i]["pt_bhyt"]);
                                sfInfo.BHYT_Increase = Convert.ToDecimal(ds.Tables[0].Rows[i]["bst_bhyt"]);
                                sfInfo.BHYT_Decrease = Convert.ToDecimal(ds.Tables[0].Rows[i]["bsg_bhyt"]);
                                sfInfo.BHYT_KyTruocThua = BHYT_KyTruocThua;
                                sfInfo.BHYT_KyTruocThieu = BHYT_KyTruocThieu;
                                // Amount due is the required payment plus the increase minus the
                                // decrease, plus the previous shortfall minus the previous
                                // surplus. For example, 250 + 60 - 10 + 20 - 0 gives 300.
                                sfInfo.BHYT_Sum = sfInfo.BHYT_HaveToPaid + sfInfo.BHYT_Increase - sfInfo.BHYT_Decrease + BHYT_KyTruocThieu - BHYT_KyTruocThua;
                                // BHYT is paid first. For example, with 1000 received and a sum of
                                // 300, BHYT gets 300 and 700 remains. With only 200 received, BHYT
                                // gets all 200 and nothing remains.
                                if (totalReceive >= sfInfo.BHYT_Sum)
                                {
                                    paidBHYT = sfInfo.BHYT_Sum;
                                    totalReceiveReal = totalReceive - paidBHYT;
                                }
                                else
                                {
                                    paidBHYT = totalReceive;
                                    totalReceiveReal = 0;
                                }
                                sfInfo.BHYT_PaidAmount = paidBHYT;
                                // Only one of Thieu and Thua is set. The other keeps whatever
                                // value SalaryFundInfo starts with.
                                if (sfInfo.BHYT_PaidAmount <= sfInfo.BHYT_Sum)
                                {
                                    sfInfo.BHYT_Thieu = sfInfo.BHYT_Sum - sfInfo.BHYT_PaidAmount;
                                }
                                else
                                {
                                    sfInfo.BHYT_Thua = sfInfo.BHYT_PaidAmount - sfInfo.BHYT_Sum;
                                }
                                sfInfo.BHTN_Amount = Convert.ToDecimal(ds.Tables[0].Rows[i]["tqltn"].ToString());
                                // With a BHTN amount of zero the employee count is 0. Otherwise
                                // sldtn is used when the file has that column, and sld when it
                                // does not.
                                if (sfInfo.BHTN_Amount > 0)
                                {
                                    if (ds.Tables[0].Columns.Contains("sldtn"))
                                    {
                                        sfInfo.BHTN_Employee = UISetting.GetIntNo(ds.Tables[0].Rows[i]["sldtn"].ToString());
                                    }
                                    else
                                    {
                                        sfInfo.BHTN_Employee = UISetting.GetIntNo(ds.Tables[0].Rows[i]["sld"].ToString());
                                    }
                                }
                                else
                                {
                                    sfInfo.BHTN_Employee = 0;
                                }
                                sfInfo.BHTN_HaveToPaid = Convert.ToDecimal(ds.Tables[0].Rows[i]["pt_bhtn"]);
                                sfInfo.BHTN_Increase = Convert.ToDecimal(ds.Tables[0].Rows[i]["bst_bhtn"]);
                                sfInfo.BHTN_Decrease = Convert.ToDecimal(ds.Tables[0].Rows[i]["bsg_bhtn"]);
                                sfInfo.BHTN_KyTruocThua = BHTN_KyTruocThua;
                                sfInfo.BHTN_KyTruocThieu = BHTN_KyTruocThieu;
                                // Same formula as BHYT_Sum, using the BHTN columns and the BHTN
                                // carry-over.
                                sfInfo.BHTN_Sum = sfInfo.BHTN_HaveToPaid + sfInfo.BHTN_Increase - sfInfo.BHTN_Decrease + BHTN_KyTruocThieu - BHTN_KyTruocThua;
                                // If the remainder covers the full BHTN sum, the rest passes on.
                                // Otherwise all of it goes to BHTN and nothing remains.
                                if (totalReceiveReal >= sfInfo.BHTN_Sum)
                                {
                                    paidBHTN = sfInfo.BHTN_Sum;
                                    totalReceiveReal -= paidBHTN;
                                }
                                else
                                {
                                    paidBHTN = totalReceiveReal;
                                    totalReceiveReal = 0;
                                }
                                sfInfo.BHTN_PaidAmount = paidBHTN;
                                if (sfInfo.BHTN_PaidAmount <= sfInfo.BHTN_Sum)
                                {
                                    sfInfo.BHTN_Thieu = sfInfo.BHTN_Sum - sfInfo.BHTN_PaidAmount;
                                }
                                else
                                {
                                    sfInfo.BHTN_Thua = sfInfo.BHTN_PaidAmount - sfInfo.BHTN_Sum;
                                }
                                // BHXH takes its amount from tql and its employee count from sld,
                                // the same count used for BHYT.
                                sfInfo.BHXH_Amount = Convert.ToDecimal(ds.Tables[0].Rows[i]["tql"].ToString());
                                sfInfo.BHXH_Employee = UISetting.GetIntNo(ds.Tables[0].Rows[i]["sld"].ToString());
                                sfInfo.BHXH_HaveToPaid = Convert.ToDecimal(ds.Tables[0].Rows[i]["pt_bhxh"]);
                                sfInfo.BHXH_Increase = Convert.ToDecimal(ds.Tables[0].Rows[i]["bst_bhxh"]);
                                sfInfo.BHXH_Decrease = Convert.ToDecimal(ds.Tables[0].Rows[i]["bsg_bhxh"]);
                                sfInfo.BHXH_KyTruocThua = BHXH_KyTruocThua;
                                sfInfo.BHXH_KyTruocThieu = BHXH_KyTruocThieu;
                                sfInfo.BHXH_Sum = sfInfo.BHXH_HaveToPaid + sfInfo.BHXH_Increase - sfInfo.BHXH_Decrease + BHXH_KyTruocThieu - BHXH_KyTruocThua;
                               
                                    // BHXH receives everything left after BHYT and BHTN, with no
                                    // cap. For example, 1000 received with 300 for BHYT and 100
                                    // for BHTN gives BHXH 600. Against a BHXH sum of 800 that
                                    // leaves a shortfall of 200, and against a sum of 500 a
                                    // surplus of 100.
                                    paidBHXH = totalReceiveReal;
                              
                                sfInfo.BHXH_PaidAmount = paidBHXH;
                                if (sfInfo.BHXH_PaidAmount <= sfInfo.BHXH_Sum)
                                {
                                    sfInfo.BHXH_Thieu = sfInfo.BHXH_Sum - sfInfo.BHXH_PaidAmount;
                                }
                                else
                                {
                                    sfInfo.BHXH_Thua = sfInfo.BHXH_PaidAmount - sfInfo.BHXH_Sum;
                                }
                                // Penalty fields start at zero, and the imported fund is marked as
                                // approved.
                                sfInfo.PhatKyTruoc = 0;
                                sfInfo.PhatKyNay = 0;
                                sfInfo.PhatDaNop = 0;
                                sfInfo.PhatKySau = 0;
                                sfInfo.IsApproved = 1;
                                // The exist check uses Program.strBranchBHXH rather than the row's
                                // own madvi, together with the quarter and month. The row is
                                // inserted only when the check returns 0 or less.
                                if (sfClient.SalaryFund_CheckExist(0, Program.strBranchBHXH, sfInfo.Quater, sfInfo.Month) <= 0)
                                {
                                    sfClient.SalaryFund_Insert(sfInfo);
                                }
                            }
                            catch (Exception ex)
                            {
                                // The exception is dropped after marking the import as
                                // unsuccessful, and the loop continues with the next row.
                                ex.ToString();
                                bIsSuccess = false;
                            }
                        }
                    }
                    else if (_FileName.Contains("UNC.DBF"))
                    {
                        // Each row is a payment record. Its quarter, month and year are taken from
                        // quy and thang by the same positions as the salary-fund rows.
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            uncInfo = new UNCInfo();
                            uncInfo.BranchCode = ds.Tables[0].Rows[i]["madvi"].ToString().Trim();
                            uncInfo.No = ds.Tables[0].Rows[i]["sophieu"].ToString().Trim();
                            // ngay is converted as trimmed text, so a blank or DBNull value throws
                            // and reaches the outer catch.
                            uncInfo.Date = Convert.ToDateTime(ds.Tables[0].Rows[i]["ngay"].ToString().Trim());
                            uncInfo.Quater = ds.Tables[0].Rows[i]["quy"].ToString().Substring(4, 1) + "/" + ds.Tables[0].Rows[i]["quy"].ToString().Substring(0, 4);
                            uncInfo.Month = UISetting.GetIntNo(ds.Tables[0].Rows[i]["thang"].ToString().Substring(4, 2));
                            uncInfo.Year = UISetting.GetIntNo(ds.Tables[0].Rows[i]["thang"].ToString().Substring(0, 4));
                            uncInfo.Content = ds.Tables[0].Rows[i]["noidung"].ToString().Trim();
                            uncInfo.Amount = Convert.ToDecimal(ds.Tables[0].Rows[i]["tien_vnd"]);
                            uncInfo.Discription = ds.Tables[0].Rows[i]["ghichus"].ToString().Trim();
                            // The duplicate key is Program.strBranchBHXH with the payment date and
                            // the number from sophieu. The row's own madvi is not part of the
                            // check.
                            if (uncClient.UNC_CheckExist(0, Program.strBranchBHXH, uncInfo.Date, uncInfo.No) == false)
                            {
                                uncClient.UNC_Insert(uncInfo);
                            }
                        }
                    }
                    }

                }
            }
            catch (Exception ex)
            {
                // Any exception not caught by a branch shows only its message, stops all remaining
                // files and marks the import as failed. Rows already inserted stay in place.
                MessageBox.Show(ex.Message);
                bIsSuccess = false;
            }
            return bIsSuccess;
        }
    }
}
