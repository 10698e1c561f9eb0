/*
 * Declares the controls and working state of a candidate entry form, and disposes the form's
 * component container. A tab control holds a personal page and several list pages (CC, CWB,
 * CFamily, CLanguage). Each list page pairs input boxes and New/Save buttons with a dgvUser grid
 * that has row number, ID and button columns. Besides the controls, the form keeps one record
 * object per list type, three CCriteriaInfo records, a CInterviewInfo, a client object from
 * HRM.HRMServiceProxy for each record kind, and an item count and page number per list. Dispose
 * releases the component container before running the base form's cleanup.
 */
using System.ComponentModel;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using HRM.Common;
using CustomUIControls;
using HRM.HRMServiceProxy;
using DevAge.Windows.Forms;
using SourceGrid;

namespace HRM
{
    public partial class frmCandidate : Form
    {
        /// <summary>
        /// Container the designer fills with components that need explicit disposal. It stays null
        /// when no such component was created, which is why Dispose checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Toolbar for the form-level New, Save and Cancel commands; the separators only split the
        /// buttons visually.
        /// </summary>
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnCancel;
        private System.Windows.Forms.TabPage tabPage3;
        /// <summary>
        /// dataGridView1 and dataGridView2 are plain DataGridView controls, unlike the dgvUser
        /// grids on the list pages.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.TabPage tabPage9;
        /// <summary>
        /// Radio buttons exclude each other only among siblings in one parent container. So
        /// whichever panel a Yes/No pair sits in decides which answers are independent of each
        /// other.
        /// </summary>
        private System.Windows.Forms.Panel panel6;
        /// <summary>
        /// Each Y/N pair encodes one yes-or-no answer. Both buttons can be unchecked, so code
        /// reading the pair has to handle a third, unanswered state.
        /// </summary>
        private System.Windows.Forms.RadioButton rdnPartimeCourseN;
        private System.Windows.Forms.RadioButton rdnPartimeCourseY;
        private System.Windows.Forms.TextBox txtCourseTime;
        private System.Windows.Forms.TextBox txtCourseName;
        private System.Windows.Forms.TextBox txtAcquaintanceName;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.RadioButton rdnAcquaintanceN;
        private System.Windows.Forms.RadioButton rdnAcquaintanceY;
        /// <summary>
        /// Check boxes are independent of each other, so any mix of the four special skills can be
        /// selected, including none.
        /// </summary>
        private System.Windows.Forms.CheckBox chkSpecialSkill2;
        private System.Windows.Forms.CheckBox chkSpecialSkill3;
        private System.Windows.Forms.CheckBox chkSpecialSkill4;
        private System.Windows.Forms.CheckBox chkSpecialSkill1;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TabPage tabPage8;
        /// <summary>
        /// Rating and interview-comment choices use the multi-column combo box from
        /// CustomUIControls rather than a standard ComboBox.
        /// </summary>
        private CustomUIControls.MultiColumnComboBox mcbCLanguage_CommentsOfInterview;
        private CustomUIControls.MultiColumnComboBox mcbCLanguage_SelfRating;
        private System.Windows.Forms.Button btnCLanguageSave;
        private System.Windows.Forms.Button btnCLanguageNew;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox txtCLanguage_Name;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label107;
        /// <summary>
        /// Besides the input fields above, the grid has row number, ID and Command columns. A
        /// DataGridViewButtonColumn raises the grid's CellContentClick event, not a Click event of
        /// its own, so the button is handled on the grid.
        /// </summary>
        private dgvUser dgvCLanguage;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLanguage_RowNUmber;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLanguage_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLanguage_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLanguage_SelfRating;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clanguage_CommentsOfInterview;
        private System.Windows.Forms.DataGridViewButtonColumn Clanguage_Command;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.RadioButton rdnCFamily_IsDependentN;
        private System.Windows.Forms.RadioButton rdnCFamily_IsDependentY;
        private System.Windows.Forms.TextBox txtCFamily_Address;
        private System.Windows.Forms.TextBox txtCFamily_Employment;
        /// <summary>
        /// Age is a plain TextBox that accepts any text, so it has to be parsed before it can be
        /// used as a number.
        /// </summary>
        private System.Windows.Forms.TextBox txtCFamily_Age;
        private System.Windows.Forms.TextBox txtCFamily_Relationship;
        private System.Windows.Forms.TextBox txtCFamily_Name;
        /// <summary>
        /// Depending on TextMaskFormat, a MaskedTextBox's Text can include the mask's literal
        /// characters. MaskCompleted shows whether every required position was filled before the
        /// value is parsed as a date.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox mtxCFamily_DOB;
        private System.Windows.Forms.Button btnCFamilySave;
        private System.Windows.Forms.Button btnCFamilyNew;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.Label label103;
        /// <summary>
        /// Family grid columns: row number, dependent flag, address, birth date, ID, name,
        /// relationship, age, employment and a Command button.
        /// </summary>
        private dgvUser dgvCFamily;
        private System.Windows.Forms.DataGridViewTextBoxColumn CFamily_RowNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn CFamily_IsDependent;
        private System.Windows.Forms.DataGridViewTextBoxColumn CFamily_Address;
        private System.Windows.Forms.DataGridViewTextBoxColumn CFamily_DOB;
        private System.Windows.Forms.DataGridViewTextBoxColumn CFamily_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CFamily_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn CFamily_Relationship;
        private System.Windows.Forms.DataGridViewTextBoxColumn CFamily_Age;
        private System.Windows.Forms.DataGridViewTextBoxColumn CFamily_Employment;
        private System.Windows.Forms.DataGridViewButtonColumn CFamily_Command;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Button btnCWBSave;
        private System.Windows.Forms.Button btnCWBNew;
        private System.Windows.Forms.TextBox txtCWBPosition;
        private System.Windows.Forms.TextBox txtCWBCity;
        private System.Windows.Forms.TextBox txtCWBCompanyName;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        /// <summary>
        /// Start and end dates are separate masked fields. Nothing in these declarations ties one
        /// to the other, so their order has to be checked wherever they are read.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox mtxCWB_EndDate;
        private System.Windows.Forms.MaskedTextBox mtxCWB_StartDate;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Label label100;
        /// <summary>
        /// Work background grid columns: row number, ID, city, position, start and end dates,
        /// company name and a Command button.
        /// </summary>
        private dgvUser dgvCWB;
        private System.Windows.Forms.DataGridViewTextBoxColumn CWB_RowNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn CWB_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CWB_City;
        private System.Windows.Forms.DataGridViewTextBoxColumn CWB_Position;
        private System.Windows.Forms.DataGridViewTextBoxColumn CWB_StartDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn CWB_EndDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn CWB_CompanyName;
        private System.Windows.Forms.DataGridViewButtonColumn CWB_Command;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Button btnCCSave;
        private System.Windows.Forms.Button btnCCNew;
        /// <summary>
        /// Three masked dates (to, issue, from) share this page with four free-text fields.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox mtxCC_ToDate;
        private System.Windows.Forms.MaskedTextBox mtxCC_IssueDate;
        private System.Windows.Forms.MaskedTextBox mtxCC_FromDate;
        private System.Windows.Forms.TextBox txtCC_Speciality;
        private System.Windows.Forms.TextBox txtCC_Name;
        private System.Windows.Forms.TextBox txtCC_Grade;
        private System.Windows.Forms.TextBox txtCC_AuthorityIssue;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label93;
        /// <summary>
        /// The columns for this grid are declared further down, next to tabCandidate, rather than
        /// right after the grid.
        /// </summary>
        private dgvUser dgvCC;
        /// <summary>
        /// Personal page: identity, contact, ID card and birth fields, with lookups for ethnicity,
        /// religion, transport and marital status.
        /// </summary>
        private System.Windows.Forms.TabPage tpgPersonal;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.TextBox txtLastName;
        private System.Windows.Forms.TextBox txtFirstName;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.TextBox txtAlias;
        private System.Windows.Forms.TextBox txtBirthPlace;
        private System.Windows.Forms.TextBox txtIDCardIssueAuthority;
        private System.Windows.Forms.TextBox txtIDCardNo;
        private System.Windows.Forms.MaskedTextBox mtxDate;
        private System.Windows.Forms.Label label22;
        /// <summary>
        /// rdnFemale and rdnMale encode sex as a radio pair, so both can still be unchecked.
        /// </summary>
        private System.Windows.Forms.RadioButton rdnFemale;
        private System.Windows.Forms.RadioButton rdnMale;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboEthlic;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cboTransport;
        private System.Windows.Forms.ComboBox cboReligion;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cboMaritalStatus;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.MaskedTextBox mtxIDCardIssueDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MaskedTextBox mtxBirthday;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label86;
        /// <summary>
        /// Parent tab control that hosts the personal page and the list pages.
        /// </summary>
        private System.Windows.Forms.TabControl tabCandidate;
        private System.Windows.Forms.DataGridViewTextBoxColumn CC_RowNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn CC_AuthorityIssue;
        private System.Windows.Forms.DataGridViewTextBoxColumn CC_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CC_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn CC_IssueDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn CC_Grade;
        private System.Windows.Forms.DataGridViewTextBoxColumn CC_Speciality;
        private System.Windows.Forms.DataGridViewTextBoxColumn CC_FromDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn CC_ToDate;
        private System.Windows.Forms.DataGridViewButtonColumn CC_Command;
        /// <summary>
        /// An unassigned DialogResult field holds zero, which is DialogResult.None.
        /// </summary>
        private DialogResult dlgResult;
        /// <summary>
        /// Working record for the candidate being shown, typed from the service proxy.
        /// </summary>
        private HRM.HRMServiceProxy.CandidateInfo _CandidateInfo;
        /// <summary>
        /// One working record per list type. Each field holds at most one object at a time, so
        /// moving to another row means replacing the reference.
        /// </summary>
        private HRM.HRMServiceProxy.CCInfo _CCInfo;
        private HRM.HRMServiceProxy.CWBInfo _CWBInfo;
        private HRM.HRMServiceProxy.CFamilyInfo _CFamilyInfo;
        private HRM.HRMServiceProxy.CLanguageInfo _CLanguageInfo;
        /// <summary>
        /// Three separate CCriteriaInfo fields rather than a collection, so each one has to be read
        /// and written by its own name.
        /// </summary>
        private HRM.HRMServiceProxy.CCriteriaInfo _CCriteriaInfo1;
        private HRM.HRMServiceProxy.CCriteriaInfo _CCriteriaInfo2;
        private HRM.HRMServiceProxy.CCriteriaInfo _CCriteriaInfo3;
        private HRM.HRMServiceProxy.CInterviewInfo _CInterviewInfo;

        /// <summary>
        /// One client per record kind. As fields, each client is shared by every handler of the
        /// form instead of being created per call.
        /// </summary>
        private HRM.HRMServiceProxy.CandidateClient _wcfCandidate;
        private HRM.HRMServiceProxy.CCClient _wcfCC;
        private HRM.HRMServiceProxy.CWBClient _wcfCWB;
        private HRM.HRMServiceProxy.CFamilyClient _wcfCFamily;
        private HRM.HRMServiceProxy.CLanguageClient _wcfCLanguage;
        private HRM.HRMServiceProxy.CCriteriaClient _wcfCCriteria;
        private HRM.HRMServiceProxy.CInterviewClient _wcfCInterview;
        /// <summary>
        /// Despite its name, listRole holds a single RoleRightInfo object, not a collection.
        /// </summary>
        private HRM.HRMServiceProxy.RoleRightInfo listRole;
        #region Init
        /// <summary>
        /// An item count and a current page for each of the four list grids. As class fields, all
        /// eight start at 0.
        /// </summary>
        private int itemCount_CC, currPage_CC,
            itemCount_CWB, currPage_CWB,
            itemCount_CFamily, currPage_CFamily,
            itemCount_CLanguage, currPage_CLanguage;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.ComboBox cboStandard;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rdnResidentNo;
        private System.Windows.Forms.RadioButton rdnResidentYes;
        /// <summary>
        /// The minimum expected salary is free text, so it is not guaranteed to be a number.
        /// </summary>
        private System.Windows.Forms.TextBox txtMinSalaryExpected;
        /// <summary>
        /// The availability date is masked text, so the MaskCompleted check applies here as well.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox mtxWhenAvailable;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        /// <summary>
        /// The shift-work Yes/No pair follows the same radio-pair rule as the other Y/N answers.
        /// </summary>
        private System.Windows.Forms.RadioButton rdnWorkOnShiftNo;
        private System.Windows.Forms.RadioButton rdnWorkOnShiftYes;
        #endregion

        #region Functions
        /// <summary>
        /// Standard Form disposal override. It runs once with disposing true from Dispose(), and
        /// with disposing false from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed objects may only be touched when disposing is true, because during
            // finalization they may already have been collected.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call comes last. It releases the form's own handle and its child controls
            // after the container has been disposed.
            base.Dispose(disposing);
        }
        #endregion
    }
}
