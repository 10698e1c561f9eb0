namespace HRM.BusinessLogic
{
    /// <summary>
    /// A request to return an employee's health card (HRM_ReturnInsBook); ReturnInsBook_Type holds
    /// its ReturnInsBookStatus.
    /// </summary>
    public class ReturnInsBookInfo
    {
        public int ReturnInsBook_Id { get; set; }
        public int ReturnInsBook_BranchId { get; set; }
        public int ReturnInsBook_EmployeeId { get; set; }
        public string ReturnInsBook_FullName { get; set; }
        public string ReturnInsBook_SiBookNo { get; set; }
        public string ReturnInsBook_CardNo { get; set; }
        public int ReturnInsBook_Type { get; set; }
    }
}
