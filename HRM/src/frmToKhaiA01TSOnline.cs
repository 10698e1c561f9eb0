/*
 * Rows come from Detail_Get4TK01 for the typed period, month and year and Program.intBranchID.
 * LoadList turns them into grid rows and fills dtSource with copies of the same rows. Ticking
 * happens in the grid's check column. Each print or export handler calls GetSelectedID, refuses an
 * empty selection or a missing View right, and then trims the comma-terminated ID list before use.
 * The Word export fetches employee details for that list, splits stored addresses into separate
 * columns, fills an XML template through MSWordUtil with a callback that formats the salary
 * fields, and moves the result to the chosen file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;
using HRM.Utilities;
using HRM.HRMServiceProxy;
using HRM.Common;
using HRM.BusinessLogic;
using System.Linq;
namespace HRM
{
    /// <summary>
    /// Lists one period's insurance changes and prints or exports the declaration for the ticked
    /// employees. dtSource holds the same rows as the grid and feeds GetDataTable2Report.
    /// </summary>
    public class frmToKhaiA01TSOnline : Form
    {
        /// <summary>
        /// Holds the ID list from the last GetSelectedID call. Handlers trim it in place, so
        /// between clicks it keeps the last trimmed value until the next call rebuilds it.
        /// </summary>
        private string _selectedID = "";
        private string _SoBHXH = "";
        private string _rpType = "";
        /// <summary>
        /// Read by each print and export handler. A false View stops the action, but only after the
        /// selection check has passed.
        /// </summary>
        private RoleRightInfo listRole;
        /// <summary>
        /// Null until the first LoadList. Each load replaces it with a fresh clone of the query's
        /// schema.
        /// </summary>
        private DataTable dtSource;
        /// <summary>
        /// The columns must exist before LoadList runs, because LoadList writes cells by column
        /// name.
        /// </summary>
        public frmToKhaiA01TSOnline()
        {
            InitializeComponent();
            // The rights are taken once here and kept for every later View check.
            this.listRole = UIParamater.Quyen_DeNghiCapSoBH;
            BuildVoucherGrid("");
            // The designer makes the grid read-only. This runs after InitializeComponent so the
            // check boxes can be ticked.
            dgvList.ReadOnly = false;
            FormGlobals.Control_SetDefault(toolStrip1, btnHienThi_Click);
            FormGlobals.ToolStrip_SetTextBoxWidth(this);

        }
        #region Functions

        /// <summary>
        /// Rebuilds _selectedID from scratch on each call. Nothing is returned; the caller reads
        /// the field.
        /// </summary>
        private void GetSelectedID()
        {
            // EndEdit commits the cell being edited, so a box ticked just before the click is
            // counted. The result keeps a trailing comma, for example "12,15,", and callers strip
            // it.
            dgvList.EndEdit();
            this._selectedID = "";
            foreach (DataGridViewRow row in dgvList.Rows)
            {
                // An untouched check cell holds null, which Convert.ToBoolean reads as false.
                if (Convert.ToBoolean(row.Cells["Check"].Value))
                {
                    // Every row LoadList inserts has Employee_ID set, so ToString here has a value
                    // to read.
                    this._selectedID += row.Cells["Employee_ID"].Value.ToString() + ",";
                }
            }
        }
        /// <summary>
        /// Returns the insurance book numbers of the ticked rows, comma-terminated like
        /// GetSelectedID.
        /// </summary>
        private string GetSoSoBHXHChecked()
        {
            // Walks the rows the same way as GetSelectedID, but returns the list instead of
            // storing it in a field.
            dgvList.EndEdit();
            string _SoSoBHXH = "";
            foreach (DataGridViewRow row in dgvList.Rows)
            {
                if (Convert.ToBoolean(row.Cells["Check"].Value))
                {
                    // Detail_InsBookNo is filled for every row LoadList adds, so each ticked row
                    // adds one entry.
                    _SoSoBHXH += row.Cells["Detail_InsBookNo"].Value.ToString() + ",";
                }
            }
            return _SoSoBHXH;
        }
        /// <summary>
        /// The names given here are the keys that LoadList, GetSelectedID and GetSoSoBHXHChecked
        /// use. A column renamed here must be renamed in those methods too.
        /// </summary>
        private void BuildVoucherGrid(string _Type)
        {
            // Columns are cleared first so a second call does not add them twice. The check column
            // is added first so it stays leftmost.
            dgvList.Columns.Clear();



            // The check column is a real grid column, so select-all and clear-all set its cell
            // values directly.
            DataGridViewCheckBoxColumn colCheck = new DataGridViewCheckBoxColumn();
            colCheck.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colCheck.Name = "Check";
            colCheck.HeaderText = "Chọn";
            colCheck.Width = 50;
            colCheck.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvList.Columns.Add(colCheck);
            colCheck.Visible = true;
            //display
            UISetting.AddColumn(ref dgvList, "Detail_ID", "", "", 1, false, true);
            UISetting.AddColumn(ref dgvList, "Employee_ID", "Mã NV", "", 30, false, true);
            UISetting.AddColumn(ref dgvList, "Detail_DocumentID", "ID Ctừ", "C", 20, false, true);
            UISetting.AddColumn(ref dgvList, "Detail_InsBookNo", "Số sổ BH", "L", 100, true, true);
            UISetting.AddColumn(ref dgvList, "Employee_FullName", "Họ và tên", "L", 150, true, true);
            UISetting.AddColumn(ref dgvList, "Detail_FromDate", "Từ tháng", "C", 80, true, true);
            UISetting.AddColumn(ref dgvList, "Detail_ToDate", "Đến tháng", "C", 90, true, true);
            UISetting.AddColumn(ref dgvList, "Detail_TotalMonth", "Số tháng", "R", 80, true, true);
            UISetting.AddColumn(ref dgvList, "Detail_InsTypeCode", "PA", "R", 40, true, true);
            UISetting.AddColumn(ref dgvList, "Detail_NewAmount", "ML mới", "R", 80, true, true);
            UISetting.AddColumn(ref dgvList, "Detail_OldAmount", "ML cũ", "R", 80, true, true);
            UISetting.AddColumn(ref dgvList, "Detail_NewBasicFactor", "HSL mới", "R", 80, false, true);
            UISetting.AddColumn(ref dgvList, "Detail_NewPositionFactor", "Cvụ mới", "R", 80, false, true);
            UISetting.AddColumn(ref dgvList, "Detail_NewOverFactor", "TNVK mới", "R", 80, false, true);
            UISetting.AddColumn(ref dgvList, "Detail_NewJobFactor", "TNN mới", "R", 80, false, true);
            UISetting.AddColumn(ref dgvList, "Detail_NewAreaFactor", "KV mới", "R", 80, false, true);
            UISetting.AddColumn(ref dgvList, "Detail_OldBasicFactor", "HSL cũ", "R", 80, false, true);
            UISetting.AddColumn(ref dgvList, "Detail_OldPositionFactor", "Cvụ cũ", "R", 80, false, true);
            UISetting.AddColumn(ref dgvList, "Detail_OldOverFactor", "TNVK cũ", "R", 80, false, true);
            UISetting.AddColumn(ref dgvList, "Detail_OldJobFactor", "TNN cũ", "R", 80, false, true);
            UISetting.AddColumn(ref dgvList, "Detail_OldAreaFactor", "KV cũ", "R", 80, false, true);
            UISetting.AddColumn(ref dgvList, "Detail_NewTotal", "Mức mới", "R", 80, true, true);
            UISetting.AddColumn(ref dgvList, "Detail_OldTotal", "Mức cũ", "R", 80, true, true);
            UISetting.AddColumn(ref dgvList, "BSTang_BHXH", "BS.Tăng BHXH", "R", 60, true, true);
            UISetting.AddColumn(ref dgvList, "BSGiam_BHXH", "BS.Giảm BHXH", "R", 60, true, true);
            UISetting.AddColumn(ref dgvList, "BSTang_BHYT", "BS.Tăng BHYT", "R", 60, true, true);
            UISetting.AddColumn(ref dgvList, "BSGiam_BHYT", "BS.Giảm BHYT", "R", 60, true, true);
            UISetting.AddColumn(ref dgvList, "BSTang_BHTN", "BS.Tăng BHTN", "R", 60, true, true);
            UISetting.AddColumn(ref dgvList, "BSGiam_BHTN", "BS.Giảm BHTN", "R", 60, true, true);
            UISetting.AddColumn(ref dgvList, "Detail_SocialRate", "%BHXH", "R", 60, true, true);
            UISetting.AddColumn(ref dgvList, "Detail_MedicalRate", "%BHYT", "R", 60, true, true);
            UISetting.AddColumn(ref dgvList, "Detail_UnemployedRate", "%BHTN", "R", 60, true, true);
            UISetting.AddColumn(ref dgvList, "Detail_Type", "HS/ML", "R", 60, false, true);
            UISetting.AddColumn(ref dgvList, "Detail_TakeCard", "Thu thẻ", "R", 60, false, true);
            // Document_BasicSalary is the last column, so it shows at the far right after the rate
            // columns.
            UISetting.AddColumn(ref dgvList, "Document_BasicSalary", "MLTT", "R", 60, true, true);
        }

        /// <summary>
        /// Fills the grid and dtSource from one period's rows, keeping only the insurance codes
        /// listed below. Without a Detail_InsTypeCode column nothing is shown and the total reads
        /// 0.
        /// </summary>
        private void LoadList(DataTable dtQTBHTrongKy, string _Type)
        {
            // Rows are cleared because cells are written one by one rather than bound. Ticks from
            // an earlier load are lost.
            dgvList.Rows.Clear();
            int j = 0;

            // dtSource is rebuilt on every load, so a report filter only sees the rows of the
            // latest period shown.
            dtSource = null;
            // Clone copies the schema only; matching rows are copied field by field below.
            dtSource = dtQTBHTrongKy.Clone();
            if (dtQTBHTrongKy.Columns.Contains("Detail_InsTypeCode"))
            {
                // Rows are read by index from the query table. Only rows whose code passes the
                // filter below reach the grid and dtSource.
                for (int i = 0; i < dtQTBHTrongKy.Rows.Count; i++)
                {
                    // The code is read as text and kept when it appears anywhere in the literal
                    // list. TC, TD, TM and AD pass, and so does a shorter piece of the list such
                    // as "T".
                    string Detail_InsTypeCode = dtQTBHTrongKy.Rows[i]["Detail_InsTypeCode"].ToString();
                    //phát sinh
                    if ("TC,TD,TM,AD".Contains(Detail_InsTypeCode))
                    {

                        DataRow NewRow = dtSource.NewRow();
                        foreach (DataColumn Col in dtSource.Columns)
                        {
                            // Values are copied by column name. The clone has exactly the source's
                            // columns, so every name is found.
                            NewRow[Col] = dtQTBHTrongKy.Rows[i][Col.ColumnName];
                        }
                        // Adding to dtSource before the grid row keeps the two in the same order.
                        dtSource.Rows.Add(NewRow);


                        // j counts the kept rows, so each kept row is appended in source order.
                        dgvList.Rows.Insert(j, 1);
                        // Cells hold formatted text, not raw values, so later reads of the grid
                        // get strings.
                        dgvList.Rows[j].Cells["Detail_ID"].Value = dtQTBHTrongKy.Rows[i]["Detail_ID"].ToString();
                        dgvList.Rows[j].Cells["Employee_ID"].Value = dtQTBHTrongKy.Rows[i]["Employee_ID"].ToString();
                        dgvList.Rows[j].Cells["Detail_DocumentID"].Value = dtQTBHTrongKy.Rows[i]["Detail_DocumentID"].ToString();
                        dgvList.Rows[j].Cells["Detail_InsBookNo"].Value = dtQTBHTrongKy.Rows[i]["Detail_InsBookNo"].ToString();
                        dgvList.Rows[j].Cells["Employee_FullName"].Value = dtQTBHTrongKy.Rows[i]["Employee_FullName"].ToString();
                        // The from and to dates show month and year only.
                        dgvList.Rows[j].Cells["Detail_FromDate"].Value = Convert.ToDateTime(dtQTBHTrongKy.Rows[i]["Detail_FromDate"]).ToString("MM/yyyy");
                        // Convert.ToDateTime throws on DBNull, so both dates must be present for
                        // the row to load.
                        dgvList.Rows[j].Cells["Detail_ToDate"].Value = Convert.ToDateTime(dtQTBHTrongKy.Rows[i]["Detail_ToDate"]).ToString("MM/yyyy");
                        dgvList.Rows[j].Cells["Detail_InsTypeCode"].Value = dtQTBHTrongKy.Rows[i]["Detail_InsTypeCode"].ToString();
                        // These amount and factor columns have no DBNull check, so
                        // Convert.ToDecimal throws if any of them is null. Only the columns
                        // further down that compare with DBNull.Value show empty instead.
                        dgvList.Rows[j].Cells["Detail_NewAmount"].Value = Convert.ToDecimal(dtQTBHTrongKy.Rows[i]["Detail_NewAmount"]).ToString("#,##0");
                        dgvList.Rows[j].Cells["Detail_OldAmount"].Value = Convert.ToDecimal(dtQTBHTrongKy.Rows[i]["Detail_OldAmount"]).ToString("#,##0");


                        // The factor columns use the Cham3So format string and the money columns
                        // above use "#,##0", which groups thousands and drops decimals.
                        dgvList.Rows[j].Cells["Detail_NewBasicFactor"].Value = Convert.ToDecimal(dtQTBHTrongKy.Rows[i]["Detail_NewBasicFactor"]).ToString(UIParamater.Cham3So);

                        dgvList.Rows[j].Cells["Detail_NewPositionFactor"].Value = Convert.ToDecimal(dtQTBHTrongKy.Rows[i]["Detail_NewPositionFactor"]).ToString(UIParamater.Cham3So);

                        dgvList.Rows[j].Cells["Detail_NewOverFactor"].Value = Convert.ToDecimal(dtQTBHTrongKy.Rows[i]["Detail_NewOverFactor"]).ToString(UIParamater.Cham3So);

                        dgvList.Rows[j].Cells["Detail_NewJobFactor"].Value = Convert.ToDecimal(dtQTBHTrongKy.Rows[i]["Detail_NewJobFactor"]).ToString(UIParamater.Cham3So);

                        dgvList.Rows[j].Cells["Detail_NewAreaFactor"].Value = Convert.ToDecimal(dtQTBHTrongKy.Rows[i]["Detail_NewAreaFactor"]).ToString(UIParamater.Cham3So);

                        dgvList.Rows[j].Cells["Detail_OldBasicFactor"].Value = Convert.ToDecimal(dtQTBHTrongKy.Rows[i]["Detail_OldBasicFactor"]).ToString(UIParamater.Cham3So);
                        dgvList.Rows[j].Cells["Detail_OldPositionFactor"].Value = Convert.ToDecimal(dtQTBHTrongKy.Rows[i]["Detail_OldPositionFactor"]).ToString(UIParamater.Cham3So);
                        dgvList.Rows[j].Cells["Detail_OldOverFactor"].Value = Convert.ToDecimal(dtQTBHTrongKy.Rows[i]["Detail_OldOverFactor"]).ToString(UIParamater.Cham3So);
                        dgvList.Rows[j].Cells["Detail_OldJobFactor"].Value = Convert.ToDecimal(dtQTBHTrongKy.Rows[i]["Detail_OldJobFactor"]).ToString(UIParamater.Cham3So);
                        dgvList.Rows[j].Cells["Detail_OldAreaFactor"].Value = Convert.ToDecimal(dtQTBHTrongKy.Rows[i]["Detail_OldAreaFactor"]).ToString(UIParamater.Cham3So);


                        // The total is the sum of the five factors before formatting. For example
                        // 2.34 + 0.2 + 0 + 0 + 0.1 shows as 2.64 in Cham3So.
                        dgvList.Rows[j].Cells["Detail_NewTotal"].Value = (Convert.ToDecimal(dtQTBHTrongKy.Rows[i]["Detail_NewBasicFactor"]) +
                            Convert.ToDecimal(dtQTBHTrongKy.Rows[i]["Detail_NewPositionFactor"]) +
                            Convert.ToDecimal(dtQTBHTrongKy.Rows[i]["Detail_NewOverFactor"]) +
                            Convert.ToDecimal(dtQTBHTrongKy.Rows[i]["Detail_NewJobFactor"]) +
                            Convert.ToDecimal(dtQTBHTrongKy.Rows[i]["Detail_NewAreaFactor"])).ToString(UIParamater.Cham3So);

                        dgvList.Rows[j].Cells["Detail_OldTotal"].Value = (Convert.ToDecimal(dtQTBHTrongKy.Rows[i]["Detail_OldBasicFactor"]) +
                            Convert.ToDecimal(dtQTBHTrongKy.Rows[i]["Detail_OldPositionFactor"]) +
                            Convert.ToDecimal(dtQTBHTrongKy.Rows[i]["Detail_OldOverFactor"]) +
                            Convert.ToDecimal(dtQTBHTrongKy.Rows[i]["Detail_OldJobFactor"]) +
                            Convert.ToDecimal(dtQTBHTrongKy.Rows[i]["Detail_OldAreaFactor"])).ToString(UIParamater.Cham3So);



                        // For these supplement and rate columns a missing value shows as an empty
                        // cell rather than throwing.
                        dgvList.Rows[j].Cells["BSTang_BHXH"].Value = (dtQTBHTrongKy.Rows[i]["BSTang_BHXH"] == DBNull.Value ? "" : Convert.ToDecimal(dtQTBHTrongKy.Rows[i]["BSTang_BHXH"]).ToString(UIParamater.Phay2So));
                        dgvList.Rows[j].Cells["BSGiam_BHXH"].Value = (dtQTBHTrongKy.Rows[i]["BSGiam_BHXH"] == DBNull.Value ? "" : Convert.ToDecimal(dtQTBHTrongKy.Rows[i]["BSGiam_BHXH"]).ToString(UIParamater.Phay2So));
                        dgvList.Rows[j].Cells["BSTang_BHYT"].Value = (dtQTBHTrongKy.Rows[i]["BSTang_BHYT"] == DBNull.Value ? "" : Convert.ToDecimal(dtQTBHTrongKy.Rows[i]["BSTang_BHYT"]).ToString(UIParamater.Phay2So));
                        dgvList.Rows[j].Cells["BSGiam_BHYT"].Value = (dtQTBHTrongKy.Rows[i]["BSGiam_BHYT"] == DBNull.Value ? "" : Convert.ToDecimal(dtQTBHTrongKy.Rows[i]["BSGiam_BHYT"]).ToString(UIParamater.Phay2So));
                        dgvList.Rows[j].Cells["BSTang_BHTN"].Value = (dtQTBHTrongKy.Rows[i]["BSTang_BHTN"] == DBNull.Value ? "" : Convert.ToDecimal(dtQTBHTrongKy.Rows[i]["BSTang_BHTN"]).ToString(UIParamater.Phay2So));
                        dgvList.Rows[j].Cells["BSGiam_BHTN"].Value = (dtQTBHTrongKy.Rows[i]["BSGiam_BHTN"] == DBNull.Value ? "" : Convert.ToDecimal(dtQTBHTrongKy.Rows[i]["BSGiam_BHTN"]).ToString(UIParamater.Phay2So));
                        dgvList.Rows[j].Cells["Detail_SocialRate"].Value = (dtQTBHTrongKy.Rows[i]["Detail_SocialRate"] == DBNull.Value ? "" : Convert.ToDecimal(dtQTBHTrongKy.Rows[i]["Detail_SocialRate"]).ToString(UIParamater.Cham3So));
                        dgvList.Rows[j].Cells["Detail_MedicalRate"].Value = (dtQTBHTrongKy.Rows[i]["Detail_MedicalRate"] == DBNull.Value ? "" : Convert.ToDecimal(dtQTBHTrongKy.Rows[i]["Detail_MedicalRate"]).ToString(UIParamater.Cham3So));
                        dgvList.Rows[j].Cells["Detail_UnemployedRate"].Value = (dtQTBHTrongKy.Rows[i]["Detail_UnemployedRate"] == DBNull.Value ? "" : Convert.ToDecimal(dtQTBHTrongKy.Rows[i]["Detail_UnemployedRate"]).ToString(UIParamater.Cham3So));
                        // Detail_Type and Detail_TakeCard are shown as their plain text, so DBNull
                        // becomes an empty cell.
                        dgvList.Rows[j].Cells["Detail_Type"].Value = dtQTBHTrongKy.Rows[i]["Detail_Type"].ToString();
                        dgvList.Rows[j].Cells["Detail_TakeCard"].Value = dtQTBHTrongKy.Rows[i]["Detail_TakeCard"].ToString();
                        // Convert.ToInt32 needs the month count present and numeric, otherwise the
                        // load stops here.
                        dgvList.Rows[j].Cells["Detail_TotalMonth"].Value = Convert.ToInt32(dtQTBHTrongKy.Rows[i]["Detail_TotalMonth"]).ToString();
                        dgvList.Rows[j].Cells["Document_BasicSalary"].Value = (dtQTBHTrongKy.Rows[i]["Document_BasicSalary"] == DBNull.Value ? "" : Convert.ToDecimal(dtQTBHTrongKy.Rows[i]["Document_BasicSalary"]).ToString(UIParamater.Phay2So));
                        // j moves only when a row is kept, so it is both the next insert index and
                        // the final count.
                        j++;
                    }

                }
            }

            // The count is the kept rows, not the rows returned by the query.
            lblTongSo.Text = "Tổng số: " + j.ToString();
        }

        #endregion

        #region Events

        /// <summary>
        /// Ticks every row by writing true into its check cell. GetSelectedID later reads these
        /// values.
        /// </summary>
        private void toolStripButton2_Click_1(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvList.Rows)
            {
                row.Cells["Check"].Value = true;
            }
        }

        /// <summary>
        /// Writes false into every check cell, which GetSelectedID treats as not selected.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvList.Rows)
            {
                row.Cells["Check"].Value = false;
            }
        }

        /// <summary>
        /// Prints the declaration for the ticked employees after checking the selection and the
        /// View right.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            GetSelectedID();
            // An empty string means no row is ticked. The selection check runs before the
            // view-right check.
            if (_selectedID == "," || _selectedID == "")
            {
                MessageBox.Show("Bạn chưa chọn nhân viên cần in tờ khai!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The right is only checked once something is ticked, so with nothing ticked the user
            // sees the selection warning first.
            if (listRole.View == false)
            {
                MessageBox.Show("Bạn không có quyền xem!", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Only one leading and one trailing comma are removed, turning "12,15," into "12,15"
            // for the report parameter.
            if (_selectedID.StartsWith(","))
            {
                // GetSelectedID never starts the list with a comma, so this step only matters if
                // the field was set another way.
                _selectedID = _selectedID.Substring(1);
            }

            if (_selectedID.EndsWith(","))
            {
                // Removes the final comma, for example "12,15," becomes "12,15".
                _selectedID = _selectedID.Substring(0, _selectedID.Length - 1);
            }

            // Builds the table of ticked rows from dtSource. The preview below is given only the
            // ID list.
            GetDataTable2Report(dtSource, _selectedID);
            // The report gets the IDs as a single comma-separated parameter.
            frmPreviewReport preview = new frmPreviewReport("InToKhaiBHXH_TK1_TS", new[] { _selectedID });
            preview.Show(this);
        }
        /// <summary>
        /// Returns the dtSource rows whose Employee_ID is in the comma-separated list. dtSource
        /// must already have been filled by LoadList.
        /// </summary>
        private DataTable GetDataTable2Report(DataTable dtSource, string _selectedID)
        {
            // Clone gives the same columns with no rows, so ImportRow can copy the matching rows
            // across.
            DataTable _dt = dtSource.Clone();
            // The parameter hides the field, so this trimming does not change _selectedID.
            if (_selectedID.StartsWith(","))
            {
                _selectedID = _selectedID.Substring(1);
            }

            if (_selectedID.EndsWith(","))
            {
                // For a string ending in a comma, LastIndexOf finds that final comma. "12,15," has
                // it at index 5, which leaves "12,15".
                _selectedID = _selectedID.Substring(0, _selectedID.LastIndexOf(","));
            }
            // The IDs go into the filter unquoted, so "12,15" gives "Employee_ID IN (12,15)".
            string strFilter = "Employee_ID IN (" + _selectedID + ")";
            // Rows reach the grid only through LoadList, which sets dtSource first. When the print
            // handler passes its checks, dtSource is therefore already filled.
            foreach (DataRow dr in dtSource.Select(strFilter))
            {
                _dt.ImportRow(dr);
            }
            return _dt;
        }

        /// <summary>
        /// Prints the appendix for the ticked employees. It uses the same selection check, right
        /// check and trimming as the declaration print, but builds no filtered table.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            GetSelectedID();
            if (_selectedID == "," || _selectedID == "")
            {
                MessageBox.Show("Bạn chưa chọn nhân viên cần in tờ khai!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (listRole.View == false)
            {
                MessageBox.Show("Bạn không có quyền xem!", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Trims the list in place on the field, so it holds the trimmed form until the next
            // GetSelectedID.
            if (_selectedID.StartsWith(","))
            {
                _selectedID = _selectedID.Substring(1);
            }

            if (_selectedID.EndsWith(","))
            {
                _selectedID = _selectedID.Substring(0, _selectedID.Length - 1);
            }
            // The appendix report gets the same comma-separated ID list as the declaration.
            frmPreviewReport preview = new frmPreviewReport("InPhuLucBHXH_NhieuMau", new[] { _selectedID });
            // The preview is shown modeless with this form as its owner.
            preview.Show(this);
        }
        #endregion

        /// <summary>
        /// Reads the three period fields and reloads the grid for the current branch.
        /// </summary>
        private void btnHienThi_Click(object sender, EventArgs e)
        {
            int Ky;
            // A blank or non-numeric period field leaves its value at 0, which is passed to the
            // query as is.
            int.TryParse(txtKy.Text, out Ky);
            // The month and year parse the same way as the period, so each blank or non-numeric
            // field becomes 0.
            int Thang;
            int.TryParse(txtThang.Text, out Thang);
            int Nam;
            int.TryParse(txtNam.Text, out Nam);
            // The query runs before the progress call; only filling the grid runs inside it.
            DataTable dDT = Detail_Controller.Instance().Detail_Get4TK01(Ky, Thang, Nam, Program.intBranchID);

            // LoadList clears and refills both the grid and dtSource, so any earlier ticks are
            // dropped.
            FormGlobals.App_ProgressShow(new MethodInvoker(() => LoadList(dDT, "")), "Đang tải dữ liệu...");

        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closes the form; the Escape key does the same.
            Close();
        }
        /// <summary>
        /// KeyPreview is set in the designer, so the form sees Escape even while a grid cell or
        /// text box has focus.
        /// </summary>
        private void frm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }
        /// <summary>
        /// Exports a Word declaration for the ticked employees. The flow is: check the selection
        /// and right, ask for a file name, build the data set, fill the template, then move the
        /// result into place.
        /// </summary>
        private void btnExportWord_Click(object sender, EventArgs e)
        {
            GetSelectedID();
            if (_selectedID == "," || _selectedID == "")
            {
                MessageBox.Show("Bạn chưa chọn nhân viên cần in tờ khai!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (listRole.View == false)
            {
                MessageBox.Show("Bạn không có quyền xem!", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // templateFile and ds are assigned in the first progress block and read in the second,
            // so the two blocks must stay in this order.
            string templateFile = "";
            DataSet ds = null;

            string savePath = HRM.Utilities.Util.CreateFolderTemplate();

            string fullFileName = "";
            // The dialog is shown before any data is fetched, so cancelling does no work.
            SaveFileDialog saveDia = new SaveFileDialog();
            saveDia.Filter = "(*.doc)|*.doc";
            // Falls back to the desktop when no template folder path is returned.
            saveDia.InitialDirectory = savePath != "" ? savePath : Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            // The format strings are taken as written: yyyyMMdd is year, month and day, and in
            // "hhMMssfff" hh is the 12-hour hour, MM the month, ss seconds and fff milliseconds.
            saveDia.FileName = "TK1-TS_10103N_" + DateTime.Now.ToString("yyyyMMdd") + "_" + DateTime.Now.ToString("hhMMssfff") + ".doc";
            if (saveDia.ShowDialog(this) == DialogResult.OK)
            {
                fullFileName = saveDia.FileName;
            }
            else
            {
                // A cancelled dialog ends the export with nothing written.
                return;
            }

            bool DongHeSo = false;
            FormGlobals.App_ProgressShow(new MethodInvoker(() =>
            {
                // This trims the field itself, so _selectedID stays in trimmed form after the
                // export.
                if (_selectedID.StartsWith(","))
                {
                    _selectedID = _selectedID.Substring(1);
                }

                if (_selectedID.EndsWith(","))
                {
                    _selectedID = _selectedID.Substring(0, _selectedID.Length - 1);
                }
                // Employee_GetReport takes the IDs as a parenthesised list, for example "(12,15)".
                string _Employee = "(" + _selectedID + ")";
                // The query result is the table that receives the added address and date columns
                // below.
                DataTable dt = Employee_Controller.Instance().Employee_GetReport(_Employee);

                // These columns do not come from the query. They are added before the loop so
                // every row can be filled.
                dt.Columns.Add("DiaChiLH", typeof(string));
                dt.Columns.Add("PhuongLH", typeof(string));
                dt.Columns.Add("QuanLH", typeof(string));
                dt.Columns.Add("ThanhPhoLH", typeof(string));

                dt.Columns.Add("DiaChiHK", typeof(string));
                dt.Columns.Add("PhuongHK", typeof(string));
                dt.Columns.Add("QuanHK", typeof(string));
                dt.Columns.Add("ThanhPhoHK", typeof(string));

                dt.Columns.Add("DiaChiKS", typeof(string));
                dt.Columns.Add("PhuongKS", typeof(string));
                dt.Columns.Add("QuanKS", typeof(string));
                dt.Columns.Add("ThanhPhoKS", typeof(string));

                // Columns added without a type take string, the same as the address columns above.
                dt.Columns.Add("Ngay");
                dt.Columns.Add("Thang");
                dt.Columns.Add("Nam");

                // Each row is fixed up in place before the table is copied into the data set.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // The template prints the full name in capitals.
                    dt.Rows[i]["FullName"] = dt.Rows[i]["FullName"].ToString().ToUpper();
                    DongHeSo = false;
                    // When a factor is set but the basic salary is zero or less, the factor text
                    // goes into PD_BasicSalary so the template still prints a value. The Word
                    // callback then formats it as a factor because it is under 1000.
                    if (Globals.Object_GetValue<decimal>(dt.Rows[i]["PD_BasicFactor"]) > 0 && Globals.Object_GetValue<decimal>(dt.Rows[i]["PD_BasicSalary"]) <= 0)
                    {
                        dt.Rows[i]["PD_BasicSalary"] = Globals.Object_GetValue<decimal>(dt.Rows[i]["PD_BasicFactor"]).ToString(UIParamater.Cham3So);
                    }

                    // A DBNull address turns into "" through ToString, so a missing value takes
                    // the fallback branch.
                    if (dt.Rows[i]["Employee_AddressLH"].ToString() != "")
                    {

                        // A stored address with exactly four '|'-separated parts fills the four LH
                        // columns in order. Any other count leaves the parts empty and puts
                        // Employee_Address in DiaChiLH.
                        string[] val = dt.Rows[i]["Employee_AddressLH"].ToString().Split('|');
                        if (val.Length == 4)
                        {
                            // For example "a|b|c|d" splits into four parts, giving DiaChiLH "a",
                            // PhuongLH "b", QuanLH "c" and ThanhPhoLH "d".
                            dt.Rows[i]["DiaChiLH"] = val[0];
                            dt.Rows[i]["PhuongLH"] = val[1];
                            dt.Rows[i]["QuanLH"] = val[2];
                            dt.Rows[i]["ThanhPhoLH"] = val[3];
                        }
                        else
                        {
                            // A DataRow field holds DBNull rather than null when empty, so this
                            // test is false and the stored value is copied as it is.
                            dt.Rows[i]["DiaChiLH"] = dt.Rows[i]["Employee_Address"] == null ? "" : dt.Rows[i]["Employee_Address"];
                        }
                    }
                    else { dt.Rows[i]["DiaChiLH"] = dt.Rows[i]["Employee_Address"] == null ? "" : dt.Rows[i]["Employee_Address"]; }

                    if (dt.Rows[i]["Employee_AddressHK"].ToString() != "")
                    {

                        // Exactly four parts fill the four HK columns in order. Otherwise
                        // Employee_Address goes into PhuongHK and DiaChiHK stays empty.
                        string[] val = dt.Rows[i]["Employee_AddressHK"].ToString().Split('|');
                        if (val.Length == 4)
                        {
                            dt.Rows[i]["DiaChiHK"] = val[0];
                            dt.Rows[i]["PhuongHK"] = val[1];
                            dt.Rows[i]["QuanHK"] = val[2];
                            dt.Rows[i]["ThanhPhoHK"] = val[3];
                        }
                        else { dt.Rows[i]["PhuongHK"] = dt.Rows[i]["Employee_Address"] == null ? "" : dt.Rows[i]["Employee_Address"]; }
                    }
                    else
                    {
                        // With no HK address stored, Employee_Address goes into PhuongHK, the same
                        // as the fallback for a wrong part count.
                        dt.Rows[i]["PhuongHK"] = dt.Rows[i]["Employee_Address"] == null ? "" : dt.Rows[i]["Employee_Address"];
                    }



                    if (dt.Rows[i]["Employee_AddressKS"].ToString() != "")
                    {

                        // Exactly four parts fill the four KS columns in order. Otherwise
                        // Employee_Address goes into DiaChiKS.
                        string[] val = dt.Rows[i]["Employee_AddressKS"].ToString().Split('|');
                        if (val.Length == 4)
                        {
                            dt.Rows[i]["DiaChiKS"] = val[0];
                            dt.Rows[i]["PhuongKS"] = val[1];
                            dt.Rows[i]["QuanKS"] = val[2];
                            dt.Rows[i]["ThanhPhoKS"] = val[3];
                        }
                        else { dt.Rows[i]["DiaChiKS"] = dt.Rows[i]["Employee_Address"] == null ? "" : dt.Rows[i]["Employee_Address"]; }
                    }
                    else
                    {
                        // With no KS address stored, Employee_Address goes into DiaChiKS, the same
                        // as the fallback for a wrong part count.
                        dt.Rows[i]["DiaChiKS"] = dt.Rows[i]["Employee_Address"] == null ? "" : dt.Rows[i]["Employee_Address"];
                    }

                    // Each row is stamped with the export day as a two-digit day and month and a
                    // four-digit year.
                    dt.Rows[i]["Ngay"] = DateTime.Now.ToString("dd");
                    dt.Rows[i]["Thang"] = DateTime.Now.ToString("MM");
                    // DateTime.Now is read three times, so the parts come from separate reads of
                    // the clock.
                    dt.Rows[i]["Nam"] = DateTime.Now.ToString("yyyy");

                }

                // The template is read from ExportTemplate under the application folder.
                templateFile = Path.Combine(Application.StartupPath, @"ExportTemplate/TK1-TS.xml");
                ds = new DataSet();
                // Copy duplicates schema and rows, so renaming the copy leaves dt's own table name
                // unchanged.
                var kq = dt.Copy();
                // The merge callback matches fields by this table name, so renaming it means
                // changing the TBLTK01 cases too.
                kq.TableName = "tblTK01";
                ds.Tables.Add(kq);
            }), "Đang lấy dữ liệu");

            // Set by CreateTemplateDoc in the second progress block and then moved to the chosen
            // file name.
            string sTempFile = "";
            FormGlobals.App_ProgressShow(new MethodInvoker(() =>
            {
                // Runs for each merge field as the template is filled and may replace the text
                // written into the field's node.
                MSWordUtil.CallbackFill callback = (fieldNode, field, data) =>
                {
                    // The callback keys on the merge field name upper-cased with dots removed, so
                    // "tblTK01.PD_BasicSalary" becomes "TBLTK01PD_BASICSALARY". These cases depend
                    // on the table name set when the data set is built.
                    string f = field.ToUpper().Replace(".", "");
                    switch (f)
                    {
                        case "TBLTK01PD_BASICSALARY":
                        case "TBLTK01PD_POSITIONFACTOR":
                        case "TBLTK01PD_OVERFACTOR":
                        case "TBLTK01PD_JOBFACTOR":
                        case "TBLTK01PD_OVERALLOWANCE":
                            decimal de = 0;
                            // A value that does not parse prints as 0.
                            decimal.TryParse(data.ToString(), out de);
                            // Values above 1000 are treated as money and get Phay2So; smaller
                            // values are treated as factors and get Cham3So. For example 4500000
                            // takes the money format and 2.34 the factor format. This is what lets
                            // PD_BasicSalary carry a factor when no salary is set.
                            fieldNode.InnerText = de > 1000 ? de.ToString(UIParamater.Phay2So) : de.ToString(UIParamater.Cham3So);
                            break;

                        // Fields not listed keep the text written for them.
                        default:
                            break;
                    }
                };
                // MSWordUtil.CallBack is reached through the type name, so the handler is attached
                // to a static member before CreateTemplateDoc runs.
                MSWordUtil.CallBack += callback;
                // The template and the data set prepared in the first block produce the temporary
                // document path.
                sTempFile = MSWordUtil.CreateTemplateDoc(templateFile, ds);
            }), "Đang xử lý mẫu word");


            // File.Move throws when the target exists, so a file the user chose to overwrite is
            // removed first.
            if (File.Exists(fullFileName))
            {
                File.Delete(fullFileName);
            }
            // Moves the finished temporary document to the path the user chose in the dialog.
            File.Move(sTempFile, fullFileName);
            // Opens the saved file with the program Windows associates with .doc.
            System.Diagnostics.Process.Start(fullFileName);
        }

        /// <summary>
        /// Holds designer components so Dispose can release them with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer components when the form is disposed, then lets the base class
        /// dispose the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates and lays out the toolbar, the group box, the grid and the total label, and wires
        /// the buttons and the Escape key handler. The designer leaves the grid read-only, and the
        /// constructor changes that afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmToKhaiA01TSOnline));
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblTongSo = new System.Windows.Forms.Label();
            this.dgvList = new dgvUser();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.txtKy = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.txtThang = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.txtNam = new System.Windows.Forms.ToolStripTextBox();
            this.btnHienThi = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExportWord = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.lblTongSo);
            this.groupBox3.Controls.Add(this.dgvList);
            this.groupBox3.Location = new System.Drawing.Point(4, 28);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(907, 326);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Danh sách phát sinh";
            // 
            // lblTongSo
            // 
            this.lblTongSo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTongSo.AutoSize = true;
            this.lblTongSo.Location = new System.Drawing.Point(799, -1);
            this.lblTongSo.Name = "lblTongSo";
            this.lblTongSo.Size = new System.Drawing.Size(52, 13);
            this.lblTongSo.TabIndex = 1;
            this.lblTongSo.Text = "Tổng số: ";
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvList.BackgroundColor = System.Drawing.Color.White;
            this.dgvList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(210, 234, 246);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvList.Location = new System.Drawing.Point(8, 16);
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.RowHeadersWidth = 22;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvList.Size = new System.Drawing.Size(896, 307);
            this.dgvList.TabIndex = 0;
            this.dgvList.TabStop = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.txtKy,
            this.toolStripLabel2,
            this.txtThang,
            this.toolStripLabel3,
            this.txtNam,
            this.btnHienThi,
            this.toolStripSeparator5,
            this.toolStripButton2,
            this.toolStripSeparator3,
            this.toolStripButton3,
            this.toolStripSeparator1,
            this.btnExportWord,
            this.toolStripSeparator6,
            this.toolStripButton1,
            this.toolStripSeparator2,
            this.toolStripButton4,
            this.toolStripSeparator4,
            this.btnExit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(917, 25);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::HRM.Properties.Resources.check;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(88, 22);
            this.toolStripButton2.Text = "Chọn tất cả";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click_1);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = global::HRM.Properties.Resources.nocheck;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(103, 22);
            this.toolStripButton3.Text = "Bỏ chọn tất cả";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::HRM.Properties.Resources.print;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(76, 22);
            this.toolStripButton1.Text = "In tờ khai";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = global::HRM.Properties.Resources.print;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(80, 22);
            this.toolStripButton4.Text = "In phụ lục";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExit
            // 
            this.btnExit.Image = global::HRM.Properties.Resources.Cancel;
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(58, 22);
            this.btnExit.Text = "Thoát";
            this.btnExit.ToolTipText = "(Esc)";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(20, 22);
            this.toolStripLabel1.Text = "Kỳ";
            // 
            // txtKy
            // 
            this.txtKy.Name = "txtKy";
            this.txtKy.Size = new System.Drawing.Size(40, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(41, 22);
            this.toolStripLabel2.Text = "Tháng";
            // 
            // txtThang
            // 
            this.txtThang.Name = "txtThang";
            this.txtThang.Size = new System.Drawing.Size(40, 25);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(33, 22);
            this.toolStripLabel3.Text = "Năm";
            // 
            // txtNam
            // 
            this.txtNam.Name = "txtNam";
            this.txtNam.Size = new System.Drawing.Size(50, 25);
            // 
            // btnHienThi
            // 
            this.btnHienThi.Image = ((System.Drawing.Image)(resources.GetObject("btnHienThi.Image")));
            this.btnHienThi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnHienThi.Name = "btnHienThi";
            this.btnHienThi.Size = new System.Drawing.Size(69, 22);
            this.btnHienThi.Text = "Hiển thị";
            this.btnHienThi.Click += new System.EventHandler(this.btnHienThi_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExportWord
            // 
            this.btnExportWord.Image = ((System.Drawing.Image)(resources.GetObject("btnExportWord.Image")));
            this.btnExportWord.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportWord.Name = "btnExportWord";
            this.btnExportWord.Size = new System.Drawing.Size(56, 22);
            this.btnExportWord.Text = "Word";
            this.btnExportWord.Click += new System.EventHandler(this.btnExportWord_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // frmToKhaiA01TSOnline
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(917, 366);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.groupBox3);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmToKhaiA01TSOnline";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mẫu tờ khai tham gia BHXH, BHYT TK01";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_KeyDown);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// The grid whose Check cells drive every selection. Its rows are filled only by LoadList.
        /// </summary>
        private dgvUser dgvList;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        /// <summary>
        /// Shows the number of rows kept by the last LoadList.
        /// </summary>
        private System.Windows.Forms.Label lblTongSo;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        /// <summary>
        /// The period, month and year boxes that btnHienThi_Click parses, each becoming 0 when
        /// blank or non-numeric.
        /// </summary>
        private System.Windows.Forms.ToolStripTextBox txtKy;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripTextBox txtThang;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripTextBox txtNam;
        private System.Windows.Forms.ToolStripButton btnHienThi;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        /// <summary>
        /// Starts the Word export of the ticked employees' declarations.
        /// </summary>
        private System.Windows.Forms.ToolStripButton btnExportWord;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
    }
}
