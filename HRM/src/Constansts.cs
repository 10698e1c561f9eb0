namespace HRM
{
    /// <summary>
    /// MucLuong
    /// </summary>
    public static class MucLuong
    {
        /// <summary>
        /// MUC_CU
        /// </summary>
        public const string MUC_CU = "MC";
        /// <summary>
        /// MUC_MOI
        /// </summary>
        public const string MUC_MOI = "MM";
    }
    /// <summary>
    /// InsuranceType
    /// </summary>
    public static class InsuranceType
    {
        /// <summary>
        /// Being const, these codes are copied into every assembly that reads them, so a changed
        /// value takes effect only after those assemblies are rebuilt. Matching on them is ordinal
        /// and case-sensitive under string equality.
        /// </summary>
        public const string HS = "HS";
        /// <summary>
        /// Must stay distinct from HS, because a code shared by both types could not tell them
        /// apart.
        /// </summary>
        public const string ML = "ML";
    }
    /// <summary>
    /// ApprovedStatus
    /// </summary>
    public enum ApprovedStatus
    {
        /// <summary>
        /// MoSo
        /// </summary>
        MoSo = 1,
        /// <summary>
        /// DongSo
        /// </summary>
        DongSo = 2
    }
    /// <summary>
    /// DetailStatus
    /// </summary>
    public enum DetailStatus
    {
        /// <summary>
        /// Save
        /// </summary>
        Save = 2
    }
}
