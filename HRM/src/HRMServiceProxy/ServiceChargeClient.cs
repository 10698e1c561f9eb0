using System;
using System.ServiceModel;
using System.Data;

namespace HRM.HRMServiceProxy
{
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    public class ServiceChargeClient : ClientBase<IServiceCharge>, IServiceCharge
    {
        public ServiceChargeClient()
        {
        }
        public ServiceChargeClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }
        public ServiceChargeClient(string endpointConfigurationName,
                string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }
        public ServiceChargeClient(string endpointConfigurationName,
                System.ServiceModel.EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }
        public ServiceChargeClient(System.ServiceModel.Channels.Binding binding,
                System.ServiceModel.EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        #region IServiceCharge Members

        public ServiceChargeInfo ServiceCharge_GetInfo(int ServiceChargeID)
        {
            return Channel.ServiceCharge_GetInfo(ServiceChargeID);
        }

        public System.Data.DataSet ServiceCharge_GetList(out int ItemCount, int currentPage, int pageSize)
        {
            return Channel.ServiceCharge_GetList(out ItemCount, currentPage, pageSize);
        }

        public int ServiceCharge_Insert(ServiceChargeInfo Info)
        {
            return Channel.ServiceCharge_Insert(Info);
        }

        public bool ServiceCharge_Update(ServiceChargeInfo Info)
        {
            return Channel.ServiceCharge_Update(Info);
        }

        public bool ServiceCharge_Delete(int ServiceChargeID)
        {
            return Channel.ServiceCharge_Delete(ServiceChargeID);
        }

        public bool ServiceCharge_Exist(int _ID, DateTime _Date)
        {
            return Channel.ServiceCharge_Exist(_ID,_Date);
        }

        public System.Data.DataSet ServiceCharge_GetOne(int ServiceChargeID)
        {
            return Channel.ServiceCharge_GetOne(ServiceChargeID);
        }

        public bool ServiceCharge_Calculate(int ServiceChargeID, DateTime Date, decimal Amount)
        {
            return Channel.ServiceCharge_Calculate(ServiceChargeID,Date,Amount);
        }
        public bool ServiceCharge_DeleteDetail(int ServiceChargeID)
        {
            return Channel.ServiceCharge_DeleteDetail(ServiceChargeID);
        }

        #endregion
    }
}
