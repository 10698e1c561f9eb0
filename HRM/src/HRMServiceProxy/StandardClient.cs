using System.ServiceModel;
using System.Data;

namespace HRM.HRMServiceProxy
{
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    public class StandardClient : ClientBase<IStandard>, IStandard
    {
        public StandardClient()
        {
        }
        public StandardClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }
        public StandardClient(string endpointConfigurationName,
                string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }
        public StandardClient(string endpointConfigurationName,
                System.ServiceModel.EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }
        public StandardClient(System.ServiceModel.Channels.Binding binding,
                System.ServiceModel.EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        #region IStandard Members

        public int Standard_Using(int StandardID)
        {
            return Channel.Standard_Using(StandardID);
        }

        public DataSet Standard_GetAll()
        {
            return Channel.Standard_GetAll();
        }

        public StandardInfo Standard_GetInfo(int StandardID)
        {
            return Channel.Standard_GetInfo(StandardID);
        }

        public DataSet Standard_GetList(out int ItemCount, int currentPage, int pageSize)
        {
            return Channel.Standard_GetList(out ItemCount, currentPage, pageSize);
        }

        public int Standard_Insert(StandardInfo eInfo)
        {
            return Channel.Standard_Insert(eInfo);
        }

        public bool Standard_Update(StandardInfo eInfo)
        {
            return Channel.Standard_Update(eInfo);
        }

        public bool Standard_Delete(int StandardID)
        {
            return Channel.Standard_Delete(StandardID);
        }

        #endregion
    }
}
