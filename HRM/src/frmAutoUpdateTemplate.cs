using System.IO;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>
    /// Cập nhật mẫu biểu: tải các mẫu của máy chủ (Mtom GetFilesTemplateList) vào thư mục ExportTemplate của chương trình.
    /// </summary>
    public class frmAutoUpdateTemplate : frmAutoUpdate
    {
        public frmAutoUpdateTemplate()
        {
            Text = "Cập nhật mẫu biểu";
            TargetPath = Path.Combine(Application.StartupPath, "ExportTemplate");
        }

        protected override string[] GetFiles(MtomClient wcf)
        {
            return wcf.GetFilesTemplateList();
        }

        protected override long GetSize(MtomClient wcf, string file)
        {
            return wcf.GetFileTemplateSize(file);
        }
    }
}
