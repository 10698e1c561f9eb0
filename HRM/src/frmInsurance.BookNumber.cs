/*
 * Looks up an employee by social insurance book number and loads the previous salary and
 * coefficient values for one insurance detail row. Typing in txtDetail_Insbookno fills lstEmployee
 * through AutoCompleteEmployee. Down or Return in the box, or Return or a double click in the
 * list, copies the chosen row's book number and name into the form, and in most of these cases the
 * employee ID into _EmployeeID. When the from and to month boxes are validated, the lookups run
 * inside FormGlobals.App_ProgressShow: rates for the from month, then the month count and
 * position, then the insurance history tables dtQTBHXH and dtQTBHTN. CheckQTBHTmp inspects those
 * tables and may show frmInsuranceInfo, whose chosen row writes its months back and reruns both
 * validations. The methods share _fromDate, _toDate, _Type, _DetailID and _DocumentID, so the
 * month boxes must be validated before the history checks read them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using HRM.Common;
using SourceGrid;
using SourceGrid.Cells.Editors;
using System.Data;
using SourceGrid.Cells.Views;
using SourceGrid.Cells.Controllers;
using SourceGrid.Cells;
using HRM.BusinessLogic;
using HRM.HRMServiceProxy;

namespace HRM
{
    public partial class frmInsurance : FormBase
    {
        #region Events

        /// <summary>
        /// The list reacts only while the book-number box has focus. Text set while focus is in the
        /// list, as lstEmployee_KeyDown does after Down has moved focus there, therefore does not
        /// rerun the search.
        /// </summary>
        private void txtSIBookNo_TextChanged(object sender, EventArgs e)
        {
            if (txtDetail_Insbookno.Focused)
            {
                if (txtDetail_Insbookno.Text.Length > 0)
                {
                    // After AutoCompleteEmployee runs, the list is shown only if it holds items.
                    // Its first item is selected so that Down or Return in the box has a row to
                    // copy.
                    AutoCompleteEmployee(txtDetail_Insbookno.Text);
                    if (lstEmployee.Items.Count > 0)
                    {
                        lstEmployee.Visible = true;
                        lstEmployee.HeaderStyle = ColumnHeaderStyle.None;
                        lstEmployee.BringToFront();
                        lstEmployee.Items[0].Selected = true;
                    }
                    else
                    {
                        lstEmployee.Visible = false;
                    }
                }
                else
                {
                    // Clearing the box hides the list instead of searching with an empty string.
                    lstEmployee.Visible = false;
                }

            }
        }
        private void txtSIBookNo_Enter(object sender, EventArgs e)
        {
            // Selecting the whole text on entry lets a new book number replace the old one by
            // typing.
            txtDetail_Insbookno.SelectAll();
        }
        /// <summary>
        /// Down moves focus into the list and copies the selected row into the form. Return accepts
        /// a match straight from the box only when exactly one item is shown. Columns are read by
        /// position: SubItems[0] is the book number, [1] the full name and [3] the employee ID.
        /// </summary>
        private void txtSIBookNo_KeyDown(object sender, KeyEventArgs e)
        {
            #region Again
            if (e.KeyCode == Keys.Down)
            {
                if ((lstEmployee.Items.Count > 0) && lstEmployee.Visible)
                {
                    lstEmployee.Focus();
                    for (int i = 0; i < lstEmployee.Items.Count; i++)
                    {
                        if (lstEmployee.Items[i].Selected == true)
                        {
                            txtDetail_Insbookno.Text = lstEmployee.Items[i].SubItems[0].Text;
                            txtEmployee_FullName.Text = lstEmployee.Items[i].SubItems[1].Text;
                            // The employee ID is read from column 3, as in lstEmployee_KeyDown and
                            // the Return handler below.
                            _EmployeeID = Convert.ToInt32(lstEmployee.Items[i].SubItems[3].Text);
                            // _MedicalPlace is cleared before the lookup so that, when no cached
                            // employee matches, no value from a previously chosen employee is left
                            // behind.
                            _MedicalPlace = "";
                            // The cache lookup needs both the book number and the full name that
                            // were just copied. Only the first matching row's medical place is
                            // kept.
                            var dtplace = Employee_GetOne(txtDetail_Insbookno.Text, txtEmployee_FullName.Text);
                            if(dtplace.Rows.Count > 0)
                            {
                                _MedicalPlace = dtplace.Rows[0][0].ToString();
                            }
                        }
                    }
                }
            }
            else if (e.KeyCode == Keys.Return)
            {
                // With several matches, Return only hides the list, and the user has to press Down
                // and choose a row there.
                if ((lstEmployee.Items.Count == 1) && lstEmployee.Visible)
                {
                    txtDetail_Insbookno.Text = lstEmployee.Items[0].SubItems[0].Text;
                    txtEmployee_FullName.Text = lstEmployee.Items[0].SubItems[1].Text;
                    _EmployeeID = Convert.ToInt32(lstEmployee.Items[0].SubItems[3].Text);
                    txtDetail_Insbookno.SelectAll();
                    // Setting the box's Text above fires TextChanged while the box still has
                    // focus, which runs the search and shows the list again. Hiding it has to come
                    // after those assignments.
                    lstEmployee.Visible = false;
                }
                else
                {
                    lstEmployee.Visible = false;
                }
            }
            #endregion
        }

        /// <summary>
        /// Returns a table with one Employee_MedicalPlace column and one row for each
        /// LocalDB.dtTableEmployee row whose Employee_SIBookNo and FULLNAME both equal the
        /// arguments. When the cache is null or empty, or nothing matches, the column is still
        /// present but there are no rows, so callers test Rows.Count.
        /// </summary>
        private DataTable Employee_GetOne(string sibookno, string fullname)
        {
            DataTable dt = new DataTable();
            var dc = new DataColumn();
            dc = new DataColumn("Employee_MedicalPlace", typeof(string));
            dt.Columns.Add(dc);
            if (LocalDB.dtTableEmployee != null && LocalDB.dtTableEmployee.Rows.Count > 0)
            {
                // Single quotes are doubled because the values are spliced into a DataTable.Select
                // filter, where an unescaped quote would end the string literal. For example,
                // O'Neil becomes O''Neil. A null argument is treated as an empty string.
                string safeBookNo = (sibookno ?? "").Replace("'", "''");
                string safeName = (fullname ?? "").Replace("'", "''");
                DataRow[] dr = LocalDB.dtTableEmployee.Select("Employee_SIBookNo='" + safeBookNo + "' and FULLNAME = '" + safeName + "'", "");
                for (int i = 0; i < dr.Length; i++)
                {
                    DataRow row = dt.NewRow();
                    row["Employee_MedicalPlace"] = Globals.DB_GetValue<string>(dr[i]["Employee_MedicalPlace"]);
                    // Inserting at index i while i counts up from 0 keeps the rows in the order
                    // Select returned them.
                    dt.Rows.InsertAt(row, i);
                }
            }
            return dt;
        }
        /// <summary>
        /// Return in the list copies every selected item into the form, so with several selected
        /// the last one wins. It marks the copied item yellow, then returns focus to the
        /// book-number box and hides the list. Any other key is left to the list's default
        /// handling.
        /// </summary>
        private void lstEmployee_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (lstEmployee.Items.Count > 0)
                {
                    for (int i = 0; i < lstEmployee.Items.Count; i++)
                    {
                        if (lstEmployee.Items[i].Selected == true)
                        {
                            lstEmployee.Items[i].BackColor = Color.Yellow;
                            txtDetail_Insbookno.Text = lstEmployee.Items[i].SubItems[0].Text;
                            txtEmployee_FullName.Text = lstEmployee.Items[i].SubItems[1].Text;
                            _EmployeeID = Convert.ToInt32(lstEmployee.Items[i].SubItems[3].Text);
                        }
                    }
                }
                // Focus moves back before the list is hidden, and the text was set while the list
                // had focus, so TextChanged does not reopen the list.
                lstEmployee.SendToBack();
                txtDetail_Insbookno.Focus();
                lstEmployee.Visible = false;
            }
        }

        /// <summary>
        /// Copies only the selected row's book number and full name, then returns focus to the
        /// book-number box and hides the list, in the same order as the Return handler.
        /// </summary>
        private void lstEmployee_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            for (int i = 0; i < lstEmployee.Items.Count; i++)
            {
                if (lstEmployee.Items[i].Selected == true)
                {
                    txtDetail_Insbookno.Text = lstEmployee.Items[i].SubItems[0].Text;
                    txtEmployee_FullName.Text = lstEmployee.Items[i].SubItems[1].Text;
                }
            }
            lstEmployee.SendToBack();
            txtDetail_Insbookno.Focus();
            lstEmployee.Visible = false;
        }

        /// <summary>
        /// Starts a new document. A _DocumentID of 0 is what the later Premium_QTBH call in
        /// txtToDate_Validated passes as the document ID.
        /// </summary>
        private void btnNewDocument_Click(object sender, EventArgs e)
        {
            _DocumentID = 0;

            disable_readonly();
            LoadList();
            txtDocument_Date.Text = DateTime.Now.Date.ToString("dd/MM/yyyy");
            // The period is advanced by one from its current value, for example 5 becomes 6.
            // Convert.ToInt32 requires the box to hold an integer.
            txtDocument_Period.Text = (Convert.ToInt32(txtDocument_Period.Text) + 1).ToString();
            NewText();
            LoadSalary();
        }

        /// <summary>
        /// When focus leaves the book-number box, GetLastestHSML returns a type string and fills
        /// the ref date. If the string is not empty and differs from the form's _Type, the user is
        /// asked whether to continue, with the date shown as MM/yyyy. Answering anything but Yes
        /// clears the book number and name and sends focus back. An empty result raises no prompt.
        /// </summary>
        private void txtSIBookNo_Leave(object sender, EventArgs e)
        {
            if (txtDetail_Insbookno.Text.Length > 0)
            {
                DateTime date = DateTime.MinValue;
                string str = HRM.BusinessLogic.Detail_Controller.Instance().GetLastestHSML(txtDetail_Insbookno.Text, ref date);
                if (_Type != str)
                {
                    if (str != "")
                    {
                        if (MessageBox.Show("Thông tin lương không hợp lệ (" + Program.strBranchBHXH +" - "+ str  + " -  đến tháng : " + date.ToString("MM/yyyy") + " ). Có tiếp tục không?",
                            "Thông tin lương không hợp lệ",
                            MessageBoxButtons.YesNo)
                            != System.Windows.Forms.DialogResult.Yes)
                        {
                            txtEmployee_FullName.Text = "";
                            txtDetail_Insbookno.Text = "";
                            txtDetail_Insbookno.Focus();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the old salary and coefficient boxes for the entered book number. The latest
        /// premium row from Premium_GetBySIBookNo supplies the last premium start date, and
        /// Premium_GetAmount supplies the amount for the from month. If amounts are found and this
        /// is a new detail, the old boxes take them; otherwise the latest premium row is used if
        /// the from month is not before its start. Every other case writes zeros. The percentage
        /// boxes are then recomputed from whatever the old boxes hold.
        /// </summary>
        private void LoadOldSalary()
        {
            DateTime dtSalaryDate = DateTime.MinValue;
            DateTime fDate = DateTime.MinValue;
            DateTime dtLastPremiumDate = DateTime.MinValue;
            // If the from month cannot be parsed, dtSalaryDate stays at DateTime.MinValue.
            if (Globals.Date_TryParseEx(txtDetail_Fromdate.Text, ref fDate))
            {
                dtSalaryDate = fDate;
            }
            _EmployeeInfo = _wcfEmployee.Employee_GetInfoBySIBookNo(txtDetail_Insbookno.Text.Trim());
            // When no employee is found, the salary boxes keep their current text, but the
            // percentages below are still recomputed from it.
            if (_EmployeeInfo != null)
            {
                DataTable tmpptable = new DataTable();
                DataTable ontmpptable = new DataTable();
                int i = 0;
                ontmpptable = (_wcfPremium.Premium_GetBySIBookNo(txtDetail_Insbookno.Text.Trim(), true).Tables[0]);
                if (ontmpptable.Rows.Count > 0)
                {
                    dtLastPremiumDate = Convert.ToDateTime(ontmpptable.Rows[0]["Premium_FromDate"]);
                }
                tmpptable = (_wcfPremium.Premium_GetAmount(dtSalaryDate, txtDetail_Insbookno.Text.Trim()).Tables[0]);
                i = tmpptable.Rows.Count;
                if (i > 0)
                {
                   
                    // Found amounts are applied only while _DetailID is 0. When an existing detail
                    // is being edited, its boxes keep their values.
                    if (_DetailID == 0)
                    {
                        txtOldAmount.Text = Convert.ToDecimal(tmpptable.Rows[0]["Amount"]).ToString("#,##0");
                        txtDetail_Oldbasicfactor.Text = Convert.ToDecimal(tmpptable.Rows[0]["BasicFactor"]).ToString(UIParamater.Cham3So);
                        txtDetail_Oldpositionfactor.Text = Convert.ToDecimal(tmpptable.Rows[0]["PositionFactor"]).ToString(UIParamater.Cham3So);
                        txtDetail_Oldoverfactor.Text = Convert.ToDecimal(tmpptable.Rows[0]["OverFactor"]).ToString(UIParamater.Cham3So);
                        txtDetail_Oldjobfactor.Text = Convert.ToDecimal(tmpptable.Rows[0]["JobFactor"]).ToString(UIParamater.Cham3So);
                        txtDetail_Oldareafactor.Text = Convert.ToDecimal(tmpptable.Rows[0]["AreaFactor"]).ToString(UIParamater.Cham3So);
                        txtNewAmount.Text = "0";
                        txtDetail_Newbasicfactor.Text = "0";
                        txtDetail_Newpositionfactor.Text = "0";
                        txtDetail_Newoverfactor.Text = "0";
                        txtDetail_Newjobfactor.Text = "0";
                        txtDetail_Newareafactor.Text = "0";
                    }
                }
                else
                {
                    // With no premium history, dtLastPremiumDate stays at MinValue, so this test
                    // passes. The row check below then writes zeros.
                    if (dtSalaryDate >= dtLastPremiumDate)
                    {
                        if(ontmpptable.Rows.Count > 0)
                        {
                            txtOldAmount.Text = Convert.ToDecimal(ontmpptable.Rows[0]["Premium_Salary"]).ToString("#,##0");
                            txtDetail_Oldbasicfactor.Text = Convert.ToDecimal(ontmpptable.Rows[0]["Premium_BasicFactor"]).ToString(UIParamater.Cham3So);
                            txtDetail_Oldpositionfactor.Text = Convert.ToDecimal(ontmpptable.Rows[0]["Premium_PositionFactor"]).ToString(UIParamater.Cham3So);
                            txtDetail_Oldoverfactor.Text = Convert.ToDecimal(ontmpptable.Rows[0]["Premium_OverSeniorityFactor"]).ToString(UIParamater.Cham3So);
                            txtDetail_Oldjobfactor.Text = Convert.ToDecimal(ontmpptable.Rows[0]["Premium_SeniorityFactor"]).ToString(UIParamater.Cham3So);
                            txtDetail_Oldareafactor.Text = Convert.ToDecimal(ontmpptable.Rows[0]["Premium_AreaFactor"]).ToString(UIParamater.Cham3So);
                        }
                        else
                        {
                            txtOldAmount.Text = "0";
                            txtDetail_Oldbasicfactor.Text = "0";
                            txtDetail_Oldpositionfactor.Text = "0";
                            txtDetail_Oldoverfactor.Text = "0";
                            txtDetail_Oldjobfactor.Text = "0";
                            txtDetail_Oldareafactor.Text = "0";
                        }
                        txtNewAmount.Text = "0";
                        txtDetail_Newbasicfactor.Text = "0";
                        txtDetail_Newpositionfactor.Text = "0";
                        txtDetail_Newoverfactor.Text = "0";
                        txtDetail_Newjobfactor.Text = "0";
                        txtDetail_Newareafactor.Text = "0";
                    }
                    else
                    {
                        txtOldAmount.Text = "0";
                        txtDetail_Oldbasicfactor.Text = "0";
                        txtDetail_Oldpositionfactor.Text = "0";
                        txtDetail_Oldoverfactor.Text = "0";
                        txtDetail_Oldjobfactor.Text = "0";
                        txtDetail_Oldareafactor.Text = "0";
                        txtNewAmount.Text = "0";
                        txtDetail_Newbasicfactor.Text = "0";
                        txtDetail_Newpositionfactor.Text = "0";
                        txtDetail_Newoverfactor.Text = "0";
                        txtDetail_Newjobfactor.Text = "0";
                        txtDetail_Newareafactor.Text = "0";
                    }
                }
            }
            decimal _oldbasic = UISetting.GetDecimalNo(txtDetail_Oldbasicfactor.Text);
            decimal _oldposition = UISetting.GetDecimalNo(txtDetail_Oldpositionfactor.Text);
            decimal _oldover = UISetting.GetDecimalNo(txtDetail_Oldoverfactor.Text);
            decimal _oldJob = UISetting.GetDecimalNo(txtDetail_Oldjobfactor.Text);

            // The over factor is shown as a rounded percent of the basic factor. For example,
            // basic 2.34 and over 0.234 give 10. The job factor is a percent of basic plus
            // position plus over. For example, 2.34 + 0.2 + 0.26 = 2.8, and a job factor of 0.14
            // gives 5. A zero factor leaves its percent box unchanged.
            if (_oldover != 0)
            {
                decimal _totalOverFactor = _oldover * 100 / _oldbasic;
                txtDetail_Oldoverfactor_Percent.Text = Math.Round(_totalOverFactor).ToString();
            }
            if (_oldJob != 0)
            {
                decimal _totalJobFactor = _oldJob * 100 / (_oldbasic + _oldposition + _oldover);
                txtDetail_Oldjobfactor_Percent.Text = Math.Round(_totalJobFactor).ToString();
            }
        }

        /// <summary>
        /// Runs only when a book number has been entered. The delegate runs under App_ProgressShow
        /// with a progress caption. It reads the from month into _fromDate and shows the medical,
        /// unemployment and social rates for that month.
        /// </summary>
        private void txtFromDate_Validated(object sender, EventArgs e)
        {
            MethodInvoker mi = null;
            if (txtDetail_Insbookno.IsNotEmpty())
            {
                if (mi == null)
                {
                    mi = delegate
                    {
                        _fromDate = txtDetail_Fromdate.GetValue<DateTime>();
                        // When _fromDate equals DateTime.MinValue, the rate boxes keep their
                        // previous values.
                        if (_fromDate != DateTime.MinValue)
                        {
                            _RateInfo = HRM.BusinessLogic.Rate_Controller.Instance().Rate_GetInfoByDate(_fromDate);
                            txtDetail_Medicalrate.SetText(_RateInfo.Rate_Medical, Globals.CS_DISPLAY_RATE_FORMAT);
                            txtDetail_Unemployedrate.SetText(_RateInfo.Rate_Unemployed, Globals.CS_DISPLAY_RATE_FORMAT);
                            txtDetail_Socialrate.SetText(_RateInfo.Rate_Social, Globals.CS_DISPLAY_RATE_FORMAT);
                        }
                    };
                }
                FormGlobals.App_ProgressShow(mi, "kiểm tra từ tháng...");
            }
        }

        /// <summary>
        /// Does nothing without a book number. The work inside the delegate needs both month boxes
        /// to be filled.
        /// </summary>
        private void txtToDate_Validated(object sender, EventArgs e)
        {
            if (this.txtDetail_Insbookno.IsEmpty()) { return; }
            FormGlobals.App_ProgressShow(new MethodInvoker(delegate
            {
                if (this.txtDetail_Fromdate.IsNotEmpty() && this.txtDetail_Todate.IsNotEmpty())
                {
                    _fromDate = txtDetail_Fromdate.GetValue<DateTime>();
                    _toDate = txtDetail_Todate.GetValue<DateTime>();
                    // A from month later than the to month shows a warning and sends focus back to
                    // the from month before any lookups run.
                    if (_fromDate > _toDate)
                    {
                        MessageBox.Show("Tháng bắt đầu không được lớn hơn tháng kết thúc!", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtDetail_Fromdate.Focus();
                        return;
                    }
                    // The month count and the position name are computed only for a new detail
                    // (_DetailID 0).
                    if (_DetailID == 0)
                    {
                        txtDetail_Totalmonth.SetText(this.CountMonth(_fromDate, _toDate, _ViewDate, ""), "");

                        string _strPosition = HRM.BusinessLogic.Detail_Controller.Instance().GetPositionName(_fromDate, _toDate, txtDetail_Insbookno.Text.Trim(), txtDocument_Branchcode.Text.Trim(), 0);
                        _PDInfo = _wcfPositionDetal.PositionDetail_GetInfo(_EmployeeID);
                        if ((_PDInfo != null) && (_PDInfo.PositionID != 0))
                        {
                            _PositionInfo = _wcfPosition.Position_GetInfo(_PDInfo.PositionID);
                        }
                        // The position name from GetPositionName is preferred when it is not
                        // empty. Otherwise the name from _PositionInfo is used.
                        this.txtDetail_PositionName.Text = !string.IsNullOrEmpty(_strPosition) ? _strPosition.Trim() : _PositionInfo.Name;
                    }

                    // The social history (type 0) and the unemployment history (type 1) for the
                    // period are both loaded first. CheckQTBHTmp reads the unemployment table
                    // through the dtQTBHTN field rather than as an argument.
                    dtQTBHXH = _wcfPremium.Premium_QTBH(Program.strBranchCode, txtDetail_Insbookno.Text.Trim(), 0, _fromDate, _toDate, this._DocumentID).Tables[0];
                    dtQTBHTN = _wcfPremium.Premium_QTBH(Program.strBranchCode, txtDetail_Insbookno.Text.Trim(), 1, _fromDate, _toDate, this._DocumentID).Tables[0];
                    // The history check runs only once an insurance type code has been entered. If
                    // it returns false, focus returns to the to-month box.
                    if (txtDetail_Instypecode.IsNotEmpty() && CheckQTBHTmp(dtQTBHXH, "XH") == false)
                    {
                        ExtensionFunction.SetFocus_SelectAll(txtDetail_Todate);
                        return;
                    }
                }
            }), "kiểm tra đến tháng...");
        }

        /// <summary>
        /// Counts the months in a span. A span that starts and ends in the same month, earlier than
        /// viewDate, counts as 1. Other cases use UISetting.GetMonth over the form's _fromDate and
        /// _toDate, adding 1 except when one end equals _ViewDate and the start is earlier than the
        /// end. For PA "TT" or "TU", one more month is added when toDate is on or after viewDate.
        /// </summary>
        public int CountMonth(DateTime fromDate, DateTime toDate, DateTime viewDate, string PA)
        {
            int month = 0;
            if ((fromDate == toDate) && (toDate < viewDate))
            {
                month = 1;
            }
            else if ((_fromDate == _toDate) && (_toDate == _ViewDate))
            {
                month = 0;
            }
            else
            {
                if ((_fromDate == _ViewDate) || (_toDate == _ViewDate))
                {
                    if (_fromDate < _toDate)
                    {
                        month = (UISetting.GetMonth(_fromDate, _toDate));
                    }
                    else
                    {
                        month = UISetting.GetMonth(_fromDate, _toDate) + 1;
                    }
                }
                else
                {
                    month = UISetting.GetMonth(_fromDate, _toDate) + 1;
                }

            }
            if ((PA == "TT") || (PA == "TU"))
            {
                if (toDate >= viewDate)
                {
                    month++;
                }
            }
            return month;
        }

        /// <summary>
        /// Shows the history rows in frmInsuranceInfo as a modal dialog, together with the new
        /// salary values. ShowDialog blocks until the dialog closes. A row chosen there reaches
        /// frm_afterEnterOnDatagridRow, and closing the dialog disposes it.
        /// </summary>
        public void PopupQTBHXH_TN(DataTable dtQTBH)
        {
            frmInsuranceInfo form = new frmInsuranceInfo(dtQTBH, txtDetail_Insbookno.Text, txtEmployee_FullName.Text, "",
               txtDetail_Newbasicfactor.Text, txtDetail_Newpositionfactor.Text, txtDetail_Newoverfactor.Text,
               txtDetail_Newjobfactor.Text, txtDetail_Newareafactor.Text, txtNewAmount.Text);
            form.FormClosed += new FormClosedEventHandler(frm_FormInsuaranceInfoClosed);
            form.afterEnterOnDatagridRow += new frmInsuranceInfo.AfterEnterOnDatagridRow(frm_afterEnterOnDatagridRow);
            form.ShowDialog();
        }

        /// <summary>
        /// Returns true when entry may continue, and false when it opened the history popup or the
        /// user declined. A null table passes. When several rows exist, they are first narrowed to
        /// the current branch's work unit.
        /// </summary>
        public bool CheckQTBHTmp(DataTable dtQTBH, string Type)
        {
            if (dtQTBH == null) return true;
            if (dtQTBH.Rows.Count > 1)
            {
                dtQTBH = (dtQTBH.Select("Premium_Workunit='" + Program.strBranchCode + "'")).CopyToDataTable(); 
            }

            // If several rows remain and the type code is not CD, the user has to pick the period
            // from the popup.
            if (dtQTBH.Rows.Count > 1 && txtDetail_Instypecode.Text.Trim().ToUpper() != "CD")
            {
                PopupQTBHXH_TN(dtQTBH);
                return false;
            }
            else if (dtQTBH.Rows.Count == 1)
            {
                string strWorkunit = Convert.ToString(dtQTBH.Rows[0]["Premium_WorkUnit"]);
                if (strWorkunit.ToUpper() != Program.strBranchCode.ToUpper())
                {
                    if (MessageBox.Show("Giai đoạn này đã đóng bảo hiểm tại đơn vị (khác): " + strWorkunit + "\nBạn có tiếp tục không?", "Thông báo", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                    {
                        ExtensionFunction.SetFocus_SelectAll(txtDetail_Todate);
                        return false;
                    }
                }
                else
                {
                    if (txtDetail_Instypecode.Text.Trim().ToUpper() != "CD")
                    {
                        if(this._fromDate != Convert.ToDateTime(dtQTBH.Rows[0]["Premium_FromDate"]) && this._toDate != this._ViewDate)
                        {
                            // This is an OK-only box, so once it is dismissed the popup follows
                            // and the check fails.
                            if (MessageBox.Show("Thời gian điều chỉnh quá trình BHXH không cùng mức lương", "Thông báo", MessageBoxButtons.OK) == System.Windows.Forms.DialogResult.OK)
                            {
                                PopupQTBHXH_TN(dtQTBH);
                                return false;
                            }
                        }
                        // For the social check, several unemployment rows always send the user to
                        // the unemployment popup.
                        if (Type == "XH" && dtQTBHTN.Rows.Count > 1)
                        {
                            PopupQTBHXH_TN(dtQTBHTN);
                            return false;
                        }
                        else if (Type == "XH" && dtQTBHTN.Rows.Count == 1)
                        {
                            DateTime dtmQTTNFromDate = Convert.ToDateTime(dtQTBHTN.Rows[0]["Premium_FromDate"]);
                            DateTime dtmQTTNToDate = Convert.ToDateTime(dtQTBHTN.Rows[0]["Premium_ToDate"]);
                            DateTime fDate = UISetting.GetDate(txtDetail_Fromdate.Text.Trim());
                            DateTime tDate = UISetting.GetDate(txtDetail_Todate.Text.Trim());
                            // A single unemployment row whose span differs from the typed months
                            // offers that history for viewing. This happens only when
                            // dtQTBHTrongKy is set and the type code is not TT or TU.
                            if (dtmQTTNFromDate != fDate || dtmQTTNToDate != tDate)
                            {
                                if (dtQTBHTrongKy != null && "TT,TU".IndexOf(txtDetail_Instypecode.Text) < 0)
                                {
                                    if (MessageBox.Show("Thời gian này có giao thoa quá trình tham gia bảo hiểm thất nghiệp không cùng mức lương, bạn có muốn xem quá trình thất nghiệp không"
                                        , "Thông báo", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                                    {
                                        PopupQTBHXH_TN(dtQTBHTN);
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                    // The old values are filled from the single row according to _Type:
                    // coefficients and their percentages for HS, and the salary amount for ML.
                    if (_Type == "HS")
                    {
                        txtDetail_Oldbasicfactor.Text = GetDecimalValueUtil(dtQTBH.Rows[0]["Premium_BasicFactor"], UIParamater.Cham3So);
                        txtDetail_Oldpositionfactor.Text = GetDecimalValueUtil(dtQTBH.Rows[0]["Premium_PositionFactor"], UIParamater.Cham3So);
                        txtDetail_Oldoverfactor.Text = GetDecimalValueUtil(dtQTBH.Rows[0]["Premium_OverSeniorityFactor"], UIParamater.Cham3So);
                        txtDetail_Oldjobfactor.Text = GetDecimalValueUtil(dtQTBH.Rows[0]["Premium_SeniorityFactor"], UIParamater.Cham3So);
                        txtDetail_Oldareafactor.Text = GetDecimalValueUtil(dtQTBH.Rows[0]["Premium_AreaFactor"], UIParamater.Cham3So);

                        // The percent boxes are reset first so that a zero factor does not leave a
                        // percent from an earlier employee.
                        this.txtDetail_Oldoverfactor_Percent.Text = "0";
                        this.txtDetail_Oldjobfactor_Percent.Text = "0";
                        decimal _oldbasic = UISetting.GetDecimalNo(txtDetail_Oldbasicfactor.Text);
                        decimal _oldposition = UISetting.GetDecimalNo(txtDetail_Oldpositionfactor.Text);
                        decimal _oldover = UISetting.GetDecimalNo(txtDetail_Oldoverfactor.Text);
                        decimal _oldJob = UISetting.GetDecimalNo(txtDetail_Oldjobfactor.Text);

                        if (_oldover != 0)
                        {
                            decimal _totalOverFactor = _oldover * 100 / _oldbasic;
                            this.txtDetail_Oldoverfactor_Percent.Text = Math.Round(_totalOverFactor).ToString();
                        }
                        if (_oldJob != 0)
                        {
                            decimal _totalJobFactor = _oldJob * 100 / (_oldbasic + _oldposition + _oldover);
                            this.txtDetail_Oldjobfactor_Percent.Text = Math.Round(_totalJobFactor).ToString();
                        }
                    }
                    else if (_Type == "ML")
                    {
                        txtOldAmount.Text = GetDecimalValueUtil(dtQTBH.Rows[0]["Premium_Salary"], UIParamater.Phay2So);
                        txtNewAmount.Text = "0";
                    }
                }
            }
            // Reached with zero rows, with a row from another unit that the user accepted, or
            // after the old values have been filled.
            return true;
        }
        
        /// <summary>
        /// Called by frmInsuranceInfo with the chosen row's span. The months are written as
        /// MM/yyyy, and both validations are rerun directly, which reloads the rates and history
        /// and may open the popup again. Focus then moves to the type code.
        /// </summary>
        private void frm_afterEnterOnDatagridRow(DateTime fromDate, DateTime toDate)
        {
            txtDetail_Fromdate.Text = fromDate.ToString("MM/yyyy");
            txtDetail_Todate.Text = toDate.ToString("MM/yyyy");
            txtFromDate_Validated(null, null);
            txtToDate_Validated(null, null);
            ExtensionFunction.SetFocus_SelectAll(txtDetail_Instypecode);
        }
        /// <summary>
        /// A form shown with ShowDialog is not disposed when it closes, so it is disposed here once
        /// it closes.
        /// </summary>
        public void frm_FormInsuaranceInfoClosed(object sender, EventArgs args)
        {
            ((frmInsuranceInfo)sender).Dispose();
        }

        /// <summary>
        /// Loads the social history for the span with document ID 0. Exactly one row from the
        /// current branch fills the old coefficient boxes. No rows, several rows, or a row from
        /// another unit clear the grbMucCu panel instead.
        /// </summary>
        private void GetQuaTrinhBHXH(DateTime _fromDate, DateTime _toDate)
        {
            dtQTBHXH = _wcfPremium.Premium_QTBH(Program.strBranchCode, txtDetail_Insbookno.Text.Trim(), 0, _fromDate, _toDate, 0).Tables[0];
            switch (dtQTBHXH.Rows.Count)
            {
                case 0:
                    FormGlobals.Panel_ClearData(grbMucCu);
                    break;
                case 1:
                    string strWorkunit = Convert.ToString(dtQTBHXH.Rows[0]["Premium_WorkUnit"]);
                    if (strWorkunit != Program.strBranchCode)
                    {
                        FormGlobals.Panel_ClearData(grbMucCu);
                    }
                    else
                    {
                        txtDetail_Oldbasicfactor.Text = GetDecimalValueUtil(dtQTBHXH.Rows[0]["Premium_BasicFactor"], UIParamater.Cham3So);
                        txtDetail_Oldpositionfactor.Text = GetDecimalValueUtil(dtQTBHXH.Rows[0]["Premium_PositionFactor"], UIParamater.Cham3So);
                        txtDetail_Oldoverfactor.Text = GetDecimalValueUtil(dtQTBHXH.Rows[0]["Premium_OverSeniorityFactor"], UIParamater.Cham3So);
                        txtDetail_Oldjobfactor.Text = GetDecimalValueUtil(dtQTBHXH.Rows[0]["Premium_SeniorityFactor"], UIParamater.Cham3So);
                        txtDetail_Oldareafactor.Text = GetDecimalValueUtil(dtQTBHXH.Rows[0]["Premium_AreaFactor"], UIParamater.Cham3So);
                    }
                    break;
                default:
                    FormGlobals.Panel_ClearData(grbMucCu);
                    break;
            }

        }

        /// <summary>
        /// Returns true when Rate_CheckDate reports a rate change inside the span. In that case the
        /// user has been warned to split the period and focus is on the from month. False means no
        /// change was found.
        /// </summary>
        private bool CheckRateSalary(DateTime _FVal, DateTime _TVal)
        {
            bool isValid = false;
            if (HRM.BusinessLogic.Rate_Controller.Instance().Rate_CheckDate(_FVal, _TVal))
            {
                MessageBox.Show("Từ tháng -> đến tháng có thay đổi tỷ lệ thu, cần nhập tách giai đoạn!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                isValid = true;
                ExtensionFunction.SetFocus_SelectAll(txtDetail_Fromdate);
            }
            return isValid;
        }
        /// <summary>
        /// Clears the grbMucCu panel when the book number has no premium history, or when the from
        /// month is earlier than the Premium_FromDate of the last history row. An unparseable from
        /// month stays at MinValue and so counts as earlier. Otherwise the panel is left as it is.
        /// </summary>
        private void CheckSalary()
        {
            FormGlobals.App_ProgressShow(new MethodInvoker(delegate
            {
                DataTable dtQTBH = _wcfPremium.Premium_GetBySIBookNo(txtDetail_Insbookno.Text.Trim(), true).Tables[0];
                DateTime dtQTSalary = DateTime.MinValue;
                DateTime dtePremiumUpdateDate = DateTime.MinValue;
                DateTime dtValue = DateTime.MinValue;
                if (Globals.Date_TryParseEx(txtDetail_Fromdate.Text, ref dtValue))
                {
                    dtQTSalary = dtValue;
                }

                if (dtQTBH.Rows.Count > 0)
                {
                    dtePremiumUpdateDate = Convert.ToDateTime(dtQTBH.Rows[dtQTBH.Rows.Count - 1]["Premium_FromDate"]);
                    if (dtQTSalary < dtePremiumUpdateDate)
                    {
                        FormGlobals.Panel_ClearData(grbMucCu);
                        return;
                    }
                }
                else
                {
                    FormGlobals.Panel_ClearData(grbMucCu);
  
                }
            }), "Kiểm tra mức lương");
        }
        #endregion
        /// <summary>
        /// The dialog filter limits the choice to .xls files. InputData receives the path only when
        /// the user confirms with OK.
        /// </summary>
        private void btnImportExcel_Click(object sender, EventArgs e)
        {
            // filters the file to be opened
            openFileDialog.Filter = "Excel file (*.xls)|*.xls";

            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                InputData(openFileDialog.FileName);
            }
        }
    }
}
