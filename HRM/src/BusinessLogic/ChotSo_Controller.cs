using System.Data;

namespace HRM.BusinessLogic
{
    /// <summary>
    /// Book-closing requests (đề nghị chốt sổ): the branch's employees whose latest declaration
    /// line is a decrease of the given type prefix ("" = any), for the report DanhSachChotSo.
    /// </summary>
    public class ChotSo_Controller : Standard_Controller
    {
        private static ChotSo_Controller _instance;
        private static object _syncLock = new object();
        protected ChotSo_Controller() { }
        public static ChotSo_Controller Instance()
        {
            if (_instance == null)
                lock (_syncLock)
                    if (_instance == null) _instance = new ChotSo_Controller();
            return _instance;
        }

        public DataTable ChotSo_GetAll(int BranchID, string Type)
        {
            return BusinessQuery.Table("SELECT ROW_NUMBER() OVER (ORDER BY v.Detail_InsBookNo) AS STT, v.* FROM vw_HRM_BHXH v WHERE v.Employee_BranchID = " + BranchID
                + " AND v.Detail_InsTypeCode LIKE " + BusinessQuery.Text((string.IsNullOrEmpty(Type) ? "G" : Type) + "%")
                + " AND v.Detail_ID = (SELECT MAX(x.Detail_ID) FROM HRM_Detail x WHERE x.Detail_InsBookNo = v.Detail_InsBookNo)");
        }
    }
}
