using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>Thêm mới (AwardID = 0) hoặc sửa một quyết định khen thưởng - kỷ luật; mở từ frmAwardList và hồ sơ nhân viên.</summary>
    public class frmAwardInfo : frmInfoBase
    {
        public frmAwardInfo(int AwardID, int EmployeeID)
            : base("Khen thưởng - kỷ luật", AwardID > 0 ? Service.Award().Award_GetInfo(AwardID) : new AwardInfo { EmployeeID = EmployeeID, Date = System.DateTime.Today }, UIParamater.Quyen_KhenThuong, o =>
            {
                using (AwardClient wcf = Service.Award())
                    return AwardID > 0 ? wcf.Award_Update((AwardInfo)o) : wcf.Award_Insert((AwardInfo)o) > 0;
            }, "EmployeeID", "Nhân viên", "No", "Số quyết định", "Date", "Ngày", "Type", "Hình thức", "Amount", "Số tiền")
        {
            frmEmployeeList.ChooseEmployee(this);
        }
    }
}
