/*
 * Drives a WinForms window for one insurance document of a period: a header with branch, month,
 * year, three rates and a basic salary, plus its detail lines listed in dgvList. The constructor
 * only stores the document id, view date, type, role rights and approval flag and opens the
 * service proxies. Init_Control then sets up inputs, permissions and the grid, and calls
 * Bind_Data. Bind_Data either loads an existing header with its rates, salary and lines, or
 * prefills a new header from the latest rate and the basic salary valid at the view date. _Type
 * ("HS" or "ML") decides which factor or amount controls and grid columns appear, and
 * HeaderForm2Info, DetailForm2Info and DetailInfo copy form inputs into info objects for saving.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using HRM.BusinessLogic;
using System.Drawing;
using HRM.HRMServiceProxy;
using RateInfo = HRM.BusinessLogic.RateInfo;

namespace HRM
{
    public partial class frmInsurance : FormBase
    {
        private DialogResult dlgResult = DialogResult.Cancel;
        /// <summary>
        /// Document type code fixed by the constructor. The shown code compares it with "HS" and
        /// "ML" to pick the visible group boxes, the grid columns, the amount fields that get saved
        /// and the header filter used for paging.
        /// </summary>
        private string _Type = "";
        /// <summary>
        /// Period the form was opened for. Its month and year select the headers to page through,
        /// prefill the month boxes, and choose the basic salary and the period for a new document.
        /// </summary>
        private DateTime _ViewDate = DateTime.MinValue;
        private DateTime _fromDate = DateTime.MinValue;
        private DateTime _toDate = DateTime.MinValue;
        /// <summary>
        /// Holds the original caption of grbDSPhatSinh, captured in Init_Control before the first
        /// LoadList. LoadList uses it as a format string, and any {0} in it receives the line
        /// count. Formatting from this copy instead of the current caption keeps repeated reloads
        /// from working on an already filled-in text.
        /// </summary>
        private string lblDsPhatSinh = "";
        /// <summary>
        /// Headers of the current branch, month, year and type, one row per document, filled by
        /// Header_GetList.
        /// </summary>
        private DataTable dtHeader = new DataTable();
        /// <summary>
        /// Starts empty and is copied as-is into Detail_Hospitalcode by DetailForm2Info.
        /// </summary>
        private string _MedicalPlace = "";
        /// <summary>
        /// Skips InitializeComponent and the service setup, so only the parameterised constructor
        /// below leaves the form ready to show.
        /// </summary>
        public frmInsurance() { }
        public frmInsurance(int DocumentID, RoleRightInfo listRole, DateTime ViewDate, string Type, int Approved)
        {
            InitializeComponent();
            _HeaderInfo = new BhHeaderInfo();
            _DetailInfo = new BhDetailInfo();
            _wcfEmployee = Service.Employee();
            _EmployeeInfo = new EmployeeInfo();
            _wcfRegion = Service.Region();
            _wcfHospital = Service.Hospital();
            _wcfPositionDetal = Service.PositionDetail();
            _wcfPremium = Service.Premium();
            _wcfSalary = Service.BasicSalary();
            _wcfPosition = Service.Position();
            _PositionInfo = new PositionInfo();
            _wcfInsType = Service.InsType();
            int total = 0;
            // Loads the insurance type list as one page of up to 9999 rows into dtInsTypeCode; the
            // total count returned is ignored.
            this.dtInsTypeCode = _wcfInsType.InsType_GetList(out total, 0, 9999).Tables[0];

            // These values are only stored here. Init_Control reads _Type, _Approved and _listRole
            // when the form loads, so they must be set before the form is shown.
            _DocumentID = DocumentID;
            _ViewDate = ViewDate;
            _Approved = Approved;
            _Type = Type;
            _listRole = listRole;
        }
        public override void Show_Form()
        {
            this.Show();
        }
        /// <summary>
        /// Moves lbl onto txt as a child without moving it visually. The location goes from
        /// form-client to screen coordinates and then to txt's client coordinates, so the
        /// conversion treats lbl.Location as relative to the form itself.
        /// </summary>
        public void TextBox_SetTransparentLabel(Label lbl, TextBox txt)
        {
            Point p = this.PointToScreen(lbl.Location);
            p = txt.PointToClient(p);
            // reparent the label
            lbl.Parent = txt;
            lbl.Location = p;
            lbl.Visible = true;
            lbl.Text = "%"; lbl.BackColor = Color.Transparent;
            lbl.BorderStyle = BorderStyle.FixedSingle;
        }
        protected override void Init_Control()
        {
            this.KeyPreview = true;
            // Cached before LoadList rewrites the caption with the line count.
            lblDsPhatSinh = grbDSPhatSinh.Text;
            Control_HandlerValid(grbPhatSinh);
            Pager.AllowChangePageSize = false;
            FormGlobals.TextBox_SetHandle(DataInputType.DateTime, txtDetail_Fromdate, txtDetail_Todate);
            // Month is limited to the range 1 to 12.
            FormGlobals.TextBox_SetHandle(txtDocument_Month, DataInputType.Integer, 1, 12, false);
            FormGlobals.TextBox_SetHandle(DataInputType.Amount, txtDocument_Social, txtDocument_Medical, txtDocument_Unemployed
                , txtDocument_Basicsalary
                , txtDetail_Socialrate, txtDetail_Medicalrate, txtDetail_Unemployedrate
                , txtDetail_Oldbasicfactor, txtDetail_Oldpositionfactor, txtDetail_Oldoverfactor_Percent, txtDetail_Oldoverfactor
                , txtDetail_Oldjobfactor, txtDetail_Oldjobfactor_Percent, txtDetail_Oldareafactor
                , txtDetail_Newbasicfactor, txtDetail_Newpositionfactor, txtDetail_Newoverfactor_Percent, txtDetail_Newoverfactor
                , txtDetail_Newjobfactor, txtDetail_Newjobfactor_Percent, txtDetail_Newareafactor);
            FormGlobals.TextBox_SetFormat(Globals.CS_DISPLAY_RATE_FORMAT, txtDocument_Social, txtDocument_Medical, txtDocument_Unemployed
                , txtDetail_Socialrate, txtDetail_Medicalrate, txtDetail_Unemployedrate
                , txtDetail_Oldbasicfactor, txtDetail_Oldpositionfactor, txtDetail_Oldoverfactor_Percent, txtDetail_Oldoverfactor
                , txtDetail_Oldjobfactor, txtDetail_Oldjobfactor_Percent, txtDetail_Oldareafactor
                , txtDetail_Newbasicfactor, txtDetail_Newpositionfactor, txtDetail_Newoverfactor_Percent, txtDetail_Newoverfactor
                , txtDetail_Newjobfactor, txtDetail_Newjobfactor_Percent, txtDetail_Newareafactor);
            FormGlobals.TextBox_SetFormat(Globals.CS_DISPLAY_MONTHYEAR_FORMAT, txtDetail_Fromdate, txtDetail_Todate);
            // The date boxes show only month and year, so their calendar icon is hidden.
            txtDetail_Fromdate.TextBox_GetHandle().DateTime_SetVisibleIcon(false);
            txtDetail_Todate.TextBox_GetHandle().DateTime_SetVisibleIcon(false);

            // The four percent boxes were registered as Amount above and are registered here again
            // as Integer.
            FormGlobals.TextBox_SetHandle(DataInputType.Integer, txtDocument_Month, txtDocument_Year, txtDetail_Newoverfactor_Percent, txtDetail_Newjobfactor_Percent, txtDetail_Oldoverfactor_Percent, txtDetail_Oldjobfactor_Percent);
            FormGlobals.TextBox_SetFormat(Globals.CS_DISPLAY_NUMBER_WITHOUT_FORMAT, txtDocument_Year);
            FormGlobals.TextBox_SetCase(CharacterCasing.Upper, txtDocument_Branchcode, txtDetail_Instypecode);
            FormGlobals.Control_SetVisible(false, lstEmployee);
            FormGlobals.Control_SetViewOnly(txtDetail_Totalmonth, txtDocument_Date);
            // HS documents show the old and new factor groups, and every other type shows the old
            // and new amount groups instead.
            FormGlobals.Control_SetVisible(_Type == "HS", grbMucCu, grbMucMoi);
            FormGlobals.Control_SetVisible(_Type != "HS", grbMucMoiTien, grbMucCuTien);
            FormGlobals.ToolStrip_SetViewOnly(!_listRole._create, btnNew, btnNewDocument, btnGetData, btnTNN, btnTNKVK);
            FormGlobals.ToolStrip_SetViewOnly(!_listRole.Update, btnSave);
            FormGlobals.ToolStrip_SetViewOnly(!_listRole._delete, btnDelete);
            // Runs after the role-based calls and covers several of the same buttons, with
            // view-only passed whenever _Approved is not 1, so the order of these calls matters.
            FormGlobals.ToolStrip_SetViewOnly(!(_Approved == 1), btnNewDocument, btnSave, btnNew, btnDelete, btnGetData, btnDelAll, btnImportExcel, btnLayDuLieu);
            // ML documents make the TNN and TNKVK buttons view-only.
            FormGlobals.ToolStrip_SetViewOnly(_Type == "ML", btnTNKVK, btnTNN);
            // The delete-all button is visible only for a single user name, compared after ToLower
            // so letter case does not matter.
            FormGlobals.ToolStrip_SetVisible(Program.strUserName.ToLower() == "jdoe", btnDelAll);

            FormGlobals.Control_SetRequired(true, false, txtDetail_Insbookno, txtDetail_Fromdate, txtDetail_Todate, txtDetail_Instypecode
                , txtDetail_Socialrate, txtDetail_Medicalrate, txtDetail_Unemployedrate
                , txtDetail_Oldbasicfactor, txtDetail_Oldpositionfactor, txtDetail_Oldoverfactor_Percent, txtDetail_Oldoverfactor
                , txtDetail_Oldjobfactor, txtDetail_Oldjobfactor_Percent, txtDetail_Oldareafactor
                , txtDetail_Newbasicfactor, txtDetail_Newpositionfactor, txtDetail_Newoverfactor_Percent, txtDetail_Newoverfactor
                , txtDetail_Newjobfactor, txtDetail_Newjobfactor_Percent, txtDetail_Newareafactor
                , txtDetail_PositionName);
            // The grid columns must exist before Bind_Data, because LoadList binds dgvList to the
            // detail table.
            Init_Grid();
            // Bind_Data overwrites this box with Program.strBranchBHXH for a new document.
            txtDocument_Branchcode.Text = Program.strBranchCode;
            // Both detail dates start at the view month; a view date in month 3 gives "03/"
            // followed by the four-digit year in each box.
            txtDetail_Fromdate.Text = txtDetail_Todate.Text = _ViewDate.ToString("MM/yyyy");
            int total = 0;
            // The branch's positions, up to 9999 rows, feed the autocomplete list of
            // txtDetail_PositionName.
            DataTable dtPosition = Position_Controller.Instance().Position_GetList(out total, Program.strBranchCode, 0, 9999).Tables[0];
            new AutoCompleteTextBox_Handle(txtDetail_PositionName, dtPosition, "Position_Name");
            Bind_Data();
            // For approved documents, the server is asked whether TS warnings exist for the
            // branch. If so, the header is saved first so that frmGetNewDataList_TS receives the
            // current _HeaderInfo and the three rates read from the header boxes.
            // Convert.ToDecimal throws when any of those boxes holds non-numeric text.
            if (_Approved == 1)
            {
                bool hasTS = false;
                // The check runs inside the progress display, and its result reaches hasTS through
                // the lambda's captured variable.
                FormGlobals.App_ProgressShow(() => { hasTS = Detail_Controller.Instance().HasWarningTS(Program.intBranchID); }, "Kiểm tra danh sách nghỉ thai sản hết hạn, cần ON");
                if (hasTS)
                {
                    SaveHeader();
                    frmGetNewDataList_TS frm = new frmGetNewDataList_TS(_HeaderInfo, Convert.ToDecimal(txtDocument_Medical.Text), Convert.ToDecimal(txtDocument_Unemployed.Text), Convert.ToDecimal(txtDocument_Social.Text), _ViewDate);
                    if (frm.Show_Form(this) == DialogResult.OK)
                    {
                        // Reloads the lines only when the dialog returns OK, so the grid shows the
                        // rows it created.
                        LoadList();
                        MessageBox.Show("Đã hoàn thành lấy dữ liệu, kiểm tra kỳ đầu tiên");
                    }
                }
            }
        }

        /// <summary>
        /// Chooses between editing an existing document (_DocumentID above zero) and preparing a
        /// new one.
        /// </summary>
        private void Bind_Data()
        {
            if (_DocumentID > 0)
            {
                // Collects the ids of every header in the period for one-document-per-page
                // navigation, and sets _index to the current document's position.
                arg_HeaderID = Header_GetList();
                _HeaderInfo = BhHeader_Controller.Instance().Header_GetInfo(_DocumentID);
                HeaderInfo2Form();
                LoadRate();
                LoadSalary();
                LoadList();
            }
            else
            {
                _RateInfo = new RateInfo();
                // The latest rate row prefills the social, medical and unemployment rates of a new
                // header.
                _RateInfo = Rate_Controller.Instance().Rate_GetMax();

                txtDocument_Branchcode.Text = Program.strBranchBHXH;
                txtDocument_Date.Text = DateTime.Now.Date.ToString("dd/MM/yyyy");
                txtDocument_Month.Text = _ViewDate.Month.ToString();
                // Removes any comma or dot from the year text, so the box holds digits only.
                txtDocument_Year.Text = _ViewDate.Year.ToString().Replace(",", "").Replace(".", "");
                FormGlobals.Control_SetValue(txtDocument_Social, _RateInfo.Rate_Social);
                FormGlobals.Control_SetValue(txtDocument_Medical, _RateInfo.Rate_Medical);
                FormGlobals.Control_SetValue(txtDocument_Unemployed, _RateInfo.Rate_Unemployed);
                // Uses the basic salary in effect on _ViewDate, formatted with
                // UIParamater.Phay2So.
                txtDocument_Basicsalary.Text = _wcfSalary.BasicSalary_GetInfoByDate(_ViewDate).Amount.ToString(UIParamater.Phay2So);
                // With no document id, LoadList empties the grid and shows a count of 0.
                LoadList();
            }
            txtDetail_Insbookno.Focus();
        }
        /// <summary>
        /// Returns the ids of all headers for this branch, period and type, in query order, and
        /// makes the pager show one document per page. Example: headers with ids 10, 12 and 15 and
        /// _DocumentID 12 give the array {10, 12, 15}, _index 1 and TotalRow 3. If the current id
        /// is not among them, _index keeps its previous value. It returns null when _DocumentID is
        /// zero or less.
        /// </summary>
        int[] Header_GetList()
        {
            if (_DocumentID > 0)
            {
                int total = 0;
                // The first page of PAGE_SIZE_MAX rows holds every header of the period, whichever
                // document the pager shows.
                dtHeader = BhHeader_Controller.Instance().Header_GetList(ref total, 0, UIParamater.PAGE_SIZE_MAX, Program.strBranchBHXH, _ViewDate.Month, _ViewDate.Year, _Type).Tables[0];
                int[] arrDocumentID = new int[dtHeader.Rows.Count];
                for (int i = 0; i < dtHeader.Rows.Count; i++)
                {
                    arrDocumentID[i] = Convert.ToInt32(dtHeader.Rows[i]["Document_ID"]); //take id
                    if (_DocumentID == arrDocumentID[i])
                    {
                        _index = i;
                    }
                }
                Pager.PageSize = 1;
                Pager.TotalRow = dtHeader.Rows.Count;
                return arrDocumentID;
            }
            return null;
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        //Đẩy dữ liệu từ Header lên Form
        private void HeaderInfo2Form()
        {
            // Fills the controls in grbChung from matching _HeaderInfo properties; the document
            // date is then written separately in the display date format.
            FormGlobals.Panel_FillData(grbChung, _HeaderInfo);
            txtDocument_Date.Text = _HeaderInfo.Document_Date.ToString(Globals.CS_DISPLAY_DATE_FORMAT);
            // A period of zero or less is forced to 1 in both the object and the box.
            if (_HeaderInfo.Document_Period <= 0)
                _HeaderInfo.Document_Period = 1;
            txtDocument_Period.SetText(_HeaderInfo.Document_Period);
            // Clears the change flag so that loading the header does not count as a user edit.
            isChange = false;
        }
        /// <summary>
        /// After the description box is validated, focus jumps to the Save button; every other
        /// control is left alone.
        /// </summary>
        protected override void Control_Validated(object sender, EventArgs e)
        {
            Control item = sender as Control;
            switch (item.Name.ToUpper())
            {
                case "TXTDETAIL_DESCRIPTION":
                    btnSave.Select();
                    break;
                default:
                    break;
            }
        }
        //Đẩy dữ liệu từ Form vào Header
        private void HeaderForm2Info()
        {
            // A fresh object on each call means properties not bound in grbChung start at their
            // defaults. Id, type and date are then set explicitly, and Document_Isinitial is
            // always false.
            _HeaderInfo = new BhHeaderInfo();
            FormGlobals.Panel_GetData(grbChung, _HeaderInfo);
            _HeaderInfo.Document_Date = UISetting.GetDate(txtDocument_Date.Text);
            _HeaderInfo.Document_Id = _DocumentID;
            _HeaderInfo.Document_Type = _Type;
            _HeaderInfo.Document_Isinitial = false;
        }
        private void DetailForm2Info()
        {
            _DetailInfo = new BhDetailInfo();
            // Reads the bound inputs of grbPhatSinh into a new detail object, after which id,
            // document id, type and a waiting-approval status are set.
            FormGlobals.Panel_GetData(grbPhatSinh, _DetailInfo);
            _DetailInfo.Detail_Id = _DetailID;
            _DetailInfo.Detail_Documentid = _DocumentID;
            _DetailInfo.Detail_Type = _Type;
            _DetailInfo.Detail_Status = (int)BHXHApproveStatus.BHXH_CHO_DUYET;
            _DetailInfo.Detail_Insbookno = txtDetail_Insbookno.Text.Trim();
            // The employee is looked up by the trimmed insurance book number, which gives the
            // line's employee code and medical region.
            var emp = _wcfEmployee.Employee_GetInfoBySIBookNo(_DetailInfo.Detail_Insbookno);
            _DetailInfo.Detail_Employeecode = emp.Code;
            // Falls back to Program.strRegionCode when the employee has no medical region code.
            _DetailInfo.Detail_Regioncode = !string.IsNullOrEmpty(emp.MedicalRegionCode)? emp.MedicalRegionCode:Program.strRegionCode;
            _DetailInfo.Detail_Hospitalcode = _MedicalPlace;
            // Amounts are kept only for ML lines; other types save 0 for both the new and the old
            // amount.
            _DetailInfo.Detail_Newamount = _Type == "ML" ? txtNewAmount.GetValue<decimal>() : 0;
            _DetailInfo.Detail_Oldamount = _Type == "ML" ? txtOldAmount.GetValue<decimal>() : 0;
            // The basic salary comes from this form's BasicSalary for the line's from-date, read
            // from the panel above.
            _DetailInfo.Detail_Basicsalary = this.BasicSalary(_DetailInfo.Detail_Fromdate);
        }
        /// <summary>
        /// Builds _DetailInfoNew, a follow-on TT line that starts at the month in txtDetail_Todate
        /// and runs for txtCountMonth months. It carries only the medical rate, copies the old
        /// factors into the new ones and the old amount into the new amount, and zeroes every old
        /// value. Convert.ToInt32 throws when the month count box is empty or not a number.
        /// </summary>
        private void DetailInfo()
        {
            _DetailInfoNew = new BhDetailInfo();
            _DetailInfoNew.Detail_Id = _DetailID;
            _DetailInfoNew.Detail_Documentid = _DocumentID;
            _DetailInfoNew.Detail_Insbookno = txtDetail_Insbookno.Text.Trim();
            // The employee code comes from the book number held in _DetailInfo, not from the one
            // read on the line above, so DetailForm2Info must have run for the same line first.
            _DetailInfoNew.Detail_Employeecode = _wcfEmployee.Employee_GetInfoBySIBookNo(_DetailInfo.Detail_Insbookno).Code;
            _DetailInfoNew.Detail_Fromdate = UISetting.GetDate(txtDetail_Todate.Text);
            _DetailInfoNew.Detail_Totalmonth = Convert.ToInt32(txtCountMonth.Text);
            // The end month counts the start month itself. Example: start in month 6 with a count
            // of 3 gives AddMonths(2), an end in month 8; a count of zero or less makes the end
            // equal the start.
            if (_DetailInfoNew.Detail_Totalmonth > 0)
                _DetailInfoNew.Detail_Todate = _DetailInfoNew.Detail_Fromdate.AddMonths(_DetailInfoNew.Detail_Totalmonth - 1);
            else
                _DetailInfoNew.Detail_Todate = _DetailInfoNew.Detail_Fromdate;
            _DetailInfoNew.Detail_Instypecode = DetailInstypecode.TT;
            _DetailInfoNew.Detail_Socialrate = 0;
            // Only the medical rate is set, taken from _RateInfo through a string round-trip; the
            // social and unemployment rates stay 0.
            _DetailInfoNew.Detail_Medicalrate = UISetting.GetDecimalNo(_RateInfo.Rate_Medical.ToString());
            _DetailInfoNew.Detail_Unemployedrate = 0;
            _DetailInfoNew.Detail_Oldbasicfactor = 0;
            _DetailInfoNew.Detail_Oldpositionfactor = 0;
            _DetailInfoNew.Detail_Oldoverfactor = 0;
            _DetailInfoNew.Detail_Oldjobfactor = 0;
            _DetailInfoNew.Detail_Oldareafactor = 0;

            // The previous factors become the new factors of the follow-on line, read from the
            // "old" boxes.
            _DetailInfoNew.Detail_Newbasicfactor = UISetting.GetDecimalNo(txtDetail_Oldbasicfactor.Text);
            _DetailInfoNew.Detail_Newpositionfactor = UISetting.GetDecimalNo(txtDetail_Oldpositionfactor.Text);
            _DetailInfoNew.Detail_Newoverfactor = UISetting.GetDecimalNo(txtDetail_Oldoverfactor.Text);
            _DetailInfoNew.Detail_Newjobfactor = UISetting.GetDecimalNo(txtDetail_Oldjobfactor.Text);
            _DetailInfoNew.Detail_Newareafactor = UISetting.GetDecimalNo(txtDetail_Oldareafactor.Text);

            _DetailInfoNew.Detail_Regioncode = "";
            _DetailInfoNew.Detail_Hospitalcode = "";
            _DetailInfoNew.Detail_Newamount = UISetting.GetDecimalNo(txtOldAmount.Text);
            _DetailInfoNew.Detail_Oldamount = 0;
            _DetailInfoNew.Detail_Type = _Type;
            _DetailInfoNew.Detail_Takecard = cbxDetail_Takecard.Checked;
            _DetailInfoNew.Detail_Status = (int)BHXHApproveStatus.BHXH_CHO_DUYET;
            _DetailInfoNew.Detail_PositionName = txtDetail_PositionName.Text.Trim();
            _DetailInfoNew.Detail_Description = txtDetail_Description.Text.Trim();
        }
        #region ----- LOAD GRID -----
        /// <summary>
        /// Builds the grid columns. The shared columns come first, then amount columns for ML or
        /// factor and total columns for HS, then the increase/decrease pairs, rates and hidden
        /// keys. Headers are merged over those pairs and rates at the end.
        /// </summary>
        protected void Init_Grid()
        {
            List<DataGridViewColumn> _col = new List<DataGridViewColumn>();
            _col.Add(FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("Số sổ BH", "Detail_InsBookNo", 80));
            _col.Add(FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("Họ và tên", "Employee_FullName", 120));
            _col.Add(FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("Từ tháng", "Detail_FromDate", 70, Globals.CS_DISPLAY_MONTHYEAR_FORMAT));
            _col.Add(FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("Đến tháng", "Detail_ToDate", 70, Globals.CS_DISPLAY_MONTHYEAR_FORMAT));
            _col.Add(FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("Số tháng", "Detail_TotalMonth", 60));
            _col.Add(FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("PA", "Detail_InsTypeCode", 40));
            _col.Add(FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("Ghi chú", "Detail_Description", 0));
            _col.Add(FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("Chức vụ", "Detail_PositionName", 0));
            if (_Type == "ML")
            {
                _col.Add(FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("ML mới", "Detail_NewAmount", 70, Globals.CS_DISPLAY_NUMBER_FORMAT));
                _col.Add(FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("ML cũ", "Detail_OldAmount", 70, Globals.CS_DISPLAY_NUMBER_FORMAT));
            }
            else if (_Type == "HS")
            {
                _col.Add(FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("HSL mới", "Detail_NewBasicFactor", 0, Globals.CS_DISPLAY_NUMBER_FORMAT, false));
                _col.Add(FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("Cvụ mới", "Detail_NewPositionFactor", 0, Globals.CS_DISPLAY_NUMBER_FORMAT, false));
                _col.Add(FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("TNVK mới", "Detail_NewOverFactor", 0, Globals.CS_DISPLAY_NUMBER_FORMAT, false));
                _col.Add(FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("TNN mới", "Detail_NewJobFactor", 0, Globals.CS_DISPLAY_NUMBER_FORMAT, false));
                _col.Add(FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("KV mới", "Detail_NewAreaFactor", 0, Globals.CS_DISPLAY_NUMBER_FORMAT, false));
                _col.Add(FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("HSL cũ", "Detail_OldBasicFactor", 0, Globals.CS_DISPLAY_NUMBER_FORMAT, false));
                _col.Add(FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("Cvụ cũ", "Detail_OldPositionFactor", 0, Globals.CS_DISPLAY_NUMBER_FORMAT, false));
                _col.Add(FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("TNVK cũ", "Detail_OldOverFactor", 0, Globals.CS_DISPLAY_NUMBER_FORMAT, false));
                _col.Add(FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("TNN cũ", "Detail_OldJobFactor", 0, Globals.CS_DISPLAY_NUMBER_FORMAT, false));
                _col.Add(FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("KV cũ", "Detail_OldAreaFactor", 0, Globals.CS_DISPLAY_NUMBER_FORMAT, false));
                _col.Add(FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("Mức mới", "Detail_NewTotal", 70, Globals.CS_DISPLAY_RATE_FORMAT));
                _col.Add(FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("Mức cũ", "Detail_OldTotal", 70, Globals.CS_DISPLAY_RATE_FORMAT));
            }
            // Each Tăng/Giảm pair is merged under one header (BHXH, BHYT or BHTN) by
            // Column_MergeHeader below, which spans two columns starting at the named one.
            _col.Add(FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("Tăng", "BSTang_BHXH", 80, Globals.CS_DISPLAY_NUMBER_FORMAT));
            _col.Add(FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("Giảm", "BSGiam_BHXH", 80, Globals.CS_DISPLAY_NUMBER_FORMAT));
            _col.Add(FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("Tăng", "BSTang_BHYT", 80, Globals.CS_DISPLAY_NUMBER_FORMAT));
            _col.Add(FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("Giảm", "BSGiam_BHYT", 80, Globals.CS_DISPLAY_NUMBER_FORMAT));
            _col.Add(FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("Tăng", "BSTang_BHTN", 80, Globals.CS_DISPLAY_NUMBER_FORMAT));
            _col.Add(FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("Giảm", "BSGiam_BHTN", 80, Globals.CS_DISPLAY_NUMBER_FORMAT));
            _col.Add(FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("BHXH", "Detail_SocialRate", 50, Globals.CS_DISPLAY_RATE_FORMAT));
            _col.Add(FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("BHYT", "Detail_MedicalRate", 50, Globals.CS_DISPLAY_RATE_FORMAT));
            _col.Add(FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("BHTN", "Detail_UnemployedRate", 50, Globals.CS_DISPLAY_RATE_FORMAT));
            _col.Add(FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("MLTT", "Document_BasicSalary", 70, Globals.CS_DISPLAY_NUMBER_FORMAT));
            _col.Add(FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("HS/ML", "Detail_Type", 0));
            _col.Add(FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("Thu thẻ", "Detail_TakeCard", 0));
            _col.Add(FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("Detail_ID", "Detail_ID", 0));
            _col.Add(FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("ID Ctừ", "Detail_DocumentID", 0));

            // The four percent fields travel as hidden width-0 columns. Their header texts repeat
            // earlier ones, but the data property names are distinct.
            _col.Add(FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("HS/ML", "Detail_Oldoverfactor_Percent", 0));
            _col.Add(FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("Thu thẻ", "Detail_Oldjobfactor_Percent", 0));
            _col.Add(FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("Detail_ID", "Detail_Newoverfactor_Percent", 0));
            _col.Add(FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>("ID Ctừ", "Detail_Newjobfactor_Percent", 0));

            // Nhập Excel fills the amounts and the factors of each line, whichever the type: hidden columns for the other type
            foreach (string name in new[] { "Detail_NewAmount", "Detail_OldAmount", "Detail_NewBasicFactor", "Detail_NewPositionFactor", "Detail_NewOverFactor", "Detail_NewJobFactor", "Detail_NewAreaFactor", "Detail_OldBasicFactor", "Detail_OldPositionFactor", "Detail_OldOverFactor", "Detail_OldJobFactor", "Detail_OldAreaFactor" })
                if (!_col.Exists(c => c.Name == name)) _col.Add(FormGlobals.Grid_NewColumn<DataGridViewTextBoxColumn>(name, name, 0));

            // Grid_Init binds the column list to dgvList with GridPermission.S.
            m_GridHandle = FormGlobals.Grid_Init(dgvList, _col, "", (int)GridPermission.S);
            m_GridHandle.KeepMergeHeader = true;
            m_GridHandle.Column_MergeHeader("BHXH", "BSTang_BHXH", 2);
            m_GridHandle.Column_MergeHeader("BHYT", "BSTang_BHYT", 2);
            m_GridHandle.Column_MergeHeader("BHTN", "BSTang_BHTN", 2);
            // Spans one header over the three rate columns that start at Detail_SocialRate.
            m_GridHandle.Column_MergeHeader("Tỷ lệ thu", "Detail_SocialRate", 3);
            m_GridHandle.AllowFilter = true;
            m_GridHandle.Column_Sort += new DataGridHandle.Column_SortEventHandler(m_GridHandle_Column_Sort);
        }

        void m_GridHandle_Column_Sort(string columnName, SortOrder e)
        {
        }

        /// <summary>
        /// For an existing document, fetches its lines as one page of up to PAGE_SIZE_MAX rows and
        /// binds them to dgvList. For a new document, it empties the table and the grid. Either
        /// way, the group caption is refreshed with the row count.
        /// </summary>
        private void LoadList()
        {
            int totalRecord = 0;
            if (_DocumentID > 0)
            {
                int total = 0;
                DataSet ds = Detail_Controller.Instance().Detail_GetList(ref total, 0, UIParamater.PAGE_SIZE_MAX, _DocumentID);
                totalRecord = ds.Tables[0].Rows.Count;
                dtQTBHTrongKy = ds.Tables[0];
                // The total columns are added only when the query result lacks them, so the
                // Expression assignments below always have a target.
                if (!dtQTBHTrongKy.Columns.Contains("Detail_NewTotal"))
                {
                    dtQTBHTrongKy.Columns.Add("Detail_NewTotal", typeof(decimal));
                    dtQTBHTrongKy.Columns.Add("Detail_OldTotal", typeof(decimal));
                }
                // Each total is the sum of the five factors. Example: new factors 2.34, 0.2, 0, 0
                // and 0.1 give a new total of 2.64, which is shown in the rate format in the HS
                // columns.
                dtQTBHTrongKy.Columns["Detail_NewTotal"].Expression = "Detail_NewBasicFactor + Detail_NewPositionFactor + Detail_NewOverFactor"
                                                                        + "+ Detail_NewJobFactor + Detail_NewAreaFactor";
                dtQTBHTrongKy.Columns["Detail_OldTotal"].Expression = "Detail_OldBasicFactor + Detail_OldPositionFactor + Detail_OldOverFactor"
                                                                        + "+ Detail_OldJobFactor + Detail_OldAreaFactor";
                dgvList.DataSource = dtQTBHTrongKy;
            }
            else
            {
                if (dtQTBHTrongKy != null)
                {
                    // Clears the rows of any previously loaded table, so the bound grid shows no
                    // lines for a new document.
                    dtQTBHTrongKy.Clear();
                }
                if (dgvList.Rows.Count > 0)
                    dgvList.Rows.Clear();
            }
            // With no document, totalRecord stays 0, so the caption shows a count of 0.
            grbDSPhatSinh.Text = string.Format(lblDsPhatSinh, totalRecord);
        }


        #endregion

    }
}
