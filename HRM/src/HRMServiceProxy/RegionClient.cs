using System.ServiceModel;
using System.Data;
namespace HRM.HRMServiceProxy
{
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class RegionClient : ClientBase<IRegion>, IRegion
    {
        public RegionClient()
        {
        }
        public RegionClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }
        public RegionClient(string endpointConfigurationName,
                string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }
        public RegionClient(string endpointConfigurationName,
                System.ServiceModel.EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }
        public RegionClient(System.ServiceModel.Channels.Binding binding,
                System.ServiceModel.EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        #region IRegion Members

        public int Region_Using(int RegionID)
        {
            return Channel.Region_Using(RegionID);
        }

        public DataSet Region_GetAll()
        {
            return Channel.Region_GetAll();
        }

        public RegionInfo Region_GetInfo(int RegionID)
        {
            return Channel.Region_GetInfo(RegionID);
        }

        public DataSet Region_GetList(out int ItemCount, int currentPage, int pageSize)
        {
            return Channel.Region_GetList(out ItemCount, currentPage, pageSize);
        }

        public int Region_Insert(RegionInfo eInfo)
        {
            return Channel.Region_Insert(eInfo);
        }

        public bool Region_Update(RegionInfo eInfo)
        {
            return Channel.Region_Update(eInfo);
        }

        public bool Region_Delete(int RegionID)
        {
            return Channel.Region_Delete(RegionID);
        }

        public bool Region_Exist(string _Code)
        {
            return Channel.Region_Exist(_Code);
        }

        #endregion
    }
}
