using System;
using System.ServiceModel;
using System.Data;
namespace HRM.HRMServiceProxy
{
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class DoiSoClient : ClientBase<IDoiSo>, IDoiSo
    {
        public DoiSoClient()
        {
        }
        public DoiSoClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }
        public DoiSoClient(string endpointConfigurationName,
                string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }
        public DoiSoClient(string endpointConfigurationName,
                System.ServiceModel.EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }
        public DoiSoClient(System.ServiceModel.Channels.Binding binding,
                System.ServiceModel.EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        #region IDoiSo Members

        public DataSet HRM_Doiso_GetAll()
        {
            return Channel.HRM_Doiso_GetAll();
        }

        public HRM_DoisoInfo HRM_Doiso_GetInfo(int HRM_DoisoID)
        {
            return Channel.HRM_Doiso_GetInfo(HRM_DoisoID);
        }

        public DataSet HRM_Doiso_GetList(out int ItemCount, int _month, int _year, int branchID, int departmentID,
                                         int currentPage, int pageSize)
        {
            return Channel.HRM_Doiso_GetList(out ItemCount, _month, _year, branchID, departmentID, currentPage, pageSize);
        }

        public int HRM_Doiso_Insert(HRM_DoisoInfo eInfo)
        {
            return Channel.HRM_Doiso_Insert(eInfo);
        }

        public bool HRM_Doiso_Update(HRM_DoisoInfo eInfo)
        {
            return Channel.HRM_Doiso_Update(eInfo);
        }

        public bool HRM_Doiso_Delete(int HRM_DoisoID)
        {
            return Channel.HRM_Doiso_Delete(HRM_DoisoID);
        }


        public bool HRM_DoiSo_DeleteStringID(string strHRM_DoisoEmployeeID, string LoaiDoiSo)
        {
            return Channel.HRM_DoiSo_DeleteStringID(strHRM_DoisoEmployeeID, LoaiDoiSo);
        }

        

        public DataSet HRM_Doiso_Excel(DateTime fromDate, DateTime toDate, int BranchID)
        {
            return Channel.HRM_Doiso_Excel(fromDate, toDate, BranchID);
        }

        public bool HRM_Doiso_CapNhatDeNghiCapSo(int BranchID, string LoaiDoiSo, string strEmployeeID, string SoSoDauDS, DateTime toDate)
        {
            return Channel.HRM_Doiso_CapNhatDeNghiCapSo(BranchID, LoaiDoiSo,strEmployeeID, SoSoDauDS, toDate);
        }
        #endregion
    }
}
