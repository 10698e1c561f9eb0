using System.ServiceModel;
using System.Data;

namespace HRM.HRMServiceProxy
{
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    public class SalaryAllowanceClient : ClientBase<ISalaryAllowance>, ISalaryAllowance
    {
        public SalaryAllowanceClient()
        {
        }
        public SalaryAllowanceClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }
        public SalaryAllowanceClient(string endpointConfigurationName,
                string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }
        public SalaryAllowanceClient(string endpointConfigurationName,
                System.ServiceModel.EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }
        public SalaryAllowanceClient(System.ServiceModel.Channels.Binding binding,
                System.ServiceModel.EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        #region ISalaryAllowance Members

        public int SalaryAllowance_Using(int SalaryAllowanceID)
        {
            return Channel.SalaryAllowance_Using(SalaryAllowanceID);
        }

        public DataSet SalaryAllowance_GetAll()
        {
            return Channel.SalaryAllowance_GetAll();
        }

        public SalaryAllowanceInfo SalaryAllowance_GetInfo(int SalaryAllowanceID)
        {
            return Channel.SalaryAllowance_GetInfo(SalaryAllowanceID);
        }

        public DataSet SalaryAllowance_GetList(out int ItemCount, int currentPage, int pageSize)
        {
            return Channel.SalaryAllowance_GetList(out ItemCount, currentPage, pageSize);
        }

        public int SalaryAllowance_Insert(SalaryAllowanceInfo eInfo)
        {
            return Channel.SalaryAllowance_Insert(eInfo);
        }

        public bool SalaryAllowance_Update(SalaryAllowanceInfo eInfo)
        {
            return Channel.SalaryAllowance_Update(eInfo);
        }

        public bool SalaryAllowance_Delete(int SalaryAllowanceID)
        {
            return Channel.SalaryAllowance_Delete(SalaryAllowanceID);
        }

        public bool SalaryAllowance_Exist(int _ID, string _Name, int _Type)
        {
            return Channel.SalaryAllowance_Exist(_ID,_Name, _Type);
        }

        #endregion
    }
}
