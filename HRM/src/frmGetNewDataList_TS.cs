/*
 * Lists employees on maternity leave. When OK is pressed, it turns each checked employee into an
 * insurance detail line of type ON on the document of the given header. The header, the three
 * rates and the view date are captured at construction. Each new line copies the employee's book
 * number, code and region, plus the salary and factors from the position detail.
 */
using System;
using System.Data;
using System.Windows.Forms;
using HRM.BusinessLogic;
using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>
    /// Lấy dữ liệu thai sản: employees on maternity leave (Employee_NghiThaiSanList); OK writes an
    /// ON line (back to work in the view month, at the given rates and the position's salary)
    /// for each checked one into the declaration of the header.
    /// </summary>
    public class frmGetNewDataList_TS : frmGetNewDataList
    {
        private readonly BhHeaderInfo header;
        private readonly decimal medical, unemployed, social;
        private readonly DateTime viewDate;

        /// <summary>
        /// Passing null as the role keeps OK always enabled.
        /// </summary>
        public frmGetNewDataList_TS(BhHeaderInfo header, decimal medical, decimal unemployed, decimal social, DateTime viewDate) : base(null)
        {
            this.header = header;
            this.medical = medical;
            this.unemployed = unemployed;
            this.social = social;
            this.viewDate = viewDate;
            Text = "Lấy dữ liệu thai sản";
        }

        public DialogResult Show_Form(IWin32Window owner)
        {
            return ShowDialog(owner);
        }

        protected override DataTable GetData()
        {
            int count;
            return Service.Employee().Employee_NghiThaiSanList(out count, Program.intBranchID, 0, 0, UIParamater.PAGE_SIZE_MAX).Tables[0];
        }

        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // The base handler fills SelectedID and sets the OK result before any line is written.
            base.btnOK_Click(sender, e);
            // Dropping empty pieces discards the trailing comma's empty entry, so nothing checked
            // means nothing is inserted.
            foreach (string id in SelectedID.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                EmployeeInfo emp = Service.Employee().Employee_GetInfo(Convert.ToInt32(id));
                // An employee without a position detail gets a blank one, so the salary and factor
                // fields take its defaults instead of failing on null.
                PositionDetailInfo pd = Service.PositionDetail().PositionDetail_GetInfo(emp.ID) ?? new PositionDetailInfo();
                BhDetailInfo d = new BhDetailInfo();
                d.Detail_Documentid = header.Document_Id;
                d.Detail_Insbookno = emp.SIBookNo;
                d.Detail_Employeecode = emp.Code;
                // Both dates are day 1 of the view month; for example, a view date in month 3
                // gives the 1st of month 3 of that year for both.
                d.Detail_Fromdate = d.Detail_Todate = new DateTime(viewDate.Year, viewDate.Month, 1);
                d.Detail_Instypecode = "ON";
                d.Detail_Type = header.Document_Type;
                d.Detail_Socialrate = social;
                d.Detail_Medicalrate = medical;
                d.Detail_Unemployedrate = unemployed;
                d.Detail_Newamount = pd.BasicSalary;
                d.Detail_Newbasicfactor = pd.BasicFactor;
                d.Detail_Newpositionfactor = pd.PositionFactor;
                d.Detail_Newoverfactor = pd.OverFactor;
                d.Detail_Newjobfactor = pd.JobFactor;
                d.Detail_Newareafactor = pd.AreaFactor;
                d.Detail_Basicsalary = header.Document_Basicsalary;
                // New lines start in the waiting-for-approval status.
                d.Detail_Status = (int)BHXHApproveStatus.BHXH_CHO_DUYET;
                d.Detail_Regioncode = emp.MedicalRegionCode;
                d.Detail_Description = "";
                // Lines are inserted one call per employee, so a failure partway leaves the
                // earlier lines written.
                Detail_Controller.Instance().Detail_Insert(d);
            }
        }
    }
}
