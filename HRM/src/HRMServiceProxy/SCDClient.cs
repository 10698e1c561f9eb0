using System.ServiceModel;
using System.Data;
namespace HRM.HRMServiceProxy
{
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    public class SCDClient : ClientBase<ISCD>, ISCD
    {
        public SCDClient()
        {
        }
        public SCDClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }
        public SCDClient(string endpointConfigurationName,
                string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }
        public SCDClient(string endpointConfigurationName,
                System.ServiceModel.EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }
        public SCDClient(System.ServiceModel.Channels.Binding binding,
                System.ServiceModel.EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        #region ISCD Members

        public DataSet SCD_GetList(out int ItemCount, int currentPage, int pageSize)
        {
            return Channel.SCD_GetList(out ItemCount, currentPage, pageSize);
        }

        public DataSet SCD_GetByServiceCharge(int ServiceChargeID, int DepartmentID)
        {
            return Channel.SCD_GetByServiceCharge(ServiceChargeID, DepartmentID);
        }

        public DataSet SCD_GetServiceChargeForReport(int SCD_ServiceChargeID)
        {
            return Channel.SCD_GetServiceChargeForReport(SCD_ServiceChargeID);
        }

        #endregion
    }
}
