using System.ServiceModel;
using System.Data;

namespace HRM.HRMServiceProxy
{
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class TaxClient : ClientBase<ITax>, ITax
    {
        public TaxClient()
        {
        }
        public TaxClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }
        public TaxClient(string endpointConfigurationName,
                string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }
        public TaxClient(string endpointConfigurationName,
                System.ServiceModel.EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }
        public TaxClient(System.ServiceModel.Channels.Binding binding,
                System.ServiceModel.EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        #region ITax Members

        public int Tax_Using(int TaxID)
        {
            return Channel.Tax_Using(TaxID);
        }

        public DataSet Tax_GetAll()
        {
            return Channel.Tax_GetAll();
        }

        public DataSet Tax_GetValue(decimal Salary)
        {
            return Channel.Tax_GetValue(Salary);
        }

        public TaxInfo Tax_GetInfo(int TaxID)
        {
            return Channel.Tax_GetInfo(TaxID);
        }

        public DataSet Tax_GetList(out int ItemCount, int currentPage, int pageSize)
        {
            return Channel.Tax_GetList(out ItemCount, currentPage, pageSize);
        }

        public int Tax_Insert(TaxInfo eInfo)
        {
            return Channel.Tax_Insert(eInfo);
        }

        public bool Tax_Update(TaxInfo eInfo)
        {
            return Channel.Tax_Update(eInfo);
        }

        public bool Tax_Delete(int TaxID)
        {
            return Channel.Tax_Delete(TaxID);
        }

        #endregion
    }
}
