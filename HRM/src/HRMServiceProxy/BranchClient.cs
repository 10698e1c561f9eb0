namespace HRM.HRMServiceProxy
{
    using System.CodeDom.Compiler;
    using System.Data;
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class BranchClient : System.ServiceModel.ClientBase<HRM.HRMServiceProxy.IBranch>, HRM.HRMServiceProxy.IBranch
    {
        
        public BranchClient()
        {
        }
        
        public BranchClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public BranchClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public BranchClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public BranchClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        public int Branch_Using(int BranchID)
        {
            return base.Channel.Branch_Using(BranchID);
        }
        
        public System.Data.DataSet Branch_GetAll()
        {
            return base.Channel.Branch_GetAll();
        }
        
        public HRM.HRMServiceProxy.BranchInfo Branch_GetInfo(int BranchID)
        {
            return base.Channel.Branch_GetInfo(BranchID);
        }
        
        public System.Data.DataSet Branch_GetList(out int ItemCount, int currentPage, int pageSize, string _BranchCode)
        {
            return base.Channel.Branch_GetList(out ItemCount, currentPage, pageSize, _BranchCode);
        }
        
        public int Branch_Insert(HRM.HRMServiceProxy.BranchInfo eInfo)
        {
            return base.Channel.Branch_Insert(eInfo);
        }
        
        public bool Branch_Update(HRM.HRMServiceProxy.BranchInfo eInfo)
        {
            return base.Channel.Branch_Update(eInfo);
        }
        
        public bool Branch_Delete(int BranchID)
        {
            return base.Channel.Branch_Delete(BranchID);
        }
        
        public System.Data.DataSet Branch_GetOne(int BranchID)
        {
            return base.Channel.Branch_GetOne(BranchID);
        }
        
        public bool Branch_Compare(int BranchID, string BranchCode)
        {
            return base.Channel.Branch_Compare(BranchID, BranchCode);
        }
        
        public System.Data.DataSet Branch_GetByRegionCode(string _RegionCode)
        {
            return base.Channel.Branch_GetByRegionCode(_RegionCode);
        }
    }
}
