/*
 * Builds and edits insurance detail records for the document open on this form, and sets up the
 * detail editor for the chosen insurance type code. The two click handlers either generate one
 * detail row per selected employee under a newly inserted header, or hand the saved header and the
 * current rates to a dialog and then reload the list. ThayDoiPhuongAn reads and rewrites form
 * fields, fills the dtQTBHXH history table, and calls FillTyLeThu. FillTyLeThu reads the first row
 * of that table and dtQTBHTN when it works out the unemployment rate. PremiumInfo copies the
 * new-side values of the current _DetailInfo into _PremiumInfo, so it has to run after that detail
 * has been filled.
 */
using System;
using System.Data;
using System.Windows.Forms;
using HRM.BusinessLogic;

namespace HRM {
    public partial class frmInsurance : FormBase {

        #region btnTNNghe_Click

        /// <summary>
        /// Asks for confirmation, then lets the user pick employees. It creates one header and adds
        /// a "DC" detail row for each picked employee, unless an identical detail already exists.
        /// Afterwards it bumps the period box and the pager count and reloads the list.
        /// </summary>
        private void btnTNNghe_Click(object sender, System.EventArgs e)
        {
            // Carries on only when the warning dialog returns OK.
            if (MessageBox.Show("Bạn cần lấy dữ liệu TNVK trước khi lấy dữ liệu TNN", "Cảnh báo lấy dữ liệu TNN") != DialogResult.OK)
                return;

            string[] lst = null;
            DataTable dt = null;
            var f = new frmGetNewDataList_TNN(_listRole);
            if (f.ShowDialog(this) == DialogResult.OK)
            {
                // SelectedID is a comma-separated list of employee IDs, and empty entries are
                // dropped here.
                lst = f.SelectedID.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                // This table holds one row per employee with their current premium values, and the
                // code below reads it for rates and old factors.
                dt = f.dtDanhSachCanhBaoNghe;

                // Makes sure the header is inserted just once, and only when there is at least one
                // non-empty ID, so an empty selection creates no document.
                bool bNewDocument = false;

                for (int i = 0; i < lst.Length; i++)
                {
                    if (lst[i].Length > 0)
                    {
                        if (!bNewDocument)
                        {
                            // Copies the form's header fields into _HeaderInfo and raises the
                            // period by one before the insert. Every detail below is tied to the
                            // new _DocumentID.
                            HeaderForm2Info();
                            _HeaderInfo.Document_Period++;
                            _DocumentID = BhHeader_Controller.Instance().Header_Insert(_HeaderInfo);
                            bNewDocument = true;

                            // Reloads the header list so the new document shows up in the pager.
                            arg_HeaderID = Header_GetList();
                            Pager.Invalidate();
                        }

                        // The ID is parsed as an integer here, so a non-numeric entry throws, and
                        // a valid one is safe to use in the Select filter further down.
                        _EmployeeID = Convert.ToInt32(lst[i]);

                        _EmployeeInfo = _wcfEmployee.Employee_GetInfo(_EmployeeID);

                        _PDInfo = _wcfPositionDetal.PositionDetail_GetInfo(_EmployeeID);

                        _DetailID = 0;
                        _DetailInfo = new BhDetailInfo();
                        _DetailInfo.Detail_Documentid = _DocumentID;
                        _DetailInfo.Detail_Insbookno = _EmployeeInfo.SIBookNo;
                        _DetailInfo.Detail_Employeecode = _EmployeeInfo.Code;

                        // From and to are both the first day of the header's month and year, so
                        // each generated detail covers a single month.
                        _DetailInfo.Detail_Fromdate = new DateTime(_HeaderInfo.Document_Year, _HeaderInfo.Document_Month, 1);
                        _DetailInfo.Detail_Todate = new DateTime(_HeaderInfo.Document_Year, _HeaderInfo.Document_Month, 1);

                        _DetailInfo.Detail_Instypecode = "DC";
                        // These document-level rates are the defaults. They are replaced below
                        // when exactly one matching row exists in the selection table.
                        _DetailInfo.Detail_Medicalrate = Convert.ToDecimal(txtDocument_Medical.Text);
                        _DetailInfo.Detail_Unemployedrate = Convert.ToDecimal(txtDocument_Unemployed.Text);
                        _DetailInfo.Detail_Socialrate = Convert.ToDecimal(txtDocument_Social.Text);

                        DataRow[] rows = dt.Select("Employee_ID = " + lst[i]);
                        // Zero matches, or more than one, leaves the document rates in place.
                        if (rows != null && rows.Length == 1)
                        {
                            _DetailInfo.Detail_Socialrate = Convert.ToDecimal(rows[0]["Premium_Rate"]);
                            _DetailInfo.Detail_Medicalrate = Convert.ToDecimal(rows[0]["Premium_MedicalRate"]);
                            _DetailInfo.Detail_Unemployedrate = Convert.ToDecimal(rows[0]["Premium_UnemployedRate"]);
                        }

                        // The old factors and old amount start at zero and stay zero for an
                        // employee who has no single matching row.
                        _DetailInfo.Detail_Oldbasicfactor = 0;
                        _DetailInfo.Detail_Oldpositionfactor = 0;
                        _DetailInfo.Detail_Oldoverfactor = 0;
                        _DetailInfo.Detail_Oldjobfactor = 0;
                        _DetailInfo.Detail_Oldareafactor = 0;
                        _DetailInfo.Detail_Oldamount = 0;

                        // The job factor percent read from the row drives the new seniority factor
                        // in the factor-based branch.
                        int factor = 0;

                        rows = dt.Select("Employee_ID = " + lst[i]);
                        if (rows != null && rows.Length == 1)
                        {
                            _DetailInfo.Detail_Oldbasicfactor = Convert.ToDecimal(rows[0]["Premium_BasicFactor"]);
                            _DetailInfo.Detail_Oldpositionfactor = Convert.ToDecimal(rows[0]["Premium_PositionFactor"]);
                            _DetailInfo.Detail_Oldoverfactor = Convert.ToDecimal(rows[0]["Premium_OverSeniorityFactor"]);
                            _DetailInfo.Detail_Oldjobfactor = Convert.ToDecimal(rows[0]["Premium_SeniorityFactor"]);
                            _DetailInfo.Detail_Oldareafactor = Convert.ToDecimal(rows[0]["Premium_AreaFactor"]);
                            _DetailInfo.Detail_Oldamount = Convert.ToDecimal(rows[0]["Premium_Salary"]);
                            factor = Convert.ToInt32(rows[0]["Detail_JobFactorPercent"]);
                            _DetailInfo.Detail_Newoverfactor_Percent = Convert.ToInt32(rows[0]["Detail_OverFactorPercent"]);
                            _DetailInfo.Detail_PositionName = rows[0]["Detail_PositionName"].ToString();
                        }

                        // A positive basic salary on the position detail makes this an
                        // amount-based "ML" row. Otherwise it is a factor-based "HS" row that
                        // carries the old factors forward.
                        if (_PDInfo.BasicSalary > 0)
                        {
                            _DetailInfo.Detail_Newamount = _PDInfo.BasicSalary;
                            _DetailInfo.Detail_Type = "ML";
                        }
                        else
                        {
                            _DetailInfo.Detail_Newbasicfactor = _DetailInfo.Detail_Oldbasicfactor;
                            _DetailInfo.Detail_Newpositionfactor = _DetailInfo.Detail_Oldpositionfactor;
                            _DetailInfo.Detail_Newoverfactor = _DetailInfo.Detail_Oldoverfactor;
                            _DetailInfo.Detail_Newareafactor = _DetailInfo.Detail_Oldareafactor;
                            _DetailInfo.Detail_Type = "HS";
                            // The new job factor is (factor + 1) percent of old basic + position +
                            // over factors. With factor 5 and factors 2.34, 0.2 and 0.1, that is 6
                            // × 2.64 / 100 = 0.1584, and the percent is stored as 6.
                            _DetailInfo.Detail_Newjobfactor = ((decimal)(factor + 1) * (_DetailInfo.Detail_Oldbasicfactor + _DetailInfo.Detail_Oldpositionfactor + _DetailInfo.Detail_Oldoverfactor)) / (100);
                            _DetailInfo.Detail_Newjobfactor_Percent = factor + 1;
                        }

                        _DetailInfo.Detail_Regioncode = "";
                        _DetailInfo.Detail_Hospitalcode = "";
                        _DetailInfo.Detail_Takecard = false;
                        // Detail_Status is fixed at 2 for every generated row.
                        _DetailInfo.Detail_Status = 2;
                        _DetailInfo.Detail_Description = "";

                        // Because the from and to dates were set to the same date above,
                        // Totalmonth comes out as 0 for these rows.
                        if (_DetailInfo.Detail_Fromdate == _DetailInfo.Detail_Todate)
                        {
                            _DetailInfo.Detail_Totalmonth = 0;
                        }
                        else if (_DetailInfo.Detail_Fromdate == _DetailInfo.Detail_Todate && _DetailInfo.Detail_Todate == _ViewDate)
                        {
                            _DetailInfo.Detail_Totalmonth = 0;
                        }
                        else
                        {
                            if ((_DetailInfo.Detail_Fromdate == _ViewDate || _DetailInfo.Detail_Todate == _ViewDate) && _DetailInfo.Detail_Fromdate < _DetailInfo.Detail_Todate)
                            {
                                _DetailInfo.Detail_Totalmonth = UISetting.GetMonth(_DetailInfo.Detail_Fromdate, _DetailInfo.Detail_Todate);
                            }
                            else
                            {
                                _DetailInfo.Detail_Totalmonth = UISetting.GetMonth(_DetailInfo.Detail_Fromdate, _DetailInfo.Detail_Todate) + 1;
                            }
                        }

                        // The existence check compares the book number, dates, type code and all
                        // old and new amounts and factors. A row is inserted only when no match is
                        // found, so running this again for the same data adds nothing.
                        if (!Detail_Controller.Instance().Detail_Exist(0, _DetailInfo.Detail_Insbookno, _DetailInfo.Detail_Fromdate, _DetailInfo.Detail_Todate, _DetailInfo.Detail_Instypecode, _DetailInfo.Detail_Oldamount, _DetailInfo.Detail_Oldbasicfactor, _DetailInfo.Detail_Oldpositionfactor, _DetailInfo.Detail_Oldoverfactor, _DetailInfo.Detail_Oldjobfactor, _DetailInfo.Detail_Newamount, _DetailInfo.Detail_Newbasicfactor, _DetailInfo.Detail_Newpositionfactor, _DetailInfo.Detail_Newoverfactor, _DetailInfo.Detail_Newjobfactor))
                        {
                            _DetailID = Detail_Controller.Instance().Detail_Insert(_DetailInfo);
                        }
                    }
                }

                // The period box and the pager total rise by one whenever the split list is
                // non-empty.
                if (lst.Length > 0)
                {
                    txtDocument_Period.Text = (Convert.ToInt32(txtDocument_Period.Text) + 1).ToString();
                    Pager.TotalRow++;
                }


                // Refreshes the grid so the new details appear before the completion message.
                LoadList();

                MessageBox.Show("Đã hoàn thành lấy dữ liệu");
            }
        }
        #endregion

        #region mnuGet_TS_Click
        /// <summary>
        /// Saves the header first, so the dialog gets the current _HeaderInfo. It then passes the
        /// medical, unemployed and social rates read from the document boxes, plus _ViewDate.
        /// </summary>
        private void mnuGet_TS_Click(object sender, System.EventArgs e)
        {
            SaveHeader();
            var f = new frmGetNewDataList_TS(_HeaderInfo,
                ExtensionFunction.GetValue<decimal>(txtDocument_Medical), ExtensionFunction.GetValue<decimal>(txtDocument_Unemployed),
                ExtensionFunction.GetValue<decimal>(txtDocument_Social), _ViewDate);

            // The list is reloaded only when the dialog returns OK.
            if (f.Show_Form(this) == DialogResult.OK)
            {
                System.Windows.Forms.MethodInvoker method = null;

                // method is always null at this point, so the delegate is always created. It only
                // reloads the list, and it runs inside the progress display.
                if (method == null)
                    method = new System.Windows.Forms.MethodInvoker(
                    delegate()
                    {
                        LoadList();
                    }
                    );

                FormGlobals.App_ProgressShow(method, "Lấy dữ liệu phát sinh trong kỳ");
            }
        }
        #endregion

        /// <summary>
        /// Fills a new _PremiumInfo from _EmployeeID, _Type, the branch on Program and the new-side
        /// amount and factors of _DetailInfo. MonthNo is the GetMonth difference between the
        /// detail's from and to dates. BasicSalary is parsed from the document's basic salary box.
        /// </summary>
        private void PremiumInfo()
        {
            _PremiumInfo = new HRMServiceProxy.PremiumInfo();
            _PremiumInfo.EmployeeID = _EmployeeID;
            _PremiumInfo.SIBookNo = _DetailInfo.Detail_Insbookno;
            _PremiumInfo.Type = _Type;
            _PremiumInfo.WorkUnit = Program.strBranchCode;
            _PremiumInfo.WorkName = Program.strBranch;
            _PremiumInfo.FromDate = _DetailInfo.Detail_Fromdate;
            _PremiumInfo.ToDate = _DetailInfo.Detail_Todate;
            _PremiumInfo.MonthNo = UISetting.GetMonth(_PremiumInfo.FromDate, _PremiumInfo.ToDate);
            _PremiumInfo.Job = "";
            _PremiumInfo.InsTypeCode = _DetailInfo.Detail_Instypecode;
            _PremiumInfo.BasicSalary = UISetting.GetDecimalNo(txtDocument_Basicsalary.Text);
            _PremiumInfo.Salary = _DetailInfo.Detail_Newamount;
            _PremiumInfo.BasicFactor = _DetailInfo.Detail_Newbasicfactor;
            _PremiumInfo.PositionFactor = _DetailInfo.Detail_Newpositionfactor;
            // The detail's new job factor goes into SeniorityFactor here.
            _PremiumInfo.SeniorityFactor = _DetailInfo.Detail_Newjobfactor;
            _PremiumInfo.AreaFactor = _DetailInfo.Detail_Newareafactor;
            _PremiumInfo.OverSeniorityFactor = _DetailInfo.Detail_Newoverfactor;
            _PremiumInfo.Description = "";
            _PremiumInfo.DateVal = _DetailInfo.Detail_Fromdate;
        }

        /// <summary>
        /// The month count box is view-only while the take-card checkbox is checked.
        /// </summary>
        private void chkTakeCard_CheckedChanged(object sender, System.EventArgs e)
        {
            FormGlobals.Control_SetViewOnly(cbxDetail_Takecard.Checked, txtCountMonth);
        }

        /// <summary>
        /// Runs whenever the insurance type code may have changed. First it unlocks the rate and
        /// position fields, and it stops early if the book number or type code is empty. Next it
        /// checks dtQTBHXH, enforces the ON code for employees who have quit, and adjusts dates,
        /// card and amounts for the code. It then fills the rates and factors, and finally locks or
        /// unlocks the old and new group boxes.
        /// </summary>
        private void ThayDoiPhuongAn()
        {
            FormGlobals.Control_SetViewOnly(false, txtDetail_Socialrate, txtDetail_Medicalrate, txtDetail_Unemployedrate, txtDetail_PositionName);
            FormGlobals.Control_SetRequired(txtDetail_PositionName, true, true);

            if (txtDetail_Insbookno.IsEmpty() || txtDetail_Instypecode.IsEmpty())
                return;

            DateTime TuNgay = DateTime.MinValue;
            DateTime DenNgay = DateTime.MinValue;

            // The code is upper-cased once, and every later comparison in this method uses that
            // upper-cased value.
            string phuongan = txtDetail_Instypecode.Text.ToUpper();

            // If the existing dtQTBHXH fails the check, focus goes to the to-date and nothing else
            // is changed.
            if (!CheckQTBHTmp(dtQTBHXH, "XH"))
            {
                txtDetail_Todate.SetFocus_SelectAll();
                return;
            }

            if (phuongan == "TT" || phuongan == "TU")
            {
                // For TT and TU, the full social insurance history for the book number is reloaded
                // with no date limits.
                dtQTBHXH = _wcfPremium.Premium_QTBH(Program.strBranchCode, txtDetail_Insbookno.Text, 0, DateTime.MinValue, DateTime.MaxValue, 0).Tables[0];

                // The loop runs from the last row down to index 1, so only the first row survives
                // AcceptChanges. FillTyLeThu reads that row.
                for (int i = dtQTBHXH.Rows.Count - 1; i > 0; i--)
                {
                    dtQTBHXH.Rows[i].Delete();
                }
                dtQTBHXH.AcceptChanges();
            }

            bool bNghiViec = false;

            DataTable tblSocial = LocalDB.Employee_GetListByParameter(txtDetail_Insbookno.Text);
            // The quit flag is read only when exactly one local employee row matches the book
            // number. Otherwise the employee is treated as still working.
            if (tblSocial.Rows.Count == 1)
            {
                bNghiViec = Convert.ToBoolean(tblSocial.Rows[0]["Employee_IsQuited"]);
            }

            // An employee who has quit may only use ON, so any other code is swapped for ON and
            // the method returns before the fields are filled.
            if (bNghiViec && phuongan != "ON")
            {
                Program.taskbarNotifier.Show(UIParamater.TitleProject,
                "Nhân viên này đã nghỉ việc, chỉ được thực hiện phương án ON",
                UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                txtDetail_Instypecode.Text = "ON";
                txtDetail_Instypecode.SetFocus_SelectAll();
                return;
            }

            switch (phuongan)
            {
                case "GC":
                case "GD":
                case "GH":
                case "OF":
                case "KL":
                    {
                        // The take-card prompt only appears for a new detail (_DetailID 0) whose
                        // _toDate equals the view date.
                        if ((_DetailID == 0) && (_toDate == _ViewDate))
                        {
                            if (MessageBox.Show("Bạn có muốn trả thẻ không?", UIParamater.TitleProject, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                _TakeCard = false;
                                cbxDetail_Takecard.Checked = false;
                                // On Yes, the card is not kept. The month count runs from the
                                // detail to-date through the date built from the document year
                                // with its separators stripped, plus one so both ends are counted.
                                TuNgay = UISetting.GetDate(txtDetail_Todate.Text);
                                DenNgay = UISetting.GetDate("01/12/" + txtDocument_Year.Text.Replace(",", "").Replace(".", ""));
                                txtCountMonth.Text = (UISetting.GetMonth(TuNgay, DenNgay) + 1).ToString();
                                txtCountMonth.Focus();
                            }
                            else
                            {
                                _TakeCard = true;
                                cbxDetail_Takecard.Checked = true;
                            }
                        }
                    }
                    break;
                case "ON":
                    {
                        TuNgay = DateTime.MinValue;
                        _fromDate = DateTime.MinValue;
                        // ON reads the history up to the detail's to-date, and it passes
                        // _DocumentID along with the query.
                        _toDate = txtDetail_Todate.GetValue<DateTime>();
                        DataTable tblTemp = _wcfPremium.Premium_QTBH(Program.strBranchCode, txtDetail_Insbookno.Text.Trim(), 0, _fromDate, _toDate, _DocumentID).Tables[0];
                        int n = tblTemp.Rows.Count;
                        // When there are at least two history rows and the last one's loaips
                        // equals _Type, the new amount and factors are taken from the row before
                        // it. In every case the old amount and factors are set to "0".
                        if (n >= 2 && Globals.DB_GetString(tblTemp.Rows[n - 1]["loaips"]) == _Type)
                        {
                            txtNewAmount.Text = Convert.ToDecimal(tblTemp.Rows[n - 2]["Premium_Salary"]).ToString("#,##0");
                            txtDetail_Newbasicfactor.Text = Convert.ToDecimal(tblTemp.Rows[n - 2]["Premium_BasicFactor"]).ToString(UIParamater.Cham3So);
                            txtDetail_Newpositionfactor.Text = Convert.ToDecimal(tblTemp.Rows[n - 2]["Premium_PositionFactor"]).ToString(UIParamater.Cham3So);
                            txtDetail_Newoverfactor.Text = Convert.ToDecimal(tblTemp.Rows[n - 2]["Premium_OverSeniorityFactor"]).ToString(UIParamater.Cham3So);
                            txtDetail_Newjobfactor.Text = Convert.ToDecimal(tblTemp.Rows[n - 2]["Premium_SeniorityFactor"]).ToString(UIParamater.Cham3So);
                            txtDetail_Newareafactor.Text = Convert.ToDecimal(tblTemp.Rows[n - 2]["Premium_AreaFactor"]).ToString(UIParamater.Cham3So);
                            txtOldAmount.Text = "0";
                            txtDetail_Oldbasicfactor.Text = "0";
                            txtDetail_Oldpositionfactor.Text = "0";
                            txtDetail_Oldoverfactor.Text = "0";
                            txtDetail_Oldjobfactor.Text = "0";
                            txtDetail_Oldareafactor.Text = "0";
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
                    }
                    break;
                default:
                    // Other codes get their total months from CountMonth, using the from and to
                    // dates, the view date and the code.
                    txtDetail_Totalmonth.Text = CountMonth(
                            UISetting.GetDate(txtDetail_Fromdate.Text),
                            UISetting.GetDate(txtDetail_Todate.Text),
                            _ViewDate, phuongan).ToString();
                    break;
            }

            // The second pass picks which rates apply and which HSML mode to use, then sets focus.
            // Codes not listed here leave the rate and factor boxes as they are.
            switch (phuongan)
            {
                case "TU":
                    FillTyLeThu(false, true, false);
                    FillHSML("MC");
                    txtDetail_Newbasicfactor.SetFocus_SelectAll();
                    break;
                case "TT":
                    FillTyLeThu(false, true, false);
                    FillHSML("MM");
                    txtDetail_Newbasicfactor.SetFocus_SelectAll();
                    break;
                case "TS":
                case "TM":
                case "AD":
                case "TC":
                case "TD":
                case "DC":
                    FillTyLeThu(true, true, true);
                    FillHSML("MC");
                    txtDetail_Unemployedrate.SetFocus_SelectAll();
                    break;
                case "SB":
                    FillTyLeThu(true, false, true);
                    FillHSML("MC");
                    txtDetail_Unemployedrate.SetFocus_SelectAll();
                    break;
                case "TN":
                case "DN":
                    // TN and DN are refused when unemployment history already exists or when there
                    // is no social history. Refusal clears the code and refocuses it.
                    if (dtQTBHTN.Rows.Count > 0)
                    {
                        MessageBox.Show("Thời gian này đã tham gia BHTN, dùng phương án DC để điều chỉnh");
                        txtDetail_Instypecode.Text = "";
                        txtDetail_Instypecode.SetFocus_SelectAll();
                    }
                    else if (dtQTBHXH.Rows.Count != 0)
                    {
                        FillTyLeThu(false, false, true);
                        FillHSML("MM");
                        txtDetail_Newbasicfactor.SetFocus_SelectAll();
                    }
                    else
                    {
                        MessageBox.Show("Thời gian này chưa tham gia BHXH");
                        txtDetail_Instypecode.Text = "";
                        txtDetail_Instypecode.SetFocus_SelectAll();
                    }
                    break;
                case "GN":
                    // GN needs existing unemployment history.
                    if (dtQTBHTN.Rows.Count == 0)
                    {
                        MessageBox.Show("Thời gian này chưa tham gia BHTN, không báo giảm TN được");
                        txtDetail_Instypecode.Text = "";
                        txtDetail_Instypecode.Focus();
                    }
                    else
                    {
                        FillTyLeThu(false, false, true);
                        FillHSML("MC");
                        txtDetail_Newbasicfactor.SetFocus_SelectAll();
                    }
                    break;
                // GH, GC, GD, OF and KL also went through the take-card prompt in the first
                // switch. Here they get the social and unemployment rates but no medical rate.
                case "GH":
                case "GC":
                case "GD":
                case "OF":
                case "KL":
                    FillTyLeThu(true, false, true);
                    FillHSML("MC");
                    txtDetail_Unemployedrate.SetFocus_SelectAll();
                    break;
                case "CD":
                    FillTyLeThu(false, false, false);
                    FillHSML("0");
                    txtDetail_PositionName.SetFocus_SelectAll();
                    break;
            }

            {
                // These are substring tests on the joined code lists. Matching codes lock the old
                // and new group boxes, and the position name is unlocked for every branch except
                // the first.
                if ("TN/DN/GH/GC/GD/OF/TS/KL".Contains(phuongan))
                {
                    FormGlobals.Control_SetRequired(txtDetail_PositionName, false, true);
                    FormGlobals.Control_SetViewOnly(txtDetail_PositionName, true);
                    FormGlobals.Control_SetViewOnly(true, grbMucCu, grbMucMoi, grbMucCuTien, grbMucMoiTien);
                }
                else if ("CD".Contains(phuongan))
                {
                    FormGlobals.Control_SetRequired(txtDetail_PositionName, true, true);
                    FormGlobals.Control_SetViewOnly(txtDetail_PositionName, false);
                    FormGlobals.Control_SetViewOnly(true, grbMucCu, grbMucMoi, grbMucCuTien, grbMucMoiTien);
                }
                else if ("DC".Contains(phuongan))
                {
                    FormGlobals.Control_SetRequired(txtDetail_PositionName, true, true);
                    FormGlobals.Control_SetViewOnly(txtDetail_PositionName, false);
                    FormGlobals.Control_SetViewOnly(true, grbMucCu, grbMucCuTien);
                    FormGlobals.Control_SetViewOnly(false, grbMucMoi, grbMucMoiTien);
                }
                else if ("TM/AD/ON/TC/TD".Contains(phuongan))
                {
                    FormGlobals.Control_SetRequired(txtDetail_PositionName, true, true);
                    FormGlobals.Control_SetViewOnly(txtDetail_PositionName, false);
                    FormGlobals.Control_SetViewOnly(true, grbMucCu, grbMucCuTien);
                    FormGlobals.Control_SetViewOnly(false, grbMucMoi, grbMucMoiTien);
                }
            }
        }

        /// <summary>
        /// Each flag decides whether its box gets the matching _RateInfo rate or 0. The
        /// unemployment rate has an extra condition that depends on the history tables and the
        /// current code.
        /// </summary>
        public void FillTyLeThu(bool BHXH, bool BHYT, bool BHTN)
        {
            FormGlobals.TextBox_SetValue(txtDetail_Medicalrate, BHYT ? _RateInfo.Rate_Medical : 0);
            FormGlobals.TextBox_SetValue(txtDetail_Socialrate, BHXH ? _RateInfo.Rate_Social : 0);

            decimal valUnemployed = 0;
            if (BHTN)
            {
                decimal valOldAmount = 0;
                if (dtQTBHXH.Rows.Count > 0)
                {
                    // The "old amount" is the sum of the salary and all five factor columns of the
                    // first social history row. It stays 0 when the table is empty.
                    valOldAmount = (decimal)(dtQTBHXH.Rows[0]["Premium_Salary"]) +
                    (decimal)(dtQTBHXH.Rows[0]["Premium_BasicFactor"]) +
                    (decimal)(dtQTBHXH.Rows[0]["Premium_PositionFactor"]) +
                    (decimal)(dtQTBHXH.Rows[0]["Premium_SeniorityFactor"]) +
                    (decimal)(dtQTBHXH.Rows[0]["Premium_OverSeniorityFactor"]) +
                    (decimal)(dtQTBHXH.Rows[0]["Premium_AreaFactor"]);
                }

                // The unemployment rate applies when unemployment history exists, when the raw
                // code text is found in "TN,GN,DN", or when the summed old amount is 0. For
                // example, with no unemployment history, code TS and a first row of salary 0 and
                // basic factor 2.34, the sum is 2.34 and the rate stays 0.
                if (dtQTBHTN.Rows.Count != 0 || ("TN,GN,DN".IndexOf(txtDetail_Instypecode.Text) >= 0) || valOldAmount == 0)
                {
                    valUnemployed = _RateInfo.Rate_Unemployed;
                }
            }

            // Because valUnemployed starts at 0, passing BHTN as false always writes 0.
            FormGlobals.TextBox_SetValue(valUnemployed, txtDetail_Unemployedrate);
        }
    }
}
