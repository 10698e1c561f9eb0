/*
 * Builds insurance detail rows for the current document from three sources: an Excel sheet,
 * employees picked in frmGetNewDataList, and employees picked in frmGetNewDataList_TNVK. Each path
 * fills a fresh BhDetailInfo in the shared _DetailInfo field, looks up the employee through
 * _wcfEmployee, and hands the row to Detail_Controller, which inserts it only when Detail_Exist
 * finds no matching row. The import path also copies the parsed rows into dgvList, and it saves
 * only when _DocumentID is positive. The two button handlers write straight to storage and then
 * call LoadList to redraw. The TNVK handler first inserts a new header with the next period and
 * points _DocumentID at it, so its rows go into that new document.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using HRM.BusinessLogic;
using System.Data;
using System.ServiceModel;
using HRM.Common;
using HRM.HRMServiceProxy;

namespace HRM
{
    public partial class frmInsurance : FormBase
    {
        #region Hàm xử lý thêm dữ liệu

        /// <summary>
        /// Hàm nhập dữ liệu từ file
        /// </summary>
        private void InputData(string FileName)
        {
            // i counts data rows from 1 and col names the column being read, so the catch block
            // can point the user at the failing cell.
            int i = 0;
            string col = "";
            // Holds every parsed row; it is filled completely before the grid is rebuilt or
            // anything is saved.
            List<BhDetailInfo> arr = new List<BhDetailInfo>();

            try
            {
                // Only the first sheet is read, and every column named below must exist in it, or
                // the row indexer throws and the catch reports the row and column.
                DataSet ds = ReadExcelFile.ReadExcelList(FileName);
                DataTable dtT = ds.Tables[0];
                // Shared out variable for every TryParse below; a failed parse leaves the matching
                // field unset on the new object rather than copying the previous column's value.
                decimal amount = 0;

                foreach (DataRow dr in dtT.Rows)
                {
                    i++;

                    // A new object per row is needed because arr keeps references; reusing one
                    // instance would leave every list entry pointing at the last row.
                    _DetailInfo = new BhDetailInfo();
                    _DetailInfo.Detail_Id = 0;

                    col = "SOBHXH";
                    _DetailInfo.Detail_Insbookno = Convert.ToString(dr[col]).Trim();

                    // The label is set before the employee lookup, so a failure inside
                    // Employee_GetInfoBySIBookNo is reported against this column.
                    col = "HOTEN";
                    // An unknown book number does not drop the row; it keeps an empty employee
                    // code and is still shown and offered for insert.
                    _EmployeeInfo = _wcfEmployee.Employee_GetInfoBySIBookNo(_DetailInfo.Detail_Insbookno);
                    if (_EmployeeInfo != null)
                    {
                        _DetailInfo.Detail_Employeecode = _EmployeeInfo.Code;
                    }
                    else
                    {
                        _DetailInfo.Detail_Employeecode = "";
                    }
                    _DetailInfo.Detail_Type = _Type;

                    #region MỨC LƯƠNG CŨ

                    col = "ML_DK";
                    // With _Type "ML" the ML_DK column is a money amount; with any other type the
                    // same column is read as the old basic factor.
                    if (decimal.TryParse(dr[col].ToString().Trim(), out amount))
                    {
                        if (_Type == "ML")
                            _DetailInfo.Detail_Oldamount = amount;
                        else
                            _DetailInfo.Detail_Oldbasicfactor = amount;
                    }

                    // The four PC*_DK columns map in order to the old position, over, job and area
                    // factors; blank or non-numeric cells leave those factors unset.
                    col = "PC1_DK";
                    if (decimal.TryParse(dr[col].ToString().Trim(), out amount))
                    {
                        _DetailInfo.Detail_Oldpositionfactor = amount;
                    }
                    col = "PC2_DK";
                    if (decimal.TryParse(dr[col].ToString().Trim(), out amount))
                    {
                        _DetailInfo.Detail_Oldoverfactor = amount;
                    }
                    col = "PC3_DK";
                    if (decimal.TryParse(dr[col].ToString().Trim(), out amount))
                    {
                        _DetailInfo.Detail_Oldjobfactor = amount;
                    }
                    col = "PC4_DK";
                    if (decimal.TryParse(dr[col].ToString().Trim(), out amount))
                    {
                        _DetailInfo.Detail_Oldareafactor = amount;
                    }
                    #endregion

                    #region MỨC LƯƠNG MỚI

                    col = "ML";
                    // Same split as the old values: under _Type "ML" the ML column is the new
                    // amount, otherwise the new basic factor.
                    if (decimal.TryParse(dr[col].ToString().Trim(), out amount))
                    {
                        if (_Type == "ML")
                            _DetailInfo.Detail_Newamount = amount;
                        else
                            _DetailInfo.Detail_Newbasicfactor = amount;
                    }

                    // PC1 to PC4 fill the new position, over, job and area factors in the same
                    // order as the old ones.
                    col = "PC1";
                    if (decimal.TryParse(dr[col].ToString().Trim(), out amount))
                    {
                        _DetailInfo.Detail_Newpositionfactor = amount;
                    }
                    col = "PC2";
                    if (decimal.TryParse(dr[col].ToString().Trim(), out amount))
                    {
                        _DetailInfo.Detail_Newoverfactor = amount;
                    }
                    col = "PC3";
                    if (decimal.TryParse(dr[col].ToString().Trim(), out amount))
                    {
                        _DetailInfo.Detail_Newjobfactor = amount;
                    }
                    col = "PC4";
                    if (decimal.TryParse(dr[col].ToString().Trim(), out amount))
                    {
                        _DetailInfo.Detail_Newareafactor = amount;
                    }
                    #endregion

                    #region THỜI ĐIỂM

                    col = "TUTHANG";
                    // A non-blank month must match "MM/yyyy" exactly (two-digit month, four-digit
                    // year) and becomes the first day of that month; any other shape throws and is
                    // reported with this column. A blank cell gives DateTime.MinValue.
                    if (dr[col].ToString().Trim().Length > 0)
                        _DetailInfo.Detail_Fromdate = DateTime.ParseExact(dr[col].ToString().Trim(), "MM/yyyy", null);
                    else
                        _DetailInfo.Detail_Fromdate = DateTime.MinValue;
                    col = "DENTHANG";
                    if (dr[col].ToString().Trim().Length > 0)
                        _DetailInfo.Detail_Todate = DateTime.ParseExact(dr[col].ToString().Trim(), "MM/yyyy", null);
                    else
                        _DetailInfo.Detail_Todate = DateTime.MinValue;
                    #endregion

                    #region TỈ LỆ
                    col = "TYLE";
                    // The TYLE total is split into medical, unemployment and social parts, and
                    // each listed total's parts add back to it; for example 28.5 gives 4.5 + 2 +
                    // 22 and 23 gives 3 + 0 + 20.
                    if (decimal.TryParse(dr[col].ToString().Trim(), out amount))
                    {
                        //Ốm, TS, TNLĐ-BNN
                        if (amount == Convert.ToDecimal("28.5"))
                        {
                            _DetailInfo.Detail_Medicalrate = Convert.ToDecimal("4.5");
                            _DetailInfo.Detail_Unemployedrate = Convert.ToDecimal("2");
                            _DetailInfo.Detail_Socialrate = Convert.ToDecimal("22");
                        }
                        else if (amount == Convert.ToDecimal("26.5"))
                        {
                            _DetailInfo.Detail_Medicalrate = Convert.ToDecimal("4.5");
                            _DetailInfo.Detail_Unemployedrate = Decimal.Zero;
                            _DetailInfo.Detail_Socialrate = Convert.ToDecimal("22");
                        }
                        else if (amount == Convert.ToDecimal("25"))
                        {
                            _DetailInfo.Detail_Medicalrate = Convert.ToDecimal("3");
                            _DetailInfo.Detail_Unemployedrate = Convert.ToDecimal("2");
                            _DetailInfo.Detail_Socialrate = Convert.ToDecimal("20");
                        }
                        else if (amount == Convert.ToDecimal("23"))
                        {
                            _DetailInfo.Detail_Medicalrate = Convert.ToDecimal("3");
                            _DetailInfo.Detail_Unemployedrate = Decimal.Zero;
                            _DetailInfo.Detail_Socialrate = Convert.ToDecimal("20");
                        }
                        //TNLĐ-BNN
                        else if (amount == Convert.ToDecimal("4.5"))
                        {
                            _DetailInfo.Detail_Medicalrate = Convert.ToDecimal("4.5");
                            _DetailInfo.Detail_Unemployedrate = Decimal.Zero;
                            _DetailInfo.Detail_Socialrate = Decimal.Zero;
                        }
                        else if (amount == Convert.ToDecimal("3"))
                        {
                            _DetailInfo.Detail_Medicalrate = Convert.ToDecimal("3");
                            _DetailInfo.Detail_Unemployedrate = Decimal.Zero;
                            _DetailInfo.Detail_Socialrate = Decimal.Zero;
                        }
                        //Bản thân thôi việc
                        else if (amount == Convert.ToDecimal("2"))
                        {
                            _DetailInfo.Detail_Medicalrate = Decimal.Zero;
                            _DetailInfo.Detail_Unemployedrate = Convert.ToDecimal("2");
                            _DetailInfo.Detail_Socialrate = Decimal.Zero;
                        }
                    }
                    else
                    {
                        _DetailInfo.Detail_Medicalrate = Decimal.Zero;
                        _DetailInfo.Detail_Unemployedrate = Decimal.Zero;
                        _DetailInfo.Detail_Socialrate = Decimal.Zero;
                    }
                    #endregion

                    #region TRAO THẺ
                    col = "TRATHE";
                    // The marker is compared after upper-casing and trimming, so "x" and " X "
                    // also count.
                    if (Convert.ToString(dr[col]).ToUpper().Trim() == "X")
                    {
                        _DetailInfo.Detail_Takecard = true;
                        // Takes GetMonth's result for the two parsed months and adds one; rows
                        // without the marker get zero months.
                        _DetailInfo.Detail_Totalmonth = UISetting.GetMonth(_DetailInfo.Detail_Fromdate, _DetailInfo.Detail_Todate)+1;
                    }
                    else
                    {
                        _DetailInfo.Detail_Takecard = false;
                        _DetailInfo.Detail_Totalmonth = 0;
                    }
                    #endregion

                    #region GHI CHÚ
                    col = "GHICHU";
                    #endregion

                    #region LOẠI BHXH
                    col = "PA";
                    // The PA code is stored upper-cased, and it is also one of the values
                    // Detail_Exist compares, so case matters for duplicate detection.
                    _DetailInfo.Detail_Instypecode = Convert.ToString(dr[col]).ToUpper().Trim();
                    #endregion

                    // Region and hospital codes are always blank for imported rows.
                    _DetailInfo.Detail_Regioncode = "";
                    _DetailInfo.Detail_Hospitalcode = "";
                    arr.Add(_DetailInfo);
                }

                // Cleared so that an exception while filling the grid or saving is reported
                // without a stale column name; i still holds the last row count.
                col = "";

                /* NHẬP ARRAY LIST VÀO DATAGRIDVIEW */
                dgvList.Rows.Clear();
                // Grid rows follow arr's order one to one, so grid row r and arr[r] describe the
                // same record.
                for (int r = 0; r < arr.Count; r++)
                {
                    // Inserts a single empty row at index r before its cells are filled; Detail_ID
                    // 0 marks the row as not yet saved.
                    dgvList.Rows.Insert(r, 1);
                    dgvList.Rows[r].Cells["Detail_ID"].Value = 0;
                    dgvList.Rows[r].Cells["Detail_DocumentID"].Value = _DocumentID;
                    dgvList.Rows[r].Cells["Detail_InsBookNo"].Value = arr[r].Detail_Insbookno;
                    // The employee is looked up again here only to show a full name as last name,
                    // a space, then first name; an unknown book number shows an empty name.
                    _EmployeeInfo = _wcfEmployee.Employee_GetInfoBySIBookNo(arr[r].Detail_Insbookno);
                    if (_EmployeeInfo != null)
                    {
                        dgvList.Rows[r].Cells["Employee_FullName"].Value = _EmployeeInfo.LastName + " " + _EmployeeInfo.FirstName;
                    }
                    else
                    {
                        dgvList.Rows[r].Cells["Employee_FullName"].Value = "";
                    }
                    // A blank month (DateTime.MinValue) is still formatted, so it shows as year
                    // 0001 rather than an empty cell.
                    dgvList.Rows[r].Cells["Detail_FromDate"].Value = arr[r].Detail_Fromdate.ToString("MM/yyyy");
                    dgvList.Rows[r].Cells["Detail_ToDate"].Value = arr[r].Detail_Todate.ToString("MM/yyyy");

                    dgvList.Rows[r].Cells["Detail_InsTypeCode"].Value = arr[r].Detail_Instypecode;
                    // Rates and factors use the UIParamater.Cham3So format, while the two amounts
                    // below use whole-number grouping with "#,##0".
                    dgvList.Rows[r].Cells["Detail_SocialRate"].Value = arr[r].Detail_Socialrate.ToString(UIParamater.Cham3So);
                    dgvList.Rows[r].Cells["Detail_MedicalRate"].Value = arr[r].Detail_Medicalrate.ToString(UIParamater.Cham3So);
                    dgvList.Rows[r].Cells["Detail_UnemployedRate"].Value = arr[r].Detail_Unemployedrate.ToString(UIParamater.Cham3So);

                    dgvList.Rows[r].Cells["Detail_NewBasicFactor"].Value = arr[r].Detail_Newbasicfactor.ToString(UIParamater.Cham3So);
                    dgvList.Rows[r].Cells["Detail_NewPositionFactor"].Value = arr[r].Detail_Newpositionfactor.ToString(UIParamater.Cham3So);
                    dgvList.Rows[r].Cells["Detail_NewOverFactor"].Value = arr[r].Detail_Newoverfactor.ToString(UIParamater.Cham3So);
                    dgvList.Rows[r].Cells["Detail_NewJobFactor"].Value = arr[r].Detail_Newjobfactor.ToString(UIParamater.Cham3So);
                    dgvList.Rows[r].Cells["Detail_NewAreaFactor"].Value = arr[r].Detail_Newareafactor.ToString(UIParamater.Cham3So);

                    dgvList.Rows[r].Cells["Detail_OldBasicFactor"].Value = arr[r].Detail_Oldbasicfactor.ToString(UIParamater.Cham3So);
                    dgvList.Rows[r].Cells["Detail_OldPositionFactor"].Value = arr[r].Detail_Oldpositionfactor.ToString(UIParamater.Cham3So);
                    dgvList.Rows[r].Cells["Detail_OldOverFactor"].Value = arr[r].Detail_Oldoverfactor.ToString(UIParamater.Cham3So);
                    dgvList.Rows[r].Cells["Detail_OldJobFactor"].Value = arr[r].Detail_Oldjobfactor.ToString(UIParamater.Cham3So);
                    dgvList.Rows[r].Cells["Detail_OldAreaFactor"].Value = arr[r].Detail_Oldareafactor.ToString(UIParamater.Cham3So);

                    dgvList.Rows[r].Cells["Detail_NewAmount"].Value = arr[r].Detail_Newamount.ToString("#,##0");
                    dgvList.Rows[r].Cells["Detail_OldAmount"].Value = arr[r].Detail_Oldamount.ToString("#,##0");
                    dgvList.Rows[r].Cells["Detail_Type"].Value = arr[r].Detail_Type;
                    dgvList.Rows[r].Cells["Detail_TakeCard"].Value = arr[r].Detail_Takecard.ToString();
                }

                /* THÔNG BÁO */
                int countOk = 0;
                int countError = 0;
                String strDong = "";
                // Rows are saved only when a document is selected; otherwise the grid shows the
                // parsed rows and the message reports zero updates.
                if (_DocumentID > 0)
                {
                    foreach (BhDetailInfo infoT in arr)
                    {
                        infoT.Detail_Documentid = _DocumentID;
                        // The existence check compares book number, dates, type code, old and new
                        // amounts, and the basic, position, over and job factors; any row already
                        // stored with the same values is skipped without counting.
                        if (!Detail_Controller.Instance().Detail_Exist(0, infoT.Detail_Insbookno, infoT.Detail_Fromdate, infoT.Detail_Todate, infoT.Detail_Instypecode, infoT.Detail_Oldamount, infoT.Detail_Oldbasicfactor, infoT.Detail_Oldpositionfactor, infoT.Detail_Oldoverfactor, infoT.Detail_Oldjobfactor, infoT.Detail_Newamount, infoT.Detail_Newbasicfactor, infoT.Detail_Newpositionfactor, infoT.Detail_Newoverfactor, infoT.Detail_Newjobfactor))
                        {
                            // Only a positive id from Detail_Insert counts as a success.
                            if (Detail_Controller.Instance().Detail_Insert(infoT) > 0) countOk++;
                        }
                    }
                }

                // The message reports how many rows were inserted.
                String strTB = "Cập nhật thành công " + countOk.ToString() + " dòng!";
                if (countError > 0)
                {
                    strTB += "\n" + "Trong đó có " + countError.ToString() + " dòng trùng số liệu là: " + strDong;
                }
                strTB += "\nKết quả có " + (countOk - countError).ToString() + " số phát sinh được cập nhật thêm.";
                MessageBox.Show(strTB, "Thông báo", MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                // Any exception aborts the rest of the import; rows already inserted before it
                // stay saved.
                MessageBox.Show("Lỗi xảy ra: \nDòng: " + i.ToString() + "\nCột: " + col + "\n" + ex.Message, "Thông báo", MessageBoxButtons.OK);
            }

        }
        #endregion     

        #region Hàm lấy dữ liệu mới
        /// <summary>
        /// Adds one detail row for each employee chosen in the dialog, using their current position
        /// details, then reloads the list.
        /// </summary>
        private void btnGetData_Click(object sender, EventArgs e)
        {
            frmGetNewDataList frm = new frmGetNewDataList(_listRole);

            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                // SelectedID is comma-separated; Split(',') keeps empty pieces (such as after a
                // trailing comma), and those are skipped by the length check.
                string[] id = frm.SelectedID.Split(',');

                for (int i = 0; i < id.Length; i++)
                {
                    if (id[i].Length > 0)
                    {
                        // SaveHeader is called once for each non-empty id, before that employee's
                        // row is built.
                        SaveHeader();
                        // Each piece must be an integer, or Convert.ToInt32 throws.
                        _EmployeeID = Convert.ToInt32(id[i]);
                        _EmployeeInfo = _wcfEmployee.Employee_GetInfo(_EmployeeID);
                        _PDInfo = _wcfPositionDetal.PositionDetail_GetInfo(_EmployeeID);
                        // Employees without position details get no row at all.
                        if (_PDInfo == null) continue;
                        // _PositionInfo is only refreshed when a position is set. Otherwise it
                        // keeps the previous employee's value, which is not read for this
                        // employee.
                        if (_PDInfo != null && _PDInfo.PositionID != 0)
                        {
                            _PositionInfo = _wcfPosition.Position_GetInfo(_PDInfo.PositionID);
                        }
                        _DetailID = 0;

                        _DetailInfo = new BhDetailInfo();

                        _DetailInfo.Detail_Documentid = _DocumentID;

                        _DetailInfo.Detail_Insbookno = _EmployeeInfo.SIBookNo;
                        _DetailInfo.Detail_Employeecode = _EmployeeInfo.Code;
                        _DetailInfo.Detail_Fromdate = _PDInfo.BeginDate;
                        // The period always ends at _ViewDate and starts at the position's begin
                        // date.
                        _DetailInfo.Detail_Todate = _ViewDate;
                        _DetailInfo.Detail_Instypecode = "TM";
                        // The three rates are taken from the document's text boxes, so those boxes
                        // must hold numbers or Convert.ToDecimal throws.
                        _DetailInfo.Detail_Medicalrate = Convert.ToDecimal(txtDocument_Medical.Text);
                        _DetailInfo.Detail_Unemployedrate = Convert.ToDecimal(txtDocument_Unemployed.Text);
                        _DetailInfo.Detail_Socialrate = Convert.ToDecimal(txtDocument_Social.Text);
                        // Old values are zeroed because this path records only the current salary
                        // or factors as the new values.
                        _DetailInfo.Detail_Oldbasicfactor = 0;
                        _DetailInfo.Detail_Oldpositionfactor = 0;
                        _DetailInfo.Detail_Oldoverfactor = 0;
                        _DetailInfo.Detail_Oldjobfactor = 0;
                        _DetailInfo.Detail_Oldareafactor = 0;
                        _DetailInfo.Detail_Oldamount = 0;

                        // A positive basic salary makes this an "ML" row with only the new amount
                        // set; otherwise it is an "HS" row carrying the five factors from the
                        // position details.
                        if (_PDInfo.BasicSalary > 0)
                        {
                            _DetailInfo.Detail_Newamount = _PDInfo.BasicSalary;
                            _DetailInfo.Detail_Type = "ML";
                        }
                        else
                        {
                            _DetailInfo.Detail_Newbasicfactor = _PDInfo.BasicFactor;
                            _DetailInfo.Detail_Newpositionfactor = _PDInfo.PositionFactor;
                            _DetailInfo.Detail_Newoverfactor = _PDInfo.OverFactor;
                            _DetailInfo.Detail_Newjobfactor = _PDInfo.JobFactor;
                            _DetailInfo.Detail_Newareafactor = _PDInfo.AreaFactor;
                            _DetailInfo.Detail_Type = "HS";
                        }
                        _DetailInfo.Detail_Regioncode = "";
                        _DetailInfo.Detail_Hospitalcode = "";
                        _DetailInfo.Detail_Takecard = false;
                        // Rows created here are saved with status 2.
                        _DetailInfo.Detail_Status = 2;
                        // The job text wins; without one, the position's name is used if a
                        // position is set, else an empty string.
                        _DetailInfo.Detail_PositionName = !string.IsNullOrEmpty(_PDInfo.Job) ? _PDInfo.Job : (_PDInfo.PositionID != 0 ? _PositionInfo.Name : "");
                        _DetailInfo.Detail_Description = "";

                        #region Tính tổng số tháng
                        // Equal dates give zero months. Because Todate is always _ViewDate here,
                        // unequal dates reach the inner branch: a begin date before _ViewDate
                        // takes GetMonth as is, and a later begin date takes GetMonth plus one.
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
                            if (_DetailInfo.Detail_Fromdate == _ViewDate || _DetailInfo.Detail_Todate == _ViewDate)
                            {
                                if (_DetailInfo.Detail_Fromdate < _DetailInfo.Detail_Todate)
                                {
                                    _DetailInfo.Detail_Totalmonth = UISetting.GetMonth(_DetailInfo.Detail_Fromdate, _DetailInfo.Detail_Todate);
                                }
                                else
                                {
                                    _DetailInfo.Detail_Totalmonth = UISetting.GetMonth(_DetailInfo.Detail_Fromdate, _DetailInfo.Detail_Todate) + 1;
                                }
                            }
                            else
                            {
                                _DetailInfo.Detail_Totalmonth = UISetting.GetMonth(_DetailInfo.Detail_Fromdate, _DetailInfo.Detail_Todate) + 1;
                            }
                        }
                        #endregion

                        // The row is inserted only when no stored row matches these values, so
                        // running the command twice for the same employee and view date does not
                        // add the row again.
                        if (!Detail_Controller.Instance().Detail_Exist(0, _DetailInfo.Detail_Insbookno, _DetailInfo.Detail_Fromdate, _DetailInfo.Detail_Todate, _DetailInfo.Detail_Instypecode, _DetailInfo.Detail_Oldamount, _DetailInfo.Detail_Oldbasicfactor, _DetailInfo.Detail_Oldpositionfactor, _DetailInfo.Detail_Oldoverfactor, _DetailInfo.Detail_Oldjobfactor, _DetailInfo.Detail_Newamount, _DetailInfo.Detail_Newbasicfactor, _DetailInfo.Detail_Newpositionfactor, _DetailInfo.Detail_Newoverfactor, _DetailInfo.Detail_Newjobfactor))
                            _DetailID = Detail_Controller.Instance().Detail_Insert(_DetailInfo);
                    }
                }

                // Reloads the list once after all selected employees are processed.
                LoadList();
            }
        }
        #endregion

        #region Hàm lấy dữ liệu theo thâm niên vượt kh
        /// <summary>
        /// Creates one new document with the next period and adds a "DC" row per chosen employee,
        /// moving the over factor up by one percentage point from the stored values.
        /// </summary>
        private void btnTNKVK_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Sau khi lấy dữ liệu TNVK, bạn cần tiếp tục lấy dữ liệu TNN", "Cảnh báo lấy dữ liệu TNVK") != DialogResult.OK) return;
            string[] ids = null;
            DataTable dtb = null;
            frmGetNewDataList_TNVK frm = new frmGetNewDataList_TNVK(_listRole);
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                // RemoveEmptyEntries drops empty pieces, so ids.Length counts only real ids and
                // matches whether a header gets created.
                ids = frm.SelectedID.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                // dtDanhSachCanhBaoVK supplies the stored rates, factors and percents for each
                // chosen employee, looked up by Employee_ID.
                dtb = frm.dtDanhSachCanhBaoVK;
                bool IsNewDocument = false;
                for (int i = 0; i < ids.Length; i++)
                {
                    if (ids[i].Length > 0)
                    {
                        // The header is created once per click, before the first employee's row,
                        // so every row in this run shares the new _DocumentID.
                        if (!IsNewDocument)
                        {
                            #region Lưu Header
                            HeaderForm2Info();
                            // The header copied from the form is saved as the next period, and the
                            // id returned by Header_Insert becomes the target document for the
                            // rows below.
                            _HeaderInfo.Document_Period = _HeaderInfo.Document_Period + 1;
                            _DocumentID = BhHeader_Controller.Instance().Header_Insert(_HeaderInfo);
                            IsNewDocument = true;
                            // The header list and pager are refreshed right away so the new
                            // document shows up.
                            arg_HeaderID = Header_GetList();
                            Pager.Invalidate();
                            #endregion
                        }
                        _EmployeeID = Convert.ToInt32(ids[i]);
                        _EmployeeInfo = _wcfEmployee.Employee_GetInfo(_EmployeeID);
                        _PDInfo = _wcfPositionDetal.PositionDetail_GetInfo(_EmployeeID);
                        _DetailID = 0;
                        _DetailInfo = new BhDetailInfo();

                        _DetailInfo.Detail_Documentid = _DocumentID;

                        _DetailInfo.Detail_Insbookno = _EmployeeInfo.SIBookNo;
                        _DetailInfo.Detail_Employeecode = _EmployeeInfo.Code;
                        // Both dates are the first day of the header's month, so each row covers
                        // one month.
                        _DetailInfo.Detail_Fromdate = new DateTime(_HeaderInfo.Document_Year, _HeaderInfo.Document_Month, 1);
                        _DetailInfo.Detail_Todate = new DateTime(_HeaderInfo.Document_Year, _HeaderInfo.Document_Month, 1);
                        _DetailInfo.Detail_Instypecode = "DC";
                        //lấy mức đóng của hệ số mới
                        DataRow[] rows = dtb.Select("Employee_ID = " + ids[i]);
                        if (rows != null && rows.Length == 1)
                        {
                            _DetailInfo.Detail_Socialrate = Convert.ToDecimal(rows[0]["Premium_Rate"]);
                            _DetailInfo.Detail_Medicalrate = Convert.ToDecimal(rows[0]["Premium_MedicalRate"]);
                            _DetailInfo.Detail_Unemployedrate = Convert.ToDecimal(rows[0]["Premium_UnemployedRate"]);
                        }
                        // Old values start at zero and are replaced below only when exactly one
                        // matching row exists.
                        _DetailInfo.Detail_Oldbasicfactor = 0;
                        _DetailInfo.Detail_Oldpositionfactor = 0;
                        _DetailInfo.Detail_Oldoverfactor = 0;
                        _DetailInfo.Detail_Oldjobfactor = 0;
                        _DetailInfo.Detail_Oldareafactor = 0;
                        _DetailInfo.Detail_Oldamount = 0;
                        
                        //lấy số cũ theo dữ liệu của server
                        int overFactorPercent = 0;
                        rows = dtb.Select("Employee_ID = " + ids[i]);
                        if (rows != null && rows.Length == 1)
                        {                            
                            _DetailInfo.Detail_Oldbasicfactor = Convert.ToDecimal(rows[0]["Premium_BasicFactor"]);
                            _DetailInfo.Detail_Oldpositionfactor = Convert.ToDecimal(rows[0]["Premium_PositionFactor"]);
                            _DetailInfo.Detail_Oldoverfactor = Convert.ToDecimal(rows[0]["Premium_OverSeniorityFactor"]);
                            _DetailInfo.Detail_Oldjobfactor = Convert.ToDecimal(rows[0]["Premium_SeniorityFactor"]);
                            _DetailInfo.Detail_Oldareafactor = Convert.ToDecimal(rows[0]["Premium_AreaFactor"]);                            
                            _DetailInfo.Detail_Oldamount = Convert.ToDecimal(rows[0]["Premium_Salary"]);
                            // Reads the stored over-factor percent, which is then raised by one
                            // for the new values.
                            overFactorPercent = Convert.ToInt32(rows[0]["Detail_OverFactorPercent"]);
                            _DetailInfo.Detail_PositionName = rows[0]["Detail_PositionName"].ToString();
                            _DetailInfo.Detail_Newjobfactor_Percent = Convert.ToInt32(rows[0]["Detail_JobFactorPercent"]);
                        }

                        // A positive basic salary makes this an "ML" row with the new amount; a
                        // missing _PDInfo or zero salary falls through to the "HS" factor branch.
                        if (_PDInfo != null && _PDInfo.BasicSalary > 0)
                        {
                            _DetailInfo.Detail_Newamount = _PDInfo.BasicSalary;
                            _DetailInfo.Detail_Type = "ML";
                        }
                        else
                        {
                            // The new factors repeat the old ones except the over factor.
                            _DetailInfo.Detail_Newbasicfactor = _DetailInfo.Detail_Oldbasicfactor;
                            _DetailInfo.Detail_Newpositionfactor = _DetailInfo.Detail_Oldpositionfactor;
                            // The new over factor is the raised percent applied to the basic
                            // factor; for example percent 5 and basic factor 2.34 give (6 * 2.34)
                            // / 100 = 0.1404, and the stored percent becomes 6.
                            _DetailInfo.Detail_Newoverfactor = ((decimal)(overFactorPercent + 1) * _DetailInfo.Detail_Newbasicfactor) / 100;
                            _DetailInfo.Detail_Newoverfactor_Percent = (overFactorPercent + 1);
                            _DetailInfo.Detail_Newjobfactor = _DetailInfo.Detail_Oldjobfactor;
                            _DetailInfo.Detail_Newareafactor = _DetailInfo.Detail_Oldareafactor;
                            _DetailInfo.Detail_Type = "HS";
                        }
                        _DetailInfo.Detail_Regioncode = "";
                        _DetailInfo.Detail_Hospitalcode = "";
                        _DetailInfo.Detail_Takecard = false;
                        _DetailInfo.Detail_Status = 2;
                        _DetailInfo.Detail_Description = "";

                        #region Tính tổng số tháng
                        // The two dates set above are always equal, so this first branch is taken
                        // and Totalmonth is zero.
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
                            if (_DetailInfo.Detail_Fromdate == _ViewDate || _DetailInfo.Detail_Todate == _ViewDate)
                            {
                                if (_DetailInfo.Detail_Fromdate < _DetailInfo.Detail_Todate)
                                {
                                    _DetailInfo.Detail_Totalmonth = UISetting.GetMonth(_DetailInfo.Detail_Fromdate, _DetailInfo.Detail_Todate);
                                }
                                else
                                {
                                    _DetailInfo.Detail_Totalmonth = UISetting.GetMonth(_DetailInfo.Detail_Fromdate, _DetailInfo.Detail_Todate) + 1;
                                }
                            }
                            else
                            {
                                _DetailInfo.Detail_Totalmonth = UISetting.GetMonth(_DetailInfo.Detail_Fromdate, _DetailInfo.Detail_Todate) + 1;
                            }
                        }
                        #endregion

                        // Uses the same existence check as the other paths, so an identical row
                        // already in storage is not inserted again.
                        if (!Detail_Controller.Instance().Detail_Exist(0, _DetailInfo.Detail_Insbookno, _DetailInfo.Detail_Fromdate, _DetailInfo.Detail_Todate, _DetailInfo.Detail_Instypecode, _DetailInfo.Detail_Oldamount, _DetailInfo.Detail_Oldbasicfactor, _DetailInfo.Detail_Oldpositionfactor, _DetailInfo.Detail_Oldoverfactor, _DetailInfo.Detail_Oldjobfactor, _DetailInfo.Detail_Newamount, _DetailInfo.Detail_Newbasicfactor, _DetailInfo.Detail_Newpositionfactor, _DetailInfo.Detail_Newoverfactor, _DetailInfo.Detail_Newjobfactor))
                            _DetailID = Detail_Controller.Instance().Detail_Insert(_DetailInfo);
                    }                    
                }
                // The period box moves up by one only when a header was created, which matches the
                // period given to the new header.
                if (ids.Length > 0)
                {
                    txtDocument_Period.Text = (Convert.ToInt32(txtDocument_Period.Text) + 1).ToString();
                }
                // Reloads the list and then confirms that the run finished.
                LoadList();
                MessageBox.Show("Đã hoàn thành lấy dữ liệu");
            }
        }
        #endregion
    }
}
