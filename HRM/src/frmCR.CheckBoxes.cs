/*
 * Makes each group of five rating check boxes on the candidate review form act like a
 * single-choice set, and opens a report preview from the print button. When a box in a group is
 * ticked, its handler paints its text red and sets the other four boxes of that group to
 * unchecked. Setting a ticked box to false raises that box's own CheckedChanged, whose else branch
 * turns its text back to black. That handler does not touch any other box, so the chain stops
 * after one level. The groups ending in 2 and those ending in 3 are separate: a handler only ever
 * clears boxes with its own suffix. The print handler reads the form's permission list, candidate
 * and recruitment fields, and does nothing else with the check boxes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ServiceModel;
namespace HRM
{
    public partial class frmCR : Form
    {
        #region Events
        /// <summary>
        /// Ticking Likeable2 paints it red and clears the other four boxes of its group. Unticking
        /// it only restores black text and leaves the other boxes alone, so the group can end up
        /// with nothing ticked.
        /// </summary>
        private void chkLikeable2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkLikeable2.Checked == true)
            {
                chkLikeable2.ForeColor = System.Drawing.Color.Red;
                // A chained assignment sets the rightmost target first. Each outer target gets the
                // value false, not a re-read of the getter. So the order here is WarmCharming2,
                // then Pleasing2, then Needseffort2, then Unpleasant2.
                this.chkUnpleasant2.Checked = this.chkNeedseffort2.Checked = this.chkPleasing2.Checked = this.chkWarmCharming2.Checked = false;
            }
            else
                chkLikeable2.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// Pleasing2 joins Likeable2, WarmCharming2, Unpleasant2 and Needseffort2 in the same
        /// group. Ticking it clears the other four and marks it red.
        /// </summary>
        private void chkPleasing2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPleasing2.Checked == true)
            {
                chkPleasing2.ForeColor = System.Drawing.Color.Red;
                // Example: suppose Likeable2 was ticked and the user ticks Pleasing2. Setting
                // Likeable2 to false raises its CheckedChanged, and chkLikeable2_CheckedChanged,
                // when attached, runs its else branch and turns it black. The three boxes already
                // false raise no event.
                this.chkUnpleasant2.Checked = this.chkNeedseffort2.Checked = this.chkLikeable2.Checked = this.chkWarmCharming2.Checked = false;
            }
            else
                chkPleasing2.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// WarmCharming2 follows the same pattern for its group. The clear list names every member
        /// except itself, so ticking any one box can leave only that box ticked.
        /// </summary>
        private void chkWarmCharming2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkWarmCharming2.Checked == true)
            {
                chkWarmCharming2.ForeColor = System.Drawing.Color.Red;
                // Clearing before any other work keeps at most one box of this group ticked, as
                // long as every member's handler follows this pattern.
                this.chkUnpleasant2.Checked = this.chkNeedseffort2.Checked = this.chkLikeable2.Checked = this.chkPleasing2.Checked = false;
            }
            else
                chkWarmCharming2.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// The drive group with suffix 2 starts here: Nodriver2, DoubtfullInterest2,
        /// SincereDesire2, StrongInterest2 and Highlymotivated2. Ticking any one clears the other
        /// four.
        /// </summary>
        private void chkNodriver2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkNodriver2.Checked == true)
            {
                chkNodriver2.ForeColor = System.Drawing.Color.Red;
                // The assignment spans two lines but is one chained expression. Highlymotivated2
                // is set first and DoubtfullInterest2 last. Each box that was true raises its own
                // CheckedChanged as it flips.
                this.chkDoubtfullInterest2.Checked = this.chkSincereDesire2.Checked =
                    this.chkStrongInterest2.Checked = this.chkHighlymotivated2.Checked = false;
            }
            else
                chkNodriver2.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// DoubtfullInterest2 clears Nodriver2 and the three higher drive boxes when ticked.
        /// Unticking it changes only its own colour.
        /// </summary>
        private void chkDoubtfullInterest2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDoubtfullInterest2.Checked == true)
            {
                chkDoubtfullInterest2.ForeColor = System.Drawing.Color.Red;
                // Any box in this list that is already unchecked gets no CheckedChanged event,
                // because the event fires only when the value changes.
                this.chkNodriver2.Checked = this.chkSincereDesire2.Checked =
                    this.chkStrongInterest2.Checked = this.chkHighlymotivated2.Checked = false;
            }
            else
                chkDoubtfullInterest2.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// SincereDesire2 follows the same mutual-exclusion pattern as the other members of the
        /// drive group with suffix 2.
        /// </summary>
        private void chkSincereDesire2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSincereDesire2.Checked == true)
            {
                chkSincereDesire2.ForeColor = System.Drawing.Color.Red;
                this.chkNodriver2.Checked = this.chkDoubtfullInterest2.Checked =
                    this.chkStrongInterest2.Checked = this.chkHighlymotivated2.Checked = false;
            }
            else
                chkSincereDesire2.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// StrongInterest2 clears its four drive siblings when ticked. Its colour is the only state
        /// it keeps, so unticking needs nothing more.
        /// </summary>
        private void chkStrongInterest2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkStrongInterest2.Checked == true)
            {
                chkStrongInterest2.ForeColor = System.Drawing.Color.Red; ;
                this.chkNodriver2.Checked = this.chkDoubtfullInterest2.Checked =
                    this.chkSincereDesire2.Checked = this.chkHighlymotivated2.Checked = false;
            }
            else
                chkStrongInterest2.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// Highlymotivated2 ends the drive group with suffix 2. Its clear list names the other four
        /// drive boxes and nothing from other groups.
        /// </summary>
        private void chkHighlymotivated2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkHighlymotivated2.Checked == true)
            {
                chkHighlymotivated2.ForeColor = System.Drawing.Color.Red;
                // Example: if StrongInterest2 was ticked, it flips to false here. Its handler then
                // paints it black, so the red text moves from StrongInterest2 to Highlymotivated2.
                this.chkNodriver2.Checked = this.chkDoubtfullInterest2.Checked =
                    this.chkSincereDesire2.Checked = this.chkStrongInterest2.Checked = false;
            }
            else
                chkHighlymotivated2.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// The communication group with suffix 2 starts here: ConfusedPoor2, Hazy2,
        /// AnswertoQuestions2, Speakswithconfidence2 and ConciseClearthoughts2. Ticking any one
        /// clears the rest.
        /// </summary>
        private void chkConfusedPoor2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkConfusedPoor2.Checked == true)
            {
                chkConfusedPoor2.ForeColor = System.Drawing.Color.Red;
                // Order of the chain: ConciseClearthoughts2 is set first, then
                // Speakswithconfidence2, AnswertoQuestions2 and Hazy2.
                this.chkHazy2.Checked = this.chkAnswertoQuestions2.Checked =
                    this.chkSpeakswithconfidence2.Checked = this.chkConciseClearthoughts2.Checked = false;
            }
            else
                chkConfusedPoor2.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// Hazy2 marks itself red and clears the other four communication boxes with suffix 2.
        /// Unticking only resets the colour.
        /// </summary>
        private void chkHazy2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkHazy2.Checked == true)
            {
                chkHazy2.ForeColor = System.Drawing.Color.Red;
                this.chkConfusedPoor2.Checked = this.chkAnswertoQuestions2.Checked =
                    this.chkSpeakswithconfidence2.Checked = this.chkConciseClearthoughts2.Checked = false;
            }
            else
                chkHazy2.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// AnswertoQuestions2 follows the same pattern. The box being ticked is left out of the
        /// clear list, so it never unchecks itself.
        /// </summary>
        private void chkAnswertoQuestions2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAnswertoQuestions2.Checked == true)
            {
                chkAnswertoQuestions2.ForeColor = System.Drawing.Color.Red;
                // If this list named chkAnswertoQuestions2 itself, ticking the box would untick it
                // again at once.
                this.chkConfusedPoor2.Checked = this.chkHazy2.Checked =
                    this.chkSpeakswithconfidence2.Checked = this.chkConciseClearthoughts2.Checked = false;
            }
            else
                chkAnswertoQuestions2.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// Speakswithconfidence2 clears its four communication siblings and turns red when ticked.
        /// </summary>
        private void chkSpeakswithconfidence2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSpeakswithconfidence2.Checked == true)
            {
                chkSpeakswithconfidence2.ForeColor = System.Drawing.Color.Red;
                this.chkConfusedPoor2.Checked = this.chkHazy2.Checked =
                    this.chkAnswertoQuestions2.Checked = this.chkConciseClearthoughts2.Checked = false;
            }
            else
                chkSpeakswithconfidence2.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// ConciseClearthoughts2 ends the communication group with suffix 2. It clears
        /// ConfusedPoor2, Hazy2, AnswertoQuestions2 and Speakswithconfidence2.
        /// </summary>
        private void chkConciseClearthoughts2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkConciseClearthoughts2.Checked == true)
            {
                chkConciseClearthoughts2.ForeColor = System.Drawing.Color.Red;
                this.chkConfusedPoor2.Checked = this.chkHazy2.Checked =
                    this.chkAnswertoQuestions2.Checked = this.chkSpeakswithconfidence2.Checked = false;
            }
            else
                chkConciseClearthoughts2.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// The qualification group with suffix 2 starts here: NotAdequate2, Marginal2, Suitable2,
        /// Welqualified2 and Ideal2. Ticking any one clears the other four.
        /// </summary>
        private void chkNotAdequate2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkNotAdequate2.Checked == true)
            {
                chkNotAdequate2.ForeColor = System.Drawing.Color.Red;
                // Ideal2 is set first and Marginal2 last. A box that flips from true raises its
                // handler before the next assignment to its left runs.
                this.chkMarginal2.Checked = this.chkSuitable2.Checked =
                    this.chkWelqualified2.Checked = this.chkIdeal2.Checked = false;
            }
            else
                chkNotAdequate2.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// Marginal2 keeps the same exclusivity for its qualification group and paints itself red
        /// while ticked.
        /// </summary>
        private void chkMarginal2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMarginal2.Checked == true)
            {
                chkMarginal2.ForeColor = System.Drawing.Color.Red;
                this.chkNotAdequate2.Checked = this.chkSuitable2.Checked =
                    this.chkWelqualified2.Checked = this.chkIdeal2.Checked = false;
            }
            else
                chkMarginal2.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// Suitable2 clears NotAdequate2, Marginal2, Welqualified2 and Ideal2 when ticked, and
        /// returns to black when unticked.
        /// </summary>
        private void chkSuitable2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSuitable2.Checked == true)
            {
                chkSuitable2.ForeColor = System.Drawing.Color.Red;
                this.chkNotAdequate2.Checked = this.chkMarginal2.Checked =
                    this.chkWelqualified2.Checked = this.chkIdeal2.Checked = false;
            }
            else
                chkSuitable2.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// Welqualified2 follows the same pattern. Ticking it again after unticking repeats the
        /// clear, which has no effect on boxes that are already false.
        /// </summary>
        private void chkWelqualified2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkWelqualified2.Checked == true)
            {
                chkWelqualified2.ForeColor = System.Drawing.Color.Red;
                this.chkNotAdequate2.Checked = this.chkMarginal2.Checked =
                    this.chkSuitable2.Checked = this.chkIdeal2.Checked = false;
            }
            else
                chkWelqualified2.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// Ideal2 ends the qualification group with suffix 2 and clears the other four members when
        /// ticked.
        /// </summary>
        private void chkIdeal2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkIdeal2.Checked == true)
            {
                chkIdeal2.ForeColor = System.Drawing.Color.Red;
                this.chkNotAdequate2.Checked = this.chkMarginal2.Checked =
                    this.chkSuitable2.Checked = this.chkWelqualified2.Checked = false;
            }
            else
                chkIdeal2.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// The knowledge group with suffix 2 starts here: None2, NeedsTraning2, BasicKnowledge2,
        /// GoodKnowledge2 and ExcellentKnowledge2. Ticking any one clears the rest.
        /// </summary>
        private void chkNone2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkNone2.Checked == true)
            {
                chkNone2.ForeColor = System.Drawing.Color.Red;
                // The cleared set is the other four knowledge boxes, so at most one of the five
                // stays ticked after this runs.
                this.chkNeedsTraning2.Checked = this.chkBasicKnowledge2.Checked =
                    this.chkGoodKnowledge2.Checked = this.chkExcellentKnowledge2.Checked = false;
            }
            else
                chkNone2.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// NeedsTraning2 lists its siblings in a different order from the other handlers. Only the
        /// order of the resulting events changes, not the final state.
        /// </summary>
        private void chkNeedsTraning2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkNeedsTraning2.Checked == true)
            {
                chkNeedsTraning2.ForeColor = System.Drawing.Color.Red;
                // Here ExcellentKnowledge2 is cleared first, then GoodKnowledge2, None2 and
                // BasicKnowledge2.
                this.chkBasicKnowledge2.Checked = this.chkNone2.Checked =
                    this.chkGoodKnowledge2.Checked = this.chkExcellentKnowledge2.Checked = false;
            }
            else
                chkNeedsTraning2.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// BasicKnowledge2 clears NeedsTraning2, None2, GoodKnowledge2 and ExcellentKnowledge2, and
        /// turns red when ticked.
        /// </summary>
        private void chkBasicKnowledge2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBasicKnowledge2.Checked == true)
            {
                chkBasicKnowledge2.ForeColor = System.Drawing.Color.Red;
                this.chkNeedsTraning2.Checked = this.chkNone2.Checked =
                    this.chkGoodKnowledge2.Checked = this.chkExcellentKnowledge2.Checked = false;
            }
            else
                chkBasicKnowledge2.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// GoodKnowledge2 follows the same single-choice pattern within the knowledge group with
        /// suffix 2.
        /// </summary>
        private void chkGoodKnowledge2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGoodKnowledge2.Checked == true)
            {
                chkGoodKnowledge2.ForeColor = System.Drawing.Color.Red;
                this.chkNeedsTraning2.Checked = this.chkNone2.Checked =
                    this.chkBasicKnowledge2.Checked = this.chkExcellentKnowledge2.Checked = false;
            }
            else
                chkGoodKnowledge2.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// ExcellentKnowledge2 ends the groups with suffix 2. Unticking it leaves the group with no
        /// choice ticked.
        /// </summary>
        private void chkExcellentKnowledge2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkExcellentKnowledge2.Checked == true)
            {
                chkExcellentKnowledge2.ForeColor = System.Drawing.Color.Red;
                this.chkNeedsTraning2.Checked = this.chkNone2.Checked =
                    this.chkBasicKnowledge2.Checked = this.chkGoodKnowledge2.Checked = false;
            }
            else
                chkExcellentKnowledge2.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// The appearance group with suffix 3 starts here: Sloppy3, NotOrganized3, Function3,
        /// WellGroomed3 and Professionallooking3. Ticking any one clears the other four.
        /// </summary>
        private void chkSloppy3_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSloppy3.Checked == true)
            {
                chkSloppy3.ForeColor = System.Drawing.Color.Red;
                this.chkNotOrganized3.Checked = this.chkFunction3.Checked =
                    this.chkWellGroomed3.Checked = this.chkProfessionallooking3.Checked = false;
                // This handler also sets NotOrganized3's colour to black directly, after the chain
                // has run. That box is black afterwards even if its own handler did not fire
                // because it was already unchecked.
                this.chkNotOrganized3.ForeColor = System.Drawing.Color.Black;
            }
            else
                chkSloppy3.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// NotOrganized3 clears Sloppy3, Function3, WellGroomed3 and Professionallooking3 when
        /// ticked. Unticking restores black.
        /// </summary>
        private void chkNotOrganized3_CheckedChanged(object sender, EventArgs e)
        {
            if (chkNotOrganized3.Checked == true)
            {
                chkNotOrganized3.ForeColor = System.Drawing.Color.Red;
                this.chkSloppy3.Checked = this.chkFunction3.Checked =
                    this.chkWellGroomed3.Checked = this.chkProfessionallooking3.Checked = false;
            }
            else
                chkNotOrganized3.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// Function3 keeps the same single-choice rule for the appearance group with suffix 3.
        /// </summary>
        private void chkFunction3_CheckedChanged(object sender, EventArgs e)
        {
            if (chkFunction3.Checked == true)
            {
                chkFunction3.ForeColor = System.Drawing.Color.Red;
                this.chkSloppy3.Checked = this.chkNotOrganized3.Checked =
                    this.chkWellGroomed3.Checked = this.chkProfessionallooking3.Checked = false;
            }
            else
                chkFunction3.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// WellGroomed3 clears its four appearance siblings and turns red when ticked.
        /// </summary>
        private void chkWellGroomed3_CheckedChanged(object sender, EventArgs e)
        {
            if (chkWellGroomed3.Checked == true)
            {
                chkWellGroomed3.ForeColor = System.Drawing.Color.Red;
                this.chkSloppy3.Checked = this.chkNotOrganized3.Checked =
                    this.chkFunction3.Checked = this.chkProfessionallooking3.Checked = false;
            }
            else
                chkWellGroomed3.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// Professionallooking3 ends the appearance group. Its clear list holds the other four
        /// appearance boxes and no box from other groups.
        /// </summary>
        private void chkProfessionallooking3_CheckedChanged(object sender, EventArgs e)
        {
            if (chkProfessionallooking3.Checked == true)
            {
                chkProfessionallooking3.ForeColor = System.Drawing.Color.Red;
                this.chkSloppy3.Checked = this.chkNotOrganized3.Checked =
                    this.chkFunction3.Checked = this.chkWellGroomed3.Checked = false;
            }
            else
                chkProfessionallooking3.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// The personality group with suffix 3 starts here: Unpleasant3, Needseffort3, Likeable3,
        /// Pleasing3 and WarmCharming3. All five clear one another when ticked.
        /// </summary>
        private void chkUnpleasant3_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUnpleasant3.Checked == true)
            {
                chkUnpleasant3.ForeColor = System.Drawing.Color.Red;
                // WarmCharming3 is set first and Needseffort3 last. Only a box that was true
                // raises an event.
                this.chkNeedseffort3.Checked = this.chkLikeable3.Checked =
                    this.chkPleasing3.Checked = this.chkWarmCharming3.Checked = false;
            }
            else
                chkUnpleasant3.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// Needseffort3 clears Unpleasant3, Likeable3, Pleasing3 and WarmCharming3 when ticked, and
        /// shows red text.
        /// </summary>
        private void chkNeedseffort3_CheckedChanged(object sender, EventArgs e)
        {
            if (chkNeedseffort3.Checked == true)
            {
                chkNeedseffort3.ForeColor = System.Drawing.Color.Red;
                this.chkUnpleasant3.Checked = this.chkLikeable3.Checked =
                    this.chkPleasing3.Checked = this.chkWarmCharming3.Checked = false;
            }
            else
                chkNeedseffort3.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// Likeable3 works the same way as Likeable2 but touches only the boxes with suffix 3, so
        /// the two groups never affect each other.
        /// </summary>
        private void chkLikeable3_CheckedChanged(object sender, EventArgs e)
        {
            if (chkLikeable3.Checked == true)
            {
                chkLikeable3.ForeColor = System.Drawing.Color.Red;
                this.chkUnpleasant3.Checked = this.chkNeedseffort3.Checked =
                    this.chkPleasing3.Checked = this.chkWarmCharming3.Checked = false;
            }
            else
                chkLikeable3.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// Pleasing3 follows the same pattern within the personality group with suffix 3.
        /// </summary>
        private void chkPleasing3_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPleasing3.Checked == true)
            {
                chkPleasing3.ForeColor = System.Drawing.Color.Red;
                this.chkUnpleasant3.Checked = this.chkNeedseffort3.Checked =
                    this.chkLikeable3.Checked = this.chkWarmCharming3.Checked = false;
            }
            else
                chkPleasing3.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// WarmCharming3 ends the personality group with suffix 3 and clears the other four
        /// members.
        /// </summary>
        private void chkWarmCharming3_CheckedChanged(object sender, EventArgs e)
        {
            if (chkWarmCharming3.Checked == true)
            {
                chkWarmCharming3.ForeColor = System.Drawing.Color.Red;
                this.chkUnpleasant3.Checked = this.chkNeedseffort3.Checked =
                    this.chkLikeable3.Checked = this.chkPleasing3.Checked = false;
            }
            else
                chkWarmCharming3.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// The drive group with suffix 3 mirrors the one with suffix 2: ticking Nodriver3 clears
        /// the four other drive boxes with suffix 3.
        /// </summary>
        private void chkNodriver3_CheckedChanged(object sender, EventArgs e)
        {
            if (chkNodriver3.Checked == true)
            {
                chkNodriver3.ForeColor = System.Drawing.Color.Red;
                this.chkDoubtfullInterest3.Checked = this.chkSincereDesire3.Checked =
                    this.chkStrongInterest3.Checked = this.chkHighlymotivated3.Checked = false;
            }
            else
                chkNodriver3.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// DoubtfullInterest3 marks itself red and clears Nodriver3, SincereDesire3,
        /// StrongInterest3 and Highlymotivated3.
        /// </summary>
        private void chkDoubtfullInterest3_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDoubtfullInterest3.Checked == true)
            {
                chkDoubtfullInterest3.ForeColor = System.Drawing.Color.Red;
                this.chkNodriver3.Checked = this.chkSincereDesire3.Checked =
                    this.chkStrongInterest3.Checked = this.chkHighlymotivated3.Checked = false;
            }
            else
                chkDoubtfullInterest3.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// SincereDesire3 follows the same mutual-exclusion pattern as its drive siblings with
        /// suffix 3.
        /// </summary>
        private void chkSincereDesire3_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSincereDesire3.Checked == true)
            {
                chkSincereDesire3.ForeColor = System.Drawing.Color.Red;
                this.chkNodriver3.Checked = this.chkDoubtfullInterest3.Checked =
                    this.chkStrongInterest3.Checked = this.chkHighlymotivated3.Checked = false;
            }
            else
                chkSincereDesire3.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// StrongInterest3 clears its four drive siblings when ticked. Unticking restores only its
        /// own colour.
        /// </summary>
        private void chkStrongInterest3_CheckedChanged(object sender, EventArgs e)
        {
            if (chkStrongInterest3.Checked == true)
            {
                chkStrongInterest3.ForeColor = System.Drawing.Color.Red;
                this.chkNodriver3.Checked = this.chkDoubtfullInterest3.Checked =
                    this.chkSincereDesire3.Checked = this.chkHighlymotivated3.Checked = false;
            }
            else
                chkStrongInterest3.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// Highlymotivated3 ends the drive group with suffix 3.
        /// </summary>
        private void chkHighlymotivated3_CheckedChanged(object sender, EventArgs e)
        {
            if (chkHighlymotivated3.Checked == true)
            {
                chkHighlymotivated3.ForeColor = System.Drawing.Color.Red;
                this.chkNodriver3.Checked = this.chkDoubtfullInterest3.Checked =
                    this.chkSincereDesire3.Checked = this.chkStrongInterest3.Checked = false;
            }
            else
                chkHighlymotivated3.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// The communication group with suffix 3 mirrors the one with suffix 2. Ticking
        /// ConfusedPoor3 clears Hazy3, AnswertoQuestions3, Speakswithconfidence3 and
        /// ConciseClearthoughts3.
        /// </summary>
        private void chkConfusedPoor3_CheckedChanged(object sender, EventArgs e)
        {
            if (chkConfusedPoor3.Checked == true)
            {
                chkConfusedPoor3.ForeColor = System.Drawing.Color.Red;
                this.chkHazy3.Checked = this.chkAnswertoQuestions3.Checked =
                    this.chkSpeakswithconfidence3.Checked = this.chkConciseClearthoughts3.Checked = false;
            }
            else
                chkConfusedPoor3.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// Hazy3 keeps the single-choice rule for the communication group with suffix 3.
        /// </summary>
        private void chkHazy3_CheckedChanged(object sender, EventArgs e)
        {
            if (chkHazy3.Checked == true)
            {
                chkHazy3.ForeColor = System.Drawing.Color.Red;
                this.chkConfusedPoor3.Checked = this.chkAnswertoQuestions3.Checked =
                    this.chkSpeakswithconfidence3.Checked = this.chkConciseClearthoughts3.Checked = false;
            }
            else
                chkHazy3.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// AnswertoQuestions3 clears its four communication siblings with suffix 3 and turns red
        /// when ticked.
        /// </summary>
        private void chkAnswertoQuestions3_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAnswertoQuestions3.Checked == true)
            {
                chkAnswertoQuestions3.ForeColor = System.Drawing.Color.Red;
                this.chkConfusedPoor3.Checked = this.chkHazy3.Checked =
                    this.chkSpeakswithconfidence3.Checked = this.chkConciseClearthoughts3.Checked = false;
            }
            else
                chkAnswertoQuestions3.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// Speakswithconfidence3 follows the same pattern as the other members of its group.
        /// </summary>
        private void chkSpeakswithconfidence3_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSpeakswithconfidence3.Checked == true)
            {
                chkSpeakswithconfidence3.ForeColor = System.Drawing.Color.Red;
                this.chkConfusedPoor3.Checked = this.chkHazy3.Checked =
                    this.chkAnswertoQuestions3.Checked = this.chkConciseClearthoughts3.Checked = false;
            }
            else
                chkSpeakswithconfidence3.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// ConciseClearthoughts3 ends the communication group with suffix 3.
        /// </summary>
        private void chkConciseClearthoughts3_CheckedChanged(object sender, EventArgs e)
        {
            if (chkConciseClearthoughts3.Checked == true)
            {
                chkConciseClearthoughts3.ForeColor = System.Drawing.Color.Red;
                this.chkConfusedPoor3.Checked = this.chkHazy3.Checked =
                    this.chkAnswertoQuestions3.Checked = this.chkSpeakswithconfidence3.Checked = false;
            }
            else
                chkConciseClearthoughts3.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// The qualification group with suffix 3 starts here: NotAdequate3, Marginal3, Suitable3,
        /// Welqualified3 and Ideal3.
        /// </summary>
        private void chkNotAdequate3_CheckedChanged(object sender, EventArgs e)
        {
            if (chkNotAdequate3.Checked == true)
            {
                chkNotAdequate3.ForeColor = System.Drawing.Color.Red;
                this.chkMarginal3.Checked = this.chkSuitable3.Checked =
                    this.chkWelqualified3.Checked = this.chkIdeal3.Checked = false;
            }
            else
                chkNotAdequate3.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// Marginal3 clears NotAdequate3, Suitable3, Welqualified3 and Ideal3 when ticked.
        /// </summary>
        private void chkMarginal3_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMarginal3.Checked == true)
            {
                chkMarginal3.ForeColor = System.Drawing.Color.Red;
                this.chkNotAdequate3.Checked = this.chkSuitable3.Checked =
                    this.chkWelqualified3.Checked = this.chkIdeal3.Checked = false;
            }
            else
                chkMarginal3.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// Suitable3 keeps the same exclusivity within its qualification group.
        /// </summary>
        private void chkSuitable3_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSuitable3.Checked == true)
            {
                chkSuitable3.ForeColor = System.Drawing.Color.Red;
                this.chkNotAdequate3.Checked = this.chkMarginal3.Checked =
                    this.chkWelqualified3.Checked = this.chkIdeal3.Checked = false;
            }
            else
                chkSuitable3.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// Welqualified3 clears its four siblings when ticked and returns to black when unticked.
        /// </summary>
        private void chkWelqualified3_CheckedChanged(object sender, EventArgs e)
        {
            if (chkWelqualified3.Checked == true)
            {
                chkWelqualified3.ForeColor = System.Drawing.Color.Red;
                this.chkNotAdequate3.Checked = this.chkMarginal3.Checked =
                    this.chkSuitable3.Checked = this.chkIdeal3.Checked = false;
            }
            else
                chkWelqualified3.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// Ideal3 ends the qualification group with suffix 3.
        /// </summary>
        private void chkIdeal3_CheckedChanged(object sender, EventArgs e)
        {
            if (chkIdeal3.Checked == true)
            {
                chkIdeal3.ForeColor = System.Drawing.Color.Red;
                this.chkNotAdequate3.Checked = this.chkMarginal3.Checked =
                    this.chkSuitable3.Checked = this.chkWelqualified3.Checked = false;
            }
            else
                chkIdeal3.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// The knowledge group with suffix 3 starts here: None3, NeedsTraning3, BasicKnowledge3,
        /// GoodKnowledge3 and ExcellentKnowledge3.
        /// </summary>
        private void chkNone3_CheckedChanged(object sender, EventArgs e)
        {
            if (chkNone3.Checked == true)
            {
                chkNone3.ForeColor = System.Drawing.Color.Red;
                this.chkNeedsTraning3.Checked = this.chkBasicKnowledge3.Checked =
                    this.chkGoodKnowledge3.Checked = this.chkExcellentKnowledge3.Checked = false;
            }
            else
                chkNone3.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// NeedsTraning3 clears its siblings in a different order from the others, but the final
        /// state is the same: only it stays ticked.
        /// </summary>
        private void chkNeedsTraning3_CheckedChanged(object sender, EventArgs e)
        {
            if (chkNeedsTraning3.Checked == true)
            {
                chkNeedsTraning3.ForeColor = System.Drawing.Color.Red;
                this.chkBasicKnowledge3.Checked = this.chkNone3.Checked =
                    this.chkGoodKnowledge3.Checked = this.chkExcellentKnowledge3.Checked = false;
            }
            else
                chkNeedsTraning3.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// BasicKnowledge3 clears NeedsTraning3, None3, GoodKnowledge3 and ExcellentKnowledge3 when
        /// ticked.
        /// </summary>
        private void chkBasicKnowledge3_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBasicKnowledge3.Checked == true)
            {
                chkBasicKnowledge3.ForeColor = System.Drawing.Color.Red;
                this.chkNeedsTraning3.Checked = this.chkNone3.Checked =
                    this.chkGoodKnowledge3.Checked = this.chkExcellentKnowledge3.Checked = false;
            }
            else
                chkBasicKnowledge3.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// GoodKnowledge3 follows the same single-choice pattern in the knowledge group with suffix
        /// 3.
        /// </summary>
        private void chkGoodKnowledge3_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGoodKnowledge3.Checked == true)
            {
                chkGoodKnowledge3.ForeColor = System.Drawing.Color.Red;
                this.chkNeedsTraning3.Checked = this.chkNone3.Checked =
                    this.chkBasicKnowledge3.Checked = this.chkExcellentKnowledge3.Checked = false;
            }
            else
                chkGoodKnowledge3.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// ExcellentKnowledge3 ends the groups with suffix 3. It clears the other four knowledge
        /// boxes and marks itself red.
        /// </summary>
        private void chkExcellentKnowledge3_CheckedChanged(object sender, EventArgs e)
        {
            if (chkExcellentKnowledge3.Checked == true)
            {
                chkExcellentKnowledge3.ForeColor = System.Drawing.Color.Red;
                this.chkNeedsTraning3.Checked = this.chkNone3.Checked =
                    this.chkBasicKnowledge3.Checked = this.chkGoodKnowledge3.Checked = false;
            }
            else
                chkExcellentKnowledge3.ForeColor = System.Drawing.Color.Black;
        }
        #endregion

        /// <summary>
        /// Opens the candidate evaluation report in a preview window, but only when the current
        /// role permits printing.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // If the Print permission is false, the handler shows a warning that printing is not
            // allowed and returns before building any preview.
            if (!listRole.Print)
            {
                MessageBox.Show("Không có quyền in", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The report key is "DanhGiaUngVien". The parameters are passed positionally, with the
            // candidate ID first and the recruitment ID second, both as strings, so the report
            // must read them in that order.
            frmPreviewReport frmPreview = new frmPreviewReport("DanhGiaUngVien", new String[] { _CandidateInfo.ID.ToString(), _RecruitmentID.ToString() });
            // ShowDialog is modal, so this handler does not return until the preview window
            // closes.
            frmPreview.ShowDialog();
        }
    }

}
