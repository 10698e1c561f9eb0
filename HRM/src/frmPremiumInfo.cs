/*
 * Edits one insurance payment period of an employee in the generic frmInfoBase editor, which shows
 * the listed fields with their captions. The static Info chooses the record before the base
 * constructor runs. The static Save fills MonthNo and writes the record through the Premium
 * service. The FormClosed handler raises AfterCreateEvent only when the dialog ends with OK.
 */
using System;
using System.Windows.Forms;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>
    /// One period of an employee's insurance payment history (Premium), through the Premium
    /// service; AfterCreateEvent tells the list after a save.
    /// </summary>
    public class frmPremiumInfo : frmInfoBase
    {
        public delegate void AfterCreateOrSaveItem();
        public event AfterCreateOrSaveItem AfterCreateEvent;

        public frmPremiumInfo(int premiumID, int employeeID, int detailID, RoleRightInfo listRole)
            : base("Quá trình đóng bảo hiểm", Info(premiumID, employeeID), listRole, o => Save((PremiumInfo)o),
                "FromDate", "Từ tháng", "ToDate", "Đến tháng", "InsTypeCode", "Phương án", "Type", "HS/ML", "Salary", "Mức lương", "BasicFactor", "Hệ số lương",
                "PositionFactor", "PC chức vụ", "OverSeniorityFactor", "PC TNVK", "SeniorityFactor", "PC TNN", "AreaFactor", "PC khu vực", "WorkUnit", "Đơn vị", "Job", "Nghề nghiệp", "Description", "Ghi chú")
        {
            FormClosed += delegate { if (DialogResult == DialogResult.OK && AfterCreateEvent != null) AfterCreateEvent(); };
        }

        public DialogResult Show_Form()
        {
            return ShowDialog();
        }

        static PremiumInfo Info(int premiumID, int employeeID)
        {
            // Premium_GetInfo runs only for a positive ID. An ID of zero or less, or a lookup that
            // returns null, falls through to a new record.
            PremiumInfo info = premiumID > 0 ? Service.Premium().Premium_GetInfo(premiumID) : null;
            if (info != null) return info;
            EmployeeInfo emp = Service.Employee().Employee_GetInfo(employeeID);
            // The new record uses today's date for all three dates, takes the employee's SIBookNo
            // (empty if the employee is not found), uses the current branch as the work unit, and
            // sets the type to HS.
            return new PremiumInfo { EmployeeID = employeeID, SIBookNo = emp == null ? "" : emp.SIBookNo, FromDate = DateTime.Now.Date, ToDate = DateTime.Now.Date, DateVal = DateTime.Now.Date, WorkUnit = Program.strBranchCode, WorkName = Program.strBranch, Type = "HS", InsTypeCode = "", Job = "", Description = "" };
        }

        static bool Save(PremiumInfo info)
        {
            // MonthNo is one more than UISetting.GetMonth of the two dates, so a GetMonth result
            // of 0 gives 1.
            info.MonthNo = UISetting.GetMonth(info.FromDate, info.ToDate) + 1;
            // An ID of 0 marks a new record. An insert succeeds when it returns a value above
            // zero, and an update returns its bool.
            return info.ID == 0 ? Service.Premium().Premium_Insert(info) > 0 : Service.Premium().Premium_Update(info);
        }
    }
}
