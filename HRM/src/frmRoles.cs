/*
 * Manages role groups and their rights on each module. The list on the left holds the roles, and
 * the grid shows the rights of the selected role. Selecting a role reloads dtRight from the
 * role-right service and adds boolean copies of the five flag columns for the grid to edit. Saving
 * deletes all stored rights of that role and inserts one row per grid row from those copies.
 * Adding or deleting a role reloads the role list, which in turn refreshes the grid through the
 * selection handler.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>
    /// Quyền truy cập: các nhóm quyền (bên trái) và quyền Xem/Thêm/Sửa/In/Xóa của nhóm đang chọn trên từng chức năng
    /// (RoleRight_GetAllByRole). Lưu ghi lại toàn bộ quyền của nhóm.
    /// </summary>
    public class frmRoles : Form
    {
        private ListBox lstRoles;
        private DataGridView dgvRight;
        private ToolStrip tsToolbar;
        private ToolStripButton btnNewRole, btnDelRole, btnSave;
        /// <summary>
        /// dtRight holds the rights of the role shown in the grid, including the added "_" boolean
        /// columns that SaveRights reads.
        /// </summary>
        private DataTable dtRight;

        public frmRoles()
        {
            InitializeComponent();
            // On Load: Mono binds a grid again, with new columns, when its form is shown
            Load += delegate { LoadRoles(); };
        }

        private void InitializeComponent()
        {
            tsToolbar = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, ImageScalingSize = new Size(18, 18) };
            btnNewRole = new ToolStripButton("Thêm nhóm", Properties.Resources._new, delegate { NewRole(); }) { Tag = "taomoi" };
            btnDelRole = new ToolStripButton("Xóa nhóm", Properties.Resources.Delete, delegate { DeleteRole(); }) { Tag = "xoa" };
            btnSave = new ToolStripButton("Lưu", Properties.Resources.save, delegate { SaveRights(); }) { Tag = "luu" };
            tsToolbar.Items.AddRange(new ToolStripItem[] { btnNewRole, btnDelRole, new ToolStripSeparator(), btnSave });
            lstRoles = new ListBox { Dock = DockStyle.Left, Width = 160 };
            lstRoles.SelectedIndexChanged += delegate { LoadRights(); };
            dgvRight = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, BackgroundColor = SystemColors.Window };
            Controls.Add(dgvRight);
            Controls.Add(lstRoles);
            Controls.Add(tsToolbar);
            Name = "frmRoles";
            Text = "Quyền truy cập";
            Tag = "quanlyquyen";
            ClientSize = new Size(760, 520);
            StartPosition = FormStartPosition.CenterScreen;
        }

        private void LoadRoles()
        {
            UserClient wcf = Service.User();
            // Binding a new DataSource selects its first item and raises SelectedIndexChanged,
            // which loads that role's rights.
            lstRoles.DataSource = wcf.User_GetAllRoles();
            wcf.Close();
        }

        private void LoadRights()
        {
            if (lstRoles.SelectedItem == null)
                return;
            RoleRightClient wcf = Service.RoleRight();
            dtRight = wcf.GetAllByRole(lstRoles.SelectedItem.ToString()).Tables[0];
            wcf.Close();
            // For each flag, a column named with a trailing "_" is added. Any nonzero value
            // becomes true; for example, 1 becomes true and 0 becomes false.
            foreach (string c in new[] { "ViewRight", "CreateRight", "UpdateRight", "PrintRight", "DeleteRight" })
            {
                // SQLite answers the flags as numbers: make them booleans so the grid shows check boxes.
                DataColumn col = new DataColumn(c + "_", typeof(bool));
                dtRight.Columns.Add(col);
                foreach (DataRow r in dtRight.Rows)
                    r[col] = Convert.ToInt32(r[c]) != 0;
            }
            dgvRight.DataSource = dtRight;
            // Only the module id, the module name and the "_" boolean columns stay visible. The
            // original numeric flag columns are hidden.
            foreach (DataGridViewColumn c in dgvRight.Columns)
                c.Visible = c.Name == "Module_ID" || c.Name == "Module_Name" || c.Name.EndsWith("_");
            dgvRight.Columns["Module_ID"].HeaderText = "Mã";
            dgvRight.Columns["Module_ID"].ReadOnly = true;
            dgvRight.Columns["Module_ID"].Width = 50;
            dgvRight.Columns["Module_Name"].HeaderText = "Chức năng";
            dgvRight.Columns["Module_Name"].ReadOnly = true;
            dgvRight.Columns["Module_Name"].Width = 240;
            string[] headers = { "Xem", "Thêm", "Sửa", "In", "Xóa" };
            string[] names = { "ViewRight_", "CreateRight_", "UpdateRight_", "PrintRight_", "DeleteRight_" };
            for (int i = 0; i < names.Length; i++)
            {
                dgvRight.Columns[names[i]].HeaderText = headers[i];
                dgvRight.Columns[names[i]].Width = 60;
            }
        }

        private void SaveRights()
        {
            if (dtRight == null || lstRoles.SelectedItem == null)
                return;
            // EndEdit commits a check box that is still being edited, so its value reaches dtRight
            // before the rows are read.
            dgvRight.EndEdit();
            string role = lstRoles.SelectedItem.ToString();
            RoleRightClient wcf = Service.RoleRight();
            // All of the role's rights are removed first, and then every grid row is inserted
            // again from the boolean columns.
            wcf.Delete(role);
            bool ok = true;
            // ok is ANDed over every insert, so a single failed row makes the message report
            // failure.
            foreach (DataRow r in dtRight.Rows)
                ok &= wcf.Insert(role, Convert.ToString(r["Module_ID"]), (bool)r["ViewRight_"], (bool)r["CreateRight_"], (bool)r["UpdateRight_"], (bool)r["PrintRight_"], (bool)r["DeleteRight_"]);
            wcf.Close();
            MessageBox.Show(UpdateUI.GetString(ok ? "capnhatthanhcong" : "capnhatkhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, ok ? MessageBoxIcon.Information : MessageBoxIcon.Exclamation);
        }

        private void NewRole()
        {
            string name = Prompt("Tên nhóm quyền");
            if (string.IsNullOrEmpty(name))
                return;
            UserClient wcf = Service.User();
            wcf.User_CreateRole(name);
            wcf.Close();
            LoadRoles();
            // Selecting the new name raises SelectedIndexChanged, which loads the new role's
            // rights into the grid.
            lstRoles.SelectedItem = name;
        }

        private void DeleteRole()
        {
            if (lstRoles.SelectedItem == null || MessageBox.Show(UpdateUI.GetString("bancochacchanxoa"), UIParamater.TitleProject, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            string role = lstRoles.SelectedItem.ToString();
            RoleRightClient wcfRight = Service.RoleRight();
            // The role's rights are deleted before the role itself.
            wcfRight.Delete(role);
            wcfRight.Close();
            UserClient wcf = Service.User();
            wcf.User_DeleteRole(role);
            wcf.Close();
            LoadRoles();
        }

        private string Prompt(string label)
        {
            using (Form f = new Form { Text = Text, ClientSize = new Size(300, 80) })
            {
                TextBox txt = new TextBox { Location = new Point(10, 28), Width = 280 };
                Button btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(210, 54) };
                f.Controls.AddRange(new Control[] { new Label { Text = label, Location = new Point(10, 8), AutoSize = true }, txt, btnOK });
                f.AcceptButton = btnOK;
                FormGlobals.Form_InitDialog(f);
                // Returns the trimmed text on OK. Closing the box any other way returns null,
                // which NewRole treats like an empty name.
                return f.ShowDialog(this) == DialogResult.OK ? txt.Text.Trim() : null;
            }
        }
    }
}
