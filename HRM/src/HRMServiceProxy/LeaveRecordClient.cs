using System.ServiceModel;
using System.Data;
namespace HRM.HRMServiceProxy
{
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    public class LeaveRecordClient : ClientBase<ILeaveRecord>, ILeaveRecord
    {
        public LeaveRecordClient()
        {
        }
        public LeaveRecordClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }
        public LeaveRecordClient(string endpointConfigurationName,
                string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }
        public LeaveRecordClient(string endpointConfigurationName,
                System.ServiceModel.EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }
        public LeaveRecordClient(System.ServiceModel.Channels.Binding binding,
                System.ServiceModel.EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        #region ILeaveRecord Members

        public DataSet LeaveRecord_GetAll()
        {
            return Channel.LeaveRecord_GetAll();
        }

        public DataSet LeaveRecord_GetList(out int ItemCount, int currentPage, int pageSize)
        {
            return Channel.LeaveRecord_GetList(out ItemCount, currentPage, pageSize);
        }

        public bool LeaveRecord_CheckExist(int EmployeeID, int month, int year)
        {
            return Channel.LeaveRecord_CheckExist(EmployeeID, month, year);
        }

        public LeaveRecordInfo LeaveRecord_GetInfo(int LRID)
        {
            return Channel.LeaveRecord_GetInfo(LRID);
        }

        public DataSet LeaveRecord_GetOne(int LRID)
        {
            return Channel.LeaveRecord_GetOne(LRID);
        }

        public int LeaveRecord_Insert(LeaveRecordInfo _lRInfo)
        {
            return Channel.LeaveRecord_Insert(_lRInfo);
        }

        public bool LeaveRecord_Update(LeaveRecordInfo _lRInfo)
        {
            return Channel.LeaveRecord_Update(_lRInfo);
        }

        public bool LeaveRecord_Delete(int LRID)
        {
            return Channel.LeaveRecord_Delete(LRID);
        }

        public DataSet LeaveRecord_GetWithEmployee(int EmployeeID)
        {
            return Channel.LeaveRecord_GetWithEmployee(EmployeeID);
        }
        #endregion
    }
}
