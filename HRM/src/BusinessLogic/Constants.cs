namespace HRM.BusinessLogic
{
    /// <summary>
    /// Declaration type codes (Detail_Instypecode) that the code sets itself.
    /// </summary>
    public static class DetailInstypecode
    {
        /// <summary>Health-insurance collection for the months after a decrease (thu BHYT).</summary>
        public const string TT = "TT";
    }

    /// <summary>
    /// Detail_Status of a declaration line: 1 imported from the BHXH office, 2 entered and
    /// waiting for its approval (DetailStatus.Save), 3 imported from Excel.
    /// </summary>
    public enum BHXHApproveStatus
    {
        BHXH_CHO_DUYET = 2
    }

    /// <summary>
    /// Detail_Status of a line recorded by a group adjustment.
    /// </summary>
    public enum HRMStatusData
    {
        GhiGiam = 2
    }

    /// <summary>
    /// Rights a grid is opened with (FormGlobals.Grid_Init); S = select (view) only.
    /// </summary>
    public enum GridPermission
    {
        S = 1
    }

    /// <summary>
    /// The states of a health-card return request (ReturnInsBook_Type).
    /// </summary>
    public class ReturnInsBookStatus
    {
        public int None { get { return 0; } }
        public int Pending { get { return 1; } }
        public int Approved { get { return 2; } }
    }
}
