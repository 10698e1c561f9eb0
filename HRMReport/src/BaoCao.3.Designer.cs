using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace HRMReport {

    public partial class BaoCao {

        public partial class Mau03TongTangDataTable {

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event BaoCao.Mau03TongTangRowChangeEventHandler Mau03TongTangRowChanged {
                add { hj = (BaoCao.Mau03TongTangRowChangeEventHandler)Delegate.Combine(hj, value); }
                remove { hj = (BaoCao.Mau03TongTangRowChangeEventHandler)Delegate.Remove(hj, value); }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event BaoCao.Mau03TongTangRowChangeEventHandler Mau03TongTangRowDeleting {
                add { hk = (BaoCao.Mau03TongTangRowChangeEventHandler)Delegate.Combine(hk, value); }
                remove { hk = (BaoCao.Mau03TongTangRowChangeEventHandler)Delegate.Remove(hk, value); }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event BaoCao.Mau03TongTangRowChangeEventHandler Mau03TongTangRowDeleted {
                add { hl = (BaoCao.Mau03TongTangRowChangeEventHandler)Delegate.Combine(hl, value); }
                remove { hl = (BaoCao.Mau03TongTangRowChangeEventHandler)Delegate.Remove(hl, value); }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [DebuggerNonUserCode]
            public void AddMau03TongTangRow(BaoCao.Mau03TongTangRow row) {
                Rows.Add(row);
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [DebuggerNonUserCode]
            public BaoCao.Mau03TongTangRow AddMau03TongTangRow(string FullName, string Employee_DateOfBirth, string Detail_InsBookNo, string Detail_FromDate, string Detail_ToDate, string Detail_InsTypeCode, string InsRate, string Detail_NewBasicFactor, string Detail_NewPositionFactor, string Detail_NewOverFactor, string Detail_NewJobFactor, string Detail_NewAreaFactor, string Detail_OldBasicFactor, string Detail_OldPositionFactor, string Detail_OldOverFactor, string Detail_OldJobFactor, string Detail_OldAreaFactor, string Detail_RegionCode, string Detail_HospitalCode, string Detail_NewAmount, string Detail_OldAmount, string Detail_Type, string Detail_TakeCard, string Detail_Description, string Employee_MedicalNo, string Employee_IDCardNo, string Employee_IDCardIssueDate, string Employee_Address, string Employee_Sex, string Position_Name, string Detail_Oldoverfactor_Percent, string Detail_Oldjobfactor_Percent, string Detail_Newoverfactor_Percent, string Detail_Newjobfactor_Percent) {
                BaoCao.Mau03TongTangRow row = (BaoCao.Mau03TongTangRow)NewRow();
                row.ItemArray = new object[] {
                    FullName, Employee_DateOfBirth, Detail_InsBookNo, Detail_FromDate, Detail_ToDate,
                    Detail_InsTypeCode, InsRate, Detail_NewBasicFactor, Detail_NewPositionFactor, Detail_NewOverFactor,
                    Detail_NewJobFactor, Detail_NewAreaFactor, Detail_OldBasicFactor, Detail_OldPositionFactor, Detail_OldOverFactor,
                    Detail_OldJobFactor, Detail_OldAreaFactor, Detail_RegionCode, Detail_HospitalCode, Detail_NewAmount,
                    Detail_OldAmount, Detail_Type, Detail_TakeCard, Detail_Description, Employee_MedicalNo,
                    Employee_IDCardNo, Employee_IDCardIssueDate, Employee_Address, Employee_Sex, Position_Name,
                    Detail_Oldoverfactor_Percent, Detail_Oldjobfactor_Percent, Detail_Newoverfactor_Percent, Detail_Newjobfactor_Percent
                };
                Rows.Add(row);
                return row;
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override DataTable Clone() {
                BaoCao.Mau03TongTangDataTable clone = (BaoCao.Mau03TongTangDataTable)base.Clone();
                clone.InitVars();
                return clone;
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [DebuggerNonUserCode]
            protected override DataTable CreateInstance() {
                return new BaoCao.Mau03TongTangDataTable();
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                columnFullName = Columns["FullName"];
                columnEmployee_DateOfBirth = Columns["Employee_DateOfBirth"];
                columnDetail_InsBookNo = Columns["Detail_InsBookNo"];
                columnDetail_FromDate = Columns["Detail_FromDate"];
                columnDetail_ToDate = Columns["Detail_ToDate"];
                columnDetail_InsTypeCode = Columns["Detail_InsTypeCode"];
                columnInsRate = Columns["InsRate"];
                columnDetail_NewBasicFactor = Columns["Detail_NewBasicFactor"];
                columnDetail_NewPositionFactor = Columns["Detail_NewPositionFactor"];
                columnDetail_NewOverFactor = Columns["Detail_NewOverFactor"];
                columnDetail_NewJobFactor = Columns["Detail_NewJobFactor"];
                columnDetail_NewAreaFactor = Columns["Detail_NewAreaFactor"];
                columnDetail_OldBasicFactor = Columns["Detail_OldBasicFactor"];
                columnDetail_OldPositionFactor = Columns["Detail_OldPositionFactor"];
                columnDetail_OldOverFactor = Columns["Detail_OldOverFactor"];
                columnDetail_OldJobFactor = Columns["Detail_OldJobFactor"];
                columnDetail_OldAreaFactor = Columns["Detail_OldAreaFactor"];
                columnDetail_RegionCode = Columns["Detail_RegionCode"];
                columnDetail_HospitalCode = Columns["Detail_HospitalCode"];
                columnDetail_NewAmount = Columns["Detail_NewAmount"];
                columnDetail_OldAmount = Columns["Detail_OldAmount"];
                columnDetail_Type = Columns["Detail_Type"];
                columnDetail_TakeCard = Columns["Detail_TakeCard"];
                columnDetail_Description = Columns["Detail_Description"];
                columnEmployee_MedicalNo = Columns["Employee_MedicalNo"];
                columnEmployee_IDCardNo = Columns["Employee_IDCardNo"];
                columnEmployee_IDCardIssueDate = Columns["Employee_IDCardIssueDate"];
                columnEmployee_Address = Columns["Employee_Address"];
                columnEmployee_Sex = Columns["Employee_Sex"];
                columnPosition_Name = Columns["Position_Name"];
                columnDetail_Oldoverfactor_Percent = Columns["Detail_Oldoverfactor_Percent"];
                columnDetail_Oldjobfactor_Percent = Columns["Detail_Oldjobfactor_Percent"];
                columnDetail_Newoverfactor_Percent = Columns["Detail_Newoverfactor_Percent"];
                columnDetail_Newjobfactor_Percent = Columns["Detail_Newjobfactor_Percent"];
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [DebuggerNonUserCode]
            private void InitClass() {
                Columns.Add(columnFullName = new DataColumn("FullName", typeof(string), null, MappingType.Element));
                Columns.Add(columnEmployee_DateOfBirth = new DataColumn("Employee_DateOfBirth", typeof(string), null, MappingType.Element));
                Columns.Add(columnDetail_InsBookNo = new DataColumn("Detail_InsBookNo", typeof(string), null, MappingType.Element));
                Columns.Add(columnDetail_FromDate = new DataColumn("Detail_FromDate", typeof(string), null, MappingType.Element));
                Columns.Add(columnDetail_ToDate = new DataColumn("Detail_ToDate", typeof(string), null, MappingType.Element));
                Columns.Add(columnDetail_InsTypeCode = new DataColumn("Detail_InsTypeCode", typeof(string), null, MappingType.Element));
                Columns.Add(columnInsRate = new DataColumn("InsRate", typeof(string), null, MappingType.Element));
                Columns.Add(columnDetail_NewBasicFactor = new DataColumn("Detail_NewBasicFactor", typeof(string), null, MappingType.Element));
                Columns.Add(columnDetail_NewPositionFactor = new DataColumn("Detail_NewPositionFactor", typeof(string), null, MappingType.Element));
                Columns.Add(columnDetail_NewOverFactor = new DataColumn("Detail_NewOverFactor", typeof(string), null, MappingType.Element));
                Columns.Add(columnDetail_NewJobFactor = new DataColumn("Detail_NewJobFactor", typeof(string), null, MappingType.Element));
                Columns.Add(columnDetail_NewAreaFactor = new DataColumn("Detail_NewAreaFactor", typeof(string), null, MappingType.Element));
                Columns.Add(columnDetail_OldBasicFactor = new DataColumn("Detail_OldBasicFactor", typeof(string), null, MappingType.Element));
                Columns.Add(columnDetail_OldPositionFactor = new DataColumn("Detail_OldPositionFactor", typeof(string), null, MappingType.Element));
                Columns.Add(columnDetail_OldOverFactor = new DataColumn("Detail_OldOverFactor", typeof(string), null, MappingType.Element));
                Columns.Add(columnDetail_OldJobFactor = new DataColumn("Detail_OldJobFactor", typeof(string), null, MappingType.Element));
                Columns.Add(columnDetail_OldAreaFactor = new DataColumn("Detail_OldAreaFactor", typeof(string), null, MappingType.Element));
                Columns.Add(columnDetail_RegionCode = new DataColumn("Detail_RegionCode", typeof(string), null, MappingType.Element));
                Columns.Add(columnDetail_HospitalCode = new DataColumn("Detail_HospitalCode", typeof(string), null, MappingType.Element));
                Columns.Add(columnDetail_NewAmount = new DataColumn("Detail_NewAmount", typeof(string), null, MappingType.Element));
                Columns.Add(columnDetail_OldAmount = new DataColumn("Detail_OldAmount", typeof(string), null, MappingType.Element));
                Columns.Add(columnDetail_Type = new DataColumn("Detail_Type", typeof(string), null, MappingType.Element));
                Columns.Add(columnDetail_TakeCard = new DataColumn("Detail_TakeCard", typeof(string), null, MappingType.Element));
                Columns.Add(columnDetail_Description = new DataColumn("Detail_Description", typeof(string), null, MappingType.Element));
                Columns.Add(columnEmployee_MedicalNo = new DataColumn("Employee_MedicalNo", typeof(string), null, MappingType.Element));
                Columns.Add(columnEmployee_IDCardNo = new DataColumn("Employee_IDCardNo", typeof(string), null, MappingType.Element));
                Columns.Add(columnEmployee_IDCardIssueDate = new DataColumn("Employee_IDCardIssueDate", typeof(string), null, MappingType.Element));
                Columns.Add(columnEmployee_Address = new DataColumn("Employee_Address", typeof(string), null, MappingType.Element));
                Columns.Add(columnEmployee_Sex = new DataColumn("Employee_Sex", typeof(string), null, MappingType.Element));
                Columns.Add(columnPosition_Name = new DataColumn("Position_Name", typeof(string), null, MappingType.Element));
                Columns.Add(columnDetail_Oldoverfactor_Percent = new DataColumn("Detail_Oldoverfactor_Percent", typeof(string), null, MappingType.Element));
                Columns.Add(columnDetail_Oldjobfactor_Percent = new DataColumn("Detail_Oldjobfactor_Percent", typeof(string), null, MappingType.Element));
                Columns.Add(columnDetail_Newoverfactor_Percent = new DataColumn("Detail_Newoverfactor_Percent", typeof(string), null, MappingType.Element));
                Columns.Add(columnDetail_Newjobfactor_Percent = new DataColumn("Detail_Newjobfactor_Percent", typeof(string), null, MappingType.Element));
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [DebuggerNonUserCode]
            public BaoCao.Mau03TongTangRow NewMau03TongTangRow() {
                return (BaoCao.Mau03TongTangRow)NewRow();
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new BaoCao.Mau03TongTangRow(builder);
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override Type GetRowType() {
                return typeof(BaoCao.Mau03TongTangRow);
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [DebuggerNonUserCode]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if (hj != null) {
                    hj(this, new BaoCao.Mau03TongTangRowChangeEvent((BaoCao.Mau03TongTangRow)e.Row, e.Action));
                }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if (hi != null) {
                    hi(this, new BaoCao.Mau03TongTangRowChangeEvent((BaoCao.Mau03TongTangRow)e.Row, e.Action));
                }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [DebuggerNonUserCode]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if (hl != null) {
                    hl(this, new BaoCao.Mau03TongTangRowChangeEvent((BaoCao.Mau03TongTangRow)e.Row, e.Action));
                }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [DebuggerNonUserCode]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if (hk != null) {
                    hk(this, new BaoCao.Mau03TongTangRowChangeEvent((BaoCao.Mau03TongTangRow)e.Row, e.Action));
                }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveMau03TongTangRow(BaoCao.Mau03TongTangRow row) {
                Rows.Remove(row);
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [DebuggerNonUserCode]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType tableType = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                BaoCao dataSet = new BaoCao();

                sequence.Items.Add(new XmlSchemaAny {
                    Namespace = "http://www.w3.org/2001/XMLSchema",
                    MinOccurs = 0m,
                    MaxOccurs = decimal.MaxValue,
                    ProcessContents = XmlSchemaContentProcessing.Lax
                });
                sequence.Items.Add(new XmlSchemaAny {
                    Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1",
                    MinOccurs = 1m,
                    ProcessContents = XmlSchemaContentProcessing.Lax
                });
                tableType.Attributes.Add(new XmlSchemaAttribute { Name = "namespace", FixedValue = dataSet.Namespace });
                tableType.Attributes.Add(new XmlSchemaAttribute { Name = "tableTypeName", FixedValue = "Mau03TongTangDataTable" });
                tableType.Particle = sequence;

                XmlSchema dataSetSchema = dataSet.GetSchemaSerializable();
                if (xs.Contains(dataSetSchema.TargetNamespace)) {
                    using (MemoryStream ownStream = new MemoryStream())
                    using (MemoryStream otherStream = new MemoryStream()) {
                        dataSetSchema.Write(ownStream);
                        foreach (XmlSchema existing in xs.Schemas(dataSetSchema.TargetNamespace)) {
                            otherStream.SetLength(0L);
                            existing.Write(otherStream);
                            if (ownStream.Length != otherStream.Length) {
                                continue;
                            }
                            ownStream.Position = 0L;
                            otherStream.Position = 0L;
                            while (ownStream.Position != ownStream.Length && ownStream.ReadByte() == otherStream.ReadByte()) {
                            }
                            if (ownStream.Position == ownStream.Length) {
                                return tableType;
                            }
                        }
                    }
                }
                xs.Add(dataSetSchema);
                return tableType;
            }
        }

        [Serializable]
        [XmlSchemaProvider("GetTypedTableSchema")]
        public partial class Mau03TongGiamDataTable : TypedTableBase<BaoCao.Mau03TongGiamRow> {

            private DataColumn columnFullName;
            private DataColumn columnEmployee_DateOfBirth;
            private DataColumn columnDetail_InsBookNo;
            private DataColumn columnDetail_FromDate;
            private DataColumn columnDetail_ToDate;
            private DataColumn columnDetail_InsTypeCode;
            private DataColumn columnInsRate;
            private DataColumn columnDetail_NewBasicFactor;
            private DataColumn columnDetail_NewPositionFactor;
            private DataColumn columnDetail_NewOverFactor;
            private DataColumn columnDetail_NewJobFactor;
            private DataColumn columnDetail_NewAreaFactor;
            private DataColumn columnDetail_OldBasicFactor;
            private DataColumn columnDetail_OldPositionFactor;
            private DataColumn columnDetail_OldOverFactor;
            private DataColumn columnDetail_OldJobFactor;
            private DataColumn columnDetail_OldAreaFactor;
            private DataColumn columnDetail_RegionCode;
            private DataColumn columnDetail_HospitalCode;
            private DataColumn columnDetail_NewAmount;
            private DataColumn columnDetail_OldAmount;
            private DataColumn columnDetail_Type;
            private DataColumn columnDetail_TakeCard;
            private DataColumn columnDetail_Description;
            private DataColumn columnEmployee_MedicalNo;
            private DataColumn columnEmployee_IDCardNo;
            private DataColumn columnEmployee_IDCardIssueDate;
            private DataColumn columnEmployee_Address;
            private DataColumn columnEmployee_Sex;
            private DataColumn columnPosition_Name;
            private DataColumn columnDetail_Oldoverfactor_Percent;
            private DataColumn columnDetail_Oldjobfactor_Percent;
            private DataColumn columnDetail_Newoverfactor_Percent;
            private DataColumn columnDetail_Newjobfactor_Percent;
            private BaoCao.Mau03TongGiamRowChangeEventHandler hm;
            private BaoCao.Mau03TongGiamRowChangeEventHandler hn;
            private BaoCao.Mau03TongGiamRowChangeEventHandler ho;
            private BaoCao.Mau03TongGiamRowChangeEventHandler hp;

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [DebuggerNonUserCode]
            public Mau03TongGiamDataTable() {
                TableName = "Mau03TongGiam";
                BeginInit();
                InitClass();
                EndInit();
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal Mau03TongGiamDataTable(DataTable table) {
                TableName = table.TableName;
                if (table.CaseSensitive != table.DataSet.CaseSensitive) {
                    CaseSensitive = table.CaseSensitive;
                }
                if (table.Locale.ToString() != table.DataSet.Locale.ToString()) {
                    Locale = table.Locale;
                }
                if (table.Namespace != table.DataSet.Namespace) {
                    Namespace = table.Namespace;
                }
                Prefix = table.Prefix;
                MinimumCapacity = table.MinimumCapacity;
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [DebuggerNonUserCode]
            protected Mau03TongGiamDataTable(SerializationInfo info, StreamingContext context) : base(info, context) {
                InitVars();
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [DebuggerNonUserCode]
            public DataColumn FullNameColumn {
                get { return columnFullName; }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [DebuggerNonUserCode]
            public DataColumn Employee_DateOfBirthColumn {
                get { return columnEmployee_DateOfBirth; }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public DataColumn Detail_InsBookNoColumn {
                get { return columnDetail_InsBookNo; }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public DataColumn Detail_FromDateColumn {
                get { return columnDetail_FromDate; }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [DebuggerNonUserCode]
            public DataColumn Detail_ToDateColumn {
                get { return columnDetail_ToDate; }
            }
        }
    }
}
