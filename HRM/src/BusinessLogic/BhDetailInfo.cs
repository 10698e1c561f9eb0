/*
 * Holds one insurance declaration line as plain settable properties, with no logic, checks or
 * defaults of its own. Nothing here keeps related values consistent. Totalmonth is stored beside
 * Fromdate and Todate, and each Amount is stored beside its factors, so any agreement between them
 * depends on whoever fills the object.
 */
using System;

namespace HRM.BusinessLogic
{
    /// <summary>
    /// One line of an insurance declaration (HRM_Detail). The members are the table's columns;
    /// Detail_Controller hands them to the proxy's DetailInfo, whose members carry the same names
    /// without the "Detail_" prefix.
    /// </summary>
    public class BhDetailInfo
    {
        /// <summary>
        /// Detail_Id and Detail_Documentid are plain ints, so an unset one reads as 0.
        /// </summary>
        public int Detail_Id { get; set; }
        public int Detail_Documentid { get; set; }
        /// <summary>
        /// Unset string members stay null, not empty.
        /// </summary>
        public string Detail_Employeecode { get; set; }
        public string Detail_Insbookno { get; set; }
        /// <summary>
        /// DateTime is a value type, so an unset Fromdate or Todate reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime Detail_Fromdate { get; set; }
        public DateTime Detail_Todate { get; set; }
        public int Detail_Totalmonth { get; set; }
        public string Detail_Instypecode { get; set; }
        public decimal Detail_Socialrate { get; set; }
        public decimal Detail_Medicalrate { get; set; }
        public decimal Detail_Unemployedrate { get; set; }
        /// <summary>
        /// The Old group of factors and amount mirrors the New group field for field, so a change
        /// to one group's columns needs the same change in the other.
        /// </summary>
        public decimal Detail_Oldbasicfactor { get; set; }
        public decimal Detail_Oldpositionfactor { get; set; }
        public decimal Detail_Oldoverfactor { get; set; }
        public decimal Detail_Oldjobfactor { get; set; }
        public decimal Detail_Oldareafactor { get; set; }
        public decimal Detail_Oldamount { get; set; }
        public decimal Detail_Newbasicfactor { get; set; }
        public decimal Detail_Newpositionfactor { get; set; }
        public decimal Detail_Newoverfactor { get; set; }
        public decimal Detail_Newjobfactor { get; set; }
        public decimal Detail_Newareafactor { get; set; }
        public decimal Detail_Newamount { get; set; }
        /// <summary>
        /// The Overfactor and Jobfactor percentages are ints, while the factors themselves are
        /// decimals.
        /// </summary>
        public int Detail_Oldoverfactor_Percent { get; set; }
        public int Detail_Oldjobfactor_Percent { get; set; }
        public int Detail_Newoverfactor_Percent { get; set; }
        public int Detail_Newjobfactor_Percent { get; set; }
        public decimal Detail_Basicsalary { get; set; }
        public string Detail_Regioncode { get; set; }
        public string Detail_Hospitalcode { get; set; }
        public string Detail_Type { get; set; }
        /// <summary>
        /// Takecard defaults to false when it is never set.
        /// </summary>
        public bool Detail_Takecard { get; set; }
        public int Detail_Status { get; set; }
        public string Detail_PositionName { get; set; }
        public string Detail_Description { get; set; }
    }
}
