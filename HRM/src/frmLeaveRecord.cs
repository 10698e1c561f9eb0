using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>Thêm mới (LeaveRecordID = 0) hoặc sửa một kỳ ngày phép (phép năm, nghỉ bù) của nhân viên; mở từ hồ sơ nhân viên.</summary>
    public class frmLeaveRecord : frmInfoBase
    {
        public frmLeaveRecord(int LeaveRecordID, int EmployeeID, RoleRightInfo listRole)
            : base("Ngày phép", LeaveRecordID > 0 ? Service.LeaveRecord().LeaveRecord_GetInfo(LeaveRecordID) : new LeaveRecordInfo { EmployeeID = EmployeeID, FromDate = System.DateTime.Today, ToDate = System.DateTime.Today }, listRole, o =>
            {
                using (LeaveRecordClient wcf = Service.LeaveRecord())
                    return LeaveRecordID > 0 ? wcf.LeaveRecord_Update((LeaveRecordInfo)o) : wcf.LeaveRecord_Insert((LeaveRecordInfo)o) > 0;
            }, "EmployeeID", "Nhân viên", "FromDate", "Từ ngày", "ToDate", "Đến ngày", "ALDays", "Số ngày phép năm", "ALBefore", "Phép năm kỳ trước", "CODays", "Số ngày nghỉ bù", "COBefore", "Nghỉ bù kỳ trước")
        {
            frmEmployeeList.ChooseEmployee(this);
        }
    }
}
