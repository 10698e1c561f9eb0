/*
 * Shows the branch and department hierarchy in a tree and lets the user add, edit or delete
 * departments, subject to the permissions in UIParamater.Quyen_PhongBan. Selecting a node in
 * tvDepartment_AfterSelect records the branch, department and parent IDs in three fields, and the
 * toolbar, context-menu and keyboard handlers read those fields. This means a selection must
 * happen before an action. Edits happen in a modal frmDepartmentInfo dialog, and the tree is
 * patched in place afterwards rather than reloaded. Deletion goes through several checks against
 * the service clients before a node is removed.
 */
using HRM.HRMServiceProxy;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace HRM
{
    public partial class frmDepartmentList : FormBase
    {
        private int currPage = 0;
        private int pageSize = UIParamater.pageSize;
        private int itemCount = 0;
        private int totalPage = 0;
        /// <summary>
        /// Set by tvDepartment_AfterSelect. It is 0 when a branch (level 1) is selected, and
        /// btnDel_Click uses that 0 to refuse deleting a branch.
        /// </summary>
        private int _DepID;
        /// <summary>
        /// Parent department ID. For a top-level department (level 2) it equals the department's
        /// own ID, and for a branch it is 0.
        /// </summary>
        private int _MasterID;
        private int _BranchID;
        private BranchClient _wcfBranch;
        private DepartmentClient wcfDepartment;
        private RoleRightInfo listRole;
        private MainServiceClient _service;
        private PositionDetailClient _wcfPD;
        public frmDepartmentList()
        {
            InitializeComponent();
            LoadLanguage();
            _service = Service.MainService();
            _wcfPD=Service.PositionDetail();
            _wcfBranch = Service.Branch();
            wcfDepartment = Service.Department();
            listRole = UIParamater.Quyen_PhongBan;
            // Buttons are disabled here, but each handler also checks the role again, because F2,
            // F3, Delete and the context menu reach the handlers without going through these
            // buttons.
            if (!listRole._create)
            {
                btnNew.Enabled = false;
            }
            if (!listRole._delete)
            {
                btnDel.Enabled = false;
            }
            // Without update rights the edit button is relabelled as a view action, and
            // btnEdit_Click still opens the dialog when View is granted.
            if (!listRole.Update)
            {
                btnEdit.Image = global::HRM.Properties.Resources.app;
                btnEdit.Text = "xem";
            }

            UISetting.LoadTreeViewHRMProfile(ref tvDepartment);
            // Lets frmDepartmentList_KeyUp see F2, F3, Delete and Escape even while the tree has
            // focus.
            this.KeyPreview = true;
        }
        public override void Show_Form()
        {
            base.Show();
        }
        private void LoadLanguage()
        {
            // Tag holds a resource key ("phongban" from the designer) that is resolved to the
            // localized title for both the window and its tab.
            if (Tag != null)
            {
                this.Text = TabText=UpdateUI.GetString(Tag.ToString());
            }
            UpdateUI.Load_ToolStrip(ref toolStrip1);
            UpdateUI.Load_ContextMenuStrip(ref mnuPopup);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            if (!listRole.Create)
            {
                MessageBox.Show(UpdateUI.GetString("khongcoquyenthemmoi"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
                // Only levels 1 and up are handled; at the root nothing opens, and with no
                // selected node nothing opens either.
                if (this.tvDepartment.SelectedNode == null) return;
                if (this.tvDepartment.SelectedNode.Level == 1) //Chon chi nhanh
                {
                    // Level 1 is a branch node, so the new department is created with 0 as its
                    // third argument, with no parent department.
                    frmDepartmentInfo frm = new frmDepartmentInfo(this._BranchID, 0, 0, listRole);

                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        // The new node uses the department ID as both key and Tag, and image
                        // indexes 2 and 3, so tvDepartment_AfterSelect can read its ID later.
                        TreeNode nodeAdd = this.tvDepartment.SelectedNode.Nodes.Add(frm.DeptID.ToString(), frm.DeptName, 2, 3);
                        nodeAdd.Tag = frm.DeptID;
                    }

                }
                else if (this.tvDepartment.SelectedNode.Level >= 2) //Chon phong hoac bo phan
                {
                    // Under a department, the selected node's Tag (its department ID) is passed as
                    // the third argument, so the new item becomes a child of it.
                    frmDepartmentInfo frm = new frmDepartmentInfo(this._BranchID, 0, Convert.ToInt32(this.tvDepartment.SelectedNode.Tag), listRole);

                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        TreeNode nodeAdd = this.tvDepartment.SelectedNode.Nodes.Add(frm.DeptID.ToString(), frm.DeptName, 2, 3);
                        nodeAdd.Tag = frm.DeptID;
                    }
                }

        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (listRole.Update || listRole.View)
            {
                if (this.tvDepartment.SelectedNode == null) return;
                // Level 1 (branch) and level 0 match neither branch, so Edit does nothing there.
                if (this.tvDepartment.SelectedNode.Level == 2) //Chon Phong ban
                {
                    frmDepartmentInfo frm = new frmDepartmentInfo(this._BranchID, this._DepID, 0, listRole);
                    frm.ShowDialog(this);
                    // The node text is overwritten with frm.DeptName whatever the dialog result
                    // was.
                    this.tvDepartment.SelectedNode.Text = frm.DeptName;

                }
                else if (this.tvDepartment.SelectedNode.Level >= 3) //Chon phong hoac bo phan
                {
                    // A sub-department also passes _MasterID, which is the ID of its parent node.
                    frmDepartmentInfo frm = new frmDepartmentInfo(_BranchID, this._DepID, this._MasterID, listRole);

                    frm.ShowDialog(this);
                    this.tvDepartment.SelectedNode.Text = frm.DeptName;
                }
            }
            else
            {
                MessageBox.Show(UpdateUI.GetString("khongcoquyenxem"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (!listRole.Delete)
            {
                MessageBox.Show(UpdateUI.GetString("khongcoquyenxoa"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (this.tvDepartment.SelectedNode == null) return;
            // _DepID is 0 after a branch node is selected, so this rejects deleting branches from
            // this form.
            if (this._DepID == 0)
            {
                MessageBox.Show("Đây là chi nhánh. Bạn không xóa được tại chức năng này.", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // A nonzero result from Department_Using means the department is referenced, and
            // deletion stops before the user is asked.
            if (wcfDepartment.Department_Using(_DepID) != 0)
            {
                MessageBox.Show(UpdateUI.GetString("dasudung"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (MessageBox.Show(UpdateUI.GetString("bancochacchanxoa"), UIParamater.TitleProject, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Once confirmed, the checks run in order: assigned employees first, then child
                // departments in the tree, and only then the actual delete.
                if (_wcfPD.PositionDetail_CountEmployeeWithDept(_DepID))
                {
                    Program.taskbarNotifier.Show(UIParamater.TitleProject, UpdateUI.GetString("xoanhanvientruoc"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                }
                else if (this.tvDepartment.SelectedNode.Nodes.Count > 0)
                {
                    Program.taskbarNotifier.Show(UIParamater.TitleProject, UpdateUI.GetString("xoabophanthanhvientruoc"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                }
                else if (wcfDepartment.Department_Delete(_DepID))
                {
                    Program.taskbarNotifier.Show(UIParamater.TitleProject, UpdateUI.GetString("xoathanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
                    // The node is removed only after the service reports success, so the tree
                    // stays in step with the stored data.
                    this.tvDepartment.SelectedNode.Remove();
                }
                else MessageBox.Show(UpdateUI.GetString("xoakhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);


            }
        }

        private void frmDepartmentList_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    // The handlers below are called with null arguments, which is harmless because
                    // none of them reads sender or e.
                    this.Dispose();
                    this.Close();
                    break;
                case Keys.F2:
                    btnNew_Click(null, null);
                    break;
                case Keys.F3:
                    btnEdit_Click(null, null);
                    break;

                case Keys.Delete:
                    btnDel_Click(null, null);
                    break;


                default:
                    break;
            }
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

        private void frmDepartmentList_Activated(object sender, EventArgs e)
        {
            LoadLanguage();
        }

        private void tvDepartment_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Level == 1)
            {
                // A branch node clears both department IDs, and btnDel_Click and btnNew_Click rely
                // on that.
                this._BranchID = Convert.ToInt32(e.Node.Tag);
                this._MasterID = 0;
                this._DepID = 0;
            }
            else if (e.Node.Level == 2)
            {
                this._DepID = Convert.ToInt32(e.Node.Tag);
                this._BranchID = Convert.ToInt32(e.Node.Parent.Tag);
                // A top-level department is its own master. For example, a node tagged 15 under
                // branch 3 gives _DepID=15, _MasterID=15 and _BranchID=3.
                this._MasterID = Convert.ToInt32(e.Node.Tag);
            }
            else if (e.Node.Level > 2)
            {
                this._DepID = Convert.ToInt32(e.Node.Tag);
                this._MasterID = Convert.ToInt32(e.Node.Parent.Tag);
                // Deeper nodes take their master from the direct parent and their branch from the
                // level-1 ancestor.
                this._BranchID = Convert.ToInt32(GetBranchNode(e.Node).Tag);
            }
        }
        private TreeNode GetBranchNode(TreeNode node)
        {
            TreeNode _node = node;

            // Climbs until level 1. For example, a level-4 node moves to 3, then 2, then 1, and
            // that level-1 branch node is returned.
            while (_node.Level >= 2)
                _node = _node.Parent;
            return _node;
        }

        private void tvDepartment_MouseDown(object sender, MouseEventArgs e)
        {
            // A right-click selects the node under the cursor so the context menu acts on it.
            // Clicking empty space sets SelectedNode to null, and the handlers then return early.
            if (e.Button == MouseButtons.Right)
                this.tvDepartment.SelectedNode = this.tvDepartment.HitTest(e.X, e.Y).Node;
        }

        private void frmDepartmentList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes the branch and position-detail service clients when the form closes.
            _wcfBranch.Close();
            _wcfPD.Close();
        }

        public void ReloadDepartmentList()
        {
            // Rebuilds the tree with the same loader the constructor uses, so other forms can
            // refresh this list after changes.
            UISetting.LoadTreeViewHRMProfile(ref tvDepartment);
        }
    }
}
