/*
 * Moves a candidate's interview ratings between this form and the criteria service held in
 * _wcfCCriteria. CCriteriaOut fills the controls: ordinal-1 scores go into six text boxes matched
 * by stored criterion name. Ordinal-2 and ordinal-3 ratings are fetched one criterion at a time,
 * keyed by a label's text, and shown in groups of five check boxes with a comment box each. Going
 * the other way, the SetPoint methods turn a group's ticked box into its caption, the ReadCriteria
 * methods wrap one criterion's controls into a CCriteriaInfo, and CCriteria_Save deletes the
 * candidate's records for the selected recruitment before inserting the records built by
 * ReadCriteria11 to ReadCriteria16. The CheckedChanged handlers keep a group to one ticked box and
 * colour it red.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using HRM.HRMServiceProxy;

namespace HRM
{
    public partial class frmCR : Form    
    {
        /*Read data in Database and display in form*/
        #region 
        private void CCriteriaOut()
        {
            // One try block covers every load below. An exception at any step, such as a failed
            // service call or a null Point, skips all later steps and leaves those controls as
            // they were.
            try
            {
                // The query takes only the candidate ID, so these rows are not narrowed to one
                // recruitment. If the returned DataSet held no table, Tables[0] would throw and
                // the catch at the end would report it.
                DataTable dt = _wcfCCriteria.CCriteria_GetByCandidate(_CandidateInfo.ID).Tables[0];
                // With no rows, the six ordinal-1 text boxes keep whatever text they already held;
                // they are not cleared.
                if (dt.Rows.Count > 0)
                {
                    // Rows are applied in table order. If two rows carry the same criterion name,
                    // the later row's point overwrites the earlier one in the text box.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // A string switch compares exactly, including case and diacritics. A
                        // stored name must equal one of the case strings character for character
                        // for its point to reach a text box.
                        switch (dt.Rows[i]["CCriteria_Name"].ToString())
                        {
                            case "Kiến thức (về nghiệp vụ dự tuyển)":
                                // The point is shown as stored through ToString. A DBNull point
                                // becomes an empty string.
                                txtKnowledge.Text = dt.Rows[i]["CCriteria_Point"].ToString();
                                break;
                            case "Kinh nghiệm":
                                txtExperiance.Text = dt.Rows[i]["CCriteria_Point"].ToString();
                                break;
                            case "Hiểu biết về Công ty":
                                txtCompany.Text = dt.Rows[i]["CCriteria_Point"].ToString();
                                break;
                            case "Khả năng giao tiếp":
                                txtSpeak.Text = dt.Rows[i]["CCriteria_Point"].ToString();
                                break;
                            case "Diện mạo, tính cách":
                                txtInterface.Text = dt.Rows[i]["CCriteria_Point"].ToString();
                                break;
                            case "Tổng điểm":
                                // The total comes from its own stored row, like the other five
                                // scores; nothing here adds the five scores up.
                                txtTotal.Text = dt.Rows[i]["CCriteria_Point"].ToString();
                                break;
                            // Rows with any other name are skipped without error.
                            default:
                                break;
                        }

                    }
                }
                /*Read CCriteria data from database - 2*/
                CCriteriaInfo dCCriteria2 = new CCriteriaInfo();
                // An ordinal-2 record is looked up by candidate ID, criterion name, ordinal 2 and
                // recruitment. The name passed is the on-screen text of lblAppearance2, so
                // changing that caption changes which record is found. The recruitment here comes
                // from _CRInfo, while the ReadCriteria methods take it from cboRecruitment.
                dCCriteria2 = _wcfCCriteria.CCriteria_GetInfo(_CandidateInfo.ID, lblAppearance2.Text, 2, _CRInfo.RecruitmentID);
                // When no record comes back, this group's check boxes and comment box stay as they
                // were.
                if (dCCriteria2 != null)
                {
                    // A box is ticked when the stored Point contains its phrase; String.Contains
                    // is an ordinal, case-sensitive substring test. SetPoint21 saves a box's
                    // caption as Point, so a save and reload only works while each caption
                    // contains the phrase tested here. For example, a stored Point of "Well
                    // Groomed" ticks only chkWellGroomed2, and the other four are set to false.
                    chkSloppy2.Checked = dCCriteria2.Point.Contains("Sloppy");
                    chkNotOrganized2.Checked = dCCriteria2.Point.Contains("Not Organized");
                    chkFunction2.Checked = dCCriteria2.Point.Contains("Function");
                    chkWellGroomed2.Checked = dCCriteria2.Point.Contains("Well Groomed");
                    chkProfessionallooking2.Checked = dCCriteria2.Point.Contains("Professional looking");
                    // Comments is copied as is; a null value leaves the text box empty.
                    txtCom21.Text = dCCriteria2.Comments;
                }

                CCriteriaInfo dCCriteria22 = new CCriteriaInfo();
                // The personality record is looked up the same way, with lblPersonality2's text as
                // the name.
                dCCriteria22 = _wcfCCriteria.CCriteria_GetInfo(_CandidateInfo.ID, lblPersonality2.Text, 2, _CRInfo.RecruitmentID);
                if (dCCriteria22 != null)
                {
                    // Each of the five phrases in this group is tested on its own, so the result
                    // depends only on which phrases occur in Point.
                    chkUnpleasant2.Checked = dCCriteria22.Point.Contains("Unpleasant");
                    chkNeedseffort2.Checked = dCCriteria22.Point.Contains("Needs effort");
                    chkLikeable2.Checked = dCCriteria22.Point.Contains("Likeable");
                    chkPleasing2.Checked = dCCriteria22.Point.Contains("Pleasing");
                    chkWarmCharming2.Checked = dCCriteria22.Point.Contains("Warm Charming");
                    txtCom22.Text = dCCriteria22.Comments;
                }

                CCriteriaInfo dCCriteria23 = new CCriteriaInfo();
                // The motivation record uses lblMotivation2's text as the name. The tested phrases
                // are matched letter for letter, so they must keep the same spelling as the
                // captions saved by SetPoint23.
                dCCriteria23 = _wcfCCriteria.CCriteria_GetInfo(_CandidateInfo.ID, lblMotivation2.Text, 2, _CRInfo.RecruitmentID);
                if (dCCriteria23 != null)
                {
                    chkNodriver2.Checked = dCCriteria23.Point.Contains("No driver");
                    chkDoubtfullInterest2.Checked = dCCriteria23.Point.Contains("Doubtfull Interest");
                    chkSincereDesire2.Checked = dCCriteria23.Point.Contains("Sincere Desire");
                    chkStrongInterest2.Checked = dCCriteria23.Point.Contains("Strong Interest");
                    chkHighlymotivated2.Checked = dCCriteria23.Point.Contains("Highly motivated");
                    txtCom23.Text = dCCriteria23.Comments;
                }

                CCriteriaInfo dCCriteria24 = new CCriteriaInfo();
                // The communication record uses lblCommnication2's text as the name.
                dCCriteria24 = _wcfCCriteria.CCriteria_GetInfo(_CandidateInfo.ID, lblCommnication2.Text, 2, _CRInfo.RecruitmentID);
                if (dCCriteria24 != null)
                {
                    chkConfusedPoor2.Checked = dCCriteria24.Point.Contains("Confused Poor");
                    chkHazy2.Checked = dCCriteria24.Point.Contains("Hazy");
                    chkAnswertoQuestions2.Checked = dCCriteria24.Point.Contains("Answer to Questions");
                    chkSpeakswithconfidence2.Checked = dCCriteria24.Point.Contains("Speaks with confidence");
                    // The slash in this phrase is matched as a literal character; Contains treats
                    // no character specially.
                    chkConciseClearthoughts2.Checked = dCCriteria24.Point.Contains("Concise/Clear thoughts");
                    txtCom24.Text = dCCriteria24.Comments;
                }

                CCriteriaInfo dCCriteria25 = new CCriteriaInfo();
                // The qualification record uses lblQualification2's text as the name.
                dCCriteria25 = _wcfCCriteria.CCriteria_GetInfo(_CandidateInfo.ID, lblQualification2.Text, 2, _CRInfo.RecruitmentID);
                if (dCCriteria25 != null)
                {
                    chkNotAdequate2.Checked = dCCriteria25.Point.Contains("Not Adequate");
                    chkMarginal2.Checked = dCCriteria25.Point.Contains("Marginal");
                    chkSuitable2.Checked = dCCriteria25.Point.Contains("Suitable");
                    chkWelqualified2.Checked = dCCriteria25.Point.Contains("Well qualified");
                    chkIdeal2.Checked = dCCriteria25.Point.Contains("Ideal");
                    txtCom25.Text = dCCriteria25.Comments;
                }

                CCriteriaInfo dCCriteria26 = new CCriteriaInfo();
                // The job-knowledge record uses lblJobKnowledge2's text as the name.
                dCCriteria26 = _wcfCCriteria.CCriteria_GetInfo(_CandidateInfo.ID, lblJobKnowledge2.Text, 2, _CRInfo.RecruitmentID);
                if (dCCriteria26 != null)
                {
                    // Any Point containing the substring "None" ticks this box. The other four
                    // phrases of this group do not contain it, so they cannot tick it by accident.
                    chkNone2.Checked = dCCriteria26.Point.Contains("None");
                    chkNeedsTraning2.Checked = dCCriteria26.Point.Contains("Needs Traning");
                    chkBasicKnowledge2.Checked = dCCriteria26.Point.Contains("Basic Knowledge");
                    chkGoodKnowledge2.Checked = dCCriteria26.Point.Contains("Good Knowledge");
                    chkExcellentKnowledge2.Checked = dCCriteria26.Point.Contains("Excellent Knowledge");
                    txtCom26.Text = dCCriteria26.Comments;
                }

                /*Read CCriteria data from database - 3*/
                CCriteriaInfo dCCriteria31 = new CCriteriaInfo();
                // Ordinal 3 repeats the six ordinal-2 lookups with ordinal argument 3 and the
                // lbl...3 labels as names. It fills the chk...3 boxes and txtCom31 to txtCom36,
                // also with _CRInfo.RecruitmentID as the recruitment.
                dCCriteria31 = _wcfCCriteria.CCriteria_GetInfo(_CandidateInfo.ID, lblAppearance3.Text, 3, _CRInfo.RecruitmentID);
                if (dCCriteria31 != null)
                {
                    chkSloppy3.Checked = dCCriteria31.Point.Contains("Sloppy");
                    chkNotOrganized3.Checked = dCCriteria31.Point.Contains("Not Organized");
                    chkFunction3.Checked = dCCriteria31.Point.Contains("Function");
                    chkWellGroomed3.Checked = dCCriteria31.Point.Contains("Well Groomed");
                    chkProfessionallooking3.Checked = dCCriteria31.Point.Contains("Professional looking");
                    txtCom31.Text = dCCriteria31.Comments;
                }

                CCriteriaInfo dCCriteria32 = new CCriteriaInfo();
                // The ordinal-3 personality record has the same name key as ordinal 2 whenever
                // lblPersonality3 and lblPersonality2 show the same text; the ordinal argument
                // alone keeps the two records apart.
                dCCriteria32 = _wcfCCriteria.CCriteria_GetInfo(_CandidateInfo.ID, lblPersonality3.Text, 3, _CRInfo.RecruitmentID);
                if (dCCriteria32 != null)
                {
                    chkUnpleasant3.Checked = dCCriteria32.Point.Contains("Unpleasant");
                    chkNeedseffort3.Checked = dCCriteria32.Point.Contains("Needs effort");
                    chkLikeable3.Checked = dCCriteria32.Point.Contains("Likeable");
                    chkPleasing3.Checked = dCCriteria32.Point.Contains("Pleasing");
                    chkWarmCharming3.Checked = dCCriteria32.Point.Contains("Warm Charming");
                    txtCom32.Text = dCCriteria32.Comments;
                }

                CCriteriaInfo dCCriteria33 = new CCriteriaInfo();
                dCCriteria33 = _wcfCCriteria.CCriteria_GetInfo(_CandidateInfo.ID, lblMotivation3.Text, 3, _CRInfo.RecruitmentID);
                if (dCCriteria33 != null)
                {
                    chkNodriver3.Checked = dCCriteria33.Point.Contains("No driver");
                    chkDoubtfullInterest3.Checked = dCCriteria33.Point.Contains("Doubtfull Interest");
                    chkSincereDesire3.Checked = dCCriteria33.Point.Contains("Sincere Desire");
                    chkStrongInterest3.Checked = dCCriteria33.Point.Contains("Strong Interest");
                    chkHighlymotivated3.Checked = dCCriteria33.Point.Contains("Highly motivated");
                    txtCom33.Text = dCCriteria33.Comments;
                }

                CCriteriaInfo dCCriteria34 = new CCriteriaInfo();
                // The communication phrases match the ordinal-2 group, so a Point saved from
                // either group's captions ticks the same choices here.
                dCCriteria34 = _wcfCCriteria.CCriteria_GetInfo(_CandidateInfo.ID, lblCommnication3.Text, 3, _CRInfo.RecruitmentID);
                if (dCCriteria34 != null)
                {
                    chkConfusedPoor3.Checked = dCCriteria34.Point.Contains("Confused Poor");
                    chkHazy3.Checked = dCCriteria34.Point.Contains("Hazy");
                    chkAnswertoQuestions3.Checked = dCCriteria34.Point.Contains("Answer to Questions");
                    chkSpeakswithconfidence3.Checked = dCCriteria34.Point.Contains("Speaks with confidence");
                    chkConciseClearthoughts3.Checked = dCCriteria34.Point.Contains("Concise/Clear thoughts");
                    txtCom34.Text = dCCriteria34.Comments;
                }

                CCriteriaInfo dCCriteria35 = new CCriteriaInfo();
                dCCriteria35 = _wcfCCriteria.CCriteria_GetInfo(_CandidateInfo.ID, lblQualification3.Text, 3, _CRInfo.RecruitmentID);
                if (dCCriteria35 != null)
                {
                    chkNotAdequate3.Checked = dCCriteria35.Point.Contains("Not Adequate");
                    chkMarginal3.Checked = dCCriteria35.Point.Contains("Marginal");
                    chkSuitable3.Checked = dCCriteria35.Point.Contains("Suitable");
                    chkWelqualified3.Checked = dCCriteria35.Point.Contains("Well qualified");
                    chkIdeal3.Checked = dCCriteria35.Point.Contains("Ideal");
                    txtCom35.Text = dCCriteria35.Comments;
                }

                CCriteriaInfo dCCriteria36 = new CCriteriaInfo();
                // This is the last lookup. An exception in any earlier lookup means this one never
                // runs.
                dCCriteria36 = _wcfCCriteria.CCriteria_GetInfo(_CandidateInfo.ID, lblJobKnowledge3.Text, 3, _CRInfo.RecruitmentID);
                if (dCCriteria36 != null)
                {
                    chkNone3.Checked = dCCriteria36.Point.Contains("None");
                    chkNeedsTraning3.Checked = dCCriteria36.Point.Contains("Needs Traning");
                    chkBasicKnowledge3.Checked = dCCriteria36.Point.Contains("Basic Knowledge");
                    chkGoodKnowledge3.Checked = dCCriteria36.Point.Contains("Good Knowledge");
                    chkExcellentKnowledge3.Checked = dCCriteria36.Point.Contains("Excellent Knowledge");
                    txtCom36.Text = dCCriteria36.Comments;
                }

            }
            catch (Exception ex)
            {
                // The message box joins two localized strings, fetched by key, around the
                // exception message. The method then returns normally, with only the steps before
                // the failure applied.
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }
        #endregion

        #region
        // Ordinal = 2
        private string SetPoint21()
        {
            // Returns the caption of the first ticked appearance box, in the order Sloppy, Not
            // Organized, Function, Well Groomed, Professional looking, or an empty string when
            // none is ticked. The CheckedChanged handlers normally leave at most one box ticked.
            // If several were ticked, the earliest in this chain wins: with chkSloppy2 and
            // chkWellGroomed2 both ticked, the result is chkSloppy2.Text.
            string point = "";
            if (chkSloppy2.Checked)
                point = chkSloppy2.Text;
            else if (chkNotOrganized2.Checked)
                point = chkNotOrganized2.Text;
            else if (chkFunction2.Checked)
                point = chkFunction2.Text;
            else if (chkWellGroomed2.Checked)
                point = chkWellGroomed2.Text;
            else if (chkProfessionallooking2.Checked)
                point = chkProfessionallooking2.Text;
            // The empty string for "nothing ticked" is what ReadCriteria21 stores as Point in that
            // case.
            return point;
        }
        private string SetPoint22()
        {
            // Same first-match rule for the ordinal-2 personality boxes, from Unpleasant through
            // Warm Charming.
            string point = "";
            if (chkUnpleasant2.Checked)
                point = chkUnpleasant2.Text;
            else if (chkNeedseffort2.Checked)
                point = chkNeedseffort2.Text;
            else if (chkLikeable2.Checked)
                point = chkLikeable2.Text;
            else if (chkPleasing2.Checked)
                point = chkPleasing2.Text;
            else if (chkWarmCharming2.Checked)
                point = chkWarmCharming2.Text;
            return point;
        }
        private string SetPoint23()
        {
            // Same first-match rule for the ordinal-2 motivation boxes; chkNodriver2 has the
            // highest priority.
            string point = "";
            if (chkNodriver2.Checked)
                point = chkNodriver2.Text;
            else if (chkDoubtfullInterest2.Checked)
                point = chkDoubtfullInterest2.Text;
            else if (chkSincereDesire2.Checked)
                point = chkSincereDesire2.Text;
            else if (chkStrongInterest2.Checked)
                point = chkStrongInterest2.Text;
            else if (chkHighlymotivated2.Checked)
                point = chkHighlymotivated2.Text;
            return point;
        }
        private string SetPoint24()
        {
            // Same first-match rule for the ordinal-2 communication boxes.
            string point = "";
            if (chkConfusedPoor2.Checked)
                point = chkConfusedPoor2.Text;
            else if (chkHazy2.Checked)
                point = chkHazy2.Text;
            else if (chkAnswertoQuestions2.Checked)
                point = chkAnswertoQuestions2.Text;
            else if (chkSpeakswithconfidence2.Checked)
                point = chkSpeakswithconfidence2.Text;
            else if (chkConciseClearthoughts2.Checked)
                point = chkConciseClearthoughts2.Text;
            return point;
        }
        private string SetPoint25()
        {
            // Same first-match rule for the ordinal-2 qualification boxes; chkIdeal2 is checked
            // last.
            string point = "";
            if (chkNotAdequate2.Checked)
                point = chkNotAdequate2.Text;
            else if (chkMarginal2.Checked)
                point = chkMarginal2.Text;
            else if (chkSuitable2.Checked)
                point = chkSuitable2.Text;
            else if (chkWelqualified2.Checked)
                point = chkWelqualified2.Text;
            else if (chkIdeal2.Checked)
                point = chkIdeal2.Text;
            return point;
        }
        private string SetPoint26()
        {
            // Same first-match rule for the ordinal-2 job-knowledge boxes. An unticked group still
            // yields an empty string, never null.
            string point = "";
            if (chkNone2.Checked)
                point = chkNone2.Text;
            else if (chkNeedsTraning2.Checked)
                point = chkNeedsTraning2.Text;
            else if (chkBasicKnowledge2.Checked)
                point = chkBasicKnowledge2.Text;
            else if (chkGoodKnowledge2.Checked)
                point = chkGoodKnowledge2.Text;
            else if (chkExcellentKnowledge2.Checked)
                point = chkExcellentKnowledge2.Text;
            return point;
        }

        // Ordinal = 3
        private string SetPoint31()
        {
            // The ordinal-3 versions read the chk...3 boxes with the same priority order.
            // ReadCriteria31 to ReadCriteria36 call them to fill Point.
            string point = "";
            if (chkSloppy3.Checked)
                point = chkSloppy3.Text;
            else if (chkNotOrganized3.Checked)
                point = chkNotOrganized3.Text;
            else if (chkFunction3.Checked)
                point = chkFunction3.Text;
            else if (chkWellGroomed3.Checked)
                point = chkWellGroomed3.Text;
            else if (chkProfessionallooking3.Checked)
                point = chkProfessionallooking3.Text;
            return point;
        }
        private string SetPoint32()
        {
            // Personality, ordinal 3: the first ticked box wins, and an empty string means none is
            // ticked.
            string point = "";
            if (chkUnpleasant3.Checked)
                point = chkUnpleasant3.Text;
            else if (chkNeedseffort3.Checked)
                point = chkNeedseffort3.Text;
            else if (chkLikeable3.Checked)
                point = chkLikeable3.Text;
            else if (chkPleasing3.Checked)
                point = chkPleasing3.Text;
            else if (chkWarmCharming3.Checked)
                point = chkWarmCharming3.Text;
            return point;
        }
        private string SetPoint33()
        {
            // Motivation, ordinal 3: same rule.
            string point = "";
            if (chkNodriver3.Checked)
                point = chkNodriver3.Text;
            else if (chkDoubtfullInterest3.Checked)
                point = chkDoubtfullInterest3.Text;
            else if (chkSincereDesire3.Checked)
                point = chkSincereDesire3.Text;
            else if (chkStrongInterest3.Checked)
                point = chkStrongInterest3.Text;
            else if (chkHighlymotivated3.Checked)
                point = chkHighlymotivated3.Text;
            return point;
        }
        private string SetPoint34()
        {
            // Communication, ordinal 3: same rule.
            string point = "";
            if (chkConfusedPoor3.Checked)
                point = chkConfusedPoor3.Text;
            else if (chkHazy3.Checked)
                point = chkHazy3.Text;
            else if (chkAnswertoQuestions3.Checked)
                point = chkAnswertoQuestions3.Text;
            else if (chkSpeakswithconfidence3.Checked)
                point = chkSpeakswithconfidence3.Text;
            else if (chkConciseClearthoughts3.Checked)
                point = chkConciseClearthoughts3.Text;
            return point;
        }
        private string SetPoint35()
        {
            // Qualification, ordinal 3: same rule.
            string point = "";
            if (chkNotAdequate3.Checked)
                point = chkNotAdequate3.Text;
            else if (chkMarginal3.Checked)
                point = chkMarginal3.Text;
            else if (chkSuitable3.Checked)
                point = chkSuitable3.Text;
            else if (chkWelqualified3.Checked)
                point = chkWelqualified3.Text;
            else if (chkIdeal3.Checked)
                point = chkIdeal3.Text;
            return point;
        }
        private string SetPoint36()
        {
            // Job knowledge, ordinal 3: same rule.
            string point = "";
            if (chkNone3.Checked)
                point = chkNone3.Text;
            else if (chkNeedsTraning3.Checked)
                point = chkNeedsTraning3.Text;
            else if (chkBasicKnowledge3.Checked)
                point = chkBasicKnowledge3.Text;
            else if (chkGoodKnowledge3.Checked)
                point = chkGoodKnowledge3.Text;
            else if (chkExcellentKnowledge3.Checked)
                point = chkExcellentKnowledge3.Text;
            return point;
        }
        #endregion

        #region
        private CCriteriaInfo ReadCriteria11()
        {
            // A record is built only for a candidate with a positive ID. For an ID of zero or less
            // the method returns null.
            if (_CandidateInfo.ID > 0)
            {
                // Builds the ordinal-1 record whose name is lblKnowledge's text. Point and
                // Comments both receive the text box's raw text, so whatever was typed is passed
                // on unchanged. ID is left at 0. Convert.ToInt32 turns a null SelectedValue into 0
                // and throws when the value cannot be converted to a number.
                CCriteriaInfo aCCriteria = new CCriteriaInfo
                {
                    ID = 0,
                    CandidateID = _CandidateInfo.ID,
                    Name = lblKnowledge.Text,
                    Ordinal = 1,
                    Point = txtKnowledge.Text,
                    Comments = txtKnowledge.Text,
                    RecruitmentID = Convert.ToInt32(cboRecruitment.SelectedValue)
                };
                return aCCriteria;
            }
            // A null result here reaches CCriteria_Save, which hands it straight to
            // CCriteria_Insert.
            return null;
        }

        private CCriteriaInfo ReadCriteria12()
        {
            // Same shape as ReadCriteria11, for lblExperiance and txtExperiance.
            if (_CandidateInfo.ID > 0)
            {
                CCriteriaInfo aCCriteria = new CCriteriaInfo
                {
                    ID = 0,
                    CandidateID = _CandidateInfo.ID,
                    Name = lblExperiance.Text,
                    Ordinal = 1,
                    Point = txtExperiance.Text,
                    Comments = txtExperiance.Text,
                    RecruitmentID = Convert.ToInt32(cboRecruitment.SelectedValue)
                };
                return aCCriteria;
            }
            return null;
        }

        private CCriteriaInfo ReadCriteria13()
        {
            // Same shape, for lblCompany and txtCompany.
            if (_CandidateInfo.ID > 0)
            {
                CCriteriaInfo aCCriteria = new CCriteriaInfo
                {
                    ID = 0,
                    CandidateID = _CandidateInfo.ID,
                    Name = lblCompany.Text,
                    Ordinal = 1,
                    Point = txtCompany.Text,
                    Comments = txtCompany.Text,
                    RecruitmentID = Convert.ToInt32(cboRecruitment.SelectedValue)
                };
                return aCCriteria;
            }
            return null;
        }

        private CCriteriaInfo ReadCriteria14()
        {
            // Same shape, for lblSpeak and txtSpeak.
            if (_CandidateInfo.ID > 0)
            {
                CCriteriaInfo aCCriteria = new CCriteriaInfo
                {
                    ID = 0,
                    CandidateID = _CandidateInfo.ID,
                    Name = lblSpeak.Text,
                    Ordinal = 1,
                    Point = txtSpeak.Text,
                    Comments = txtSpeak.Text,
                    RecruitmentID = Convert.ToInt32(cboRecruitment.SelectedValue)
                };
                return aCCriteria;
            }
            return null;
        }

        private CCriteriaInfo ReadCriteria15()
        {
            // Same shape, for lblInterface and txtInterface.
            if (_CandidateInfo.ID > 0)
            {
                CCriteriaInfo aCCriteria = new CCriteriaInfo
                {
                    ID = 0,
                    CandidateID = _CandidateInfo.ID,
                    Name = lblInterface.Text,
                    Ordinal = 1,
                    Point = txtInterface.Text,
                    Comments = txtInterface.Text,
                    RecruitmentID = Convert.ToInt32(cboRecruitment.SelectedValue)
                };
                return aCCriteria;
            }
            return null;
        }

        private CCriteriaInfo ReadCriteria16()
        {
            // The total is saved from its text box as typed, like the five scores. It is not
            // recomputed from them.
            if (_CandidateInfo.ID > 0)
            {
                CCriteriaInfo aCCriteria = new CCriteriaInfo
                {
                    ID = 0,
                    CandidateID = _CandidateInfo.ID,
                    Name = lblTotal.Text,
                    Ordinal = 1,
                    Point = txtTotal.Text,
                    Comments = txtTotal.Text,
                    RecruitmentID = Convert.ToInt32(cboRecruitment.SelectedValue)
                };
                return aCCriteria;
            }
            return null;
        }
        #endregion

          // Ordinal = 2
        private CCriteriaInfo ReadCriteria21()
        {
            // Unlike ordinal 1, Point holds the ticked caption from SetPoint21 (empty when none is
            // ticked), and Comments comes from the separate txtCom21 box. The same positive-ID
            // rule applies.
            if (_CandidateInfo.ID > 0)
            {
                // Name is lblAppearance2's text, the same key CCriteriaOut passes to
                // CCriteria_GetInfo. A saved record can be found again only while that label text
                // stays the same.
                CCriteriaInfo aCCriteria = new CCriteriaInfo
                {
                    ID = 0,
                    CandidateID = _CandidateInfo.ID,
                    Name = lblAppearance2.Text,
                    Ordinal = 2,
                    Point = SetPoint21(),
                    Comments = txtCom21.Text,
                    RecruitmentID = Convert.ToInt32(cboRecruitment.SelectedValue)
                };
                return aCCriteria;
            }
            return null;
        }

        private CCriteriaInfo ReadCriteria22()
        {
            // Personality, ordinal 2: Point comes from SetPoint22 and Comments from txtCom22.
            if (_CandidateInfo.ID > 0)
            {
                CCriteriaInfo aCCriteria = new CCriteriaInfo
                {
                    ID = 0,
                    CandidateID = _CandidateInfo.ID,
                    Name = lblPersonality2.Text,
                    Ordinal = 2,
                    Point = SetPoint22(),
                    Comments = txtCom22.Text,
                    RecruitmentID = Convert.ToInt32(cboRecruitment.SelectedValue)
                };
                return aCCriteria;
            }
            return null;
        }

        private CCriteriaInfo ReadCriteria23()
        {
            // Motivation, ordinal 2: Point comes from SetPoint23 and Comments from txtCom23.
            if (_CandidateInfo.ID > 0)
            {
                CCriteriaInfo aCCriteria = new CCriteriaInfo
                {
                    ID = 0,
                    CandidateID = _CandidateInfo.ID,
                    Name = lblMotivation2.Text,
                    Ordinal = 2,
                    Point = SetPoint23(),
                    Comments = txtCom23.Text,
                    RecruitmentID = Convert.ToInt32(cboRecruitment.SelectedValue)
                };
                return aCCriteria;
            }
            return null;
        }

        private CCriteriaInfo ReadCriteria24()
        {
            // Communication, ordinal 2: Point comes from SetPoint24 and Comments from txtCom24.
            if (_CandidateInfo.ID > 0)
            {
                CCriteriaInfo aCCriteria = new CCriteriaInfo
                {
                    ID = 0,
                    CandidateID = _CandidateInfo.ID,
                    Name = lblCommnication2.Text,
                    Ordinal = 2,
                    Point = SetPoint24(),
                    Comments = txtCom24.Text,
                    RecruitmentID = Convert.ToInt32(cboRecruitment.SelectedValue)
                };
                return aCCriteria;
            }
            return null;
        }

        private CCriteriaInfo ReadCriteria25()
        {
            // Qualification, ordinal 2: Point comes from SetPoint25 and Comments from txtCom25.
            if (_CandidateInfo.ID > 0)
            {
                CCriteriaInfo aCCriteria = new CCriteriaInfo
                {
                    ID = 0,
                    CandidateID = _CandidateInfo.ID,
                    Name = lblQualification2.Text,
                    Ordinal = 2,
                    Point = SetPoint25(),
                    Comments = txtCom25.Text,
                    RecruitmentID = Convert.ToInt32(cboRecruitment.SelectedValue)
                };
                return aCCriteria;
            }
            return null;
        }

        private CCriteriaInfo ReadCriteria26()
        {
            // Job knowledge, ordinal 2: Point comes from SetPoint26 and Comments from txtCom26.
            if (_CandidateInfo.ID > 0)
            {
                CCriteriaInfo aCCriteria = new CCriteriaInfo
                {
                    ID = 0,
                    CandidateID = _CandidateInfo.ID,
                    Name = lblJobKnowledge2.Text,
                    Ordinal = 2,
                    Point = SetPoint26(),
                    Comments = txtCom26.Text,
                    RecruitmentID = Convert.ToInt32(cboRecruitment.SelectedValue)
                };
                return aCCriteria;
            }
            return null;
        }

        // Oridinal = 3
        private CCriteriaInfo ReadCriteria31()
        {
            // The ordinal-3 builders mirror the ordinal-2 ones, with Ordinal = 3, the SetPoint3x
            // methods and txtCom31 to txtCom36. RecruitmentID again comes from cboRecruitment.
            if (_CandidateInfo.ID > 0)
            {
                CCriteriaInfo aCCriteria = new CCriteriaInfo
                {
                    ID = 0,
                    CandidateID = _CandidateInfo.ID,
                    Name = lblAppearance3.Text,
                    Ordinal = 3,
                    Point = SetPoint31(),
                    Comments = txtCom31.Text,
                    RecruitmentID = Convert.ToInt32(cboRecruitment.SelectedValue)
                };
                return aCCriteria;
            }
            return null;
        }

        private CCriteriaInfo ReadCriteria32()
        {
            // Personality, ordinal 3, named by lblPersonality3's text.
            if (_CandidateInfo.ID > 0)
            {
                CCriteriaInfo aCCriteria = new CCriteriaInfo
                {
                    ID = 0,
                    CandidateID = _CandidateInfo.ID,
                    Name = lblPersonality3.Text,
                    Ordinal = 3,
                    Point = SetPoint32(),
                    Comments = txtCom32.Text,
                    RecruitmentID = Convert.ToInt32(cboRecruitment.SelectedValue)
                };
                return aCCriteria;
            }
            return null;
        }

        private CCriteriaInfo ReadCriteria33()
        {
            // Motivation, ordinal 3, named by lblMotivation3's text.
            if (_CandidateInfo.ID > 0)
            {
                CCriteriaInfo aCCriteria = new CCriteriaInfo
                {
                    ID = 0,
                    CandidateID = _CandidateInfo.ID,
                    Name = lblMotivation3.Text,
                    Ordinal = 3,
                    Point = SetPoint33(),
                    Comments = txtCom33.Text,
                    RecruitmentID = Convert.ToInt32(cboRecruitment.SelectedValue)
                };
                return aCCriteria;
            }
            return null;
        }

        private CCriteriaInfo ReadCriteria34()
        {
            // Communication, ordinal 3, named by lblCommnication3's text.
            if (_CandidateInfo.ID > 0)
            {
                CCriteriaInfo aCCriteria = new CCriteriaInfo
                {
                    ID = 0,
                    CandidateID = _CandidateInfo.ID,
                    Name = lblCommnication3.Text,
                    Ordinal = 3,
                    Point = SetPoint34(),
                    Comments = txtCom34.Text,
                    RecruitmentID = Convert.ToInt32(cboRecruitment.SelectedValue)
                };
                return aCCriteria;
            }
            return null;
        }

        private CCriteriaInfo ReadCriteria35()
        {
            // Qualification, ordinal 3, named by lblQualification3's text.
            if (_CandidateInfo.ID > 0)
            {
                CCriteriaInfo aCCriteria = new CCriteriaInfo
                {
                    ID = 0,
                    CandidateID = _CandidateInfo.ID,
                    Name = lblQualification3.Text,
                    Ordinal = 3,
                    Point = SetPoint35(),
                    Comments = txtCom35.Text,
                    RecruitmentID = Convert.ToInt32(cboRecruitment.SelectedValue)
                };
                return aCCriteria;
            }
            return null;
        }

        private CCriteriaInfo ReadCriteria36()
        {
            // Job knowledge, ordinal 3, named by lblJobKnowledge3's text.
            if (_CandidateInfo.ID > 0)
            {
                CCriteriaInfo aCCriteria = new CCriteriaInfo
                {
                    ID = 0,
                    CandidateID = _CandidateInfo.ID,
                    Name = lblJobKnowledge3.Text,
                    Ordinal = 3,
                    Point = SetPoint36(),
                    Comments = txtCom36.Text,
                    RecruitmentID = Convert.ToInt32(cboRecruitment.SelectedValue)
                };
                return aCCriteria;
            }
            return null;
        }

        private void CCriteria_Save()
        {
            try
            {
                // Existing records for this candidate and the selected recruitment are deleted
                // first, so the inserts below replace them instead of adding to them. The delete
                // runs before any insert result is known.
                _wcfCCriteria.CCriteria_Delete(_CandidateInfo.ID, Convert.ToInt32(cboRecruitment.SelectedValue));

                // The records are inserted one by one, in the order ReadCriteria11 to
                // ReadCriteria16.
                CCriteriaInfo dCCriteria11 = new CCriteriaInfo();
                dCCriteria11 = ReadCriteria11();
                // A result of -1 shows a warning and returns at once. Records already inserted
                // stay, later ones are not written, and the delete above is not undone. Other
                // return values are not checked.
                if (_wcfCCriteria.CCriteria_Insert(dCCriteria11) == -1)
                {
                    // The warning text is a localized string fetched by key, under the project
                    // title.
                    MessageBox.Show(UpdateUI.GetString("masodatontai"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                CCriteriaInfo dCCriteria12 = new CCriteriaInfo();
                dCCriteria12 = ReadCriteria12();
                // Experience is inserted only after knowledge succeeded.
                if (_wcfCCriteria.CCriteria_Insert(dCCriteria12) == -1)
                {
                    MessageBox.Show(UpdateUI.GetString("masodatontai"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                CCriteriaInfo dCCriteria13 = new CCriteriaInfo();
                dCCriteria13 = ReadCriteria13();
                if (_wcfCCriteria.CCriteria_Insert(dCCriteria13) == -1)
                {
                    MessageBox.Show(UpdateUI.GetString("masodatontai"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                CCriteriaInfo dCCriteria14 = new CCriteriaInfo();
                dCCriteria14 = ReadCriteria14();
                if (_wcfCCriteria.CCriteria_Insert(dCCriteria14) == -1)
                {
                    MessageBox.Show(UpdateUI.GetString("masodatontai"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                CCriteriaInfo dCCriteria15 = new CCriteriaInfo();
                dCCriteria15 = ReadCriteria15();
                if (_wcfCCriteria.CCriteria_Insert(dCCriteria15) == -1)
                {
                    MessageBox.Show(UpdateUI.GetString("masodatontai"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                CCriteriaInfo dCCriteria16 = new CCriteriaInfo();
                dCCriteria16 = ReadCriteria16();
                // The total is the last insert. After it the method ends without any confirmation
                // message.
                if (_wcfCCriteria.CCriteria_Insert(dCCriteria16) == -1)
                {
                    MessageBox.Show(UpdateUI.GetString("masodatontai"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }                
            }
            catch (Exception ex)
            {
                // Exceptions land here, including a failed conversion of
                // cboRecruitment.SelectedValue or a failed service call. The save ends at whatever
                // step failed.
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }

        #region
        private void chkSloppy2_CheckedChanged(object sender, EventArgs e)
        {
            // Makes the ordinal-2 appearance boxes act as a single-choice group: ticking one
            // clears the other four. Setting Checked to false on a box that is already unticked
            // raises no CheckedChanged. So if the other handlers are attached, only a box that was
            // ticked runs its handler and turns black.
            if (chkSloppy2.Checked)
            {
                // Red marks the current choice; black is restored when the box is unticked.
                chkSloppy2.ForeColor = Color.Red;
                // The chained assignment runs right to left, clearing chkProfessionallooking2
                // first and chkNotOrganized2 last.
                chkNotOrganized2.Checked = chkFunction2.Checked = chkWellGroomed2.Checked = chkProfessionallooking2.Checked = false;
                // chkNotOrganized2 is also set black directly, whether or not it was ticked.
                chkNotOrganized2.ForeColor = Color.Black;
            }
            else
                chkSloppy2.ForeColor = Color.Black;
        }

        private void chkNotOrganized2_CheckedChanged(object sender, EventArgs e)
        {
            // Same single-choice rule, for the Not Organized choice.
            if (chkNotOrganized2.Checked)
            {
                chkNotOrganized2.ForeColor = Color.Red;
                // Clearing the other four keeps SetPoint21's first-match order from choosing a
                // different box.
                chkSloppy2.Checked = chkFunction2.Checked = chkWellGroomed2.Checked = chkProfessionallooking2.Checked = false;
            }
            else
                chkNotOrganized2.ForeColor = Color.Black;
        }

        private void chkFunction2_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule, for the Function choice.
            if (chkFunction2.Checked)
            {
                chkFunction2.ForeColor = Color.Red;
                chkSloppy2.Checked = chkNotOrganized2.Checked = chkWellGroomed2.Checked = chkProfessionallooking2.Checked = false;
            }
            else
                chkFunction2.ForeColor = Color.Black;
        }

        private void chkWellGroomed2_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule, for the Well Groomed choice.
            if (chkWellGroomed2.Checked)
            {
                chkWellGroomed2.ForeColor = Color.Red;
                chkSloppy2.Checked = chkNotOrganized2.Checked = chkFunction2.Checked = chkProfessionallooking2.Checked = false;
            }
            else
                chkWellGroomed2.ForeColor = Color.Black;
        }

        private void chkProfessionallooking2_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule, for the Professional looking choice.
            if (chkProfessionallooking2.Checked)
            {
                chkProfessionallooking2.ForeColor = Color.Red;
                chkSloppy2.Checked = chkNotOrganized2.Checked = chkFunction2.Checked = chkWellGroomed2.Checked = false;
            }
            else
                chkProfessionallooking2.ForeColor = Color.Black;
        }

        private void chkUnpleasant2_CheckedChanged(object sender, EventArgs e)
        {
            // The ordinal-2 personality boxes follow the same single-choice rule, starting with
            // Unpleasant.
            if (chkUnpleasant2.Checked)
            {
                chkUnpleasant2.ForeColor = Color.Red;
                // Clears the other four personality choices so that SetPoint22 sees only this one.
                chkNeedseffort2.Checked = chkLikeable2.Checked = chkPleasing2.Checked = chkWarmCharming2.Checked = false;
            }
            else
                chkUnpleasant2.ForeColor = Color.Black;
        }

        private void chkNeedseffort2_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule, for the Needs effort choice.
            if (chkNeedseffort2.Checked)
            {
                chkNeedseffort2.ForeColor = Color.Red;
                // Clears the remaining personality boxes and leaves this one red.
                chkUnpleasant2.Checked = chkLikeable2.Checked = chkPleasing2.Checked = chkWarmCharming2.Checked = false;
            }
            else
                chkNeedseffort2.ForeColor = Color.Black;
        }


        #endregion
    }
}
