using System.ServiceModel;
using System.Data;

namespace HRM.HRMServiceProxy
{
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    public class TypeOfLeaveWorkClient : ClientBase<ITypeOfLeaveWork>, ITypeOfLeaveWork
    {
        public TypeOfLeaveWorkClient()
        {
        }
        public TypeOfLeaveWorkClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }
        public TypeOfLeaveWorkClient(string endpointConfigurationName,
                string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }
        public TypeOfLeaveWorkClient(string endpointConfigurationName,
                System.ServiceModel.EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }
        public TypeOfLeaveWorkClient(System.ServiceModel.Channels.Binding binding,
                System.ServiceModel.EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        #region ITypeOfLeaveWork Members

        public int TypeOfLeaveWork_Using(int TypeOfLeaveWorkID)
        {
            return Channel.TypeOfLeaveWork_Using(TypeOfLeaveWorkID);
        }

        public DataSet TypeOfLeaveWork_GetAll()
        {
            return Channel.TypeOfLeaveWork_GetAll();
        }

        public DataSet TypeOfLeaveWork_GetByBranchCode( string _BranchCode)
        {
            return Channel.TypeOfLeaveWork_GetByBranchCode(_BranchCode);
        }

        public TypeOfLeaveWorkInfo TypeOfLeaveWork_GetInfo(int TypeOfLeaveWorkID)
        {
            return Channel.TypeOfLeaveWork_GetInfo(TypeOfLeaveWorkID);
        }

        public DataSet TypeOfLeaveWork_GetList(out int ItemCount, int currentPage, int pageSize, string _BranchCode)
        {
            return Channel.TypeOfLeaveWork_GetList(out ItemCount, currentPage, pageSize, _BranchCode);
        }

        public int TypeOfLeaveWork_Insert(TypeOfLeaveWorkInfo eInfo)
        {
            return Channel.TypeOfLeaveWork_Insert(eInfo);
        }

        public bool TypeOfLeaveWork_Update(TypeOfLeaveWorkInfo eInfo)
        {
            return Channel.TypeOfLeaveWork_Update(eInfo);
        }

        public bool TypeOfLeaveWork_Delete(int TypeOfLeaveWorkID)
        {
            return Channel.TypeOfLeaveWork_Delete(TypeOfLeaveWorkID);
        }

        #endregion
    }
}
