/*
 * Shows ethnic-group records as a paged, read-only grid fed by a service client, with toolbar
 * buttons, a context menu and keys for add, edit or view, delete and paging. The constructor reads
 * the role rights, disables or relabels buttons to match, and loads the first page. LoadData is
 * the one refresh path: it fetches page currPage of size pageSize, stores the total count,
 * recomputes totalPage, updates the page label and rebinds the grid. Paging handlers only move
 * currPage before calling it, and the popup and key handlers route into the toolbar handlers with
 * null arguments. The service client opened in the constructor is closed when the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;


namespace HRM
{
    public class frmEthnicList : FormBase
    {
        #region Variables

        private IContainer components;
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
        private ContextMenuStrip mnuPopup;
        private ToolStripMenuItem btnNewPopUp;
        private ToolStripMenuItem btnEditPopUp;
        private ToolStripMenuItem btnDelPopUp;
        private dgvUser dgvList;
        /// <summary>
        /// Read once at construction, so a later change to UIParamater.pageSize does not affect an
        /// open form.
        /// </summary>
        int pageSize = UIParamater.pageSize;
        /// <summary>
        /// Zero-based page index; the label shows it plus one.
        /// </summary>
        private int currPage = 0;
        /// <summary>
        /// Filled by the out parameter of Ethnic_GetList on each load and used to derive totalPage.
        /// </summary>
        private int itemCount;
        private int totalPage;

        /// <summary>
        /// Holds the id of the row last opened or deleted.
        /// </summary>
        int EthnicID;
        HRM.HRMServiceProxy.EthnicClient wcfEthnic;
        HRM.HRMServiceProxy.RoleRightInfo listRole;
        #endregion

        public frmEthnicList()
        {
            InitializeComponent();
            wcfEthnic = Service.Ethnic();

            listRole = UIParamater.Quyen_DanToc;
            if (!listRole._create)
                btnNew.Enabled = false;
            if (!listRole._delete)
                btnDel.Enabled = false;
            // Without update rights the edit button is relabeled as a view action; btnEdit_Click
            // still opens the detail form when the View right is set.
            if (!listRole.Update)
            {
                btnEdit.Image = global::HRM.Properties.Resources.app;
                btnEdit.Text = "xem";
            }
            LoadData();
            this.KeyPreview = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.mnuPopup = new ContextMenuStrip(this.components);
            this.btnNewPopUp = new ToolStripMenuItem();
            this.btnEditPopUp = new ToolStripMenuItem();
            this.btnDelPopUp = new ToolStripMenuItem();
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
            this.dgvList = new dgvUser();
            this.mnuPopup.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((ISupportInitialize)this.dgvList).BeginInit();
            this.SuspendLayout();
            // 
            // mnuPopup
            // 
            this.mnuPopup.Enabled = false;
            this.mnuPopup.Items.AddRange(new ToolStripItem[] { this.btnNewPopUp, this.btnEditPopUp, this.btnDelPopUp });
            this.mnuPopup.Name = "mnuContract";
            this.mnuPopup.Size = new Size(131, 70);
            // 
            // btnNewPopUp
            // 
            this.btnNewPopUp.Enabled = false;
            this.btnNewPopUp.Name = "btnNewPopUp";
            this.btnNewPopUp.Size = new Size(130, 22);
            this.btnNewPopUp.Tag = "taomoi";
            this.btnNewPopUp.Text = "Thêm mới";
            this.btnNewPopUp.Click += new EventHandler(this.btnNewPopUp_Click);
            // 
            // btnEditPopUp
            // 
            this.btnEditPopUp.Enabled = false;
            this.btnEditPopUp.Name = "btnEditPopUp";
            this.btnEditPopUp.Size = new Size(130, 22);
            this.btnEditPopUp.Tag = "sua";
            this.btnEditPopUp.Text = "Sửa";
            this.btnEditPopUp.Click += new EventHandler(this.btnEditPopUp_Click);
            // 
            // btnDelPopUp
            // 
            this.btnDelPopUp.Enabled = false;
            this.btnDelPopUp.Name = "btnDelPopUp";
            this.btnDelPopUp.Size = new Size(130, 22);
            this.btnDelPopUp.Tag = "xoa";
            this.btnDelPopUp.Text = "Xoá";
            this.btnDelPopUp.Click += new EventHandler(this.btnDelPopUp_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new Font("Tahoma", 8.25f);
            this.toolStrip1.GripMargin = new Padding(0);
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new Size(18, 18);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.btnNew, this.toolStripSeparator1, this.btnEdit, this.toolStripSeparator2, this.btnDel, this.btnLast, this.btnNext, this.lblPageIndex, this.btnPrevious, this.btnFisrt });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new Size(794, 25);
            this.toolStrip1.TabIndex = 17;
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
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.BackgroundColor = SystemColors.Window;
            this.dgvList.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.ContextMenuStrip = this.mnuPopup;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(210, 234, 246);
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvList.Dock = DockStyle.Fill;
            this.dgvList.Location = new Point(0, 25);
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.RowHeadersWidth = 22;
            this.dgvList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new Size(794, 543);
            this.dgvList.TabIndex = 18;
            this.dgvList.MouseDown += new MouseEventHandler(this.dgvList_MouseDown);
            this.dgvList.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvList_CellDoubleClick);
            // 
            // frmEthnicList
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(794, 568);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.toolStrip1);
            this.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "frmEthnicList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TabText = "Dân tộc";
            this.Tag = "dantoc";
            this.Text = "Dân tộc";
            this.Load += new EventHandler(this.frmEthnicList_Load);
            this.Activated += new EventHandler(this.frmEthnicList_Activated);
            this.KeyUp += new KeyEventHandler(this.frmEthnicList_KeyUp);
            this.FormClosing += new FormClosingEventHandler(this.frmEthnicList_FormClosing);
            this.mnuPopup.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((ISupportInitialize)this.dgvList).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region Methods

        private void LoadLanguage()
        {
            if (this.Tag != null)
                this.Text = TabText = UpdateUI.GetString(this.Tag.ToString());
            UpdateUI.Load_ToolStrip(ref toolStrip1);
            UpdateUI.Load_ContextMenuStrip(ref mnuPopup);
        }

        private void LoadData()
        {
            DataTable dt = wcfEthnic.Ethnic_GetList(out itemCount, currPage, pageSize).Tables[0 ];
            // Ceiling division: 25 items at page size 10 gives 25 % 10 = 5 > 0, so 2 + 1 = 3
            // pages; 20 items gives exactly 2; 0 items gives 0.
            totalPage = itemCount % pageSize > 0 ? itemCount / pageSize + 1 : itemCount / pageSize;
            // With no items the label reads "0/0" instead of "1/0".
            if (totalPage == 0)
                lblPageIndex.Text = "0/" + totalPage.ToString();
            else
                lblPageIndex.Text = (currPage + 1).ToString() + "/" + totalPage.ToString();

            dgvList.DataSource = dt;
            // Columns are looked up by name, so the returned table must contain Ethnic_ID and
            // Ethnic_Name.
            dgvList.Columns["Ethnic_ID"].Visible = false;
            // This fixed header is replaced by the localized string in the Activated handler.
            dgvList.Columns["Ethnic_Name"].HeaderText =   "Tên";
            dgvList.Columns["Ethnic_Name"].Width = 200;
        }   

        public override void Show_Form()
        {
            this.Show();
        }
        #endregion

        #region Events
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (!listRole.Create)
            {
                MessageBox.Show(UpdateUI.GetString("khongcoquyenthemmoi"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Id 0 opens the detail form for a new record; the list reloads only when the dialog
            // returns OK.
            Form frm = new frmEthnicInfo(0,listRole);
            if (frm.ShowDialog(this) == DialogResult.OK)
                LoadData();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (dgvList.SelectedRows.Count > 0)
            {
                if (!listRole.Delete)
                {
                    MessageBox.Show(UpdateUI.GetString("khongcoquyenxoa"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // The id comes from the current row, while the edit handler reads the first
                // selected row.
                EthnicID = Convert.ToInt32(dgvList.CurrentRow.Cells["Ethnic_ID"].Value);
                //neu du lieu dang su dung
                if (wcfEthnic.Ethnic_Using(EthnicID) != 0)
                {
                    MessageBox.Show(UpdateUI.GetString("dasudung"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                DialogResult dr = MessageBox.Show(UpdateUI.GetString("bancochacchanxoa"), UIParamater.TitleProject, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    if (wcfEthnic.Ethnic_Delete(EthnicID))
                    {
                        Program.taskbarNotifier.Show(UIParamater.TitleProject, UpdateUI.GetString("xoathanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                        LoadData();
                    }
                    else
                        MessageBox.Show(UpdateUI.GetString("xoakhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                }
            }

        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dgvList.SelectedRows.Count > 0)
            {

                if (listRole.Update || listRole.View)
                {
                   
                    // The role object is passed on so the detail form can apply the same rights.
                    EthnicID = Convert.ToInt32(dgvList.SelectedRows[0].Cells["Ethnic_ID"].Value);
                    Form frm = new frmEthnicInfo(EthnicID, listRole);
                    if (frm.ShowDialog(this) == DialogResult.OK)
                        LoadData();
                }
                else
                {
                    MessageBox.Show(UpdateUI.GetString("khongcoquyenxem"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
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
            // Stays on the last page instead of moving past it; LoadData still runs and refetches
            // the current page.
            if (totalPage > 0 && currPage < totalPage - 1)
                currPage = currPage + 1;
            LoadData();
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            if (currPage > 0)
                currPage = currPage - 1;
            LoadData();
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            // When there are no pages currPage is left unchanged, which avoids setting it to -1.
            if (totalPage > 0)
                currPage = totalPage - 1;
            LoadData();
        }

        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the column header, which must not open a record.
            if (e.RowIndex < 0)
                return;

            btnEdit_Click(null, null);
        }

        private void frmEthnicList_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // The form is disposed before Close is called.
                case Keys.Escape:
                    this.Dispose();
                    this.Close();
                    break;

                // F2, F3 and Delete match the tooltips shown on the toolbar buttons.
                case Keys.F2:
                    btnNew_Click(null, null);
                    break;

                case Keys.F3:
                    btnEdit_Click(null, null);
                    break;

                case Keys.Delete:
                    btnDel_Click(null, null);
                    break;
            }
        }

        private void dgvList_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The menu and its items start disabled; a right-click with a selected row enables
                // them, and nothing shown disables them again.
                if (dgvList.SelectedRows.Count > 0)
                {
                    mnuPopup.Enabled = true;
                    btnNewPopUp.Enabled = true;
                    btnEditPopUp.Enabled = true;
                    btnDelPopUp.Enabled = true;
                }
            }
        }

        private void frmEthnicList_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        private void btnNewPopUp_Click(object sender, EventArgs e)
        {
            btnNew_Click(null, null);
        }

        private void btnEditPopUp_Click(object sender, EventArgs e)
        {
            btnEdit_Click(null, null);
        }

        private void btnDelPopUp_Click(object sender, EventArgs e)
        {
            btnDel_Click(null, null);
        }

        private void frmEthnicList_Activated(object sender, EventArgs e)
        {
            LoadLanguage();
            // The guard skips header localization before any data is bound; LoadLanguage and the
            // header run on every activation so the text follows the current language.
            if (dgvList.Columns.Count > 0)
            {
                dgvList.Columns["Ethnic_Name"].HeaderText = UpdateUI.GetString("ten");
            }   
        }
        #endregion

        private void frmEthnicList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes the client created by Service.Ethnic in the constructor.
            wcfEthnic.Close();
        }
    }
}
