/*
 * Edits one evaluation criterion (name, description and a probation flag) in a dialog backed by a
 * service client. The constructor either loads an existing record by ID through Info2Form or keeps
 * an empty info object. btnSave_Click copies the controls back with Form2Info, checks the role's
 * Create or Update flag, and then inserts or updates. The fields isChange and dlgResult carry edit
 * and save state to FormClosing, which offers to save pending name edits and hands dlgResult to
 * the caller as the dialog result. Keyboard shortcuts in KeyUp route to the same button handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
namespace HRM {
    public class frmEvaluationCriteriaInfo : Form {
        private IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton btnNew;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnSave;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnCancel;
        private Panel panel2;
        private TextBox txtDescription;
        private TextBox txtName;
        private Label label4;
        private Label label1;
        private CheckBox chkProbation;
        private Label label2;

        /// <summary>
        /// Record being edited. Its ID decides insert versus update on save, and btnNew_Click
        /// resets it to zero to start another record.
        /// </summary>
        private HRMServiceProxy.EvaluationCriteriaInfo _ECInfo;
        /// <summary>
        /// Starts as Cancel and becomes OK after the first successful insert or update. It never
        /// returns to Cancel.
        /// </summary>
        private DialogResult dlgResult;
        /// <summary>
        /// Permission flags passed in by the caller. Create or Update is checked before each
        /// insert, update or clear.
        /// </summary>
        private HRM.HRMServiceProxy.RoleRightInfo listRole;
        private HRM.HRMServiceProxy.EvaluationCriteriaClient wcfEC;
        /// <summary>
        /// Constructor argument, read only there to decide whether to load a stored record.
        /// </summary>
        private int _ECID;
        /// <summary>
        /// True while the name has been edited since the last load or successful save. FormClosing
        /// uses it to offer saving.
        /// </summary>
        private Boolean isChange;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// LoadLanguge passes the form's Tag string to UpdateUI.GetString to set the title. Only
        /// txtName's TextChanged is wired to DataChange. KeyPreview lets the form's KeyUp handler
        /// see keys pressed inside the text boxes.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmEvaluationCriteriaInfo));
            this.toolStrip1 = new ToolStrip();
            this.btnNew = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.btnSave = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.btnCancel = new ToolStripButton();
            this.panel2 = new Panel();
            this.chkProbation = new CheckBox();
            this.txtDescription = new TextBox();
            this.txtName = new TextBox();
            this.label4 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.toolStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.GripMargin = new Padding(0);
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new Size(18, 18);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.btnNew,
                this.toolStripSeparator1,
                this.btnSave,
                this.toolStripSeparator2,
                this.btnCancel});
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = ToolStripRenderMode.Professional;
            // 
            // btnNew
            // 
            this.btnNew.Image = HRM.Properties.Resources._new;
            resources.ApplyResources(this.btnNew, "btnNew");
            this.btnNew.Name = "btnNew";
            this.btnNew.Tag = "taomoi";
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // btnSave
            // 
            this.btnSave.Image = HRM.Properties.Resources.save;
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.Tag = "luu";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // btnCancel
            // 
            this.btnCancel.Image = HRM.Properties.Resources.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Tag = "dong";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.chkProbation);
            this.panel2.Controls.Add(this.txtDescription);
            this.panel2.Controls.Add(this.txtName);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label1);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // chkProbation
            // 
            resources.ApplyResources(this.chkProbation, "chkProbation");
            this.chkProbation.Name = "chkProbation";
            this.chkProbation.Tag = "khong";
            this.chkProbation.UseVisualStyleBackColor = true;
            // 
            // txtDescription
            // 
            resources.ApplyResources(this.txtDescription, "txtDescription");
            this.txtDescription.Name = "txtDescription";
            // 
            // txtName
            // 
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.Name = "txtName";
            this.txtName.TextChanged += new EventHandler(this.DataChange);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            this.label4.Tag = "ghichu";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.label2.Tag = "dungchothuviec";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.label1.Tag = "ten";
            // 
            // frmEvaluationCriteriaInfo
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(215, 227, 242);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEvaluationCriteriaInfo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Tag = "thongtintieuchidanhgia";
            this.KeyUp += new KeyEventHandler(this.frmEvaluationCriteriaInfo_KeyUp);
            this.FormClosing += new FormClosingEventHandler(this.frmEvaluationCriteriaInfo_FormClosing);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public frmEvaluationCriteriaInfo(int ECID, HRM.HRMServiceProxy.RoleRightInfo _listRole) {
            InitializeComponent();
            dlgResult = DialogResult.Cancel;
            // The client is created before the load below, which uses it, and it is kept for later
            // saves.
            wcfEC = Service.EvaluationCriteria();
            _ECID = ECID;
            _ECInfo = new HRMServiceProxy.EvaluationCriteriaInfo();
            // An ID above zero loads an existing record. Otherwise the empty info object is kept
            // and a save inserts it.
            if (_ECID > 0) {
                // Replaces the empty object with the stored record. From then on, its ID rather
                // than _ECID drives the insert or update choice in btnSave_Click.
                _ECInfo = wcfEC.EvaluationCriteria_GetInfo(_ECID);
                Info2Form();
            }

            listRole = _listRole;
        }
        private void LoadLanguge() {
            if (this.Tag != null) this.Text = UpdateUI.GetString(this.Tag.ToString());

            UpdateUI.Load_ToolStrip(ref toolStrip1);
            UpdateUI.Load_Panel(ref panel2);
        }

        private void Info2Form() {
            chkProbation.Checked = _ECInfo.Probation ? true : false;
            txtName.Text = _ECInfo.Name;
            txtDescription.Text = _ECInfo.Description;

            // Setting txtName.Text above fires DataChange, so the flag is cleared only after all
            // fields are filled.
            isChange = false;
        }
        private void Form2Info() {
            // Name and description are stored trimmed, so "  A  " is saved as "A". CheckValid
            // trims too, so a name of only spaces is rejected before this runs.
            _ECInfo.Name = txtName.Text.Trim();
            _ECInfo.Probation = chkProbation.Checked;
            _ECInfo.Description = txtDescription.Text.Trim();
        }

        private Boolean CheckValid() {
            if (txtName.Text.Trim().Length == 0) {
                // Focus moves to the name box before the warning, so the user lands on the field
                // that needs fixing.
                txtName.Focus();
                MessageBox.Show(UpdateUI.GetString("chuanhapten"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        #region event of controls

        private void btnCancel_Click(object sender, EventArgs e) {
            wcfEC.Close();
            // Closing goes through FormClosing, so pending name edits still trigger the save
            // prompt.
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e) {
            if (!CheckValid()) {
                // Keeps the close prompt active so an invalid name cannot be silently discarded.
                isChange = true;
                return;
            }
            Form2Info();
            // An ID above zero means the record exists and is updated. Zero means it is inserted.
            if (_ECInfo.ID > 0) {
                // A missing right returns without touching isChange. When this runs from
                // FormClosing after a Yes answer, the flag stays set and the close is cancelled.
                if (!listRole.Update) {
                    MessageBox.Show(UpdateUI.GetString("khongcoquyencapnhat"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Update returns a success flag. On success both flags move to the saved state; on
                // failure isChange stays true so closing prompts again.
                if (wcfEC.EvaluationCriteria_Update(_ECInfo)) {
                    Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"), UpdateUI.GetString("capnhatthanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                    isChange = false;
                    dlgResult = DialogResult.OK;
                } else {
                    MessageBox.Show(UpdateUI.GetString("capnhatkhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    isChange = true;
                }
            } else {
                if (!listRole.Create) {
                    MessageBox.Show(UpdateUI.GetString("khongcoquyenthemmoi"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The service returns the new ID. A value of zero or less is treated as a failed
                // insert.
                _ECInfo.ID = wcfEC.EvaluationCriteria_Insert(_ECInfo);
                if (_ECInfo.ID > 0) {
                    Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"), UpdateUI.GetString("themmoithanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                    isChange = false;
                    dlgResult = DialogResult.OK;
                } else {
                    MessageBox.Show(UpdateUI.GetString("themmoikhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    isChange = true;
                }
            }
        }

        private void btnNew_Click(object sender, EventArgs e) {
            if (!listRole.Create) {
                MessageBox.Show(UpdateUI.GetString("khongcoquyenthemmoi"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Clearing is refused while the current record has never been saved.
            if (_ECInfo.ID == 0) {
                MessageBox.Show("Bạn muốn lưu trước khi tạo mới");
                return;
            }
            // Resetting the ID makes the next save insert a new record instead of updating the
            // last one.
            _ECInfo.ID = 0;
            // Clearing txtName fires DataChange, so the blank form counts as edited and closing
            // will prompt.
            txtName.Text = "";
            chkProbation.Checked = false;
            txtDescription.Text = "";
        }

        /// <summary>
        /// Runs for the Cancel button, Escape and the window's close box alike. Answering No leaves
        /// e.Cancel false, so the form closes without saving.
        /// </summary>
        private void frmEvaluationCriteriaInfo_FormClosing(object sender, FormClosingEventArgs e) {
            //HOI NEU CHUA SAVE
            if (isChange) {
                if (MessageBox.Show(UpdateUI.GetString("bandathaydoidulieu") + "\n" + UpdateUI.GetString("coluutruockhithoatkhong"), UIParamater.TitleProject, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    btnSave_Click(null, null);
                    // Closing is cancelled only when the user chose to save and the save left
                    // isChange set, i.e. validation or the service call failed.
                    if (isChange)
                        e.Cancel = true;
                    else e.Cancel = false;
                }
            }
            // Reports OK to the caller if any save in this session succeeded, even if later edits
            // were discarded.
            this.DialogResult = dlgResult;
        }

        /// <summary>
        /// F2 and F3 reuse the toolbar handlers with null arguments, which those handlers never
        /// read, so the shortcuts go through the same permission checks.
        /// </summary>
        private void frmEvaluationCriteriaInfo_KeyUp(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.F2:
                    btnNew_Click(null, null);
                    break;
                case Keys.F3:
                    btnSave_Click(null, null);
                    break;
                // Enter moves focus to the next control and Shift+Enter to the previous one. Alt
                // or Control combinations are left alone.
                case Keys.Enter:
                    if (!(e.Alt || e.Control)) {
                        this.ProcessTabKey(!e.Shift);
                        e.Handled = true;
                    }
                    break;
            }
        }
        /// <summary>
        /// Because it hangs on TextChanged, text set from code in Info2Form and btnNew_Click also
        /// sets the flag, which is why Info2Form clears it afterwards.
        /// </summary>
        private void DataChange(object sender, EventArgs e) {
            isChange = true;
        }
        #endregion
    }
}
