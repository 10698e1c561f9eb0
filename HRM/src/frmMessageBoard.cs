using System;
using System.Drawing;
using System.Windows.Forms;

namespace HRM
{
    /// <summary>Mở một danh sách theo tên lớp của nó (frmMain.ShowDock).</summary>
    public delegate void ShowDock(string frmName);

    /// <summary>
    /// Bảng thông báo (khung bên phải): số nhân viên sắp nâng lương, sắp cập nhật chức vụ, đang thử việc của đơn vị và
    /// lối tới các danh sách cảnh báo; bấm một dòng thì cửa sổ chính mở danh sách đó (ShowDockEvent).
    /// </summary>
    public class frmMessageBoard : FormBase
    {
        private readonly int _BranchID;
        private FlowLayoutPanel pnlLinks;

        public event ShowDock ShowDockEvent;

        public frmMessageBoard(int BranchID)
        {
            _BranchID = BranchID;
            InitializeComponent();
            AddLink("Nhân viên sắp nâng lương: " + Program.TotalIncreaseSalary, "frmIncreaseSalaryList");
            AddLink("Nhân viên cần cập nhật chức vụ: " + Program.TotalUpdatePos, "frmUpdatePositionList");
            AddLink("Nhân viên sắp hết thử việc: " + Program.TotalProbation, "frmEmployeeLCNearProbationInvalidList");
            AddLink("Hợp đồng sắp hết hạn", "frmEmployeeLCNearInvalidList");
            AddLink("Hợp đồng đã hết hạn", "frmEmployeeLCInvalidList");
            AddLink("Hợp đồng đặc biệt đã hết hạn", "frmEmployeeLCInvalidSpecialList");
            AddLink("Nhân viên chưa có hợp đồng", "frmEmployeeNoLCList");
        }

        private void InitializeComponent()
        {
            pnlLinks = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(8), AutoScroll = true, BackColor = SystemColors.Window };
            Controls.Add(pnlLinks);
            Name = "frmMessageBoard";
            Text = TabText = "Thông báo";
            ClientSize = new Size(260, 400);
        }

        private void AddLink(string text, string frmName)
        {
            LinkLabel lnk = new LinkLabel { Text = text, AutoSize = true, Margin = new Padding(3, 6, 3, 6) };
            lnk.LinkClicked += delegate { if (ShowDockEvent != null) ShowDockEvent(frmName); };
            pnlLinks.Controls.Add(lnk);
        }
    }
}
