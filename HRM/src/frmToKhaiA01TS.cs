/*
 * Shows the insurance detail rows handed in by the caller in a grid and lets the user tick rows
 * and print reports for the ticked employees. Only rows whose type code passes the filter in
 * LoadList are shown, and each shown row is also copied into dtSource in the same order. The
 * constructor builds the grid columns for the chosen mode ("ML", "HS" or neither) before filling
 * them, because LoadList writes cells by column name. Each print button first collects the ticked
 * Employee_ID values into a comma-separated list. If the user has the View right, that list is
 * passed as the single parameter to a report preview form.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Data;
using System.Windows.Forms;

namespace HRM
{
    public partial class frmToKhaiA01TS : Form
    {
        /// <summary>
        /// Role rights taken from UIParamater.Quyen_DeNghiCapSoBH when the form is built; its View
        /// flag decides whether either print button opens a preview or shows a warning.
        /// </summary>
        private HRMServiceProxy.RoleRightInfo listRole;
        /// <summary>
        /// Schema copy of the caller's table holding only the rows that passed the type-code
        /// filter, in the same order as the grid rows.
        /// </summary>
        DataTable dtSource;
        /// <summary>
        /// Comma-separated Employee_ID list rebuilt by GetSelectedID on every print click, e.g.
        /// "12,15," before trimming.
        /// </summary>
        string _selectedID = "";
        string _SoBHXH = "";
        string _rpType = "";

        public frmToKhaiA01TS(DataTable dtQTBHTrongKy, string _Type)
        {
            // Column setup must come before LoadList, which addresses cells by column name and
            // would throw on any name not added here.
            InitializeComponent();
            listRole = UIParamater.Quyen_DeNghiCapSoBH;
            BuildVoucherGrid(_Type);
            LoadList(dtQTBHTrongKy, _Type);
            // The designer makes the grid read-only, so it is switched back to editable here so
            // the "Check" boxes can be ticked.
            dgvList.ReadOnly = false; 
            _rpType = _Type;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frm_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so Esc closes the form even while the grid has focus.
            if (e.KeyCode == Keys.Escape) Close();
        }

        void GetSelectedID()
        {
            // Commits a checkbox still in edit mode so the value just clicked is read below.
            dgvList.EndEdit();
            _selectedID = "";
            foreach (DataGridViewRow row in dgvList.Rows)
            {
                // Convert.ToBoolean returns false for a null value, so rows whose box was never
                // touched count as unticked.
                if (Convert.ToBoolean(row.Cells["Check"].Value) == true)
                {
                    // Every ticked ID is followed by a comma, so two ticked rows give "12,15,";
                    // the callers strip the trailing comma.
                    _selectedID += row.Cells["Employee_ID"].Value.ToString() + ",";
                }
            }
        }

        /// <summary>
        /// Builds a comma-terminated list of insurance book numbers from the ticked rows, the same
        /// way GetSelectedID builds the ID list.
        /// </summary>
        string GetSoSoBHXHChecked()
        {
            dgvList.EndEdit();
            string SoBHXH = "";
            foreach (DataGridViewRow row in dgvList.Rows)
            {
                if (Convert.ToBoolean(row.Cells["Check"].Value) == true)
                {
                    SoBHXH += row.Cells["Detail_InsBookNo"].Value.ToString() + ",";
                }
            }
            return SoBHXH;
        }

        private void BuildVoucherGrid(string _Type)
        {
            // Clears any earlier columns so calling this again does not add the columns twice.
            dgvList.Columns.Clear();
            // The checkbox column is named "Check"; the selection helpers and the select-all
            // buttons read and write it by that name.
            DataGridViewCheckBoxColumn col = new DataGridViewCheckBoxColumn();
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.Name = "Check";
            col.HeaderText = "Chọn";
            col.Width = 50;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvList.Columns.Add(col);
            col.Visible = true;
            UISetting.AddColumn(ref dgvList, "Detail_ID", "", "", 1, false);
            UISetting.AddColumn(ref dgvList, "Employee_ID", "Mã NV", "", 30, false);
            UISetting.AddColumn(ref dgvList, "Detail_DocumentID", "ID Ctừ", "C", 20, false);
            UISetting.AddColumn(ref dgvList, "Detail_InsBookNo", "Số sổ BH", "L", 100);
            UISetting.AddColumn(ref dgvList, "Employee_FullName", "Họ và tên", "L", 150);
            UISetting.AddColumn(ref dgvList, "Detail_FromDate", "Từ tháng", "C", 80);
            UISetting.AddColumn(ref dgvList, "Detail_ToDate", "Đến tháng", "C", 90);
            UISetting.AddColumn(ref dgvList, "Detail_TotalMonth", "Số tháng", "R", 80);
            UISetting.AddColumn(ref dgvList, "Detail_InsTypeCode", "PA", "R", 40);
            // The mode-specific columns added here are exactly the ones LoadList fills under the
            // same _Type test; the two must stay in step.
            if (_Type == "ML")
            {
                UISetting.AddColumn(ref dgvList, "Detail_NewAmount", "ML mới", "R", 80);
                UISetting.AddColumn(ref dgvList, "Detail_OldAmount", "ML cũ", "R", 80);
            }
            else
                if (_Type == "HS")
                {
                    UISetting.AddColumn(ref dgvList, "Detail_NewBasicFactor", "HSL mới", "R", 80,false);
                    UISetting.AddColumn(ref dgvList, "Detail_NewPositionFactor", "Cvụ mới", "R", 80,false);
                    UISetting.AddColumn(ref dgvList, "Detail_NewOverFactor", "TNVK mới", "R", 80,false);
                    UISetting.AddColumn(ref dgvList, "Detail_NewJobFactor", "TNN mới", "R", 80,false);
                    UISetting.AddColumn(ref dgvList, "Detail_NewAreaFactor", "KV mới", "R", 80,false);
                    UISetting.AddColumn(ref dgvList, "Detail_OldBasicFactor", "HSL cũ", "R", 80,false);
                    UISetting.AddColumn(ref dgvList, "Detail_OldPositionFactor", "Cvụ cũ", "R", 80,false);
                    UISetting.AddColumn(ref dgvList, "Detail_OldOverFactor", "TNVK cũ", "R", 80,false);
                    UISetting.AddColumn(ref dgvList, "Detail_OldJobFactor", "TNN cũ", "R", 80,false);
                    UISetting.AddColumn(ref dgvList, "Detail_OldAreaFactor", "KV cũ", "R", 80,false);
                    UISetting.AddColumn(ref dgvList, "Detail_NewTotal", "Mức mới", "R", 80);
                    UISetting.AddColumn(ref dgvList, "Detail_OldTotal", "Mức cũ", "R", 80);
                }
            UISetting.AddColumn(ref dgvList, "BSTang_BHXH", "BS.Tăng BHXH", "R", 60);
            UISetting.AddColumn(ref dgvList, "BSGiam_BHXH", "BS.Giảm BHXH", "R", 60);
            UISetting.AddColumn(ref dgvList, "BSTang_BHYT", "BS.Tăng BHYT", "R", 60);
            UISetting.AddColumn(ref dgvList, "BSGiam_BHYT", "BS.Giảm BHYT", "R", 60);
            UISetting.AddColumn(ref dgvList, "BSTang_BHTN", "BS.Tăng BHTN", "R", 60);
            UISetting.AddColumn(ref dgvList, "BSGiam_BHTN", "BS.Giảm BHTN", "R", 60);
            UISetting.AddColumn(ref dgvList, "Detail_SocialRate", "%BHXH", "R", 60);
            UISetting.AddColumn(ref dgvList, "Detail_MedicalRate", "%BHYT", "R", 60);
            UISetting.AddColumn(ref dgvList, "Detail_UnemployedRate", "%BHTN", "R", 60);
            UISetting.AddColumn(ref dgvList, "Detail_Type", "HS/ML", "R", 60, false);
            UISetting.AddColumn(ref dgvList, "Detail_TakeCard", "Thu thẻ", "R", 60, false);            
            UISetting.AddColumn(ref dgvList, "Document_BasicSalary", "MLTT", "R", 60);
        }

        void LoadList(DataTable dtQTBHTrongKy, string _Type)
        {
            // Row index i only advances for rows that pass the filter, so grid row i and dtSource
            // row i describe the same source row.
            dgvList.Rows.Clear();
            int i = 0;
            dtSource = null;
            // Clone copies only the schema, so dtSource starts empty with the same columns as the
            // source table.
            dtSource = dtQTBHTrongKy.Clone();
            for (int j = 0; j < dtQTBHTrongKy.Rows.Count; j++)
            {
                string strType = dtQTBHTrongKy.Rows[j]["Detail_InsTypeCode"].ToString();
                // A substring test against the code list, so "TD" passes while "TG" and other
                // codes outside the list skip the row entirely.
                if (("TC,TD,TM,AD").Contains(strType))
                {

                    DataRow dr = dtSource.NewRow();
                    foreach (DataColumn dc in dtSource.Columns)
                    {
                        // Copies each value by column name, which works because dtSource was
                        // cloned from this same table.
                        dr[dc] = dtQTBHTrongKy.Rows[j][dc.ColumnName];
                    }
                    dtSource.Rows.Add(dr);

                    // Inserting at i, which always equals the current row count, appends the row
                    // to the end of the grid.
                    dgvList.Rows.Insert(i, 1);

					dgvList.Rows[i].Cells["Detail_ID"].Value = dtQTBHTrongKy.Rows[j]["Detail_ID"].ToString();
					dgvList.Rows[i].Cells["Employee_ID"].Value = dtQTBHTrongKy.Rows[j]["Employee_ID"].ToString();
					dgvList.Rows[i].Cells["Detail_DocumentID"].Value = dtQTBHTrongKy.Rows[j]["Detail_DocumentID"].ToString();
					dgvList.Rows[i].Cells["Detail_InsBookNo"].Value = dtQTBHTrongKy.Rows[j]["Detail_InsBookNo"].ToString();
					dgvList.Rows[i].Cells["Employee_FullName"].Value = dtQTBHTrongKy.Rows[j]["Employee_FullName"].ToString();
					// Dates show only month and year, e.g. 1 March 2015 becomes "03/2015".
					dgvList.Rows[i].Cells["Detail_FromDate"].Value = Convert.ToDateTime(dtQTBHTrongKy.Rows[j]["Detail_FromDate"]).ToString("MM/yyyy");
					dgvList.Rows[i].Cells["Detail_ToDate"].Value = Convert.ToDateTime(dtQTBHTrongKy.Rows[j]["Detail_ToDate"]).ToString("MM/yyyy");

					dgvList.Rows[i].Cells["Detail_InsTypeCode"].Value = dtQTBHTrongKy.Rows[j]["Detail_InsTypeCode"].ToString();
					if (_Type == "ML")
					{
						// Amounts use group separators and no decimals, e.g. 1500000 shows as
						// "1,500,000" under a culture with comma grouping.
						dgvList.Rows[i].Cells["Detail_NewAmount"].Value = Convert.ToDecimal(dtQTBHTrongKy.Rows[j]["Detail_NewAmount"]).ToString("#,##0");
						dgvList.Rows[i].Cells["Detail_OldAmount"].Value = Convert.ToDecimal(dtQTBHTrongKy.Rows[j]["Detail_OldAmount"]).ToString("#,##0");
					}
					else
						if (_Type == "HS")
						{
							dgvList.Rows[i].Cells["Detail_NewBasicFactor"].Value = Convert.ToDecimal(dtQTBHTrongKy.Rows[j]["Detail_NewBasicFactor"]).ToString(UIParamater.Cham3So);
							dgvList.Rows[i].Cells["Detail_NewPositionFactor"].Value = Convert.ToDecimal(dtQTBHTrongKy.Rows[j]["Detail_NewPositionFactor"]).ToString(UIParamater.Cham3So);
							dgvList.Rows[i].Cells["Detail_NewOverFactor"].Value = Convert.ToDecimal(dtQTBHTrongKy.Rows[j]["Detail_NewOverFactor"]).ToString(UIParamater.Cham3So);
							dgvList.Rows[i].Cells["Detail_NewJobFactor"].Value = Convert.ToDecimal(dtQTBHTrongKy.Rows[j]["Detail_NewJobFactor"]).ToString(UIParamater.Cham3So);
							dgvList.Rows[i].Cells["Detail_NewAreaFactor"].Value = Convert.ToDecimal(dtQTBHTrongKy.Rows[j]["Detail_NewAreaFactor"]).ToString(UIParamater.Cham3So);

							dgvList.Rows[i].Cells["Detail_OldBasicFactor"].Value = Convert.ToDecimal(dtQTBHTrongKy.Rows[j]["Detail_OldBasicFactor"]).ToString(UIParamater.Cham3So);
							dgvList.Rows[i].Cells["Detail_OldPositionFactor"].Value = Convert.ToDecimal(dtQTBHTrongKy.Rows[j]["Detail_OldPositionFactor"]).ToString(UIParamater.Cham3So);
							dgvList.Rows[i].Cells["Detail_OldOverFactor"].Value = Convert.ToDecimal(dtQTBHTrongKy.Rows[j]["Detail_OldOverFactor"]).ToString(UIParamater.Cham3So);
							dgvList.Rows[i].Cells["Detail_OldJobFactor"].Value = Convert.ToDecimal(dtQTBHTrongKy.Rows[j]["Detail_OldJobFactor"]).ToString(UIParamater.Cham3So);
							dgvList.Rows[i].Cells["Detail_OldAreaFactor"].Value = Convert.ToDecimal(dtQTBHTrongKy.Rows[j]["Detail_OldAreaFactor"]).ToString(UIParamater.Cham3So);

							// The total is the sum of the five new factors, e.g. 2.34 + 0.2 + 0 +
							// 0 + 0.1 = 2.64, formatted the same way as each factor.
							dgvList.Rows[i].Cells["Detail_NewTotal"].Value = (Convert.ToDecimal(dtQTBHTrongKy.Rows[j]["Detail_NewBasicFactor"])
                                + Convert.ToDecimal(dtQTBHTrongKy.Rows[j]["Detail_NewPositionFactor"])
                                + Convert.ToDecimal(dtQTBHTrongKy.Rows[j]["Detail_NewOverFactor"])
                                + Convert.ToDecimal(dtQTBHTrongKy.Rows[j]["Detail_NewJobFactor"])
                                + Convert.ToDecimal(dtQTBHTrongKy.Rows[j]["Detail_NewAreaFactor"])).ToString(UIParamater.Cham3So);
							dgvList.Rows[i].Cells["Detail_OldTotal"].Value = (Convert.ToDecimal(dtQTBHTrongKy.Rows[j]["Detail_OldBasicFactor"])
                                + Convert.ToDecimal(dtQTBHTrongKy.Rows[j]["Detail_OldPositionFactor"])
                                + Convert.ToDecimal(dtQTBHTrongKy.Rows[j]["Detail_OldOverFactor"])
                                + Convert.ToDecimal(dtQTBHTrongKy.Rows[j]["Detail_OldJobFactor"])
                                + Convert.ToDecimal(dtQTBHTrongKy.Rows[j]["Detail_OldAreaFactor"])).ToString(UIParamater.Cham3So);
						}

					// Nullable supplementary amounts and rates show an empty cell for DBNull;
					// unguarded columns such as the factors and Detail_TotalMonth must not be
					// DBNull, or the Convert call throws.
					dgvList.Rows[i].Cells["BSTang_BHXH"].Value = dtQTBHTrongKy.Rows[j]["BSTang_BHXH"] == DBNull.Value ? "" : Convert.ToDecimal(dtQTBHTrongKy.Rows[j]["BSTang_BHXH"]).ToString(UIParamater.Phay2So);
					dgvList.Rows[i].Cells["BSGiam_BHXH"].Value = dtQTBHTrongKy.Rows[j]["BSGiam_BHXH"] == DBNull.Value ? "" : Convert.ToDecimal(dtQTBHTrongKy.Rows[j]["BSGiam_BHXH"]).ToString(UIParamater.Phay2So);
					dgvList.Rows[i].Cells["BSTang_BHYT"].Value = dtQTBHTrongKy.Rows[j]["BSTang_BHYT"] == DBNull.Value ? "" : Convert.ToDecimal(dtQTBHTrongKy.Rows[j]["BSTang_BHYT"]).ToString(UIParamater.Phay2So);
					dgvList.Rows[i].Cells["BSGiam_BHYT"].Value = dtQTBHTrongKy.Rows[j]["BSGiam_BHYT"] == DBNull.Value ? "" : Convert.ToDecimal(dtQTBHTrongKy.Rows[j]["BSGiam_BHYT"]).ToString(UIParamater.Phay2So);
					dgvList.Rows[i].Cells["BSTang_BHTN"].Value = dtQTBHTrongKy.Rows[j]["BSTang_BHTN"] == DBNull.Value ? "" : Convert.ToDecimal(dtQTBHTrongKy.Rows[j]["BSTang_BHTN"]).ToString(UIParamater.Phay2So);
					dgvList.Rows[i].Cells["BSGiam_BHTN"].Value = dtQTBHTrongKy.Rows[j]["BSGiam_BHTN"] == DBNull.Value ? "" : Convert.ToDecimal(dtQTBHTrongKy.Rows[j]["BSGiam_BHTN"]).ToString(UIParamater.Phay2So);
					dgvList.Rows[i].Cells["Detail_SocialRate"].Value = dtQTBHTrongKy.Rows[j]["Detail_SocialRate"] == DBNull.Value ? "" : Convert.ToDecimal(dtQTBHTrongKy.Rows[j]["Detail_SocialRate"]).ToString(UIParamater.Cham3So);
					dgvList.Rows[i].Cells["Detail_MedicalRate"].Value = dtQTBHTrongKy.Rows[j]["Detail_MedicalRate"] == DBNull.Value ? "" : Convert.ToDecimal(dtQTBHTrongKy.Rows[j]["Detail_MedicalRate"]).ToString(UIParamater.Cham3So);
					dgvList.Rows[i].Cells["Detail_UnemployedRate"].Value = dtQTBHTrongKy.Rows[j]["Detail_UnemployedRate"] == DBNull.Value ? "" : Convert.ToDecimal(dtQTBHTrongKy.Rows[j]["Detail_UnemployedRate"]).ToString(UIParamater.Cham3So);
					dgvList.Rows[i].Cells["Detail_Type"].Value = dtQTBHTrongKy.Rows[j]["Detail_Type"].ToString();
					dgvList.Rows[i].Cells["Detail_TakeCard"].Value = dtQTBHTrongKy.Rows[j]["Detail_TakeCard"].ToString();
					dgvList.Rows[i].Cells["Detail_TotalMonth"].Value = Convert.ToInt32(dtQTBHTrongKy.Rows[j]["Detail_TotalMonth"]).ToString();
					dgvList.Rows[i].Cells["Document_BasicSalary"].Value = dtQTBHTrongKy.Rows[j]["Document_BasicSalary"] == DBNull.Value ? "" : Convert.ToDecimal(dtQTBHTrongKy.Rows[j]["Document_BasicSalary"]).ToString(UIParamater.Phay2So);
					
                    i++;
                }
            }
            // Appends to the designer text "Tổng số: ", so three matching rows give "Tổng số: 3";
            // this relies on LoadList running once per form.
            lblTongSo.Text += i.ToString();
        }

        #region Event
        private void toolStripButton2_Click_1(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvList.Rows)
            {
                // Setting the cell value directly ticks every row, including rows the user cannot
                // see without scrolling.
                row.Cells["Check"].Value = true;
            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvList.Rows)
            {
                row.Cells["Check"].Value = false;
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            GetSelectedID();
            // A lone comma can only arise when the single ticked row has an empty Employee_ID.
            if (_selectedID == "," || _selectedID == "")
            {
                MessageBox.Show("Bạn chưa chọn nhân viên cần in tờ khai!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (listRole.View)
            {
                // Strips the outer commas so "12,15," becomes "12,15" before it is used as a
                // filter list and as the report parameter.
                if (_selectedID.StartsWith(","))
                {
                    _selectedID = _selectedID.Substring(1);
                }
                if (_selectedID.EndsWith(","))
                {
                    _selectedID = _selectedID.Substring(0, _selectedID.Length - 1);
                }
                GetDataTable2Report(dtSource, _selectedID);
                // The report receives only the ID list as its one parameter, not the rows from
                // this form.
                frmPreviewReport f = new frmPreviewReport("InToKhaiBHXH_TK1_TS", new string[] { _selectedID });
                f.Show(this);
            }
            else
                MessageBox.Show("Bạn không có quyền xem!", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private DataTable GetDataTable2Report(DataTable dtSource,string _selectedID)
        {
            // The result has the same columns as the source but starts with no rows.
            DataTable dt = dtSource.Clone();
            if (_selectedID.StartsWith(","))
            {
                _selectedID = _selectedID.Substring(1);
            }
            if (_selectedID.EndsWith(","))
            {
                // Cutting at the last comma removes only the trailing one, since the string ends
                // with it, e.g. "12,15," becomes "12,15".
                _selectedID = _selectedID.Substring(0, _selectedID.LastIndexOf(","));
            }
            // The IDs are placed unquoted into a DataTable filter such as "Employee_ID IN
            // (12,15)", so each ID must be valid as a literal in that expression.
            string str = "Employee_ID IN (" + _selectedID + ")";
            DataRow[] rows = dtSource.Select(str);
            foreach (DataRow r in rows)
            {
                // ImportRow copies each matching row into the new table, so changes to the result
                // do not touch dtSource.
                dt.ImportRow(r);
            }
            return dt;
        }

        /// <summary>
        /// Follows the same check, permission and trimming steps as the declaration print, but
        /// opens the appendix report and does not build a filtered table.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            GetSelectedID();
            if (_selectedID == "," || _selectedID == "")
            {
                MessageBox.Show("Bạn chưa chọn nhân viên cần in tờ khai!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (listRole.View)
            {
                if (_selectedID.StartsWith(","))
                {
                    _selectedID = _selectedID.Substring(1);
                }
                if (_selectedID.EndsWith(","))
                {
                    _selectedID = _selectedID.Substring(0, _selectedID.Length - 1);
                }

                frmPreviewReport f = new frmPreviewReport("InPhuLucBHXH_NhieuMau", new string[] { _selectedID });
                f.Show(this);
            }
            else
                MessageBox.Show("Bạn không có quyền xem!", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        #endregion
    }
}
