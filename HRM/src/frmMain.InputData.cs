/*
 * Imports staff records from a spreadsheet and handles the main window's menu commands. InputData
 * reads the first sheet of a chosen file and, for each row, builds an employee, a position detail
 * and an insurance detail, inserting them in that order because the position detail needs the id
 * the employee insert returns. The login, configuration and managing-unit handlers close every MDI
 * child, refresh menu state and choose the insurance menus from Program.intInsType. Most other
 * handlers open one docked list window, checking findMdiChildren first so it is not opened twice.
 * SelectDistinct and ColumnEqual build a one-column table of the distinct values of a column.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;


using WeifenLuo.WinFormsUI.Docking;
using HRM.HRMServiceProxy;

using System.Globalization;
using System.Media;
using HRM.BusinessLogic;

using Microsoft.Win32; 
using System.Security.Principal;

#endregion

namespace HRM
{
    /// <summary>
    /// Main form of the application
    /// </summary>
    public partial class frmMain : Form
    {
        #region Event
        /// <summary>
        /// sửa fix lỗi đang sửa thông báo  mà chọn thêm mới ko đc
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void f_FormClosing(object sender, FormClosingEventArgs e)
        {

            // Closes every form kept in the sender's Tag when the sender closes. The sender must
            // be a frmPremiumList whose Tag holds a List<Form>; any other sender or Tag type makes
            // a cast throw, and a null Tag makes the loop throw.
            var list = (List<Form>)((frmPremiumList)sender).Tag;
            foreach (var item in list)
            {
                item.Close();
            }

        }
        #endregion

        #region Method

        #region InputData
        /// <summary>
        /// Imports employees from a spreadsheet file, one per row of its first sheet. For each row
        /// it builds an EmployeeInfo. It inserts the employee and a PositionDetailInfo only when
        /// neither the generated code nor the social insurance book number is already in use for
        /// the branch. It then inserts a BhDetailInfo unless a matching record is found. The grade
        /// and position ids are looked up once, before the loop, and shared by all rows. Rows that
        /// fail the existence check are passed over without any message.
        /// </summary>
        private void InputData(string _FileName)
        {
            int iPosId = 0;
            int BrID = 0, DepID = 0;
            int intGradeId = 0;
            int intRowCount = 0;
            int i = 0, j = 0;
            string strFirstName = "", strLastName = "";
            string strTemp = "";
            // Each call creates all six service proxies again and stores them in form fields,
            // which the later steps use.
            _wcfGrade = Service.Grade();
            _wcfPosition = Service.Position();
            _wcfEmployee = Service.Employee();
            _wcfPD = Service.PositionDetail();
            _wcfDepartment = Service.Department();
            _wcfHeader = Service.Header();

            // Only table 0 of the returned dataset is used. Every column name read below, such as
            // HOTEN, NGAYSINH, SOBHXH, ML or TYLE, must exist in it, or the row indexer throws.
            DataSet dataset = ReadExcelFile.ReadExcelList(_FileName);
            DataTable dt = dataset.Tables[0];
            // The first grade row of the current branch supplies the grade id for every imported
            // position detail; an empty result leaves it at 0.
            DataTable dtGrade = _wcfGrade.Grade_GetByBranch(Program.intBranchID).Tables[0];
            if (dtGrade.Rows.Count > 0)
                intGradeId = Convert.ToInt32(dtGrade.Rows[0]["Grade_ID"]);
            // Likewise, the first position row for the branch code gives the position id for every
            // row; an empty result leaves it at 0.
            DataTable dtPosition = _wcfPosition.Position_GetByBranchCode(Program.strBranchCode).Tables[0];
            if (dtPosition.Rows.Count > 0)
                iPosId = Convert.ToInt32(dtPosition.Rows[0]["Position_ID"]);
            HRM.HRMServiceProxy.EmployeeInfo _objEmpMaxID;
            Int32 intEmpMaxCode;
            foreach (DataRow dr in dt.Rows)
            {
                // A new EmployeeInfo is made for each row and kept in a form field, so the insert
                // and the insurance detail built later read the same object.
                _EmployeeInfo = new HRM.HRMServiceProxy.EmployeeInfo();
                strTemp = "HOTEN";
                strFirstName = UnicodeConvert.TCVN3ToUnicode(Convert.ToString(dr[strTemp]).Trim());
                j = strFirstName.Length;
                // The text after the last space becomes the first name, and everything before it
                // becomes the last name. For example, "Nguyen Van An" gives FirstName "An" and
                // LastName "Nguyen Van". A name with no space becomes the first name alone.
                i = strFirstName.LastIndexOf(' ');
                if (i < 0)
                    i = 0;
                // The piece taken from index i keeps the leading space, which the Trim below
                // removes. The _FileName parameter is reused to hold it, because the file has
                // already been read into the dataset.
                _FileName = strFirstName.Substring(i, j - i);
                strTemp = strFirstName.Substring(0, i);
                _EmployeeInfo.FirstName = _FileName.Trim();
                _EmployeeInfo.LastName = strTemp.Trim();
                _EmployeeInfo.CardNo = "";
                _EmployeeInfo.BranchID = Program.intBranchID;

                // The highest code is fetched again for every row, so each inserted employee
                // raises the code given to the next row. For a stored maximum of "00042" the row
                // gets "00043"; with a null result it gets "00001". The stored code must be
                // numeric text or Convert.ToInt32 throws. A skipped row does not raise the
                // maximum, so the next row tries the same code again.
                _objEmpMaxID = _wcfEmployee.Employee_GetMaxEmployeeCode(Program.intBranchID);
                intEmpMaxCode = _objEmpMaxID == null ? 0 : Convert.ToInt32(_objEmpMaxID.Code.Trim());
                _EmployeeInfo.Code = (intEmpMaxCode + 1).ToString("00000");
                _EmployeeInfo.Alias = "";
                _EmployeeInfo.Education = 0;
                strTemp = "NGAYSINH";
                // A date is parsed only from a non-empty cell; an empty cell leaves DateOfBirth at
                // whatever the new object holds.
                if (dr[strTemp].ToString().Trim().Length > 0)
                    _EmployeeInfo.DateOfBirth = UISetting.GetDate(dr[strTemp].ToString().Trim());
                // The ethnic, marital status and religion ids are fixed to 1 for every imported
                // employee.
                _EmployeeInfo.EthlicID = 1;
                _EmployeeInfo.MaterialStatusID = 1;
                _EmployeeInfo.ReligionID = 1;
                strTemp = "GIOITINH";
                // A cell holding exactly "X" after trimming sets Sex to false; any other value,
                // including an empty cell, sets it to true.
                if (dr[strTemp].ToString().Trim() == "X")
                    _EmployeeInfo.Sex = false;
                else
                    _EmployeeInfo.Sex = true;

                _EmployeeInfo.PlaceOfBirth = "";
                strTemp = "DIACHI";
                // Text cells that hold words (name, address, issuing authority, medical number)
                // pass through TCVN3ToUnicode, while number cells such as the identity card and
                // book numbers are kept as trimmed text.
                _EmployeeInfo.Address = UnicodeConvert.TCVN3ToUnicode(dr[strTemp].ToString().Trim());
                _EmployeeInfo.Phone = "";
                _EmployeeInfo.Nationality = 1;
                _EmployeeInfo.PassportNo = "";
                // DateTime.MinValue fills every date that the sheet does not supply.
                _EmployeeInfo.PassportIssueDate = DateTime.MinValue;
                _EmployeeInfo.PassportExpireDate = DateTime.MinValue;
                strTemp = "SOCMND";
                _EmployeeInfo.IDCardNo = Convert.ToString(dr[strTemp].ToString().Trim());
                strTemp = "NGAYCMND";
                if (dr[strTemp].ToString().Trim().Length > 0)
                    _EmployeeInfo.IDCardIssueDate = UISetting.GetDate(dr[strTemp].ToString().Trim());
                strTemp = "NOICAP";
                _EmployeeInfo.IDCardIssueAuthority = UnicodeConvert.TCVN3ToUnicode(dr[strTemp].ToString().Trim());
                strTemp = "SOBHXH";
                _EmployeeInfo.SIBookNo = Convert.ToString(dr[strTemp].ToString().Trim());
                _EmployeeInfo.SIBookIssueDate = DateTime.MinValue;
                _EmployeeInfo.SIBookIssueAuthority = "";
                _EmployeeInfo.BankAccountNo = "";
                _EmployeeInfo.BankName = "";
                _EmployeeInfo.StartDate = DateTime.MinValue;
                _EmployeeInfo.EndDate = DateTime.MinValue;
                _EmployeeInfo.Description = "";
                _EmployeeInfo.IsOfficer = true;
                _EmployeeInfo.IsQuit = false;
                strTemp = "SOKCB";
                _EmployeeInfo.MedicalNo = UnicodeConvert.TCVN3ToUnicode(dr[strTemp].ToString().Trim());
                _EmployeeInfo.MedicalDate = DateTime.MinValue;
                strTemp = "MA_BV";
                _EmployeeInfo.MedicalPlace = Convert.ToString(dr[strTemp].ToString().Trim());
                _EmployeeInfo.Type = true;
                _EmployeeInfo.LeaveWorkID = 0;
                _EmployeeInfo.UnemployIns = false;
                _EmployeeInfo.UnemployInsDate = DateTime.MinValue;
                _EmployeeInfo.Specialist = "";
                _EmployeeInfo.Culture = "";
                _EmployeeInfo.IsInitial = true;
                _EmployeeInfo.PartyDate = DateTime.MinValue;
                _EmployeeInfo.ArmyFromDate = DateTime.MinValue;
                _EmployeeInfo.ArmyToDate = DateTime.MinValue;

                // Both checks pass 0 as the first argument and must return 0 for the row to be
                // written. The generated code and the SIBookNo must both be unused in the branch;
                // otherwise nothing from this row is inserted.
                if (_wcfEmployee.Employee_CheckExist(0, _EmployeeInfo.Code, Program.intBranchID) == 0 &&
                    _wcfEmployee.Employee_CheckExistSIBookNo(0, _EmployeeInfo.SIBookNo, Program.intBranchID) == 0)
                {
                    // The value Employee_Insert returns is kept in BrID and becomes the position
                    // detail's EmployeeID, so the employee must be inserted first.
                    BrID = _wcfEmployee.Employee_Insert(_EmployeeInfo);
                    strTemp = "MAPB";
                    // The MAPB cell is looked up as a department code within the current branch
                    // code.
                    DataTable dtDep =
                        _wcfDepartment.Department_GetByCode(Convert.ToString(dr[strTemp]).Trim(), Program.strBranchCode).Tables[
                            0];
                    // When the department code is not found, DepID is 0.
                    DepID = 0;
                    if (dtDep.Rows.Count > 0)
                        DepID = Convert.ToInt32(dtDep.Rows[0]["DEPARTMENT_ID"]);
                    _PDInfo = new PositionDetailInfo();
                    _PDInfo.DepartmentID = DepID;
                    _PDInfo.EmployeeID = BrID;
                    strTemp = "TUTHANG";
                    // BeginDate is set only from a non-empty TUTHANG cell. It also becomes both
                    // the from date and the to date of the insurance detail below.
                    if (dr[strTemp].ToString().Trim().Length > 0)
                        _PDInfo.BeginDate = UISetting.GetDate(dr[strTemp].ToString().Trim());
                    _PDInfo.EndDate = DateTime.MinValue;
                    _PDInfo.IsActive = true;
                    _PDInfo.PositionID = iPosId;
                    _PDInfo.PositionAllowance = 0;
                    _PDInfo.TotalSalary = 0;
                    _PDInfo.DateSalary = DateTime.MinValue;
                    _PDInfo.GradeID = intGradeId;
                    _PDInfo.LevelID = 1;
                    _PDInfo.MinSalary = 0;
                    strTemp = "ML";
                    decimal mlCurrent = (decimal)0.0;
                    // The ML cell selects one of two shapes. A value above 100 is taken as a
                    // salary amount and all factors are 0; for example, 4500000 sets BasicSalary
                    // to 4500000. A value of 100 or below is a basic factor, such as 2.34, and the
                    // four PC columns supply the other factors. An empty cell sets everything to 0
                    // and leaves mlCurrent at 0, which later counts as a factor of 0.
                    if (dr[strTemp].ToString().Trim().Length > 0)
                    {
                        // Convert.ToDecimal on a string uses the current culture, so the decimal
                        // separator in the cell must match the user's locale settings.
                        mlCurrent = Convert.ToDecimal(dr[strTemp].ToString().Trim());
                        if (mlCurrent > 100)
                        {
                            _PDInfo.BasicSalary = mlCurrent;
                            _PDInfo.BasicFactor = 0;
                            _PDInfo.PositionFactor = 0;
                            _PDInfo.OverFactor = 0;
                            _PDInfo.JobFactor = 0;
                            _PDInfo.AreaFactor = 0;
                        }
                        else
                        {
                            _PDInfo.BasicFactor = mlCurrent;
                            strTemp = "PC1";
                            // The PC cells are parsed here without Trim. Surrounding spaces are
                            // accepted, but an empty PC cell throws a FormatException on this
                            // path.
                            _PDInfo.PositionFactor = Convert.ToDecimal(dr[strTemp].ToString());
                            strTemp = "PC2";
                            _PDInfo.OverFactor = Convert.ToDecimal(dr[strTemp].ToString());
                            strTemp = "PC3";
                            _PDInfo.JobFactor = Convert.ToDecimal(dr[strTemp].ToString());
                            strTemp = "PC4";
                            _PDInfo.AreaFactor = Convert.ToDecimal(dr[strTemp].ToString());
                        }
                    }
                    else
                    {
                        _PDInfo.BasicSalary = 0;
                        _PDInfo.BasicFactor = 0;
                        _PDInfo.PositionFactor = 0;
                        _PDInfo.OverFactor = 0;
                        _PDInfo.JobFactor = 0;
                        _PDInfo.AreaFactor = 0;
                    }
                    // The allowances and the other factor are fixed to 0 for every row, whichever
                    // ML branch was taken.
                    _PDInfo.PositionAllowance = 0;
                    _PDInfo.LunchAllowance = 0;
                    _PDInfo.TelephoneAllowance = 0;
                    _PDInfo.OtherFactor = 0;
                    _PDInfo.LaterInsurance = false;
                    _PDInfo.Job = "";
                    _PDInfo.DatePositionBegin = DateTime.MinValue;
                    _PDInfo.DatePositionEnd = DateTime.MinValue;
                    _PDInfo.Description = "";
                    // The position detail is inserted before the insurance record is built,
                    // because that record copies its BeginDate.
                    _wcfPD.PositionDetail_Insert(_PDInfo);

                    // The insurance record is tied to the employee through the SI book number and
                    // the generated code. Its from date and to date are both the position's
                    // BeginDate.
                    _DetailInfo = new BhDetailInfo()
                    {
                        Detail_Documentid = intRowCount,
                        Detail_Insbookno = _EmployeeInfo.SIBookNo,
                        Detail_Employeecode = _EmployeeInfo.Code,
                        Detail_Fromdate = _PDInfo.BeginDate,
                        Detail_Todate = _PDInfo.BeginDate
                    };
                    strTemp = "PA";
                    // The PA cell gives the insurance type code, which is also one of the keys
                    // checked by Detail_Exist below.
                    _DetailInfo.Detail_Instypecode = Convert.ToString(dr[strTemp].ToString().Trim());
                    decimal _dTemp = 0;
                    strTemp = "TYLE";
                    // A TYLE total rate is split into three parts that add back to it: 28.5 = 4.5
                    // + 2 + 22, 26.5 = 4.5 + 0 + 22, 25 = 3 + 2 + 20, and 23 = 3 + 0 + 20. A
                    // number that parses but matches none of these sets none of the three rates. A
                    // cell that does not parse sets all three to 0. Parsing uses the current
                    // culture.
                    if (decimal.TryParse(dr[strTemp].ToString().Trim(), out _dTemp))
                    {
                        if (_dTemp == Convert.ToDecimal("28.5"))
                        {
                            _DetailInfo.Detail_Medicalrate = Convert.ToDecimal("4.5");
                            _DetailInfo.Detail_Unemployedrate = Convert.ToDecimal("2");
                            _DetailInfo.Detail_Socialrate = Convert.ToDecimal("22");
                        }
                        else if (_dTemp == Convert.ToDecimal("26.5"))
                        {
                            _DetailInfo.Detail_Medicalrate = Convert.ToDecimal("4.5");
                            _DetailInfo.Detail_Unemployedrate = Convert.ToDecimal("0");
                            _DetailInfo.Detail_Socialrate = Convert.ToDecimal("22");
                        }
                        else if (_dTemp == Convert.ToDecimal("25"))
                        {
                            _DetailInfo.Detail_Medicalrate = Convert.ToDecimal("3");
                            _DetailInfo.Detail_Unemployedrate = Convert.ToDecimal("2");
                            _DetailInfo.Detail_Socialrate = Convert.ToDecimal("20");
                        }
                        else if (_dTemp == Convert.ToDecimal("23"))
                        {
                            _DetailInfo.Detail_Medicalrate = Convert.ToDecimal("3");
                            _DetailInfo.Detail_Unemployedrate = Convert.ToDecimal("0");
                            _DetailInfo.Detail_Socialrate = Convert.ToDecimal("20");
                        }
                    }
                    else
                    {
                        _DetailInfo.Detail_Medicalrate = 0;
                        _DetailInfo.Detail_Unemployedrate = 0;
                        _DetailInfo.Detail_Socialrate = 0;
                    }

                    _DetailInfo.Detail_Oldbasicfactor = 0;
                    _DetailInfo.Detail_Oldpositionfactor = 0;
                    _DetailInfo.Detail_Oldoverfactor = 0;
                    _DetailInfo.Detail_Oldjobfactor = 0;
                    _DetailInfo.Detail_Oldareafactor = 0;

                    // This uses the same threshold of 100 as the position detail. An amount above
                    // 100 goes to Detail_Newamount with type "ML". Otherwise mlCurrent becomes the
                    // new basic factor with type "HS", including 0 when ML was empty.
                    if (mlCurrent > 100)
                    {
                        _DetailInfo.Detail_Newamount = mlCurrent;
                        _DetailInfo.Detail_Type = "ML";
                    }
                    else
                    {
                        _DetailInfo.Detail_Newbasicfactor = mlCurrent;
                        _DetailInfo.Detail_Type = "HS";
                    }
                    strTemp = "PC1";
                    // The PC values are converted here from the raw cell objects whichever branch
                    // ran above, so they are read even when ML was an amount or was empty.
                    _DetailInfo.Detail_Newpositionfactor = Convert.ToDecimal(dr[strTemp]);
                    strTemp = "PC2";
                    _DetailInfo.Detail_Newoverfactor = Convert.ToDecimal(dr[strTemp]);
                    strTemp = "PC3";
                    _DetailInfo.Detail_Newjobfactor = Convert.ToDecimal(dr[strTemp]);
                    strTemp = "PC4";
                    _DetailInfo.Detail_Newareafactor = Convert.ToDecimal(dr[strTemp]);
                    strTemp = "MA_TINH";
                    // MA_TINH gives the region code. MA_BV gives the hospital code, the same cell
                    // that filled the employee's MedicalPlace.
                    _DetailInfo.Detail_Regioncode = Convert.ToString(dr[strTemp].ToString().Trim());
                    strTemp = "MA_BV";
                    _DetailInfo.Detail_Hospitalcode = dr[strTemp].ToString().Trim();
                    _DetailInfo.Detail_Oldamount = 0;
                    _DetailInfo.Detail_Takecard = false;
                    _DetailInfo.Detail_Status = 3;
                    _DetailInfo.Detail_Totalmonth = 0;
                    // The record is inserted only when Detail_Exist finds no record that matches
                    // on book number, both dates, type code, and the old and new amount and factor
                    // values passed; the area factors are not passed. Detail_Controller is reached
                    // through Instance() rather than through a service proxy.
                    if (!Detail_Controller.Instance().Detail_Exist(0, _DetailInfo.Detail_Insbookno, _DetailInfo.Detail_Fromdate,
                                                                    _DetailInfo.Detail_Todate, _DetailInfo.Detail_Instypecode, _DetailInfo.Detail_Oldamount,
                                                                    _DetailInfo.Detail_Oldbasicfactor, _DetailInfo.Detail_Oldpositionfactor, _DetailInfo.Detail_Oldoverfactor,
                                                                    _DetailInfo.Detail_Oldjobfactor, _DetailInfo.Detail_Newamount,_DetailInfo.Detail_Newbasicfactor,_DetailInfo.Detail_Newpositionfactor,
                                                                    _DetailInfo.Detail_Newoverfactor, _DetailInfo.Detail_Newjobfactor))
                    {
                        Detail_Controller.Instance().Detail_Insert(_DetailInfo);
                    }
                }
            }
        }

        #endregion

        #region SelectDistinct
        /// <summary>
        /// A may be DBNull.Value but must not be null, because A.Equals is called on it;
        /// SelectDistinct ensures this. Equals on boxed values also compares the runtime type, so
        /// an int 1 and a long 1 count as different. Within one DataTable column the types match.
        /// </summary>
        private bool ColumnEqual(object A, object B)
        {

            // Compares two values to see if they are equal. Also compares DBNULL.Value.
            // Note: If your DataTable contains object fields, then you must extend this
            // function to handle them in  way that makes sense.

            if (A == DBNull.Value && B == DBNull.Value) //  both are DBNull.Value
                return true;
            if (A == DBNull.Value || B == DBNull.Value) //  only one is DBNull.Value
                return false;
            return (A.Equals(B));  // value type standard comparison
        }


        /// <summary>
        /// Returns a new table named tableName with one column, holding each distinct value of
        /// fieldName from sourceTable in sorted order. fieldName must name a column of sourceTable;
        /// otherwise Columns[fieldName] gives null and reading DataType throws.
        /// </summary>
        public DataTable SelectDistinct(string tableName, DataTable sourceTable, string fieldName)
        {
            DataTable dt = new DataTable(tableName);
            dt.Columns.Add(fieldName, sourceTable.Columns[fieldName].DataType);

            object lastValue = null;
            // Select with an empty filter and fieldName as the sort order puts equal values next
            // to each other, so comparing each row with the last kept value is enough. For the
            // values 3, 1, 3 the sorted rows are 1, 3, 3 and the result is 1, 3.
            foreach (DataRow dr in sourceTable.Select("", fieldName))
            {
                // lastValue is null only before the first row, because an empty cell yields
                // DBNull.Value rather than null. So the first row is always kept, and any DBNull
                // after the first kept DBNull is dropped.
                if (lastValue == null || !(ColumnEqual(lastValue, dr[fieldName])))
                {
                    lastValue = dr[fieldName];
                    dt.Rows.Add(new object[] { lastValue });
                }
            }
            return dt;
        }
        #endregion

        #region Events
        /// <summary>
        /// Handles Login click event
        /// </summary>

        private void mnuLogin_Click(object sender, EventArgs e)
        {
            // isAdmin is cleared before the dialog opens and is not restored when the dialog is
            // cancelled.
            isFirstLoad = true;
            Program.isAdmin = false;
            frmLogin dialog = new frmLogin();
            DialogResult result = dialog.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                // On OK, every MDI child is closed, so no window opened before this login stays on
                // screen.
                foreach (Form f in this.MdiChildren)
                {
                    f.Close();
                }

                // The chained assignment enables all nine menus at once. It runs before
                // AuthenticUser, so any Enabled value that AuthenticUser assigns takes precedence.
                mnuChangePass.Enabled =
                mnuProfile.Enabled =
                mnuMaskWork.Enabled =
                mnuPayRoll.Enabled =
                mnuList.Enabled =
                mnuReport.Enabled =
                mnuRecruitmentManagement.Enabled =
                mnuInsurance.Enabled =
                mnuExcuteSQL.Enabled = true;

                AuthenticUser();
                // One hard-coded user name, compared in lower case, always gets Change Password
                // disabled after a successful login.
                if (Program.strUserName.ToLower() == "demo.user1")
                {
                    mnuChangePass.Enabled = false;
                }
            }

            // This runs whether or not the login succeeded. The managing-unit menu is shown for
            // admins, for isChuyenQuan users, or for one hard-coded user name, and hidden
            // otherwise.
            mnuDonViQuanLy.Visible = Program.isAdmin || Program.isChuyenQuan || Program.strUserName.ToLower() == "demo.user2" ? true : false;

            // intInsType selects the insurance menus: 0 shows only the factor menu, 1 only the
            // salary menu, and 2 both. Any other value leaves both menus as they were.
            switch (Program.intInsType)
            {
                case 0:
                    mnuInsuranceFactor.Visible = true;
                    mnuInsuranceSalary.Visible = false;
                    break;
                case 1:
                    mnuInsuranceFactor.Visible = false;
                    mnuInsuranceSalary.Visible = true;
                    break;
                case 2:
                    mnuInsuranceFactor.Visible = true;
                    mnuInsuranceSalary.Visible = true;
                    break;
                default:
                    break;
            }
        }

        private void mnuConfig_Click(object sender, EventArgs e)
        {
            // A confirmed configuration dialog repeats the reset a successful login does: it
            // closes children, enables the menus and calls AuthenticUser. It does not clear
            // isAdmin or run the user-name and insurance-menu steps.
            frmConfig dialog = new frmConfig();
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                foreach (Form f in this.MdiChildren)
                {
                    f.Close();
                }

                mnuChangePass.Enabled =
                mnuProfile.Enabled =
                mnuMaskWork.Enabled =
                mnuPayRoll.Enabled =
                mnuList.Enabled =
                mnuReport.Enabled =
                mnuRecruitmentManagement.Enabled =
                mnuInsurance.Enabled =
                mnuExcuteSQL.Enabled = true;

                AuthenticUser();
            }
        }
        /// <summary>
        /// Opens the user list
        /// </summary>
        private void mnuUsers_Click(object sender, EventArgs e)
        {
            // findMdiChildren is called with the form's class name, so this menu opens at most one
            // user list at a time.
            if (!findMdiChildren("frmUserList"))
            {
                frmUserList frmUser = new frmUserList();
                frmUser.Show(dockPanelHRM);
            }

        }
        
        private void mnuDonViQuanLy_Click(object sender, EventArgs e)
        {
            var frm = new frmUserBranchList();
            // Show_Form returns the dialog's result. Only Cancel closes all children, writes the
            // branch code, branch name and total employee count from Program to the status bar,
            // and reapplies the same insurance-menu switch as login.
            var rs = frm.Show_Form();
            if (rs == DialogResult.Cancel)
            {
                foreach (Form f in this.MdiChildren)
                {
                    f.Close();
                }
                StatusStrip_SetText(this.tltBranch, string.Format("{0} - {1}", Program.strBranchCode, Program.strBranch));
                // The employee count is formatted with the invariant culture, not the user's
                // locale.
                StatusStrip_SetText(this.tlbTotalEmp, Program.TotalEmployee.ToString(CultureInfo.InvariantCulture));

                switch (Program.intInsType)
                {
                    case 0:
                        mnuInsuranceFactor.Visible = true;
                        mnuInsuranceSalary.Visible = false;
                        break;
                    case 1:
                        mnuInsuranceFactor.Visible = false;
                        mnuInsuranceSalary.Visible = true;
                        break;
                    case 2:
                        mnuInsuranceFactor.Visible = true;
                        mnuInsuranceSalary.Visible = true;
                        break;
                    default:
                        break;
                }
            }

        }

        private void mnuRoles_Click(object sender, EventArgs e)
        {
            frmRoles frmRole = new frmRoles();
            // Unlike the list windows, the roles form opens as an ordinary window outside
            // dockPanelHRM and has no duplicate check.
            frmRole.Show();
        }

        /// <summary>
        /// Change password
        /// </summary>

        private void mnuChangePass_Click(object sender, EventArgs e)
        {
            frmChangePassword dialog = new frmChangePassword(false);
            dialog.ShowDialog(this);
        }

        private void mnuImportData_Click(object sender, EventArgs e)
        {
            // The import form is docked before the folder dialog opens, so it stays open even when
            // the dialog is cancelled.
            frmImportData frm = new frmImportData();
            frm.Show(dockPanelHRM);
            if (folderBrowserDialog1.ShowDialog(this) == DialogResult.OK)
            {
                _Path = folderBrowserDialog1.SelectedPath;
                // Only .DBF files in the chosen folder are collected. An empty folder gives a
                // zero-length array, and nothing is imported.
                _FolderName = System.IO.Directory.GetFiles(_Path, "*.DBF");
                int i = 0;
                int j = 0;
                string strTemp = "";
                string strFileLast = "";

                j = _FolderName.Length;
                if (j == 0)
                    return;
                // Each full path is cut after its last backslash, keeping only the file name. The
                // last file of the array is put first and the rest follow in order, so A.DBF,
                // B.DBF, C.DBF becomes C.DBF, A.DBF, B.DBF. With a single file, strTemp stays
                // empty and the split gives the name followed by an empty entry.
                strFileLast = _FolderName[j - 1].Substring(_FolderName[j - 1].LastIndexOf(@"\", StringComparison.Ordinal) + 1);
                for (i = 0; i < j - 1; i++)
                    if (strTemp.Length == 0)
                        strTemp = _FolderName[i].Substring(_FolderName[i].LastIndexOf(@"\", StringComparison.Ordinal) + 1);
                    else
                        strTemp = strTemp + "," + _FolderName[i].Substring(_FolderName[i].LastIndexOf(@"\", StringComparison.Ordinal) + 1);
                strTemp = strFileLast + ","
                          + strTemp;

                // _FolderName is replaced by the reordered file names before the background worker
                // starts.
                _FolderName = strTemp.Split(',');
                // The work runs on a BackgroundWorker through bgJ_DoWork. Because the worker is
                // started from the UI thread, bgJ_RunWorkerCompleted is raised back on that thread
                // only after this handler returns, so fProgressbar has already been assigned by
                // then.
                var bglookup = new BackgroundWorker();
                bglookup.DoWork += new DoWorkEventHandler(bgJ_DoWork);
                bglookup.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgJ_RunWorkerCompleted);
                bglookup.RunWorkerAsync();
                fProgressbar = new frmProgressbar();
                fProgressbar.Show(this);
            }

        }

        private void importToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the import form in the dock panel each time, with no duplicate check.
            frmImportSMSThongBao frm = new frmImportSMSThongBao();
            frm.Show(dockPanelHRM);
        }

        private void tstrSMSTien_Click(object sender, EventArgs e)
        {
            // Opens this import form the same way, also without a duplicate check.
            frmImportSMSTien frm = new frmImportSMSTien();
            frm.Show(dockPanelHRM);
        }

        /// <summary>
        /// Closes the Window
        /// </summary>

        private void mnuExit_Click(object sender, EventArgs e)
        {
            // Closing the main form raises its own closing events, as any close would.
            this.Close();
        }

        private void mnuSystemParameter_Click(object sender, EventArgs e)
        {
            // Opens the parameter list only when no child of that class name is open, the same
            // guard the list menus below use.
            if (!findMdiChildren("frmParameter"))
            {
                frmParameter frmParam = new frmParameter();
                frmParam.Show(dockPanelHRM);
            }
        }

        private void mnuBranch_Click(object sender, EventArgs e)
        {
        }
        private void mnuDepartment_Click(object sender, EventArgs e)
        {
        }
        private void mnuPosition_Click(object sender, EventArgs e)
        {
        }
        private void mnuLevel_Click(object sender, EventArgs e)
        {
        }
        private void mnuGrade_Click(object sender, EventArgs e)
        {
        }
        private void mnuHesoMucLuong_Click(object sender, EventArgs e)
        {
        }
        private void mnuContractType_Click(object sender, EventArgs e)
        {
        }
        private void mnuLeave_Click(object sender, EventArgs e)
        {
            // Opens one docked leave list; a second click while it is open does nothing.
            if (!findMdiChildren("frmLeaveList"))
            {
                frmLeaveList frmLeave = new frmLeaveList();
                frmLeave.Show(dockPanelHRM);
            }
        }

        private void mnuTypeOfLeaveWork_Click(object sender, EventArgs e)
        {
            if (!findMdiChildren("frmTypeOfLeaveWorkList"))
            {
                frmTypeOfLeaveWorkList frmTypeOfLeaveWork = new frmTypeOfLeaveWorkList();
                frmTypeOfLeaveWork.Show(dockPanelHRM);
            }
        }

        private void mnuLanguage_Click(object sender, EventArgs e)
        {
            if (!findMdiChildren("frmLanguageList"))
            {
                frmLanguageList frmNgoaiNgu = new frmLanguageList();
                frmNgoaiNgu.Show(dockPanelHRM);
            }
        }

        private void mnuEthnic_Click(object sender, EventArgs e)
        {
            if (!findMdiChildren("frmEthnicList"))
            {
                frmEthnicList frmDanToc = new frmEthnicList();
                frmDanToc.Show(dockPanelHRM);
            }
        }


        private void mnuReligion_Click(object sender, EventArgs e)
        {
            if (!findMdiChildren("frmReligionList"))
            {
                frmReligionList frmTonGiao = new frmReligionList();
                frmTonGiao.Show(dockPanelHRM);
            }
        }
        
        private void mnuMaritalStatus_Click(object sender, EventArgs e)
        {
            if (!findMdiChildren("frmMaritalList"))
            {
                frmMaritalList frmTinhTrangHonNhan = new frmMaritalList();
                frmTinhTrangHonNhan.Show(dockPanelHRM);
            }
        }


        private void mnuStandard_Click(object sender, EventArgs e)
        {
            if (!findMdiChildren("frmStandardList"))
            {
                frmStandardList frmChuanCaoNhat = new frmStandardList();
                frmChuanCaoNhat.Show(dockPanelHRM);
            }
        }

        private void mnuNational_Click(object sender, EventArgs e)
        {
            if (!findMdiChildren("frmNationalList"))
            {
                frmNationalList frmQuocTich = new frmNationalList();
                frmQuocTich.Show(dockPanelHRM);
            }
        }

        private void mnuRegion_Click(object sender, EventArgs e)
        {
            if (!findMdiChildren("frmRegionList"))
            {
                // frmRegionList, frmHospitalList and frmInsTypeList are built with a false
                // constructor argument when opened from these menus.
                frmRegionList frmNoiLamViec = new frmRegionList(false);
                frmNoiLamViec.Show(dockPanelHRM);
            }
        }

        private void mnuHospital_Click(object sender, EventArgs e)
        {
            if (!findMdiChildren("frmHospitalList"))
            {
                frmHospitalList frmChiTietBHXH = new frmHospitalList(false);
                frmChiTietBHXH.Show(dockPanelHRM);
            }
        }

        private void mnuInsType_Click(object sender, EventArgs e)
        {
            if (!findMdiChildren("frmInsTypeList"))
            {
                frmInsTypeList frmPhuongAnTroCap = new frmInsTypeList(false);
                frmPhuongAnTroCap.Show(dockPanelHRM);
            }
        }

        private void mnuRate_Click(object sender, EventArgs e)
        {
            if (!findMdiChildren("frmRateList"))
            {
                frmRateList frmBangTyL = new frmRateList();
                frmBangTyL.Show(dockPanelHRM);
            }
        }

        private void mnuBasicSalary_Click(object sender, EventArgs e)
        {
            if (!findMdiChildren("frmBasicSalaryList"))
            {
                frmBasicSalaryList frmBasicSalarys = new frmBasicSalaryList();
                frmBasicSalarys.Show(dockPanelHRM);
            }
        }

        private void mtnTax_Click(object sender, EventArgs e)
        {
            if (!findMdiChildren("frmTaxList"))
            {
                frmTaxList frmTaxs = new frmTaxList();
                frmTaxs.Show(dockPanelHRM);
            }
        }

        private void mnuFeastday_Click(object sender, EventArgs e)
        {
            if (!findMdiChildren("frmHolidayList"))
            {
                frmHolidayList frmHoliday = new frmHolidayList();
                frmHoliday.Show(dockPanelHRM);
            }
        }

        private void mnuInterestRate_Click(object sender, EventArgs e)
        {
            if (!findMdiChildren("frmInterestRateList"))
            {
                frmInterestRateList frmInterestRate = new frmInterestRateList();
                frmInterestRate.Show(dockPanelHRM);
            }
        }

        private void mnuEvaluation_Click(object sender, EventArgs e)
        {
            if (!findMdiChildren("frmEvaluationCriteriaList"))
            {
                frmEvaluationCriteriaList frmEvaluationCriteria = new frmEvaluationCriteriaList();
                frmEvaluationCriteria.Show(dockPanelHRM);
            }
        }

        private void mnuEmployeeList_Click(object sender, EventArgs e)
        {
            if (!findMdiChildren("frmEmployeeList"))
            {
                // The employee list is built with a false constructor argument and docked like the
                // other lists.
                frmEmployeeList frmEmployee = new frmEmployeeList(false);
                frmEmployee.Show(dockPanelHRM);
            }
        }

        /// <summary>
        /// Tạo mới cán bộ nhân viên
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuTangMoiNhanSu_Click(object sender, EventArgs e)
        {
            if (!findMdiChildren("frmNhanSu"))
            {
                // frmNhanSu is built with 0 and shown through Show_Form rather than being docked.
                frmNhanSu frm = new frmNhanSu(0);
                frm.Show_Form();
            }
        }

        private void mnuLeaveWork_Click(object sender, EventArgs e)
        {
            if (!findMdiChildren("frmLeaveWorkList"))
            {
                frmLeaveWorkList frmLeaveWork = new frmLeaveWorkList();
                frmLeaveWork.Show(dockPanelHRM);
            }
        }

        private void mnuEducation_Click(object sender, EventArgs e)
        {
            if (!findMdiChildren("frmEducationList"))
            {
                frmEducationList frmEducation = new frmEducationList();
                frmEducation.Show(dockPanelHRM);
            }
        }

        private void mnuAward_Click(object sender, EventArgs e)
        {
            if (!findMdiChildren("frmAwardList"))
            {
                frmAwardList frmAward = new frmAwardList();
                frmAward.Show(dockPanelHRM);
            }
        }

        private void mnuSafetyDevice_Click(object sender, EventArgs e)
        {
            if (!findMdiChildren("frmSafetyDeviceList"))
            {
                frmSafetyDeviceList frmSafetyDevice = new frmSafetyDeviceList();
                frmSafetyDevice.Show(dockPanelHRM);
            }
        }

        private void mnuDept_Click(object sender, EventArgs e)
        {
            // The choose-employee window opens on every click with no duplicate check, receiving
            // UIParamater.Quyen_HoSoCanBo and three flags.
            var frm = new frmChooseEmployeeList(UIParamater.Quyen_HoSoCanBo, false, false, true);
            frm.Show(dockPanelHRM);
        }

        private void mnuBirthDay_Click(object sender, EventArgs e)
        {
            if (!findMdiChildren("frmBirthDayList"))
            {
                frmBirthDayList frmBirthDay = new frmBirthDayList();
                frmBirthDay.Show(dockPanelHRM);
            }
        }

        private void mnuNoContract_Click(object sender, EventArgs e)
        {
            if (!findMdiChildren("frmEmployeeNoLCList"))
            {
                frmEmployeeNoLCList frmEmployeeNoLC = new frmEmployeeNoLCList();
                frmEmployeeNoLC.Show(dockPanelHRM);
            }
        }

        private void mnuNearExpireContract_Click(object sender, EventArgs e)
        {
            if (!findMdiChildren("frmEmployeeLCNearInvalidList"))
            {
                frmEmployeeLCNearInvalidList frmEmployeeLCNearInvalid = new frmEmployeeLCNearInvalidList();
                frmEmployeeLCNearInvalid.Show(dockPanelHRM);
            }
        }

        private void mnuExpireContract_Click(object sender, EventArgs e)
        {
            if (!findMdiChildren("frmEmployeeLCInvalidList"))
            {
                frmEmployeeLCInvalidList frmEmployeeLCInvalid = new frmEmployeeLCInvalidList();
                frmEmployeeLCInvalid.Show(dockPanelHRM);
            }
        }

        private void mnuEmployeeNotComplete_Click(object sender, EventArgs e)
        {
            // Opens the incomplete-employee list under the single-instance guard.
            if (!findMdiChildren("frmEmployeetmpList"))
            {
                frmEmployeetmpList frmEmployeetmp = new frmEmployeetmpList();
                frmEmployeetmp.Show(dockPanelHRM);
            }
        }

        private void mnuFinishTenure_Click(object sender, EventArgs e)
        {
            if (!findMdiChildren("frmSuperannuationList"))
            {
                frmSuperannuationList frmSuperannuation = new frmSuperannuationList();
                frmSuperannuation.Show(dockPanelHRM);
            }
        }

        private void mnuEmployeeNotActive_Click(object sender, EventArgs e)
        {
            if (!findMdiChildren("frmEmployeeNotActiveList"))
            {
                frmEmployeeNotActiveList frmEmployeeNotActive = new frmEmployeeNotActiveList();
                frmEmployeeNotActive.Show(dockPanelHRM);
            }
        }

        private void mnuEvaluationEmployee_Click(object sender, EventArgs e)
        {
            if (!findMdiChildren("frmEvaluationList"))
            {
                frmEvaluationList frmEvaluation = new frmEvaluationList();
                frmEvaluation.Show(dockPanelHRM);
            }
        }

        private void mnuImportEmployee_Click(object sender, EventArgs e)
        {
            // Only .xls files can be chosen; the chosen file's employees are imported.
            openFileDialog1.Filter = "(*.xls)|*.xls";
            // InputData runs on the UI thread, so the window does not respond until every row is
            // processed. An exception from one row ends the import, and the rows inserted before
            // it stay inserted.
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
                InputData(openFileDialog1.FileName);
        }

        private void mnuScienceManagement_Click(object sender, EventArgs e)
        {
            if (!findMdiChildren("frmScienceManagementList"))
            {
                frmScienceManagementList frmScienceManagement = new frmScienceManagementList();
                frmScienceManagement.Show(dockPanelHRM);
            }
        }

        private void mnuIncreaseSalary_Click(object sender, EventArgs e)
        {
            // Opens the salary increase list under the same single-instance guard.
            if (!findMdiChildren("frmIncreaseSalaryList"))
            {
                frmIncreaseSalaryList frmIncreaseSalary = new frmIncreaseSalaryList();
                frmIncreaseSalary.Show(dockPanelHRM);
            }
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            if (!findMdiChildren("frmNghiThaiSanList"))
            {
                frmNghiThaiSanList frm = new frmNghiThaiSanList();
                // This list is shown through Show_Form instead of being docked in dockPanelHRM.
                frm.Show_Form();
            }
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            if (!findMdiChildren("frmDanhSachVuotKhungList"))
            {
                frmDanhSachVuotKhungList frm = new frmDanhSachVuotKhungList();
                // Unlike the previous item, this list is docked in dockPanelHRM.
                frm.Show(dockPanelHRM);
            }
        }
        #endregion
        #endregion
    }
}
