using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace HRM
{
    /// <summary>
    /// Menu Danh mục (frmMain.Init_Control): mở danh sách của các mục mà frmMain không tự xử lý (Đơn vị, Phòng ban, Chức vụ,
    /// Bậc, Ngạch - chức danh, Thang bảng lương, Loại hợp đồng); mỗi danh sách chỉ mở một tab. Các mục khác giữ xử lý của frmMain.
    /// </summary>
    public static class modList
    {
        public static void Menu_Init(ToolStripMenuItem root)
        {
            root.DropDownItemClicked += Menu_DropDownItemClicked;
        }

        public static void Menu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "mnuBranch": Open<frmBranchList>(); break;
                case "mnuDepartment": Open<frmDepartmentList>(); break;
                case "mnuPosition": Open<frmPositionList>(); break;
                case "mnuLevel": Open<frmLevelList>(); break;
                case "mnuGrade": Open<frmGradeList>(); break;
                case "mnuHesoMucLuong": Open<frmGradeDetailList>(); break;
                case "mnuContractType": Open<frmContractTypeList>(); break;
            }
        }

        private static void Open<T>() where T : DockContent, new()
        {
            foreach (IDockContent content in FormGlobals.dockPanel.Contents)
                if (content is T && !((T)content).IsDisposed)
                {
                    ((T)content).Activate();
                    return;
                }
            new T().Show(FormGlobals.dockPanel);
        }
    }
}
