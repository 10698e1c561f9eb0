using System;

namespace HRM.BusinessLogic
{
    /// <summary>
    /// The header of an insurance declaration (HRM_Header): branch, period of the month and the
    /// collection rates. BhHeader_Controller hands it to the proxy's HeaderInfo.
    /// </summary>
    public class BhHeaderInfo
    {
        public int Document_Id { get; set; }
        public string Document_Branchcode { get; set; }
        public DateTime Document_Date { get; set; }
        public int Document_Month { get; set; }
        public int Document_Year { get; set; }
        public int Document_Period { get; set; }
        public string Document_Type { get; set; }
        public decimal Document_Social { get; set; }
        public decimal Document_Medical { get; set; }
        public decimal Document_Unemployed { get; set; }
        public decimal Document_Basicsalary { get; set; }
        public bool Document_Isinitial { get; set; }
    }
}
