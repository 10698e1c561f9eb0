namespace HRM.HRMServiceProxy {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="EducationInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class EducationInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AuthorIssueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BranchIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateIssueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DepartmentIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int EmployeeIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ForeignField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime FromDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KindField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MajorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PlaceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RankField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TimeField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AuthorIssue {
            get {
                return this.AuthorIssueField;
            }
            set {
                if ((object.ReferenceEquals(this.AuthorIssueField, value) != true)) {
                    this.AuthorIssueField = value;
                    this.RaisePropertyChanged("AuthorIssue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BranchID {
            get {
                return this.BranchIDField;
            }
            set {
                if ((this.BranchIDField.Equals(value) != true)) {
                    this.BranchIDField = value;
                    this.RaisePropertyChanged("BranchID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DateIssue {
            get {
                return this.DateIssueField;
            }
            set {
                if ((this.DateIssueField.Equals(value) != true)) {
                    this.DateIssueField = value;
                    this.RaisePropertyChanged("DateIssue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DepartmentID {
            get {
                return this.DepartmentIDField;
            }
            set {
                if ((this.DepartmentIDField.Equals(value) != true)) {
                    this.DepartmentIDField = value;
                    this.RaisePropertyChanged("DepartmentID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EmployeeID {
            get {
                return this.EmployeeIDField;
            }
            set {
                if ((this.EmployeeIDField.Equals(value) != true)) {
                    this.EmployeeIDField = value;
                    this.RaisePropertyChanged("EmployeeID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Foreign {
            get {
                return this.ForeignField;
            }
            set {
                if ((this.ForeignField.Equals(value) != true)) {
                    this.ForeignField = value;
                    this.RaisePropertyChanged("Foreign");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime FromDate {
            get {
                return this.FromDateField;
            }
            set {
                if ((this.FromDateField.Equals(value) != true)) {
                    this.FromDateField = value;
                    this.RaisePropertyChanged("FromDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Kind {
            get {
                return this.KindField;
            }
            set {
                if ((object.ReferenceEquals(this.KindField, value) != true)) {
                    this.KindField = value;
                    this.RaisePropertyChanged("Kind");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Major {
            get {
                return this.MajorField;
            }
            set {
                if ((object.ReferenceEquals(this.MajorField, value) != true)) {
                    this.MajorField = value;
                    this.RaisePropertyChanged("Major");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Place {
            get {
                return this.PlaceField;
            }
            set {
                if ((object.ReferenceEquals(this.PlaceField, value) != true)) {
                    this.PlaceField = value;
                    this.RaisePropertyChanged("Place");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Rank {
            get {
                return this.RankField;
            }
            set {
                if ((object.ReferenceEquals(this.RankField, value) != true)) {
                    this.RankField = value;
                    this.RaisePropertyChanged("Rank");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Time {
            get {
                return this.TimeField;
            }
            set {
                if ((object.ReferenceEquals(this.TimeField, value) != true)) {
                    this.TimeField = value;
                    this.RaisePropertyChanged("Time");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SalaryFundInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SalaryFundInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BHTN_AmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BHTN_DecreaseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BHTN_EmployeeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BHTN_HaveToPaidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BHTN_IncreaseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BHTN_KyTruocThieuField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BHTN_KyTruocThuaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BHTN_PaidAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BHTN_SumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BHTN_ThieuField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BHTN_ThuaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BHXH_AmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BHXH_DecreaseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BHXH_EmployeeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BHXH_HaveToPaidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BHXH_IncreaseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BHXH_KyTruocThieuField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BHXH_KyTruocThuaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BHXH_PaidAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BHXH_SumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BHXH_ThieuField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BHXH_ThuaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BHYT_AmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BHYT_DecreaseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BHYT_EmployeeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BHYT_HaveToPaidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BHYT_IncreaseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BHYT_KyTruocThieuField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BHYT_KyTruocThuaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BHYT_PaidAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BHYT_SumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BHYT_ThieuField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BHYT_ThuaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BranchCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IsApprovedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime MonthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PhatDaNopField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PhatKyNayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PhatKySauField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PhatKyTruocField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QuaterField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BHTN_Amount {
            get {
                return this.BHTN_AmountField;
            }
            set {
                if ((this.BHTN_AmountField.Equals(value) != true)) {
                    this.BHTN_AmountField = value;
                    this.RaisePropertyChanged("BHTN_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BHTN_Decrease {
            get {
                return this.BHTN_DecreaseField;
            }
            set {
                if ((this.BHTN_DecreaseField.Equals(value) != true)) {
                    this.BHTN_DecreaseField = value;
                    this.RaisePropertyChanged("BHTN_Decrease");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BHTN_Employee {
            get {
                return this.BHTN_EmployeeField;
            }
            set {
                if ((this.BHTN_EmployeeField.Equals(value) != true)) {
                    this.BHTN_EmployeeField = value;
                    this.RaisePropertyChanged("BHTN_Employee");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BHTN_HaveToPaid {
            get {
                return this.BHTN_HaveToPaidField;
            }
            set {
                if ((this.BHTN_HaveToPaidField.Equals(value) != true)) {
                    this.BHTN_HaveToPaidField = value;
                    this.RaisePropertyChanged("BHTN_HaveToPaid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BHTN_Increase {
            get {
                return this.BHTN_IncreaseField;
            }
            set {
                if ((this.BHTN_IncreaseField.Equals(value) != true)) {
                    this.BHTN_IncreaseField = value;
                    this.RaisePropertyChanged("BHTN_Increase");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BHTN_KyTruocThieu {
            get {
                return this.BHTN_KyTruocThieuField;
            }
            set {
                if ((this.BHTN_KyTruocThieuField.Equals(value) != true)) {
                    this.BHTN_KyTruocThieuField = value;
                    this.RaisePropertyChanged("BHTN_KyTruocThieu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BHTN_KyTruocThua {
            get {
                return this.BHTN_KyTruocThuaField;
            }
            set {
                if ((this.BHTN_KyTruocThuaField.Equals(value) != true)) {
                    this.BHTN_KyTruocThuaField = value;
                    this.RaisePropertyChanged("BHTN_KyTruocThua");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BHTN_PaidAmount {
            get {
                return this.BHTN_PaidAmountField;
            }
            set {
                if ((this.BHTN_PaidAmountField.Equals(value) != true)) {
                    this.BHTN_PaidAmountField = value;
                    this.RaisePropertyChanged("BHTN_PaidAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BHTN_Sum {
            get {
                return this.BHTN_SumField;
            }
            set {
                if ((this.BHTN_SumField.Equals(value) != true)) {
                    this.BHTN_SumField = value;
                    this.RaisePropertyChanged("BHTN_Sum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BHTN_Thieu {
            get {
                return this.BHTN_ThieuField;
            }
            set {
                if ((this.BHTN_ThieuField.Equals(value) != true)) {
                    this.BHTN_ThieuField = value;
                    this.RaisePropertyChanged("BHTN_Thieu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BHTN_Thua {
            get {
                return this.BHTN_ThuaField;
            }
            set {
                if ((this.BHTN_ThuaField.Equals(value) != true)) {
                    this.BHTN_ThuaField = value;
                    this.RaisePropertyChanged("BHTN_Thua");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BHXH_Amount {
            get {
                return this.BHXH_AmountField;
            }
            set {
                if ((this.BHXH_AmountField.Equals(value) != true)) {
                    this.BHXH_AmountField = value;
                    this.RaisePropertyChanged("BHXH_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BHXH_Decrease {
            get {
                return this.BHXH_DecreaseField;
            }
            set {
                if ((this.BHXH_DecreaseField.Equals(value) != true)) {
                    this.BHXH_DecreaseField = value;
                    this.RaisePropertyChanged("BHXH_Decrease");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BHXH_Employee {
            get {
                return this.BHXH_EmployeeField;
            }
            set {
                if ((this.BHXH_EmployeeField.Equals(value) != true)) {
                    this.BHXH_EmployeeField = value;
                    this.RaisePropertyChanged("BHXH_Employee");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BHXH_HaveToPaid {
            get {
                return this.BHXH_HaveToPaidField;
            }
            set {
                if ((this.BHXH_HaveToPaidField.Equals(value) != true)) {
                    this.BHXH_HaveToPaidField = value;
                    this.RaisePropertyChanged("BHXH_HaveToPaid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BHXH_Increase {
            get {
                return this.BHXH_IncreaseField;
            }
            set {
                if ((this.BHXH_IncreaseField.Equals(value) != true)) {
                    this.BHXH_IncreaseField = value;
                    this.RaisePropertyChanged("BHXH_Increase");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BHXH_KyTruocThieu {
            get {
                return this.BHXH_KyTruocThieuField;
            }
            set {
                if ((this.BHXH_KyTruocThieuField.Equals(value) != true)) {
                    this.BHXH_KyTruocThieuField = value;
                    this.RaisePropertyChanged("BHXH_KyTruocThieu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BHXH_KyTruocThua {
            get {
                return this.BHXH_KyTruocThuaField;
            }
            set {
                if ((this.BHXH_KyTruocThuaField.Equals(value) != true)) {
                    this.BHXH_KyTruocThuaField = value;
                    this.RaisePropertyChanged("BHXH_KyTruocThua");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BHXH_PaidAmount {
            get {
                return this.BHXH_PaidAmountField;
            }
            set {
                if ((this.BHXH_PaidAmountField.Equals(value) != true)) {
                    this.BHXH_PaidAmountField = value;
                    this.RaisePropertyChanged("BHXH_PaidAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BHXH_Sum {
            get {
                return this.BHXH_SumField;
            }
            set {
                if ((this.BHXH_SumField.Equals(value) != true)) {
                    this.BHXH_SumField = value;
                    this.RaisePropertyChanged("BHXH_Sum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BHXH_Thieu {
            get {
                return this.BHXH_ThieuField;
            }
            set {
                if ((this.BHXH_ThieuField.Equals(value) != true)) {
                    this.BHXH_ThieuField = value;
                    this.RaisePropertyChanged("BHXH_Thieu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BHXH_Thua {
            get {
                return this.BHXH_ThuaField;
            }
            set {
                if ((this.BHXH_ThuaField.Equals(value) != true)) {
                    this.BHXH_ThuaField = value;
                    this.RaisePropertyChanged("BHXH_Thua");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BHYT_Amount {
            get {
                return this.BHYT_AmountField;
            }
            set {
                if ((this.BHYT_AmountField.Equals(value) != true)) {
                    this.BHYT_AmountField = value;
                    this.RaisePropertyChanged("BHYT_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BHYT_Decrease {
            get {
                return this.BHYT_DecreaseField;
            }
            set {
                if ((this.BHYT_DecreaseField.Equals(value) != true)) {
                    this.BHYT_DecreaseField = value;
                    this.RaisePropertyChanged("BHYT_Decrease");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BHYT_Employee {
            get {
                return this.BHYT_EmployeeField;
            }
            set {
                if ((this.BHYT_EmployeeField.Equals(value) != true)) {
                    this.BHYT_EmployeeField = value;
                    this.RaisePropertyChanged("BHYT_Employee");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BHYT_HaveToPaid {
            get {
                return this.BHYT_HaveToPaidField;
            }
            set {
                if ((this.BHYT_HaveToPaidField.Equals(value) != true)) {
                    this.BHYT_HaveToPaidField = value;
                    this.RaisePropertyChanged("BHYT_HaveToPaid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BHYT_Increase {
            get {
                return this.BHYT_IncreaseField;
            }
            set {
                if ((this.BHYT_IncreaseField.Equals(value) != true)) {
                    this.BHYT_IncreaseField = value;
                    this.RaisePropertyChanged("BHYT_Increase");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BHYT_KyTruocThieu {
            get {
                return this.BHYT_KyTruocThieuField;
            }
            set {
                if ((this.BHYT_KyTruocThieuField.Equals(value) != true)) {
                    this.BHYT_KyTruocThieuField = value;
                    this.RaisePropertyChanged("BHYT_KyTruocThieu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BHYT_KyTruocThua {
            get {
                return this.BHYT_KyTruocThuaField;
            }
            set {
                if ((this.BHYT_KyTruocThuaField.Equals(value) != true)) {
                    this.BHYT_KyTruocThuaField = value;
                    this.RaisePropertyChanged("BHYT_KyTruocThua");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BHYT_PaidAmount {
            get {
                return this.BHYT_PaidAmountField;
            }
            set {
                if ((this.BHYT_PaidAmountField.Equals(value) != true)) {
                    this.BHYT_PaidAmountField = value;
                    this.RaisePropertyChanged("BHYT_PaidAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BHYT_Sum {
            get {
                return this.BHYT_SumField;
            }
            set {
                if ((this.BHYT_SumField.Equals(value) != true)) {
                    this.BHYT_SumField = value;
                    this.RaisePropertyChanged("BHYT_Sum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BHYT_Thieu {
            get {
                return this.BHYT_ThieuField;
            }
            set {
                if ((this.BHYT_ThieuField.Equals(value) != true)) {
                    this.BHYT_ThieuField = value;
                    this.RaisePropertyChanged("BHYT_Thieu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BHYT_Thua {
            get {
                return this.BHYT_ThuaField;
            }
            set {
                if ((this.BHYT_ThuaField.Equals(value) != true)) {
                    this.BHYT_ThuaField = value;
                    this.RaisePropertyChanged("BHYT_Thua");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BranchCode {
            get {
                return this.BranchCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.BranchCodeField, value) != true)) {
                    this.BranchCodeField = value;
                    this.RaisePropertyChanged("BranchCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IsApproved {
            get {
                return this.IsApprovedField;
            }
            set {
                if ((this.IsApprovedField.Equals(value) != true)) {
                    this.IsApprovedField = value;
                    this.RaisePropertyChanged("IsApproved");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Month {
            get {
                return this.MonthField;
            }
            set {
                if ((this.MonthField.Equals(value) != true)) {
                    this.MonthField = value;
                    this.RaisePropertyChanged("Month");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PhatDaNop {
            get {
                return this.PhatDaNopField;
            }
            set {
                if ((this.PhatDaNopField.Equals(value) != true)) {
                    this.PhatDaNopField = value;
                    this.RaisePropertyChanged("PhatDaNop");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PhatKyNay {
            get {
                return this.PhatKyNayField;
            }
            set {
                if ((this.PhatKyNayField.Equals(value) != true)) {
                    this.PhatKyNayField = value;
                    this.RaisePropertyChanged("PhatKyNay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PhatKySau {
            get {
                return this.PhatKySauField;
            }
            set {
                if ((this.PhatKySauField.Equals(value) != true)) {
                    this.PhatKySauField = value;
                    this.RaisePropertyChanged("PhatKySau");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PhatKyTruoc {
            get {
                return this.PhatKyTruocField;
            }
            set {
                if ((this.PhatKyTruocField.Equals(value) != true)) {
                    this.PhatKyTruocField = value;
                    this.RaisePropertyChanged("PhatKyTruoc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Quater {
            get {
                return this.QuaterField;
            }
            set {
                if ((object.ReferenceEquals(this.QuaterField, value) != true)) {
                    this.QuaterField = value;
                    this.RaisePropertyChanged("Quater");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
