/*
 * Defines the records the client exchanges with the HRM service. Each class is a passive set of
 * auto-properties that the DataContractSerializer fills from a reply or writes into a request,
 * with no methods, checks or shared state. No DataMember sets a Name or Order, so each element is
 * named after its property and members are written in alphabetical order within the type. Records
 * refer to one another only through integer keys such as EmployeeID, BranchID, CandidateID and
 * RecruitmentID, which the caller must keep consistent. The serializer creates instances without
 * running constructors, so no member may rely on an initializer.
 */
namespace HRM.HRMServiceProxy {
    // The data contracts of the HRM service that the proxy names but no file defined. Compact form of the
    // generated contracts beside them (SalaryInfo, PremiumInfo): the members are those the client reads and writes.

    [System.Runtime.Serialization.DataContractAttribute(Name="AdvancePaymentInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class AdvancePaymentInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// Holds any elements of an incoming AdvancePaymentInfo that match none of the members
        /// below. The serializer stores them here on read and writes them back when the same object
        /// is serialized again, so a fetch, edit and send cycle keeps data the client does not
        /// model. NonSerializedAttribute keeps the field out of the formatter-based serialization
        /// that SerializableAttribute enables, so a binary copy of the object loses those extra
        /// elements. Every class below repeats this field and property pair, and each one behaves
        /// the same way.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        /// <summary>
        /// Implements IExtensibleDataObject. The serializer calls the setter while reading and the
        /// getter while writing. A newly constructed instance holds null here and sends nothing
        /// extra. If you build a new object and copy only the visible properties from a received
        /// one, the unknown data is dropped unless this property is copied too.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        /// <summary>
        /// An int that no DataMember marks as IsRequired. If the reply omits the element, the
        /// property keeps its default of 0, so a missing key cannot be told apart from a key of 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        /// <summary>
        /// Matches against EmployeeInfo.ID. Nothing in this class checks that the employee exists.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int EmployeeID { get; set; }
        /// <summary>
        /// An unset date serializes as DateTime.MinValue, the first day of year 1. The serializer
        /// writes the value according to its DateTimeKind, so local and UTC values with the same
        /// clock reading produce different text.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime Date { get; set; }
        /// <summary>
        /// Stored as a decimal, so an amount such as 1500000.50 keeps every digit through
        /// serialization. A float or double would not guarantee that.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal AmountPayment { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="AwardExpInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class AwardExpInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// Joins an award to a misconduct entry through two integer keys. It carries no amount,
        /// date or text of its own.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        /// <summary>
        /// Both keys are plain ints with no nullable form. A link that was never set therefore
        /// arrives as 0, the same as a genuine key of 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int AwardID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int MisconductID { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="AwardInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class AwardInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// One award given to one employee: a number string, a date, a type text and an amount.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int EmployeeID { get; set; }
        /// <summary>
        /// No is text, so leading zeros and letters survive. Sorting by it is a string sort, which
        /// puts "10" before "9".
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string No { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime Date { get; set; }
        /// <summary>
        /// Type is free text compared as a string by whoever reads it. No enumeration or list of
        /// allowed values stands behind it here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string Type { get; set; }
        /// <summary>
        /// Decimal, like the other money members, so the amount travels exactly as written.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal Amount { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="BasicSalaryInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class BasicSalaryInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// A base amount that holds over a date range. Its members include no branch or employee
        /// key, so the caller picks the row by date alone.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        /// <summary>
        /// Nothing enforces FromDate &lt;= ToDate or prevents overlapping rows. Whether ToDate
        /// counts as part of the range is decided by the code that compares against it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime FromDate { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime ToDate { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal Amount { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="BranchInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class BranchInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// The widest record here: a branch's identity, contact text, insurance settings,
        /// percentages, counters and a description, all flat with no nested objects. Because
        /// members are written alphabetically, adding a new member changes only where that one
        /// element appears. The other element names stay the same.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        /// <summary>
        /// Some records below carry an int BranchID and others a string BranchCode. This class
        /// offers both ID and Code, so a caller can match either form.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        /// <summary>
        /// Code is compared as text, so "HN" and "hn" are different values to any string equality
        /// check.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string Code { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Name { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Address { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Phone { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Fax { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Email { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string RepName { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string RepPos { get; set; }
        /// <summary>
        /// BHXH and the Branch_-prefixed members below are plain strings with no format checks.
        /// Their names stand as given and are also their element names.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string BHXH { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string InsurancePlace { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string ManagementLevel { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string RegionCode { get; set; }
        /// <summary>
        /// InsType is an int. Whichever InsTypeInfo member it is meant to match is decided by the
        /// caller.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int InsType { get; set; }
        /// <summary>
        /// MinBasicSalary is a decimal amount with no lower bound. A negative or zero value passes
        /// through unchanged.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal MinBasicSalary { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Branch_BankAccount { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Branch_BankName { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Branch_BHXHBossofDistrict { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Branch_BHXHBossofProvince { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Branch_BHXHOfficers { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Branch_ScheduledMan { get; set; }
        /// <summary>
        /// These percentage members are decimals with no fixed scale. The code does not settle
        /// whether 8 or 0.08 is stored, so writers and readers must agree on one form.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal MedicalInsurancePercent { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal SocialInsurancePercent { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal MedicalInsurancePercentLabour { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal SocialInsurancePercentLabour { get; set; }
        /// <summary>
        /// UnemployedInsCompany, UnemployedIns, TradeUnion and FamilySalary are further decimals in
        /// the same undeclared scale. Nothing derives one of them from another.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal UnemployedInsCompany { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal UnemployedIns { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal TradeUnion { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal FamilySalary { get; set; }
        /// <summary>
        /// CloseBook and Joining are ints rather than bools, so values other than 0 and 1 pass
        /// through unchanged.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int CloseBook { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int Joining { get; set; }
        /// <summary>
        /// TotalDateWork is an int day count with no range check. A value of 0 is also what an
        /// omitted element yields.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int TotalDateWork { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Description { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="CandidateInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class CandidateInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// A job applicant's profile: identity, contacts, ID card, availability and a run of yes/no
        /// answers. Several classes below carry a CandidateID member that matches against this ID,
        /// so changing a candidate's ID orphans those records.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string No { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string FirstName { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string LastName { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Alias { get; set; }
        /// <summary>
        /// Sex is a bool. Which value means which is fixed by the callers, not by this class.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public bool Sex { get; set; }
        /// <summary>
        /// Birthday here corresponds to EmployeeInfo.DateOfBirth. Code that copies a candidate into
        /// an employee has to map the differing names by hand.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime Birthday { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string BirthPlace { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Address { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Phone { get; set; }
        /// <summary>
        /// MaritalStatusID, EthnicID and ReligionID hold IDs of lookup rows such as
        /// MaritalStatusInfo, EthnicInfo and ReligionInfo. An unset one arrives as 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int MaritalStatusID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int EthnicID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ReligionID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string IDCardNo { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime IDCardIssueDate { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string IDCardIssueAuthority { get; set; }
        /// <summary>
        /// Date is a separate DateTime from Birthday and IDCardIssueDate. Each one defaults to
        /// DateTime.MinValue on its own when omitted.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime Date { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public bool Resident { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Transport { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Description { get; set; }
        /// <summary>
        /// StandardID is an int key. StandardInfo is the class here that carries an ID and Name
        /// pair suited to it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int StandardID { get; set; }
        /// <summary>
        /// WhenAvailable is a full DateTime. A value left unset reads as year 1, which sorts before
        /// every real date.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime WhenAvailable { get; set; }
        /// <summary>
        /// A decimal amount with no lower bound. 0 is both an explicit expectation of nothing and
        /// the value of an omitted element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal MinSalaryExpected { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public bool WorkOnShift { get; set; }
        /// <summary>
        /// SpecialSkill1 to SpecialSkill4 are unlabeled bools. Their meaning is fixed by the code
        /// that reads and writes them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public bool SpecialSkill1 { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public bool SpecialSkill2 { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public bool SpecialSkill3 { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public bool SpecialSkill4 { get; set; }
        /// <summary>
        /// Acquaintance and AcquaintanceName are independent. A name can be present while the flag
        /// is false, and the flag can be true with a null name.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public bool Acquaintance { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string AcquaintanceName { get; set; }
        /// <summary>
        /// PartimeCourse, CourseName and CourseTime are likewise independent. CourseTime is an int
        /// whose unit is not stated here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public bool PartimeCourse { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string CourseName { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int CourseTime { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="CCInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class CCInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// A candidate's qualification. It mirrors CertificateInfo's Name, Grade, Speciality,
        /// AuthorityIssue and IssueDate, but is keyed by CandidateID and adds a FromDate to ToDate
        /// span in place of Description and Kind.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int CandidateID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Name { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Grade { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Speciality { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string AuthorityIssue { get; set; }
        /// <summary>
        /// IssueDate, FromDate and ToDate are unrelated DateTimes with no ordering rule. Any of
        /// them left unset arrives as DateTime.MinValue.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime IssueDate { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime FromDate { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime ToDate { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="CCriteriaInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class CCriteriaInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// One scored criterion for a candidate within one recruitment. Each row is identified by
        /// the pair CandidateID and RecruitmentID, with Ordinal giving its place.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int CandidateID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int RecruitmentID { get; set; }
        /// <summary>
        /// Ordinal is a plain int with no uniqueness check. Two rows with the same value are both
        /// kept, and how they are ordered is up to the caller.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int Ordinal { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Name { get; set; }
        /// <summary>
        /// Point is text, so a value like "7.5" stays as written. Summing scores requires the
        /// caller to parse each one and handle text that is not a number.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string Point { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Comments { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="CertificateInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class CertificateInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// An employee's certificate. It has the same shape as CCInfo but is keyed by EmployeeID
        /// and adds Description and Kind.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int EmployeeID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Name { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Grade { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Speciality { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string AuthorityIssue { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime IssueDate { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Description { get; set; }
        /// <summary>
        /// Kind is free text, so any filtering by kind is a string comparison where spelling and
        /// case matter.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string Kind { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="CFamilyInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class CFamilyInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// One family member of a candidate, with a birth date, an age, a relationship and a
        /// dependency flag.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int CandidateID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Name { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Relationship { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime DOB { get; set; }
        /// <summary>
        /// Age is stored next to DOB as its own int, and nothing recomputes it. If only one of them
        /// is edited, the two can disagree.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int Age { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Employment { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Address { get; set; }
        /// <summary>
        /// IsDependent matches the flag of the same name in FamilyInfo, so it can be copied
        /// directly when a candidate's family becomes an employee's.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public bool IsDependent { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="CheckTimeInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class CheckTimeInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// One clock event read from a card. It identifies the person only by CardNo, with no
        /// employee ID.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        /// <summary>
        /// CardNo is text and corresponds to EmployeeInfo.CardNo. Any match is a string comparison,
        /// so "0123" and "123" are different cards.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string CardNo { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime Date { get; set; }
        /// <summary>
        /// Status is a string here, whereas CInterviewInfo and CRInfo hold Status as an int.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string Status { get; set; }
        /// <summary>
        /// IsInsert is a bool whose meaning is decided by the callers. It travels with the record
        /// like any other member.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public bool IsInsert { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="CInterviewInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class CInterviewInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// One interview round for a candidate within a recruitment, identified by CandidateID,
        /// RecruitmentID and Ordinal.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int CandidateID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int RecruitmentID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int Ordinal { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime Date { get; set; }
        /// <summary>
        /// Interviewer is stored as text, while InterviewerPosition is an int. The person is kept
        /// by name, not by a reference to an employee.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string Interviewer { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int InterviewerPosition { get; set; }
        /// <summary>
        /// PositionOffer and DepartmentOffer are int keys without the ID suffix used elsewhere.
        /// CRInfo holds the same pair as PositionID and DepartmentID.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int PositionOffer { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int DepartmentOffer { get; set; }
        /// <summary>
        /// Status is an int with no enumeration in this code. Its values are agreed between the
        /// client forms and the service.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int Status { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string OverallComments { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Represent { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="CLanguageInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class CLanguageInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// A language that a candidate reports. Name is free text here, unlike LabourLanguageInfo,
        /// which links an employee to a LanguageInfo row through LanguageID.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int CandidateID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Name { get; set; }
        /// <summary>
        /// SelfRating and CommentsOfInterview are free text with no fixed scale.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string SelfRating { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string CommentsOfInterview { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="CommentInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class CommentInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// An assessment of an employee, held entirely in text fields plus a date.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int EmployeeID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Kind { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Speciality { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Morality { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Discipline { get; set; }
        /// <summary>
        /// Accept is a string, not a bool, so any value the caller writes, including null, travels
        /// unchanged.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string Accept { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime Date { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="ContractTypeInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class ContractTypeInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// A contract type defined per branch, matched by the string BranchCode rather than an int
        /// BranchID.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Code { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Name { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string BranchCode { get; set; }
        /// <summary>
        /// Time is an int with no unit stated in this code.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int Time { get; set; }
        /// <summary>
        /// Probation is a decimal, so it can hold a fractional period such as 1.5.
        /// CRInfo.ProbationPeriod is an int, and a cast from decimal to int truncates 1.5 to 1.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal Probation { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal ProbationSalary { get; set; }
        /// <summary>
        /// Insurance is a bool flag on the type. Nothing here applies it to contracts that use the
        /// type.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public bool Insurance { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="CRInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class CRInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// The outcome for a candidate in one recruitment: status, assigned department and
        /// position, probation terms and three salary amounts.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int CandidateID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int RecruitmentID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int Status { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int DepartmentID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int PositionID { get; set; }
        /// <summary>
        /// FinancialController is free text, not a key.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string FinancialController { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime SalaryDate { get; set; }
        /// <summary>
        /// ProbationStartDate and SalaryDate are independent DateTimes. ProbationPeriod is an int
        /// that nothing here adds to the start date.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime ProbationStartDate { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ProbationPeriod { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal ProbationSalary { get; set; }
        /// <summary>
        /// TraningSalary and ConfomationSalary keep their spelling as element names. Renaming
        /// either one changes the element name and stops it matching the service.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal TraningSalary { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal ConfomationSalary { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Others { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="CWBInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class CWBInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// One past job of a candidate: company, position, city and a start to end span.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int CandidateID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string CompanyName { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Position { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string City { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime StartDate { get; set; }
        /// <summary>
        /// Nothing orders EndDate after StartDate. An unset EndDate arrives as DateTime.MinValue,
        /// which sorts before any real StartDate.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime EndDate { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="DepartmentInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class DepartmentInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// A department within a branch, with an int BranchID, a MasterID, code, name and two
        /// flags.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int BranchID { get; set; }
        /// <summary>
        /// MasterID is a plain int. Nothing here checks which row it names or whether that row
        /// exists.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int MasterID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Code { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Name { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Description { get; set; }
        /// <summary>
        /// IsHRM is a bool with no other member depending on it here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public bool IsHRM { get; set; }
        /// <summary>
        /// LastUser is whatever text the caller sets. No part of this class fills it automatically.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string LastUser { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="EditInsBookInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class EditInsBookInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// A dated amount and description attached to one employee.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int EmployeeID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime Date { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal Amount { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Description { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="EmployeeInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class EmployeeInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// The central employee record. Most other classes point back to it through EmployeeID, so
        /// its ID must stay stable once other records reference it. It carries identity documents,
        /// insurance book, medical registration, bank details, the employment span and a set of
        /// flags, all flat.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int BranchID { get; set; }
        /// <summary>
        /// Code is text and separate from ID. Nothing here makes it unique.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string Code { get; set; }
        /// <summary>
        /// CardNo is the text that CheckTimeInfo rows carry, so clock events reach an employee only
        /// through this string.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string CardNo { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string FirstName { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string LastName { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Alias { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public bool Sex { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime DateOfBirth { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string PlaceOfBirth { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string NativeCountry { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Address { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Phone { get; set; }
        /// <summary>
        /// Nationality is an int key. NationalInfo is the class here that holds an ID and Name pair
        /// for it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int Nationality { get; set; }
        /// <summary>
        /// EthlicID and MaterialStatusID are spelled differently from CandidateInfo's EthnicID and
        /// MaritalStatusID. Copying from a candidate must map them by hand, and the element names
        /// follow these spellings.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int EthlicID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ReligionID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int MaterialStatusID { get; set; }
        /// <summary>
        /// Education is an int, while Culture and Specialist are text. Nothing relates the three.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int Education { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Culture { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Specialist { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string IDCardNo { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime IDCardIssueDate { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string IDCardIssueAuthority { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string PassportNo { get; set; }
        /// <summary>
        /// PassportIssueDate and PassportExpireDate default to DateTime.MinValue when an employee
        /// has no passport, so an expiry check that compares against today sees such a passport as
        /// long expired.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime PassportIssueDate { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime PassportExpireDate { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string SIBookNo { get; set; }
        /// <summary>
        /// SIBookIssueDate and MedicalDate follow the same default. They are DateTime, not
        /// nullable, so no date left unset can be told apart from year 1.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime SIBookIssueDate { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string SIBookIssueAuthority { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string MedicalNo { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime MedicalDate { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string MedicalPlace { get; set; }
        /// <summary>
        /// MedicalRegionCode is text of the same type as RegionInfo.Code and
        /// HospitalInfo.RegionCode. Any match is a string comparison.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string MedicalRegionCode { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string BankName { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string BankAccountNo { get; set; }
        /// <summary>
        /// StartDate and EndDate bound employment. No rule here orders them or ties EndDate to
        /// IsQuit.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime StartDate { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime EndDate { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Description { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public bool IsOfficer { get; set; }
        /// <summary>
        /// IsQuit, Type and LeaveWorkID can each be set on its own. Type is a bool here, unlike the
        /// string Type members elsewhere.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public bool IsQuit { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public bool Type { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int LeaveWorkID { get; set; }
        /// <summary>
        /// UnemployIns and UnemployInsDate are independent. The date can be set while the flag is
        /// false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public bool UnemployIns { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime UnemployInsDate { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime PartyDate { get; set; }
        /// <summary>
        /// ArmyFromDate, ArmyToDate and ArmyPosition form one group. Leaving them unset gives two
        /// MinValue dates and a null string.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime ArmyFromDate { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime ArmyToDate { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string ArmyPosition { get; set; }
        /// <summary>
        /// UnJobFactor and UnOverFactor are bools stored on the employee. This class does not read
        /// PositionDetailInfo's factor members to set them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public bool UnJobFactor { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public bool UnOverFactor { get; set; }
        /// <summary>
        /// IsInitial is a bool of the same name as HeaderInfo.IsInitial. Nothing here links the
        /// two.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public bool IsInitial { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="EmployeeShiftInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class EmployeeShiftInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// One shift assignment for an employee on one date, with the department and shift keys and
        /// four clock times.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int EmployeeID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int DepartmentID { get; set; }
        /// <summary>
        /// ShiftID is an int key. ShiftInfo holds its own times as strings, so any code copying
        /// shift times into this record must parse them into DateTime.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int ShiftID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime Date { get; set; }
        /// <summary>
        /// TimeInB and TimeOutB form a second in/out pair next to TimeIn and TimeOut. A pair that
        /// goes unused arrives as DateTime.MinValue.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime TimeIn { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime TimeOut { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime TimeInB { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime TimeOutB { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="EthnicInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class EthnicInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// A lookup row of ID and Name. EmployeeInfo.EthlicID and CandidateInfo.EthnicID hold
        /// values of this ID.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Name { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="EvaluationCriteriaInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class EvaluationCriteriaInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// An evaluation criterion with a Probation flag. The flag lets the same list hold criteria
        /// of both kinds, and callers filter on it.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Name { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Description { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public bool Probation { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="FamilyInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class FamilyInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// One family member of an employee, with its own relationship, occupation, address and
        /// dependency flag.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int EmployeeID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Name { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Relationship { get; set; }
        /// <summary>
        /// BirthYear is a string, whereas CFamilyInfo holds DOB and Age. Copying a candidate's
        /// relative here needs a conversion, for example a DOB in 1990 becoming "1990". Employment
        /// must also be moved to Occupation by hand.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string BirthYear { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Occupation { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Address { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public bool IsDependent { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Description { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="GradeDetailInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class GradeDetailInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// An amount for one level of one grade, scoped by BranchCode.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int GradeID { get; set; }
        /// <summary>
        /// Level is an int. Nothing checks that two rows for the same GradeID and BranchCode have
        /// different levels, so duplicates are both kept.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int Level { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal Amount { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string BranchCode { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="GradeInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class GradeInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// A named grade per branch code. GradeDetailInfo rows refer to its ID through GradeID.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Name { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string BranchCode { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="HeaderInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class HeaderInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// A period header: branch code, date, month, year, period number, type, three rates, a
        /// basic salary and an initial flag.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        /// <summary>
        /// BranhCode is spelled as given, and its element name follows that spelling. Code that
        /// reads or writes this member must use this name, not BranchCode.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string BranhCode { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime Date { get; set; }
        /// <summary>
        /// Month, Year and Period are ints stored alongside Date. Nothing keeps them consistent
        /// with it, so Date can say March while Month holds 4.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int Month { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int Year { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int Period { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Type { get; set; }
        /// <summary>
        /// Social, Medical and Unemployed are the same trio of decimals as in RateInfo, with no
        /// scale stated here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal Social { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal Medical { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal Unemployed { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal BasicSalary { get; set; }
        /// <summary>
        /// IsInitial is a plain bool. Its effect is decided by the callers.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public bool IsInitial { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="HolidayInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class HolidayInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// A named date. Nothing here prevents two holidays on the same date.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Name { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime Date { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="HospitalInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class HospitalInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// A hospital with Code, Name and a text RegionCode.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Code { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Name { get; set; }
        /// <summary>
        /// RegionCode is text like RegionInfo.Code, so matching is a string comparison where case
        /// and spaces count.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string RegionCode { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="HRM_DoisoInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class HRM_DoisoInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// Members keep the names as given: int BranchID and EmployeeID keys, a Loai string, a
        /// NgayNhap date and two strings, SoSoDoi and SoSoTam. The contract Name repeats the
        /// underscore of the class name.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int BranchID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int EmployeeID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Loai { get; set; }
        /// <summary>
        /// NgayNhap is a DateTime. If omitted, it reads as DateTime.MinValue, like every other date
        /// here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime NgayNhap { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string SoSoDoi { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string SoSoTam { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="InsTypeInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class InsTypeInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// A lookup of ID, Code and Name. BranchInfo.InsType holds an int, not the Code string.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Code { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Name { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="InterestRateInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class InterestRateInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// A rate that takes effect on a date. Rows carry no end date, so the row that applies on a
        /// given day must be chosen by the caller, by comparing Date values.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime Date { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal Rate { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="IssueInsBookInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class IssueInsBookInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// Records the date a book was issued for an employee. Only the ID, EmployeeID and Date
        /// members travel.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int EmployeeID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime Date { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="LabourContractInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class LabourContractInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// An employee's contract: department, position, contract type, number, dates, salary and
        /// an active flag.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int EmployeeID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int DepartmentID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int PositionID { get; set; }
        /// <summary>
        /// IsActive is a bool on each row. Nothing here limits an employee to one active contract.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public bool IsActive { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ContractTypeID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string No { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime Date { get; set; }
        /// <summary>
        /// Date, BeginDate and FinishDate are independent. An open-ended contract can only leave
        /// FinishDate at DateTime.MinValue, which sorts before BeginDate.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime BeginDate { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime FinishDate { get; set; }
        /// <summary>
        /// Salary is a decimal amount. It is not derived from ContractTypeInfo or
        /// PositionDetailInfo in this code.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal Salary { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="LabourLanguageInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class LabourLanguageInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// A link row from an employee to a LanguageInfo through LanguageID. Nothing prevents the
        /// same pair from appearing twice.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int EmployeeID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int LanguageID { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="LanguageInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class LanguageInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// A lookup of ID and Name, the target of LabourLanguageInfo.LanguageID.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Name { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="LaterInsuranceInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class LaterInsuranceInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// A flat record of factors, day counts and amounts for one employee and one MonthChange.
        /// Every value is stored rather than computed, so the class does not recompute any figure.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int EmployeeID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int DepartmentID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int PositionID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime Date { get; set; }
        /// <summary>
        /// MonthChange is a full DateTime. The day and time parts are whatever the caller sets, so
        /// comparing two of them for the same month must look only at Year and Month.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime MonthChange { get; set; }
        /// <summary>
        /// The seven factors are decimals with no relation enforced between them. Changing
        /// BasicFactor does not change BasicSalary.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal BasicFactor { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal PositionFactor { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal CompanyFactor { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal ResponseFactor { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal SeniorityFactor { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal OverSeniorityFactor { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal ProbationFactor { get; set; }
        /// <summary>
        /// The four day counts are ints. A half day cannot be held; 2.5 days would have to be
        /// rounded before assignment.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int TotalDateWork { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int TotalDateOutWork { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int TotalLeavePaid { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int TotalLeaveUnPaid { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal BasicSalary { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal CompanySalary { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal ResponseSalary { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal PositionAllowance { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal SeniorityAllowance { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal OverSeniorityAllowance { get; set; }
        /// <summary>
        /// The insurance amounts and OtherDeduction are stored figures. Any total or net amount is
        /// the caller's sum, for example SocialInc 800000 plus MedicalInc 150000 giving 950000.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal SocialInc { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal MedicalInc { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal EmployeeSocialInc { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal EmployeeMedicalInc { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal OtherDeduction { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="LeaveInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class LeaveInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// A leave type for a branch code, with a salary factor and three flags.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Name { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string BranchCode { get; set; }
        /// <summary>
        /// FactorSalary is a decimal with no range check, so values outside 0 to 1 pass through
        /// unchanged.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal FactorSalary { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public bool StatusSalary { get; set; }
        /// <summary>
        /// SocialInsurance and MedicalInsurance are independent bools, separate from StatusSalary.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public bool SocialInsurance { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public bool MedicalInsurance { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="LeaveRecordInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class LeaveRecordInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// Leave balances for one employee over a FromDate to ToDate span.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int EmployeeID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime FromDate { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime ToDate { get; set; }
        /// <summary>
        /// ALDays, ALBefore, CODays and COBefore are decimals, so a half day such as 0.5 is held
        /// exactly. Nothing here adds a Before figure to its Days figure.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal ALDays { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal ALBefore { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal CODays { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal COBefore { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="LeaveWorkInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class LeaveWorkInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// One spell of leave for an employee. LeaveID is an int key, and the span is FromDate to
        /// ToDate.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int EmployeeID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int LeaveID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime FromDate { get; set; }
        /// <summary>
        /// No check orders ToDate after FromDate, and nothing detects overlapping spells for the
        /// same employee.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime ToDate { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="LevelInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class LevelInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// A lookup of ID and Name. PositionDetailInfo.LevelID holds values of this ID.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Name { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="MaritalStatusInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class MaritalStatusInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// A lookup of ID and Name. CandidateInfo.MaritalStatusID and EmployeeInfo.MaterialStatusID
        /// hold values of this ID.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Name { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="MarkWorkInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class MarkWorkInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// Worked time for one employee on one CheckDate: four clock marks, six hour buckets, Cong
        /// and a working flag.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int EmployeeID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ShiftID { get; set; }
        /// <summary>
        /// CheckDate and the four times are separate DateTimes. Nothing here makes the times fall
        /// on CheckDate.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime CheckDate { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime TimeIn { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime TimeOut { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime TimeInB { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime TimeOutB { get; set; }
        /// <summary>
        /// WorkTime and the other buckets are stored decimals. No rule in this class ties them, so
        /// 8 hours of WorkTime and 2 of OverTime are not summed anywhere here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal WorkTime { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal OverTime { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal NightOverTime { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal NightShiftTime { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal HolidayTime { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal OffTime { get; set; }
        /// <summary>
        /// Cong is a decimal whose name stands as given. No member here computes it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal Cong { get; set; }
        /// <summary>
        /// IsWorking is independent of the hour buckets, so a row can be false while WorkTime is
        /// above 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public bool IsWorking { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="MisConductInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class MisConductInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// A dated misconduct entry for an employee. AwardExpInfo refers to it through
        /// MisconductID, and that member capitalizes the word differently from this class.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int EmployeeID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Name { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime Date { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="NationalInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class NationalInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// A lookup of ID and Name. EmployeeInfo.Nationality holds values of this ID.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Name { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="PensionerInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class PensionerInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// Records only an employee and a date, plus the record's own ID.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int EmployeeID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime Date { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="PositionDetailInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class PositionDetailInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// The richest salary record: an employee's department, position, grade and level, date
        /// spans, nine decimal factors and amounts, three allowances, a total and flags. Each value
        /// travels as stored; nothing here derives one from another.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int EmployeeID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int DepartmentID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int PositionID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int GradeID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int LevelID { get; set; }
        /// <summary>
        /// BeginDate and EndDate bound the record, while DatePositionBegin and DatePositionEnd
        /// bound the position. DateSalary is separate, and none of these dates is checked against
        /// another.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime BeginDate { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime EndDate { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime DateSalary { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime DatePositionBegin { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime DatePositionEnd { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Job { get; set; }
        /// <summary>
        /// BasicSalary and MinSalary are amounts, and the decimals after them are factors. None of
        /// them is multiplied together here, so a changed factor leaves the amounts as they were.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal BasicSalary { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal MinSalary { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal BasicFactor { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal PositionFactor { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal OverFactor { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal JobFactor { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal AreaFactor { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal OtherFactor { get; set; }
        /// <summary>
        /// PositionAllowance, LunchAllowance and TelephoneAllowance are amounts. LaterInsuranceInfo
        /// also has a PositionAllowance, but nothing keeps the two in step.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal PositionAllowance { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal LunchAllowance { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal TelephoneAllowance { get; set; }
        /// <summary>
        /// TotalSalary is stored, not computed. If BasicFactor is edited and this member is not
        /// updated, the two disagree.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal TotalSalary { get; set; }
        /// <summary>
        /// LaterInsurance and IsActive are independent bools. Nothing limits an employee to one
        /// active row.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public bool LaterInsurance { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public bool IsActive { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Description { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="PositionInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class PositionInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// A named position per branch code. Several records refer to it through PositionID.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Name { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string BranchCode { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="RateInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class RateInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// Three rates that hold over a FromDate to ToDate span. Nothing prevents overlapping
        /// spans, so choosing the row for a date is the caller's task.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime FromDate { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime ToDate { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal Social { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal Medical { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal Unemployed { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="RecruitmentInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class RecruitmentInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// A named recruitment with an int Year. The candidate-related classes carry its ID as
        /// RecruitmentID.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Name { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int Year { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="RegionInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class RegionInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// A lookup of ID, Code and Name. Matching against the text RegionCode members elsewhere
        /// compares Code.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Code { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Name { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="ReligionInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class ReligionInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// A lookup of ID and Name. CandidateInfo.ReligionID and EmployeeInfo.ReligionID hold
        /// values of this ID.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Name { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="RoleRightInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class RoleRightInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// Five bool rights with no ID or other key among the members. Each right defaults to false
        /// when its element is omitted.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public bool View { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public bool Create { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public bool Update { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public bool Print { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public bool Delete { get; set; }
        // The lower-case names are read by some forms (frmBranchList, frmDepartmentList, frmInsurance, ...) for the same rights.
        public bool _view { get { return this.View; } }
        /// <summary>
        /// A read-only mirror with no DataMember, so it is not part of the contract. It reads
        /// through to Create, so setting Create changes it at once.
        /// </summary>
        public bool _create { get { return this.Create; } }
        /// <summary>
        /// Mirrors Delete in the same way. The other rights are read only through their upper-case
        /// names.
        /// </summary>
        public bool _delete { get { return this.Delete; } }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SafetyDeviceInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class SafetyDeviceInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// One safety item issued to an employee: number, name, type, status text and date.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int EmployeeID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string No { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Name { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Type { get; set; }
        /// <summary>
        /// Status and Type are free text, so any filtering on them is a string comparison.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string Status { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime Date { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SalaryAllowanceInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class SalaryAllowanceInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// A named allowance with an int Type, unlike the string Type members in AwardInfo and
        /// SafetyDeviceInfo.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Name { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int Type { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="ScienceInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class ScienceInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// A named, dated item for one employee.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int EmployeeID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Name { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime Date { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceChargeInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class ServiceChargeInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// A dated amount with no branch or employee key among its members.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime Date { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal Amount { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="ShiftInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class ShiftInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// A named shift whose four times are strings, while EmployeeShiftInfo and MarkWorkInfo
        /// hold DateTime. Any conversion must parse these strings in a format agreed by the
        /// callers.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Name { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string TimeIn { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string TimeOut { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string TimeInB { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string TimeOutB { get; set; }
        /// <summary>
        /// Description is free text with no influence on the time members.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string Description { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="StandardInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class StandardInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// A lookup of ID and Name. CandidateInfo.StandardID holds values of this ID.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Name { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="TaxInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class TaxInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// One bracket from FromAmount to ToAmount with a Rate. Nothing checks for gaps or overlaps
        /// between brackets, and whether a boundary such as 5000000 belongs to the lower or the
        /// upper bracket is set by the comparing code.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal FromAmount { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal ToAmount { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal Rate { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="TypeOfLeaveWorkInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class TypeOfLeaveWorkInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// A named leave-work type per branch code.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Name { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string BranchCode { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="UserInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class UserInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// A user's profile. It has no ID member; UserName is the only identifying text.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public string UserName { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string FullName { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Email { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Address { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Phone { get; set; }
        /// <summary>
        /// BranchID and DepartmentID are int keys, while Position and RegionCode are text rather
        /// than IDs.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int BranchID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int DepartmentID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Position { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string RegionCode { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="VisaInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class VisaInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// A visa for one employee: number, issue and expiry dates, and the issuing authority.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        [System.Runtime.Serialization.DataMemberAttribute()] public int ID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int EmployeeID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string No { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime IssueDate { get; set; }
        /// <summary>
        /// An unset ExpireDate arrives as DateTime.MinValue, so an expiry check would count such a
        /// visa as expired.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime ExpireDate { get; set; }
        /// <summary>
        /// AuthorIssue differs from the AuthorityIssue name in CertificateInfo and CCInfo. Copying
        /// between them needs explicit mapping.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string AuthorIssue { get; set; }
    }

    // DetailInfo's members that the declaration lines carry besides the generated ones (Reference.cs).
    public partial class DetailInfo {
        /// <summary>
        /// PositionName is text held next to the keys of DetailInfo. Nothing updates it when a
        /// position is renamed.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string PositionName { get; set; }
        /// <summary>
        /// The four _Percent members are ints. A value like 12.5 cannot be held and must be rounded
        /// before assignment, and an omitted element reads as 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int OldOverFactor_Percent { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int OldJobFactor_Percent { get; set; }
        /// <summary>
        /// The New pair sits next to the Old pair. Nothing here copies one into the other or
        /// compares them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int NewOverFactor_Percent { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public int NewJobFactor_Percent { get; set; }
    }
}
