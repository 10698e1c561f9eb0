/*
 * Gives one shared controller whose only job is to page the branch's positions through the
 * Position service.
 */
using System.Data;

namespace HRM.BusinessLogic
{
    /// <summary>
    /// Positions, through the Position service.
    /// </summary>
    public class Position_Controller : Standard_Controller
    {
        private static Position_Controller _instance;
        private static object _syncLock = new object();
        protected Position_Controller() { }
        public static Position_Controller Instance()
        {
            if (_instance == null)
                lock (_syncLock)
                    if (_instance == null) _instance = new Position_Controller();
            return _instance;
        }

        /// <summary>
        /// Takes BranchCode before the paging arguments but passes it last to the service.
        /// ItemCount is filled by the service.
        /// </summary>
        public DataSet Position_GetList(out int ItemCount, string BranchCode, int currentPage, int pageSize)
        {
            return Service.Position().Position_GetList(out ItemCount, currentPage, pageSize, BranchCode);
        }
    }
}
