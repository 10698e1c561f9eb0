using System.ServiceModel;
using System.Data;

namespace HRM.HRMServiceProxy
{
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    public class InsTypeClient : ClientBase<IInsType>, IInsType
    {
        public InsTypeClient()
        {
        }
        public InsTypeClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }
        public InsTypeClient(string endpointConfigurationName,
                string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }
        public InsTypeClient(string endpointConfigurationName,
                System.ServiceModel.EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }
        public InsTypeClient(System.ServiceModel.Channels.Binding binding,
                System.ServiceModel.EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        #region IInsType Members

        public int InsType_Using(int InsTypeID)
        {
            return Channel.InsType_Using(InsTypeID);
        }

        public DataSet InsType_GetAll()
        {
            return Channel.InsType_GetAll();
        }

        public InsTypeInfo InsType_GetInfo(int InsTypeID)
        {
            return Channel.InsType_GetInfo(InsTypeID);
        }

        public DataSet InsType_GetList(out int ItemCount, int currentPage, int pageSize)
        {
            return Channel.InsType_GetList(out ItemCount, currentPage, pageSize);
        }

        public int InsType_Insert(InsTypeInfo eInfo)
        {
            return Channel.InsType_Insert(eInfo);
        }

        public bool InsType_Update(InsTypeInfo eInfo)
        {
            return Channel.InsType_Update(eInfo);
        }

        public bool InsType_Delete(int InsTypeID)
        {
            return Channel.InsType_Delete(InsTypeID);
        }

        public bool InsType_Exist(string _Code)
        {
            return Channel.InsType_Exist(_Code);
        }

        #endregion
    }
}
