using System.ServiceModel;
using System.Data;

namespace HRM.HRMServiceProxy
{
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    public class HospitalClient : ClientBase<IHospital>, IHospital
    {
        public HospitalClient()
        {
        }
        public HospitalClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }
        public HospitalClient(string endpointConfigurationName,
                string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }
        public HospitalClient(string endpointConfigurationName,
                System.ServiceModel.EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }
        public HospitalClient(System.ServiceModel.Channels.Binding binding,
                System.ServiceModel.EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        #region IHospital Members

        public int Hospital_Using(int HospitalID)
        {
            return Channel.Hospital_Using(HospitalID);
        }

        public DataSet Hospital_GetAll()
        {
            return Channel.Hospital_GetAll();
        }

        public HospitalInfo Hospital_GetInfo(int HospitalID)
        {
            return Channel.Hospital_GetInfo(HospitalID);
        }

        public HospitalInfo Hospital_GetInfoByCode(string _Code, string _RegionCode)
        {
            return Channel.Hospital_GetInfoByCode(_Code, _RegionCode);
        }

        public DataSet Hospital_GetList(out int ItemCount, string keyWord, string _RegionCode, int currentPage, int pageSize)
        {
            return Channel.Hospital_GetList(out ItemCount, keyWord, _RegionCode, currentPage, pageSize);
        }

        public int Hospital_Insert(HospitalInfo eInfo)
        {
            return Channel.Hospital_Insert(eInfo);
        }

        public bool Hospital_Update(HospitalInfo eInfo)
        {
            return Channel.Hospital_Update(eInfo);
        }

        public bool Hospital_Delete(int HospitalID)
        {
            return Channel.Hospital_Delete(HospitalID);
        }

        public bool Hospital_Exist(int _ID, string _Code)
        {
            return Channel.Hospital_Exist(_ID,_Code);
        }

        public bool Hospital_CheckExist(string _HospitalCode, string _RegionCode)
        {
            return Channel.Hospital_CheckExist(_HospitalCode, _RegionCode);
        }

        #endregion
    }
}
