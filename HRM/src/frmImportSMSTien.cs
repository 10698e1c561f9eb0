namespace HRM
{
    /// <summary>Import SMS tiền: như Import SMS thông báo, cho các tin nhắn về số tiền.</summary>
    public class frmImportSMSTien : frmImportSMSThongBao
    {
        public frmImportSMSTien() : base("Import SMS tiền")
        {
        }
    }
}
