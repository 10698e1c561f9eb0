using System.ServiceModel;
using System.Data;

namespace HRM.HRMServiceProxy
{
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class MisConductClient : ClientBase<IMisConduct>, IMisConduct
    {
        public MisConductClient()
        {
        }
        public MisConductClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }
        public MisConductClient(string endpointConfigurationName,
                string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }
        public MisConductClient(string endpointConfigurationName,
                System.ServiceModel.EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }
        public MisConductClient(System.ServiceModel.Channels.Binding binding,
                System.ServiceModel.EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        #region IMisConduct Members

        public DataSet MisConduct_GetAll()
        {
            return Channel.MisConduct_GetAll();
        }

        public DataSet MisConduct_GetList(out int ItemCount, int currentPage, int pageSize, int BranchID, int DepartmentID, string keyword, int _month, int _year)
        {
            return Channel.MisConduct_GetList(out ItemCount, currentPage, pageSize, BranchID,DepartmentID, keyword,_month,_year);
        }

        public MisConductInfo MisConduct_GetInfo(int MisConductID)
        {
            return Channel.MisConduct_GetInfo(MisConductID);
        }

        public int MisConduct_Insert(MisConductInfo eInfo)
        {
            return Channel.MisConduct_Insert(eInfo);
        }

        public bool MisConduct_Update(MisConductInfo eInfo)
        {
            return Channel.MisConduct_Update(eInfo);
        }

        public bool MisConduct_Delete(int FMID)
        {
            return Channel.MisConduct_Delete(FMID);
        }

        #endregion
    }
}
