using System.Drawing;
using System.Windows.Forms;

namespace HRM
{
    /// <summary>
    /// Import dữ liệu CQBH: trang hướng dẫn mở kèm khi cửa sổ chính nhận các tệp .DBF của cơ quan BHXH (frmMain.ImportData)
    /// - các tệp được đọc và dữ liệu mỗi tệp đi vào đâu.
    /// </summary>
    public class frmImportData : FormBase
    {
        public frmImportData()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Label lblGuide = new Label
            {
                Dock = DockStyle.Fill,
                Padding = new Padding(12),
                BackColor = SystemColors.Window,
                Text = "Import dữ liệu từ cơ quan BHXH (đơn vị: " + Program.strBranchCode + " - " + Program.strBranch + ")\n\n"
                    + "Chọn thư mục chứa các tệp .DBF do cơ quan BHXH cung cấp. Chương trình đọc:\n"
                    + "  • HOSOCB, HOSOCN: hồ sơ cán bộ, chức danh và hợp đồng lao động\n"
                    + "  • HSC47: tờ khai và chi tiết phát sinh\n"
                    + "  • HISTORY: quá trình đóng bảo hiểm\n"
                    + "  • S53_DTL: quỹ lương\n"
                    + "  • UNC: ủy nhiệm chi\n\n"
                    + "Chữ trong các tệp theo bảng mã TCVN3 được đổi sang Unicode khi nhập."
            };
            Controls.Add(lblGuide);
            Name = "frmImportData";
            Text = TabText = "Import dữ liệu CQBH";
            ClientSize = new Size(640, 400);
        }
    }
}
