using System;

namespace HRM.BusinessLogic
{
    /// <summary>
    /// One entry of an employee's working history (HRM_WorkingBackground).
    /// </summary>
    public class WorkingBackgroundInfo
    {
        public int WB_ID { get; set; }
        public int WB_EmployeeID { get; set; }
        public string WB_CompanyName { get; set; }
        public string WB_Position { get; set; }
        public DateTime WB_StartDate { get; set; }
        public DateTime WB_EndDate { get; set; }
        public string WB_Description { get; set; }
    }
}
