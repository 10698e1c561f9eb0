namespace HRM.HRMServiceProxy {
    using System.Data;
    using System.ServiceModel;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class DetailClient : System.ServiceModel.ClientBase<IDetail>, IDetail {
        
        public DetailClient() {
        }
        
        public DetailClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DetailClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DetailClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DetailClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string GetLastestHSML(out System.DateTime ToDate, string Detail_InsBookNo) {
            return base.Channel.GetLastestHSML(out ToDate, Detail_InsBookNo);
        }

		public System.Data.DataSet Detail_GetAll() {
            return base.Channel.Detail_GetAll();
        }
        
        public int Detail_Using(int DetailID) {
            return base.Channel.Detail_Using(DetailID);
        }
        
        public System.Data.DataSet Detail_GetBySIBookNo(string _SIBookNo, string _BranchCode, System.DateTime _Dateval) {
            return base.Channel.Detail_GetBySIBookNo(_SIBookNo, _BranchCode, _Dateval);
        }
        
        public DetailInfo Detail_GetInfo(int DetailID) {
            return base.Channel.Detail_GetInfo(DetailID);
        }
        
        public DetailInfo Detail_CheckValid(string _InsBookNo, string InsType, string _BranchCode, System.DateTime _DateVal) {
            return base.Channel.Detail_CheckValid(_InsBookNo, InsType, _BranchCode, _DateVal);
        }
        
        public System.Data.DataSet Detail_GetList(out int ItemCount, int currentPage, int pageSize, int _DocumentID) {
            return base.Channel.Detail_GetList(out ItemCount, currentPage, pageSize, _DocumentID);
        }
        
        public int Detail_Insert(DetailInfo eInfo) {
            return base.Channel.Detail_Insert(eInfo);
        }
        
        public bool Detail_Update(DetailInfo eInfo) {
            return base.Channel.Detail_Update(eInfo);
        }
        
        public bool Detail_Delete(int DetailID, int _DocumentID) {
            return base.Channel.Detail_Delete(DetailID, _DocumentID);
        }
        
        public bool Detail_Exist(int _ID, string _SIBookNo, System.DateTime _FromDate, System.DateTime _ToDate, string _InsTypeCode, decimal OldAmount, decimal OldBasicFactor, decimal OldPositionFactor, decimal OldOverFactor, decimal OldJobFactor, decimal NewAmount, decimal NewBasicFactor, decimal NewPositionFactor, decimal NewOverFactor, decimal NewJobFactor) {
            return base.Channel.Detail_Exist(_ID, _SIBookNo, _FromDate, _ToDate, _InsTypeCode, OldAmount, OldBasicFactor, OldPositionFactor, OldOverFactor, OldJobFactor, NewAmount, NewBasicFactor, NewPositionFactor, NewOverFactor, NewJobFactor);
        }
        
        public bool Detail_CheckExistSIBookNo(string _SIBookNo, string _BranchCode) {
            return base.Channel.Detail_CheckExistSIBookNo(_SIBookNo, _BranchCode);
        }
        
        public System.Data.DataSet Detail_Mau03_TangMoi(int period, int month, int year, string BranchCode) {
            return base.Channel.Detail_Mau03_TangMoi(period, month, year, BranchCode);
        }
        
        public System.Data.DataSet Detail_Mau03Giam(int period, int month, int year, string BranchCode) {
            return base.Channel.Detail_Mau03Giam(period, month, year, BranchCode);
        }
        
        public System.Data.DataSet Detail_Mau03DCLuong(int period, int month, int year, string BranchCode) {
            return base.Channel.Detail_Mau03DCLuong(period, month, year, BranchCode);
        }
        
        public System.Data.DataSet Detail_Mau03BoSungBHTN(int period, int month, int year, string BranchCode) {
            return base.Channel.Detail_Mau03BoSungBHTN(period, month, year, BranchCode);
        }
        
        public System.Data.DataSet Detail_Mau03BoSungBHYT(int period, int month, int year, string BranchCode) {
            return base.Channel.Detail_Mau03BoSungBHYT(period, month, year, BranchCode);
        }
        
        public System.Data.DataSet Detail_TongHopMau03(int period, int month, int year, string BranchCode) {
            return base.Channel.Detail_TongHopMau03(period, month, year, BranchCode);
        }
        
        public System.Data.DataSet Detail_Mau03CuoiKy(int period, int month, int year, string BranchCode) {
            return base.Channel.Detail_Mau03CuoiKy(period, month, year, BranchCode);
        }
        
        public System.Data.DataSet Detail_Mau03_TangMoi_TEST(int period, int month, int year, string BranchCode, string TypeCode) {
            return base.Channel.Detail_Mau03_TangMoi_TEST(period, month, year, BranchCode, TypeCode);
        }
        
        public System.Data.DataSet Detail_Mau03Giam_TEST(int period, int month, int year, string BranchCode, string TypeCode) {
            return base.Channel.Detail_Mau03Giam_TEST(period, month, year, BranchCode, TypeCode);
        }
        
        public System.Data.DataSet Detail_Mau03DCLuong_TEST(int period, int month, int year, string BranchCode, string TypeCode) {
            return base.Channel.Detail_Mau03DCLuong_TEST(period, month, year, BranchCode, TypeCode);
        }
        
        public System.Data.DataSet Detail_Mau03BoSungBHTN_TEST(int period, int month, int year, string BranchCode, string TypeCode) {
            return base.Channel.Detail_Mau03BoSungBHTN_TEST(period, month, year, BranchCode, TypeCode);
        }
        
        public System.Data.DataSet Detail_Mau03BoSungBHYT_TEST(int period, int month, int year, string BranchCode, string TypeCode) {
            return base.Channel.Detail_Mau03BoSungBHYT_TEST(period, month, year, BranchCode, TypeCode);
        }
        
        public System.Data.DataSet Detail_TongHopMau03_TEST(int period, int month, int year, string BranchCode, string TypeCode) {
            return base.Channel.Detail_TongHopMau03_TEST(period, month, year, BranchCode, TypeCode);
        }
        
        public System.Data.DataSet Detail_Mau03CuoiKy_TEST(int period, int month, int year, string BranchCode, string TypeCode) {
            return base.Channel.Detail_Mau03CuoiKy_TEST(period, month, year, BranchCode, TypeCode);
        }
        
        public System.Data.DataSet Detail_TongHopMau02(int period, int month, int year, string BranchCode, bool _IsAll) {
            return base.Channel.Detail_TongHopMau02(period, month, year, BranchCode, _IsAll);
        }
        
        public System.Data.DataSet Detail_GetForForm02(int period, int _month, int _year, string BranchCode, bool _IsAll) {
            return base.Channel.Detail_GetForForm02(period, _month, _year, BranchCode, _IsAll);
        }
        
        public System.Data.DataSet Detail_TongHopMau02_TEST(int period, int month, int year, string BranchCode, bool _IsAll, string _TypeCode) {
            return base.Channel.Detail_TongHopMau02_TEST(period, month, year, BranchCode, _IsAll, _TypeCode);
        }

		public System.Data.DataSet Detail_GetForForm02_TEST(int period, int _month, int _year, string BranchCode, bool _IsAll, string _TypeCode) {
            return base.Channel.Detail_GetForForm02_TEST(period, _month, _year, BranchCode, _IsAll, _TypeCode);
        }
        
        public System.Data.DataSet Detail_Mau03_Excel(int period, int month, int year, string BranchCode) {
            return base.Channel.Detail_Mau03_Excel(period, month, year, BranchCode);
        }
        
        public System.Data.DataSet Detail_Mau02_Excel(int period, int month, int year, string BranchCode, bool _IsAll) {
            return base.Channel.Detail_Mau02_Excel(period, month, year, BranchCode, _IsAll);
        }
        
        public bool KiemTraGiaTriThangPhatSinh(string Detail_InsBookNo, System.DateTime Detail_ToDate) {
            return base.Channel.KiemTraGiaTriThangPhatSinh(Detail_InsBookNo, Detail_ToDate);
        }
    }
}
