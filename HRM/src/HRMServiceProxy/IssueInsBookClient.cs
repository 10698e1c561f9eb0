using System;
using System.ServiceModel;
using System.Data;
namespace HRM.HRMServiceProxy
{
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class IssueInsBookClient : ClientBase<IIssueInsBook>, IIssueInsBook
    {
        public IssueInsBookClient()
        {
        }

        public IssueInsBookClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public IssueInsBookClient(string endpointConfigurationName,
                string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public IssueInsBookClient(string endpointConfigurationName,
                System.ServiceModel.EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public IssueInsBookClient(System.ServiceModel.Channels.Binding binding,
                System.ServiceModel.EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        #region IIssueInsBook Members

        public DataSet IssueInsBook_GetList(out int ItemCount, int _month, int _year, int branchID, int departmentID,
                                            string keyWord, int currentPage, int pageSize, string loaidoiso)
        {
            return Channel.IssueInsBook_GetList(out ItemCount, _month, _year, branchID, departmentID, keyWord, currentPage, pageSize,loaidoiso);
        }

        public DataSet IssueInsBook_Report(int BranchID, int _month, int _year)
        {
            return Channel.IssueInsBook_Report(BranchID, _month, _year);
        }

        public DataSet IssueInsBook_ReportSelectedIDs(int BranchID, int _month, int _year, string _selectedIDs)
        {
            return Channel.IssueInsBook_ReportSelectedIDs(BranchID, _month, _year, _selectedIDs);
        }


        public int IssueInsBook_Insert(IssueInsBookInfo eInfo)
        {
            return Channel.IssueInsBook_Insert(eInfo);
        }

        public int IssueInsBook_CheckExist(int EmployeeID, DateTime _date)
        {
            return Channel.IssueInsBook_CheckExist(EmployeeID, _date);
        }

        public bool IssueInsBook_Delete(int IssueInsBookID)
        {
            return Channel.IssueInsBook_Delete(IssueInsBookID);
        }
        #endregion
    }
}
