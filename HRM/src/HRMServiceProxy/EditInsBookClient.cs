using System.ServiceModel;
using System.Data;
namespace HRM.HRMServiceProxy
{
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class EditInsBookClient : ClientBase<IEditInsBook>, IEditInsBook
    {
        public EditInsBookClient()
        {
        }
        public EditInsBookClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }
        public EditInsBookClient(string endpointConfigurationName,
                string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }
        public EditInsBookClient(string endpointConfigurationName,
                System.ServiceModel.EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }
        public EditInsBookClient(System.ServiceModel.Channels.Binding binding,
                System.ServiceModel.EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        #region IEditInsBook Members

        public DataSet EditInsBook_GetAll()
        {
            return Channel.EditInsBook_GetAll();
        }

        public EditInsBookInfo EditInsBook_GetInfo(int EditInsBookID)
        {
            return Channel.EditInsBook_GetInfo(EditInsBookID);
        }

        public DataSet EditInsBook_GetList(out int ItemCount, int _month, int _year, int branchID, int departmentID,
                                           int currentPage, int pageSize)
        {
            return Channel.EditInsBook_GetList(out ItemCount, _month, _year, branchID, departmentID, currentPage, pageSize);
        }

        public int EditInsBook_Insert(EditInsBookInfo eInfo)
        {
            return Channel.EditInsBook_Insert(eInfo);
        }

        public bool EditInsBook_Update(EditInsBookInfo eInfo)
        {
            return Channel.EditInsBook_Update(eInfo);
        }

        public bool EditInsBook_Delete(int EditInsBookID)
        {
            return Channel.EditInsBook_Delete(EditInsBookID);
        }

        public DataSet EditInsBook_Report(int BranchID, int _month, int _year)
        {
            return Channel.EditInsBook_Report(BranchID, _month, _year);
        }
        #endregion

    }
}
