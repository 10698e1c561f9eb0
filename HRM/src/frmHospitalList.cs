using System.Data;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>
    /// Danh mục nơi khám chữa bệnh (Danh mục > Nơi khám chữa bệnh), tìm theo mã hoặc tên. choose = true (hồ sơ nhân viên,
    /// khi mã bệnh viện gõ vào không có): mở bằng ShowDialog, nhấp đúp một dòng để chọn; mã, tên, mã tỉnh ở HospitalCode...
    /// </summary>
    public class frmHospitalList : frmListBase
    {
        private readonly HospitalClient wcf = Service.Hospital();
        private readonly ToolStripTextBox txtKeyWord = new ToolStripTextBox { Name = "txtKeyWord", Size = new System.Drawing.Size(120, 25), ToolTipText = "Tìm theo mã hoặc tên (Enter)" };

        public frmHospitalList(bool choose)
        {
            ChooseMode = choose;
            Init(null, "Nơi khám chữa bệnh", UIParamater.Quyen_NoiKhamChuaBenh, "Hospital_ID", "Hospital_Code", "Mã", "Hospital_Name", "Tên", "Hospital_RegionCode", "Mã tỉnh");
            tsToolbar.Items.Insert(tsToolbar.Items.IndexOf(pager), txtKeyWord);
            txtKeyWord.KeyUp += delegate (object s, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) { pager.PageIndex = 0; LoadData(); } };
            FormClosed += delegate { wcf.Close(); };
        }

        public string HospitalCode
        {
            get { return SelectedValue("Hospital_Code"); }
        }

        public string HospitalName
        {
            get { return SelectedValue("Hospital_Name"); }
        }

        public string HospitalRegionCode
        {
            get { return SelectedValue("Hospital_RegionCode"); }
        }

        protected override DataTable GetPage(out int count, int page, int size)
        {
            return wcf.Hospital_GetList(out count, txtKeyWord.Text.Trim(), "", page, size).Tables[0];
        }

        protected override Form InfoForm(int id)
        {
            return new frmInfoBase(Text, id > 0 ? wcf.Hospital_GetInfo(id) : new HospitalInfo(), listRole, o => id > 0 ? wcf.Hospital_Update((HospitalInfo)o) : wcf.Hospital_Insert((HospitalInfo)o) > 0, "Code", "Mã", "Name", "Tên", "RegionCode", "Mã tỉnh");
        }

        protected override int Using(int id)
        {
            return wcf.Hospital_Using(id);
        }

        protected override bool Delete(int id)
        {
            return wcf.Hospital_Delete(id);
        }
    }
}
