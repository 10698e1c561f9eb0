/*
 * Shows levels in a read-only grid, one page at a time, fetched through a level service client.
 * The constructor reads the permission set, disables or relabels toolbar buttons and loads the
 * first page; the Load event loads it again. The paging buttons change currPage and call LoadData,
 * which asks the service for that page and the total count, recomputes the page count and
 * refreshes the label and grid. New, edit and delete open a detail dialog or call the service,
 * then reload on success. F2, F3, Delete and Escape go to the same handlers.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using HRM.HRMServiceProxy;
using HRM.Common;
using System.Drawing;
using System.Data;
namespace HRM
{
    public class frmLevelList : FormBase
    {
        private System.ComponentModel.IContainer components = null;
        private dgvUser dgvList;
        private ToolStrip toolStrip1;
        private ToolStripButton btnNew;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnEdit;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnDel;
        private ToolStripButton btnLast;
        private ToolStripButton btnNext;
        private ToolStripLabel lblPageIndex;
        private ToolStripButton btnPrevious;
        private ToolStripButton btnFisrt;
        /// <summary>
        /// Used as a divisor in every page-count calculation, so it must be positive.
        /// </summary>
        private int pageSize = UIParamater.pageSize;
        /// <summary>
        /// Zero-based page index; the label shows it plus one.
        /// </summary>
        private int currPage;
        /// <summary>
        /// Total row count set by the service through an out parameter on each load; the next and
        /// last buttons recompute totalPage from it.
        /// </summary>
        private int itemCount;
        private int totalPage;
        /// <summary>
        /// ID of the row last edited or deleted, read from the hidden Level_ID column.
        /// </summary>
        private int LevelID = 0;
        private LevelClient wcfLevel;
        private RoleRightInfo listRole;
        public frmLevelList()
        {
            InitializeComponent();
            // The client must exist before LoadData runs below, since LoadData calls it.
            wcfLevel = new LevelClient(ProxyConfig.GetBinding(), ProxyConfig.Level);            
            listRole = UIParamater.Quyen_Bac;
            if (!listRole._create)//check quyen them                               
                btnNew.Enabled = false;
            if (!listRole._delete)//check quyen Xoa
                btnDel.Enabled = false;
            // Without update rights, the edit button becomes a view button; btnEdit_Click still
            // opens the dialog when View is set.
            if (!listRole.Update)//check quyen Sua               
            {
                btnEdit.Image = global::HRM.Properties.Resources.app;
                btnEdit.Text = "xem";
            }
            LoadData();
            // Lets the form's KeyUp handler see the shortcut keys even when the grid has focus.
            this.KeyPreview = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            this.dgvList = new dgvUser();
            this.toolStrip1 = new ToolStrip();
            this.btnNew = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.btnEdit = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.btnDel = new ToolStripButton();
            this.btnLast = new ToolStripButton();
            this.btnNext = new ToolStripButton();
            this.lblPageIndex = new ToolStripLabel();
            this.btnPrevious = new ToolStripButton();
            this.btnFisrt = new ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.BackgroundColor = SystemColors.Window;
            this.dgvList.BorderStyle = BorderStyle.None;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgvList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = Color.FromArgb(210, 234, 246);
            cellStyle.SelectionForeColor = SystemColors.WindowText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = cellStyle;
            this.dgvList.Dock = DockStyle.Fill;
            this.dgvList.Location = new Point(0, 25);
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.RowHeadersWidth = 22;
            this.dgvList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new Size(792, 541);
            this.dgvList.TabIndex = 24;
            this.dgvList.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvList_CellDoubleClick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new Font("Tahoma", 8.25F);
            this.toolStrip1.GripMargin = new Padding(0);
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new Size(18, 18);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.btnNew,
            this.toolStripSeparator1,
            this.btnEdit,
            this.toolStripSeparator2,
            this.btnDel,
            this.btnLast,
            this.btnNext,
            this.lblPageIndex,
            this.btnPrevious,
            this.btnFisrt});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new Size(792, 25);
            this.toolStrip1.TabIndex = 23;
            // 
            // btnNew
            // 
            this.btnNew.Image = global::HRM.Properties.Resources._new;
            this.btnNew.ImageTransparentColor = Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(58, 22);
            this.btnNew.Tag = "taomoi";
            this.btnNew.Text = "Thê&m ";
            this.btnNew.ToolTipText = "(F2)";
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::HRM.Properties.Resources.edit;
            this.btnEdit.ImageTransparentColor = Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(51, 22);
            this.btnEdit.Tag = "sua";
            this.btnEdit.Text = "&Sửa ";
            this.btnEdit.ToolTipText = "(F3)";
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 25);
            // 
            // btnDel
            // 
            this.btnDel.Image = global::HRM.Properties.Resources.Delete;
            this.btnDel.ImageTransparentColor = Color.Magenta;
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new Size(50, 22);
            this.btnDel.Tag = "xoa";
            this.btnDel.Text = "&Xóa ";
            this.btnDel.ToolTipText = "(Delete)";
            this.btnDel.Click += new EventHandler(this.btnDel_Click);
            // 
            // btnLast
            // 
            this.btnLast.Alignment = ToolStripItemAlignment.Right;
            this.btnLast.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnLast.Image = global::HRM.Properties.Resources.play_forward;
            this.btnLast.ImageTransparentColor = Color.Magenta;
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new Size(23, 22);
            this.btnLast.Tag = "trangcuoi";
            this.btnLast.Text = "Trang cuối";
            this.btnLast.Click += new EventHandler(this.btnLast_Click);
            // 
            // btnNext
            // 
            this.btnNext.Alignment = ToolStripItemAlignment.Right;
            this.btnNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnNext.Image = global::HRM.Properties.Resources.play;
            this.btnNext.ImageTransparentColor = Color.Magenta;
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(23, 22);
            this.btnNext.Tag = "trangtiep";
            this.btnNext.Text = "Trang tiếp";
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            // 
            // lblPageIndex
            // 
            this.lblPageIndex.Alignment = ToolStripItemAlignment.Right;
            this.lblPageIndex.Name = "lblPageIndex";
            this.lblPageIndex.Size = new Size(23, 22);
            this.lblPageIndex.Text = "1/1";
            // 
            // btnPrevious
            // 
            this.btnPrevious.Alignment = ToolStripItemAlignment.Right;
            this.btnPrevious.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnPrevious.Image = global::HRM.Properties.Resources.play_back;
            this.btnPrevious.ImageTransparentColor = Color.Magenta;
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new Size(23, 22);
            this.btnPrevious.Tag = "trangtruoc";
            this.btnPrevious.Text = "Trang trước";
            this.btnPrevious.Click += new EventHandler(this.btnPrevious_Click);
            // 
            // btnFisrt
            // 
            this.btnFisrt.Alignment = ToolStripItemAlignment.Right;
            this.btnFisrt.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnFisrt.Image = global::HRM.Properties.Resources.play_first;
            this.btnFisrt.ImageTransparentColor = Color.Magenta;
            this.btnFisrt.Name = "btnFisrt";
            this.btnFisrt.Size = new Size(23, 22);
            this.btnFisrt.Tag = "trangdau";
            this.btnFisrt.Text = "Trang đầu";
            this.btnFisrt.Click += new EventHandler(this.btnFisrt_Click);
            // 
            // frmLevelList
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(215, 227, 242);
            this.ClientSize = new Size(792, 566);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmLevelList";
            this.TabText = "Bậc";
            this.Tag = "bac";
            this.Text = "Bậc";
            this.Load += new EventHandler(this.frmLevelList_Load);
            this.Activated += new EventHandler(this.frmLevelList_Activated);
            this.KeyUp += new KeyEventHandler(this.frmLevelList_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public override void Show_Form()
        {
            this.Show();
        }

        /// <summary>
        /// Sets the title and tab text to the localized string keyed by Tag, then localizes the
        /// toolbar.
        /// </summary>
        private void LoadLanguage()
        {
            if (this.Tag != null)
            {
                Text = TabText = UpdateUI.GetString(this.Tag.ToString());
            }
            UpdateUI.Load_ToolStrip(ref toolStrip1);
        }
        private void LoadData()
        {
            DataTable tbl = new DataTable();
            DataSet _ds = new DataSet();
            _ds = wcfLevel.Level_GetList(out itemCount, currPage, pageSize);
            tbl = _ds.Tables[0];
            // Ceiling division, for example 45 items at 20 per page gives 45 % 20 = 5 > 0, so 2 +
            // 1 = 3 pages; 40 items gives 2 pages and 0 items gives 0.
            totalPage = itemCount % pageSize > 0 ? itemCount / pageSize + 1 : itemCount / pageSize;
            // With no rows the label shows "0/0" rather than "1/0".
            if (totalPage == 0)
            {
                lblPageIndex.Text = "0" + "/" + totalPage.ToString();
            }
            else
            {
                lblPageIndex.Text = (currPage + 1).ToString() + "/" + totalPage.ToString();
            }
            dgvList.DataSource = tbl;
            // These column names must match the returned table; the name indexer returns null for
            // an unknown name, and setting a property on it throws.
            dgvList.Columns["Level_ID"].Visible = false;
            dgvList.Columns["Level_Name"].HeaderText = "Bậc";
            dgvList.Columns["Level_Name"].Width = 200;
        }
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (listRole.Create==false)
            {
                Program.taskbarNotifier.Show(UpdateUI.GetString("canhbao"), UpdateUI.GetString("khongcoquyenthemmoi"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                return;
            }
            // Passes 0 as the ID and reloads only when the dialog returns OK.
            Form frm = new frmLevelInfo(0, listRole);
            if (frm.ShowDialog(this) == DialogResult.OK)
                LoadData();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            // Does nothing unless a row is selected.
            if (dgvList.SelectedRows.Count > 0)
            {
                // The permission is checked again here because keyboard shortcuts reach this
                // handler even if the button is disabled.
                if (listRole.Delete==false)
                {
                    Program.taskbarNotifier.Show(UpdateUI.GetString("canhbao"), UpdateUI.GetString("khongcoquyenxoa"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                    return;
                }
                // The ID is taken from CurrentRow, not from SelectedRows.
                LevelID = Convert.ToInt32(dgvList.CurrentRow.Cells["Level_ID"].Value);
                // A nonzero result blocks deletion before the confirmation prompt is shown.
                if (wcfLevel.Level_Using(LevelID) != 0)
                {
                    MessageBox.Show("Bậc này đang được sử dụng, không thể xóa!", UpdateUI.GetString("canhbao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (MessageBox.Show(UpdateUI.GetString("bancochacchanxoa"), UpdateUI.GetString("canhbao"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The grid reloads only after a successful delete; on failure it keeps the old
                    // rows.
                    if (wcfLevel.Level_Delete(LevelID))
                    {
                        Program.taskbarNotifier.Show(UpdateUI.GetString("canhbao"), UpdateUI.GetString("xoathanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                        LoadData();
                    }
                    else
                    {
                        Program.taskbarNotifier.Show(UpdateUI.GetString("canhbao"), UpdateUI.GetString("xoakhongthanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                    }
                }
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dgvList.SelectedRows.Count > 0)
            {
                // Either Update or View is enough to open the dialog, which gets listRole to
                // decide what it allows.
                if (listRole.Update == true || listRole.View == true)
                {
                    LevelID = Convert.ToInt32(dgvList.CurrentRow.Cells["Level_ID"].Value);
                    Form frm = new frmLevelInfo(LevelID, listRole);
                    if (frm.ShowDialog(this) == DialogResult.OK)
                        LoadData();
                }
                else
                {
                    Program.taskbarNotifier.Show(UpdateUI.GetString("canhbao"), UpdateUI.GetString("khongcoquyenxem"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                }
            }
        }
        private void btnFisrt_Click(object sender, EventArgs e)
        {
            currPage = 0;
            LoadData();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Stays on the last page; for example, with 3 pages and currPage 2 the index is
            // unchanged, but the page is still reloaded.
            totalPage = itemCount % pageSize > 0 ? itemCount / pageSize + 1 : itemCount / pageSize;
            if (totalPage > 0 && currPage != totalPage - 1)
            {
                currPage++;
            }
            LoadData();
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // Stops at the first page, so currPage never goes below 0.
            if (currPage != 0)
            {
                currPage--;
            }
            LoadData();
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            totalPage = itemCount % pageSize > 0 ? itemCount / pageSize + 1 : itemCount / pageSize;
            // With zero pages currPage is left unchanged and the empty page is reloaded.
            if (totalPage != 0)
                currPage = totalPage - 1;
            LoadData();
        }

        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells have row index -1, so double-clicking a header does not open the
            // editor.
            if (e.RowIndex >= 0)
            {
                btnEdit_Click(null, null);
            }
        }
        private void frmLevelList_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    {
                        // Escape disposes the form and then closes it.
                        this.Dispose();
                        this.Close();
                        break;
                    }
                case Keys.F2:
                    {
                        btnNew_Click(null, null);
                        break;
                    }
                case Keys.F3:
                    {
                        btnEdit_Click(null, null);
                        break;
                    }
                case Keys.Delete:
                    {
                        btnDel_Click(null, null);
                        break;
                    }
            }
        }

        private void frmLevelList_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        private void frmLevelList_Activated(object sender, EventArgs e)
        {
            // Sets the Level_Name header again on each activation, but only once data binding has
            // created columns.
            if (dgvList.Columns.Count > 0)
                dgvList.Columns["Level_Name"].HeaderText = "Bậc";
        }
    }
}
