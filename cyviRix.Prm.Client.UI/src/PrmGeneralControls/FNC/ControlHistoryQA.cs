/*
 * Shows a two-pane question and answer picker for one history group of a visit note's patient, and
 * keeps it in step with an attached history result spread. The host calls Init, sets HistorySpread
 * and then LoadHistoryGroup, which fills the question list and marks the questions and answers
 * already stored in the patient's history records. Checking or unchecking items calls AddAnswer or
 * DeleteAnswer on the spread, and the spread's QuestionSelectionChanged event comes back through
 * historySpread_QuestionSelectionChanged, which the list handlers also call directly, to re-mark
 * both lists. The handlers share historyGroupUid, suppressDelete and an entry keyed by the group
 * uid in the read-only context's extended properties, which switches the family history answer
 * fetch from a capped list to the full answer group. The drug allergy group swaps in a lazily
 * built find control that adds questions from search results.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.Threading;

using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Extensions;

using Neo.Framework;

using cyviRix.Framework.NeoWrapper;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using cyviRix.Prm.Client.UI.BaseControls;
using FindTable = cyviRix.Prm.BusinessObject.ListFindTable;
using FindTableBase = cyviRix.Prm.BusinessObject.ListFindTableBase;
using QuestionBase = cyviRix.Prm.BusinessObject.ViewFindQuestionBase;

using AnswerBase = cyviRix.Prm.BusinessObject.ViewAnswerBase;
using PatientHistoryDetailBase = cyviRix.Prm.BusinessObject.PatientHistoryDetailBase;

using cyviRix.Prm.Client.UI.BaseControls.Standard;
using NeoControl = cyviRix.Prm.Client.UI.BaseControls.Standard.PrmSplitContainer;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
   /// <summary>
   /// The host must call Init and set HistorySpread before LoadHistoryGroup, because loading reads
   /// visitNote, readOnlyContext and controlHistorySpread.PatientHistoryUid.
   /// </summary>
   public class ControlHistoryQA : PrmDOUserControl, IHistoryControl, IControlConfiguration, IHistoryRestrictedChart
   {
      /// <summary>
      /// Cap on answer rows fetched for the family history group while the fetch is joined to the
      /// per-user count table and ordered by count descending; with 50, only the 50 highest-count
      /// answers appear until the answer All button is pressed.
      /// </summary>
      private const int MFULimit = 50;
      /// <summary>
      /// Display type id for which question captions get the question header appended, and for
      /// which the answer list is kept when the active question is cleared.
      /// </summary>
      private const int DisplayTypeQuestionTable = 2;

      protected IVisitNoteBase visitNote = null;
      protected ObjectContextCache readOnlyContext = null;
      protected IHistoryResult controlHistorySpread = null;
      /// <summary>
      /// Set only by LoadHistoryGroup; keys the extended property entry that the All buttons add,
      /// filters history records during re-marking, and selects group-specific behavior such as the
      /// Y/N radios for family history.
      /// </summary>
      protected Guid historyGroupUid = Guid.Empty;
      /// <summary>
      /// When null, no visit filtering is applied; otherwise its copy-restricted visit uid list
      /// removes records from those visits for every group except allergy groups.
      /// </summary>
      protected cyviRix.Prm.Client.Interfaces.IChartAccessUtilities cau = null;
      /// <summary>
      /// Built by AddFindControl the first time a drug allergy group loads; later loads only show
      /// or hide it, and Dispose releases it.
      /// </summary>
      protected cyviRix.Prm.Client.UI.BaseControls.FindTextControl findDrugAllergy;
      /// <summary>
      /// Raised while a handler unchecks a question itself, so the deselect event that follows
      /// skips deleting the spread's active row.
      /// </summary>
      private bool suppressDelete = false;

      private System.ComponentModel.IContainer components = null;
      private NeoControl splitterQA;
      protected PrmButtonSelectListBox listQuestion;
      protected PrmRadioSelectListBox listAnswer;
      private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonAnswerAll;
      private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonQuestionAll;

      #region constructors, destructors

      public ControlHistoryQA()
      {
         this.InitializeComponent();
      }

      [Browsable(false)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public cyviRix.Prm.Client.Interfaces.IChartAccessUtilities RestrictedChart
      {
         get { return this.cau; }
         set { this.cau = value; }
      }

      [Browsable(false)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public Guid ActiveQuestionUid
      {
         get { return this.listQuestion.ActiveItemUid; }
         set { this.listQuestion.ActiveItemUid = value; }
      }

      [Browsable(false)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public Guid ActiveAnswerUid
      {
         get { return this.listAnswer.ActiveItemUid; }
         set { this.listAnswer.ActiveItemUid = value; }
      }

      /// <summary>
      /// Write-only; the previous spread's event is unhooked before the new one is hooked, so only
      /// the most recently assigned spread drives this control.
      /// </summary>
      [Browsable(false)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public IHistoryResult HistorySpread
      {
         set
         {
            if (this.controlHistorySpread != null)
            {
               this.controlHistorySpread.QuestionSelectionChanged -= historySpread_QuestionSelectionChanged;
            }

            this.controlHistorySpread = value;
            this.controlHistorySpread.QuestionSelectionChanged += historySpread_QuestionSelectionChanged;
         }
      }

      /// <summary>
      /// Raised by the link click handler, which both the question list and the answer list are
      /// wired to, so links in either list reach this event.
      /// </summary>
      public event LinkLabelLinkClickedEventHandler EditHistoryDesigner;
      protected virtual void OnEditHistoryDesigner(LinkLabel.Link link)
      {
         if (EditHistoryDesigner != null)
         {
            EditHistoryDesigner(this, new LinkLabelLinkClickedEventArgs(link));
         }
      }

      /// <summary>
      /// Loads the answers of the newly active question, re-marks the lists from the spread's
      /// record for that question, and then moves focus to the question list label.
      /// </summary>
      private void listQuestion_ActiveItemChanged(object sender, SelectListBoxItemEventArgs e)
      {
         using (new PrmCursor(this))
         {

            ViewFindQuestion question = e.Item.Tag as ViewFindQuestion;
            // A deleted question leaves the answer list and the current marks untouched.
            if (question.IsDeleted)
               return;

            LoadAnswerList(question);

            // The record uid comes from the spread for this question, so the answer marks follow
            // the details already stored for it.
            this.historySpread_QuestionSelectionChanged(this, new ControlHistorySpread.QuestionEventArgs(this.controlHistorySpread.GetPatientHistoryUid(question.QuestionUid), question.QuestionUid, true));

            // For a table spread whose tree spread registered a tab key press while the active row
            // is past the first, the method returns here and the label focus step is skipped.
            if (this.controlHistorySpread is ControlHistoryDetailTableSpread)
            {
               ControlHistorySpread ch = this.controlHistorySpread as ControlHistorySpread;
               if (ch != null && ch.TreeSpread != null && ch.TreeSpread.TabKeyPressed && ch.TreeSpread.ActiveSheet != null && ch.TreeSpread.ActiveSheet.ActiveRowIndex > 0)
                  return;
            }

            this.listQuestion.SetLabelFocus();
         }
      }

      /// <summary>
      /// Checking a question adds a question-only record to the spread; unchecking deletes the
      /// spread's active row unless the spread is a table spread or suppressDelete is set. Both
      /// paths mark the control as modified.
      /// </summary>
      private void listQuestion_ItemSelectChanged(object sender, SelectListBoxItemEventArgs e)
      {
         using (new PrmCursor(this))
         {
            ViewFindQuestion question = e.Item.Tag as ViewFindQuestion;
            if (question == null)
               return;

            if (e.Item.IsSelected)
            {
               // A question that needs an answer cannot be checked on its own; it is unchecked
               // with suppressDelete raised so the resulting deselect event does not delete a row,
               // and the previous flag value is restored so nested calls keep theirs.
               if (question != null && question.RequiresAnswer)
               {
                  // deselect question if an answer is required
                  bool wasSuppressDelete = this.suppressDelete;
                  this.suppressDelete = true;
                  e.Item.IsSelected = false;
                  this.suppressDelete = wasSuppressDelete;
                  return;
               }

               // Ends any edit in the spread's current cell before the new record is added.
               this.controlHistorySpread.FireLeaveCell();
               // Null answer and null item make this a record for the question alone; the returned
               // record is tested next.
               IPatientHistory ph = this.controlHistorySpread.AddAnswer(question, null, null);

               this.listQuestion.ClearTextSelected();
               this.listAnswer.ClearTextSelected();

               // With no record returned and a required question named by the group, that question
               // is activated through BeginInvoke, which runs it after this handler and the list's
               // own event processing have returned.
               if (ph == null && (question.HistoryGroup.RequiredQuestionUid != Guid.Empty))
               {
                  // activate the required question
                  this.BeginInvoke(new SetActiveQuestionDelegate(SetActiveQuestion), question.HistoryGroup.RequiredQuestionUid);
               }
            }
            else
            {
               // Table spreads keep their rows when a question is unchecked; other spreads delete
               // the active row and then re-mark with an empty record uid, which only clears the
               // answer marks.
               if (!(this.controlHistorySpread is ControlHistoryDetailTableSpread) && !this.suppressDelete)
               {
                  this.controlHistorySpread.DeleteActiveRowPatientHistoryItem();
                  this.historySpread_QuestionSelectionChanged(this, new ControlHistorySpread.QuestionEventArgs(Guid.Empty, question.QuestionUid, true));
               }
            }
            this.Modified = true;
         }
      }

      private void listQuestion_ItemClicked(object sender, SelectListBoxItemEventArgs e)
      {
         using (new PrmCursor(this))
         {
         }
      }

      /// <summary>
      /// The item button is the "+" that LoadQuestionList adds for groups allowing duplicates; each
      /// press adds another question-only record, and unlike the select handler it looks neither at
      /// RequiresAnswer nor at the returned record.
      /// </summary>
      private void listQuestion_ItemButtonClicked(object sender, SelectListBoxItemEventArgs e)
      {
         using (new PrmCursor(this))
         {
            ViewFindQuestion question = (ViewFindQuestion)e.Item.Tag;
            controlHistorySpread.FireLeaveCell();
            controlHistorySpread.AddAnswer(question, null, null);
            listQuestion.ClearTextSelected();
            listAnswer.ClearTextSelected();
         }
      }

      /// <summary>
      /// Forwards the clicked link to EditHistoryDesigner subscribers under the wait cursor.
      /// </summary>
      private void listAnswer_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
         using (new PrmCursor(this))
         {
            this.OnEditHistoryDesigner(e.Link);
         }
      }

      /// <summary>
      /// Writes the radio choice of an answer into the stored detail row for the active question
      /// and that answer. Index 1 sets Denies to true, index 0 sets it to false, and -1 leaves
      /// Denies as it was; UpdateCompleted runs whenever the detail row exists.
      /// </summary>
      private void listAnswer_ItemRadioChanged(object sender, SelectListBoxItemEventArgs e)
      {
         using (new PrmCursor(this))
         {
            ViewAnswer answer = e.Item.Tag as ViewAnswer;
            if (answer == null)
               return;

            // The record is looked up in the visit note patient's own history collection by the
            // spread's current record uid; without it there is nothing to update.
            PatientHistory ph = this.visitNote.Patient.PatientHistoryPatient.FindObject(this.controlHistorySpread.PatientHistoryUid) as PatientHistory;
            if (ph == null)
               return;

            this.controlHistorySpread.FireLeaveCell();

            // Example: with the family history radios 'Y' and 'N' at indexes 0 and 1, choosing N
            // gives RadioLabelSelected 1 and so Denies true.
            PatientHistoryDetail phd = ph.PatientHistoryDetailPatientHistory.FindFirst("QuestionUid={0} AND AnswerUid={1}", this.listQuestion.ActiveItemUid, answer.AnswerUid);
            if (phd != null)
            {
               if (e.Item.RadioLabelSelected != -1)
               {
                  phd.Denies = (e.Item.RadioLabelSelected == 1);
               }
               ph.UpdateCompleted();
            }
         }
      }

      /// <summary>
      /// Adds or removes a question and answer detail in the spread for the active question. Tree
      /// and table spreads take different paths; any other spread type only gets Modified set.
      /// </summary>
      private void listAnswer_ItemSelectChanged(object sender, SelectListBoxItemEventArgs e)
      {
         using (new PrmCursor(this))
         {
            ViewAnswer answer = e.Item.Tag as ViewAnswer;
            if (answer == null)
               return;

            if (this.listQuestion.ActiveItem == null)
               return;

            ViewFindQuestion question = this.listQuestion.ActiveItem.Tag as ViewFindQuestion;
            if (question.IsDeleted)
               return;

            PrmSelectListBoxItem questionItem = this.listQuestion.ActiveItem;
            if (this.controlHistorySpread is ControlHistoryDetailTreeSpread)
            {
               #region DetailTreeSpread
               // Tree spread: when a different question gains an answer while the group's denies
               // question is checked, the denies question's record is deleted and the lists
               // re-marked first, so the two are not recorded together.
               ListHistoryGroup hg = question.HistoryGroup;
               if (e.Item.IsSelected)
               {
                  if (hg.DeniesQuestionUid != Guid.Empty)
                  {
                     PrmSelectListBoxItem questionDenies = this.listQuestion.Items.GetItem(hg.DeniesQuestionUid);
                     if (questionDenies != null && questionDenies.IsSelected && question.QuestionUid != hg.DeniesQuestionUid)
                     {
                        this.controlHistorySpread.DeleteAnswer(((ViewFindQuestion)questionDenies.Tag).QuestionUid, Guid.Empty);
                        historySpread_QuestionSelectionChanged(this, new ControlHistorySpread.QuestionEventArgs(Guid.Empty, question.QuestionUid, true));
                     }
                  }

                  controlHistorySpread.FireLeaveCell();
                  controlHistorySpread.AddAnswer(question, answer, e.Item);
                  this.listQuestion.ClearTextSelected();
                  this.listAnswer.ClearTextSelected();
               }
               else
               {
                  // After the delete, re-marking uses whatever record the spread still holds for
                  // this question, so remaining answers of that question stay checked.
                  controlHistorySpread.DeleteAnswer(question.QuestionUid, answer.AnswerUid);
                  historySpread_QuestionSelectionChanged(this, new ControlHistorySpread.QuestionEventArgs(controlHistorySpread.GetPatientHistoryUid(question.QuestionUid), question.QuestionUid, true));
               }
               #endregion DetailTreeSpread
            }
            else if (this.controlHistorySpread is ControlHistoryDetailTableSpread)
            {
               #region DetailTableSpread
               if (e.Item.IsSelected)
               {
                  controlHistorySpread.FireLeaveCell();
                  controlHistorySpread.AddAnswer(question, answer, e.Item);
                  this.listQuestion.ClearTextSelected();
                  this.listAnswer.ClearTextSelected();
               }
               else
               {
                  // Table spread: re-marking with an empty record uid clears the answer marks
                  // without restoring any.
                  controlHistorySpread.DeleteAnswer(question.QuestionUid, answer.AnswerUid);
                  historySpread_QuestionSelectionChanged(this, new ControlHistorySpread.QuestionEventArgs(Guid.Empty, question.QuestionUid, true));
               }
               #endregion DetailTableSpread
            }
            this.Modified = true;
         }
      }

      /// <summary>
      /// Adding the group uid key makes LoadAnswerList skip the capped, count-ordered fetch, so the
      /// whole answer group is reloaded and the button stays hidden afterwards; the marks are then
      /// restored for the active question.
      /// </summary>
      private void buttonAnswerAll_Click(object sender, EventArgs e)
      {
         using (new PrmCursor(this))
         {
            this.readOnlyContext.ExtendedProperties.Add(this.historyGroupUid.ToString(), string.Empty);
            LoadAnswerList(this.listQuestion.ActiveItem.Tag as ViewFindQuestion);

            this.RefreshListSelction(this.historyGroupUid, this.listQuestion.ActiveItemUid);
         }
      }

      /// <summary>
      /// Adds the same group key, reloads the group from the read-only context, rebuilds the
      /// question list and re-marks every question from the stored records.
      /// </summary>
      private void buttonQuestionAll_Click(object sender, EventArgs e)
      {
         using (new PrmCursor(this))
         {
            this.readOnlyContext.ExtendedProperties.Add(this.historyGroupUid.ToString(), string.Empty);
            ListHistoryGroup hg = this.readOnlyContext.GetObjectFromTable<ListHistoryGroup>(this.historyGroupUid, ObjectContext.LoadRules.Preferred);

            LoadQuestionList(hg);

            this.RefreshListSelction(this.historyGroupUid, Guid.Empty);
         }
      }

      /// <summary>
      /// Runs when the spread raises its event and when the list handlers call it directly. It
      /// activates the event's question, clears the active item and maybe the answers when that
      /// question is empty, then re-marks the lists for the event's record.
      /// </summary>
      private void historySpread_QuestionSelectionChanged(object sender, ControlHistorySpread.QuestionEventArgs e)
      {
         using (new PrmCursor(this))
         {
            this.listQuestion.SetActiveItem(e.QuestionUid);
            if (e.QuestionUid == Guid.Empty)
            {
               this.listQuestion.ActiveItemUid = Guid.Empty;

               // The menstrual, pregnancy and surgical history groups keep their answer items when
               // no question is active.
               if (this.historyGroupUid != SystemGuid.HistoryGroupMenstrualHistory &&
                   this.historyGroupUid != SystemGuid.HistoryGroupPregnancyHistory && 
                   this.historyGroupUid != SystemGuid.HistoryGroupSurgicalHistory)
               {
                  // A group missing from the read-only context is treated like a non-table group,
                  // so its answers are cleared.
                  var hgf = new ListHistoryGroupFactory(this.readOnlyContext);
                  var hg = hgf.FindObject(this.historyGroupUid);
                  if (hg == null || hg.DisplayTypeID != DisplayTypeQuestionTable)
                  {
                     this.listAnswer.Items.Clear();
                  }
               }               
            }

            bool useDetailTableSpread = this.controlHistorySpread is ControlHistoryDetailTableSpread;

            // Table spread: all question checks are rebuilt from the one record, and the spread is
            // asked to select that record's row for the question now active; other spreads only
            // re-mark answers and keep the question checks.
            if (useDetailTableSpread)
            {
               this.RefreshListSelection(e.PatientHistoryUid, true);

               Guid questionUid = this.listQuestion.ActiveItemUid;
               (this.controlHistorySpread as ControlHistoryDetailTableSpread).SelectQuestion(e.PatientHistoryUid, questionUid, false);
               return;
            }
            else
            {
               RefreshListSelection(e.PatientHistoryUid, false);
            }
         }
      }

      /// <summary>
      /// Marks list items from a set of history records. Answer checks are always cleared first and
      /// question checks only when clearQuestion is true; a null set stops after clearing. The
      /// method does nothing when no spread is attached.
      /// </summary>
      public void RefreshListSelction(IEntityObjectList<PatientHistory> phs, bool clearQuestion)
      {
         if (controlHistorySpread == null)
            return;

         Guid patientHistoryUid = this.controlHistorySpread.PatientHistoryUid;
         // Both suspend scopes close at the end of the using blocks, including on the early return
         // for a null set.
         using (new PrmSelectListBox.SuspendItemModified(this.listQuestion))
         using (new PrmSelectListBox.SuspendItemModified(this.listAnswer))
         {
            // Captured before the clearing so answer marks follow the question that was active on
            // entry.
            Guid currentQuestionUid = listQuestion.ActiveItemUid;
            if (clearQuestion)
               this.listQuestion.ClearSelected();

            this.listAnswer.ClearSelected();

            if (phs == null)
            {
               return;
            }

            foreach (PatientHistory ph in phs)
            {
               // A record passes when its group is an allergy group, when there is no
               // restricted-chart object, or when its visit is not in the restricted list.
               // Example: with visit V restricted, a non-allergy record from V is skipped, while
               // an allergy record from V goes on to the group test.
               if (ControlHistoryTab.IsAllergyHistoryGroup(ph.HistoryGroupUid) || this.cau == null || !this.cau.GetCopyRestrictedVisitUids.Contains(ph.VisitUid))
               {
                  if (ph.HistoryGroupUid != this.historyGroupUid)
                     continue;

                  // A table spread with a current record re-marks from that record alone.
                  if ((this.controlHistorySpread is ControlHistoryDetailTableSpread) && (patientHistoryUid != Guid.Empty))
                  {
                     if (patientHistoryUid != ph.PatientHistoryUid)
                        continue;
                  }

                  foreach (PatientHistoryDetail phd in ph.PatientHistoryDetailPatientHistory)
                  {
                     // Every detail of a matching record checks its question when question checks
                     // were cleared.
                     if (clearQuestion)
                        this.listQuestion.SetSelected(phd.QuestionUid, true, true);

                     // For a record other than the spread's current one, the loop breaks here, so
                     // only the first detail's question is checked and none of its answers are
                     // marked.
                     if (patientHistoryUid != Guid.Empty)
                     {
                        if (ph.PatientHistoryUid != patientHistoryUid)
                           break;
                     }

                     // Answers are marked only for details of the question active on entry, and
                     // the Y/N radio is set from Denies when radios are shown.
                     if (phd.QuestionUid == currentQuestionUid)
                     {
                        PrmSelectListBoxItem answerItem = this.listAnswer.SetSelected(phd.AnswerUid, true, true);
                        if (answerItem != null)
                        {
                           if (listAnswer.RadioLabels != null)
                              answerItem.RadioLabelSelected = phd.Denies ? 1 : 0;
                        }
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Stores the group uid first, because LoadQuestionList reads historyGroupUid through
      /// LoadAnswerList and the re-marking it triggers.
      /// </summary>
      public void LoadHistoryGroup(ListHistoryGroup historyGroup)
      {
         this.historyGroupUid = historyGroup.HistoryGroupUid;
         this.LoadQuestionList(historyGroup);
      }

      /// <summary>
      /// Builds a query for this patient's records in the given group that are active on the visit
      /// date, narrowed to the spread's current record for table spreads or to a question for other
      /// spreads, and excluding restricted visits. The fetched set goes to the list overload, with
      /// question checks rebuilt for table spreads or when no question is given.
      /// </summary>
      public void RefreshListSelction(Guid historyGroupUid, Guid questionUid)
      {
         DynamicQualifier dq = new DynamicQualifier();
         FetchSpecification<PatientHistory> patientHistoryFetch = new FetchSpecification<PatientHistory>(this.visitNote.ObjectContext);

         dq.AppendCondition("PatientUid", visitNote.PatientUid);
         dq.AppendCondition("HistoryGroupUid", historyGroupUid);

         bool useDetailTableSpread = this.controlHistorySpread is ControlHistoryDetailTableSpread;
         if (useDetailTableSpread)
         {
            Guid patientHistoryUid = this.controlHistorySpread.PatientHistoryUid;
            if (patientHistoryUid != Guid.Empty)
            {
               dq.AppendCondition("PatientHistoryUid", patientHistoryUid);
            }
            else if (useDetailTableSpread)
            {
               // A table spread with no current record gets all checks cleared without a fetch.
               this.RefreshListSelction((IEntityObjectList<PatientHistory>)null, true);
               return;
            }
         }

         if (!useDetailTableSpread)
         {
            // For other spreads, a given question limits the fetch to records with a detail for
            // that question.
            if (questionUid != Guid.Empty)
               dq.AppendCondition("PatientHistoryDetailPatientHistory.QuestionUid", questionUid);
         }

         // Active-date window: ActiveDate on or before the visit date, and InactiveDate null or
         // after it. Example: a record whose InactiveDate equals the visit date is left out, since
         // the test is strictly greater than.
         dq.AppendCondition("ActiveDate", DynamicQualifier.ComparisonType.LessThanOrEqual, visitNote.VisitDate);
         dq.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
         dq.AppendCondition("InactiveDate", null);
         dq.AppendCondition("InactiveDate", DynamicQualifier.ComparisonType.GreaterThan, visitNote.VisitDate);
         dq.EndGroupCondition();

         // Allergy groups are never filtered by visit. For the others, restricted uids A and B
         // give (VisitUid <> A AND VisitUid <> B) OR VisitUid = Guid.Empty.
         if (!ControlHistoryTab.IsAllergyHistoryGroup(historyGroupUid) && cau != null)
         {
            List<Guid> uids = cau.GetCopyRestrictedVisitUids;

            if (uids != null && uids.Count > 0)
            {
               dq.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
               dq.BeginGroupCondition(DynamicQualifier.ConjunctorType.And);

               for (int i = 0; i < uids.Count; i++)
               {
                  dq.AppendCondition("VisitUid", DynamicQualifier.ComparisonType.NotEqual, uids[i]);
               }

               dq.EndGroupCondition();
               dq.AppendCondition("VisitUid", DynamicQualifier.ComparisonType.Equal, Guid.Empty);
               dq.EndGroupCondition();
            }
         }

         patientHistoryFetch.Qualifier = dq.Qualifer;
         IEntityObjectList<PatientHistory> objs = patientHistoryFetch.GetObjects();

         this.RefreshListSelction(objs, useDetailTableSpread || questionUid == Guid.Empty);
      }

      /// <summary>
      /// Marks the lists from one record loaded by uid from the visit note's context, without the
      /// group or visit restriction tests of the list overload. An empty uid or a record that
      /// cannot be found leaves the lists cleared.
      /// </summary>
      protected void RefreshListSelection(Guid patientHistoryUid, bool clearQuestion)
      {
         using (new PrmSelectListBox.SuspendItemModified(this.listQuestion))
         using (new PrmSelectListBox.SuspendItemModified(this.listAnswer))
         {
            if (clearQuestion)
               this.listQuestion.ClearSelected();

            this.listAnswer.ClearSelected();

            if (patientHistoryUid == Guid.Empty)
            {
               return;
            }
            else
            {
               // Answer marks follow the question active when this method runs.
               Guid questionUid = this.listQuestion.ActiveItemUid;
               PatientHistory ph = this.visitNote.ObjectContext.GetObjectFromTable<PatientHistory>(patientHistoryUid, ObjectContext.LoadRules.Preferred);
               if (ph == null)
                  return;

               foreach (PatientHistoryDetail phd in ph.PatientHistoryDetailPatientHistory)
               {
                  if (clearQuestion)
                     this.listQuestion.SetSelected(phd.QuestionUid, true, true);

                  if (phd.QuestionUid == questionUid)
                  {
                     PrmSelectListBoxItem answerItem = this.listAnswer.SetSelected(phd.AnswerUid, true, true);
                     if (answerItem != null)
                     {
                        if (listAnswer.RadioLabels != null)
                           answerItem.RadioLabelSelected = phd.Denies ? 1 : 0;
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Fills the question list for a group. The drug allergy group gets the find control,
      /// optional prepopulated questions and clinic and provider values; other groups get active,
      /// non-hidden questions fetched from the read-only context. Afterwards the list is rebuilt
      /// while its active item is held, the answer header is set and the stored selections are
      /// re-marked.
      /// </summary>
      protected void LoadQuestionList(ListHistoryGroup hg)
      {
         this.listQuestion.Text = hg.QuestionHeader;

         // Buttons are reset on every load so the "+" duplicate button exists only for groups that
         // allow duplicates.
         this.listQuestion.ResetButton();
         if (hg.AllowDuplicate)
            this.listQuestion.AddButton(false, PrmButtonSelectListBox.ButtonType.DuplicateQuestion, "+");

         // Question table groups show captions as name plus header in parentheses.
         bool displayHeader = (hg.DisplayTypeID == DisplayTypeQuestionTable);

         IEntityObjectList<ViewFindQuestion> questions = new EntityObjectList<ViewFindQuestion>();

         // The question All button is hidden at the start of every load.
         this.buttonQuestionAll.Visible = false;

         if (hg.HistoryGroupUid == SystemGuid.HistoryGroupDrugAllergy)
         {
            this.buttonAnswerAll.Visible = false;
            if (this.findDrugAllergy != null)
            {
               this.findDrugAllergy.Visible = true;
               this.findDrugAllergy.BringToFront();
            }
            else
            {
               AddFindControl();
            }

            // Prepopulating uses the visit note's provider when it has one, otherwise the current
            // user.
            if (this.visitNote.ProviderKdbUid != Guid.Empty)
            {
               this.findDrugAllergy.FindDBAccess.PrepopulateUserUid = this.visitNote.ProviderKdbUid;
            }
            else
            {
               this.findDrugAllergy.FindDBAccess.PrepopulateUserUid = PrmApplication.RuntimeContext.CurrentUserGuid;
            }

            // With prepopulating set to None the drug allergy list starts empty and is filled only
            // from find results.
            if (this.findDrugAllergy.FindDBAccess.XmlFindAttributes.PrePopulate != FindTableBase.Prepopulates.None)
            {
               questions = (IEntityObjectList<ViewFindQuestion>)LoadPrepopularDrugAllergens();
            }

            // Empty clinic and provider uids are stored as null in the find control's context
            // rather than as Guid.Empty.
            if (visitNote.ClinicCenterUid == Guid.Empty)
            {
               this.findDrugAllergy.ObjectContext.ExtendedProperties["ClinicCenterUid"] = null;
            }
            else
            {
               this.findDrugAllergy.ObjectContext.ExtendedProperties["ClinicCenterUid"] = visitNote.ClinicCenterUid;
            }
            if (visitNote.ProviderKdbUid == Guid.Empty)
            {
               this.findDrugAllergy.ObjectContext.ExtendedProperties["ProviderUid"] = null;
            }
            else
            {
               this.findDrugAllergy.ObjectContext.ExtendedProperties["ProviderUid"] = visitNote.ProviderKdbUid;
            }
         }
         else
         {
            if (this.findDrugAllergy != null)
            {
               this.findDrugAllergy.Visible = false;
            }

            var pform = ControlUtility.FindParentControl<cyviRix.Prm.Client.Interfaces.IFNCParent>(this);
            if (pform != null)
            {
               var bMFU = ControlUtility.GetToolStripByName(pform.ToolStripGeneral, "buttonMFU");
               if (bMFU != null)
               {
                  // Inside this branch only the family history comparison can be true, so the
                  // toolbar button shows for that group and is hidden for every other
                  // non-drug-allergy group.
                  bMFU.Visible = hg.HistoryGroupUid == SystemGuid.HistoryGroupDrugAllergy || hg.HistoryGroupUid == SystemGuid.HistoryGroupFamilyHistory;
               }
            }
            var findQuestions = new FetchSpecification<ViewFindQuestion>(this.readOnlyContext);
            // Only questions not inactive, not hidden and in this group are fetched, ordered by
            // display order and then name.
            findQuestions.Qualifier = Qualifier.Format("Inactive={0} AND BusinessObject.Hide={1} AND HistoryGroupUid={2}", false, false, hg.HistoryGroupUid);
            findQuestions.SortOrderings = new PropertyComparer[] { new PropertyComparer("EffectiveDisplayOrder"), new PropertyComparer("EffectiveName") };
            questions = findQuestions.GetObjects();

            if (questions.Count == 0)
            {
               if (this.buttonQuestionAll.Visible)
               {
                  this.buttonQuestionAll.Visible = false;
                  findQuestions = findQuestions.Clone();
                  findQuestions.Joins = null;
                  findQuestions.SortOrderings = new PropertyComparer[] { new PropertyComparer("EffectiveDisplayOrder"), new PropertyComparer("EffectiveName") };
                  findQuestions.FetchLimit = -1;
                  questions = findQuestions.GetObjects();
               }
            }
         }

         ((IEntityObjectList)questions).Sort(new cyviRix.Prm.BusinessObject.KdbUtilities.Comparer(visitNote.ClinicCenterUid, visitNote.ProviderKdbUid));

         // The question of the spread's current record, or Guid.Empty when it has none, is the
         // active item held while the list is rebuilt.
         Guid phQuestionUid = Guid.Empty;
         var selected = this.visitNote.ObjectContext.GetObjectFromTable<PatientHistory>(this.controlHistorySpread.PatientHistoryUid, ObjectContext.LoadRules.Preferred);
         if (selected != null)
         {
            phQuestionUid = selected.QuestionUid;
         }

         // hold active item to prevent events from firing
         using (new PrmSelectListBox.SuspendActiveItem(this.listQuestion, phQuestionUid))
         {
            // Clearing and refilling happen inside the scope that holds the active item at
            // phQuestionUid.
            this.listQuestion.Items.Clear();
            if (questions != null)
            {
               if (questions.Count > 0)
               {
                  this.listQuestion.Items.AddRange(questions.OfType<ViewFindQuestion>().Select(s =>
                  {
                     PrmSelectListBoxItem item;
                     if (displayHeader)
                     {
                        // Example: a question named Smoking with header Tobacco shows as "Smoking
                        // (Tobacco)".
                        item = new PrmSelectListBoxItem(s.QuestionUid, s.EffectiveName + " (" + s.Header + ")", false, false, s, false, false);
                     }
                     else
                     {
                        item = new PrmSelectListBoxItem(s.QuestionUid, s.EffectiveName, false, false, s, false, false);
                     }
                     return item;
                  }).ToList());
               }
            }
         }

         this.listAnswer.Text = hg.AnswerHeader;

         // An empty question uid makes the re-marking rebuild the question checks from every
         // matching record.
         RefreshListSelction(this.historyGroupUid, Guid.Empty);

         // With no questions the answer list is emptied and hidden.
         if (questions.Count == 0)
         {
            LoadAnswerList(null);
         }
      }

      /// <summary>
      /// Runs the find control's prepopulate and returns its result list as questions, or null when
      /// the find control has not been built.
      /// </summary>
      private IList<ViewFindQuestion> LoadPrepopularDrugAllergens()
      {
         if (findDrugAllergy == null)
         {
            return null;
         }

         this.findDrugAllergy.FindDBAccess.Prepopulate();
         var list = this.findDrugAllergy.FindDBAccess.EntityObjectResultList;
         return (IList<ViewFindQuestion>)(list);
      }

      /// <summary>
      /// Builds the find control over the DrugAllergies find table, docks it into the question
      /// list's search panel and hooks its selection event; the early return means the control and
      /// its handler are added at most once.
      /// </summary>
      private void AddFindControl()
      {
         if (this.findDrugAllergy != null)
            return;

         this.findDrugAllergy = new FindTextControl();
         this.findDrugAllergy.Actions = null;
         this.findDrugAllergy.AllowTabToOpenDialog = true;
         this.findDrugAllergy.BackColor = System.Drawing.SystemColors.Control;
         this.findDrugAllergy.Dock = DockStyle.Fill;
         this.findDrugAllergy.FindTableName = "DrugAllergies";
         this.findDrugAllergy.LabelPosition = FindControlLabelPosition.LabelLeft;
         this.findDrugAllergy.LabelText = "Allergen";
         this.findDrugAllergy.Location = new System.Drawing.Point(471, 2);
         this.findDrugAllergy.Margin = new Padding(4);
         this.findDrugAllergy.Name = "findDrugAllergy";
         this.findDrugAllergy.SearchButtonToolTipText = "Press to search for drug allergies.";
         this.findDrugAllergy.Size = new Size(131, 26);
         this.findDrugAllergy.TabIndex = 9;
         this.findDrugAllergy.ToolTipText = "drug allergies";

         var panelItem = this.listQuestion.SearchPanel;
         panelItem.Controls.Add(this.findDrugAllergy);

         this.findDrugAllergy.Visible = true;
         this.findDrugAllergy.BringToFront();

         this.findDrugAllergy.SelectionChanged += FindDrugAllergy_SelectionChanged;
      }

      /// <summary>
      /// Puts the first selected find result into the question list if it is not already listed,
      /// and checks it.
      /// </summary>
      private void FindDrugAllergy_SelectionChanged(object sender, EventArgs e)
      {
         PrmSelectListBoxItem currentItem = null;

         var selItem = this.findDrugAllergy.SelectedItems.Item(0);
         if (selItem == null)
            return;

         // Sleeps 20 ms and pumps the message queue five times, about 100 ms in all, letting
         // queued UI messages run before the find text is cleared.
         for (int i = 0; i < 5; i++)
         {
            Thread.Sleep(20);
            Application.DoEvents();
         }

         this.findDrugAllergy.Text = "";
         // An existing item is matched by uid against the result's key; otherwise the question is
         // loaded from the read-only context and appended.
         foreach (PrmSelectListBoxItem item in this.listQuestion.Items)
         {
            if (item.Uid == selItem.GuidKey)
            {
               currentItem = item;
               break;
            }
         }

         if (currentItem == null)
         {
            ViewFindQuestion question = this.readOnlyContext.GetObject<ViewFindQuestion>(selItem.GuidKey);
            if (question != null)
            {
               currentItem = new PrmSelectListBoxItem(question.QuestionUid, question.EffectiveName, false, false, question, false, false);
               if (!this.listQuestion.Items.Contains(currentItem))
               {
                  this.listQuestion.Items.Add(currentItem);
               }
            }
         }

         if (currentItem != null)
            currentItem.IsSelected = true;
      }

      /// <summary>
      /// Rebuilds the answer list for a question and returns whether it ended up with any items. A
      /// null question or one without an answer group empties and hides the list; otherwise the
      /// answer group's active, non-hidden answers are fetched and shown.
      /// </summary>
      protected bool LoadAnswerList(ViewFindQuestion question)
      {
         using (new PrmCursor(this))
         {
            // Multiple-answer questions allow several checked answers; all others allow one.
            this.listAnswer.SelectionStyle = (question != null && question.AllowMultiple ? PrmSelectListBox.SelectionStyles.MultipleSelectOnClick : PrmSelectListBox.SelectionStyles.SingleSelectOnClick);

            // set to add Yes/No radio options for Family History Answers
            if (this.historyGroupUid == SystemGuid.HistoryGroupFamilyHistory)
            {
               // Family history answers show Y and N radios with index 1, the N label, as the
               // default.
               this.listAnswer.RadioLabels = new char[] { 'Y', 'N' };
               this.listAnswer.DefaultRadioValue = 1;
            }
            else
            {
               this.listAnswer.RadioLabels = null;
            }

            if (question != null && question.AnswerGroupUid != Guid.Empty)
            {
               FetchSpecification<ViewAnswer> fsAnswer = new FetchSpecification<ViewAnswer>(readOnlyContext);
               fsAnswer.Qualifier = Qualifier.Format("Inactive={0} AND BusinessObject.Hide={1} AND AnswerGroupUid={2}", false, false, question.AnswerGroupUid);
               fsAnswer.SortOrderings = new PropertyComparer[] { new PropertyComparer("EffectiveDisplayOrder"), new PropertyComparer("EffectiveName") };
               this.buttonAnswerAll.Visible = false;

               // Family history without the All key fetches through a join to the per-user count
               // table and shows the answer All button, so pressing it later loads the full group.
               if ((this.historyGroupUid == SystemGuid.HistoryGroupFamilyHistory) && !this.readOnlyContext.ExtendedProperties.Contains(this.historyGroupUid.ToString()))
               {
                  this.buttonAnswerAll.Visible = true;
                  Neo.Core.FetchSpecification.FetchSpecificationJoin[] joins = new Neo.Core.FetchSpecification.FetchSpecificationJoin[1];
                  // The join matches the answer table's first primary key column to the joined
                  // Uid, for rows whose FindTableUid is the group uid and whose UserUid is the
                  // visit note's provider.
                  Qualifier q = Qualifier.Format("RelFindTableMFU.FindTableUid={0} AND RelFindTableMFU.UserUid={1} AND " + fsAnswer.EntityMap.TableName + "." + fsAnswer.EntityMap.PrimaryKeyColumns[0] + " = RelFindTableMFU.Uid", this.historyGroupUid, this.visitNote.ProviderKdbUid);
                  joins[0] = new Neo.Core.FetchSpecification.FetchSpecificationJoin("RelFindTableMFU", q, false);
                  fsAnswer.Joins = joins;
                  // Count ordering decides which rows survive the fetch limit; the comparer sort
                  // that follows then reorders the fetched rows for display.
                  fsAnswer.SortOrderings = new PropertyComparer[] { new JoinPropertyComparer("RelFindTableMFU", "Count", SortDirection.Descending) };
                  fsAnswer.FetchLimit = ControlHistoryQA.MFULimit;
               }

               IEntityObjectList<ViewAnswer> fetchedAnswers = fsAnswer.GetObjects();

               ((IEntityObjectList)fetchedAnswers).Sort(new cyviRix.Prm.BusinessObject.KdbUtilities.Comparer(visitNote.ClinicCenterUid, visitNote.ProviderKdbUid));

               using (new PrmSelectListBox.SuspendActiveItem(this.listAnswer))
               {
                  this.listAnswer.Items.Clear();
                  if (fetchedAnswers != null)
                  {
                     if (fetchedAnswers.Count > 0)
                     {
                        this.listAnswer.Items.AddRange(fetchedAnswers.OfType<ViewAnswer>().Select(s => new PrmSelectListBoxItem(s.AnswerUid, s.EffectiveName, false, false, s, false, false)).ToList());
                     }
                  }
               }

               this.listAnswer.SelectionStyle = (question.AllowMultiple ? PrmSelectListBox.SelectionStyles.MultipleSelectOnClick : PrmSelectListBox.SelectionStyles.SingleSelectOnClick);
               this.listAnswer.Visible = true;
            }
            else
            {
               this.listAnswer.Items.Clear();
               this.listAnswer.Visible = false;
            }
            
            return this.listAnswer.Items.Count > 0;
         }
      }

      protected delegate void SetActiveQuestionDelegate(Guid questionUid);

      /// <summary>
      /// Target of the BeginInvoke in the question select handler, so a required question is
      /// activated after that handler has returned.
      /// </summary>
      protected void SetActiveQuestion(Guid questionUid)
      {
         this.listQuestion.SetActiveItem(questionUid);
      }

      /// <summary>
      /// Only stores the visit note and read-only context; both must be set before any loading or
      /// handler runs, since those read them without null checks.
      /// </summary>
      public void Init(IVisitNoteBase visitNote, ObjectContextCache readOnlyContext)
      {
         this.visitNote = visitNote;
         this.readOnlyContext = readOnlyContext;
      }

      #endregion constructors

      #region IHistoryControl Members

      public bool IsSelected
      {
         // Always reports false.
         get { return false; }
      }

      public void RefreshHistory()
      {
      }

      /// <summary>
      /// Layout of the splitter is loaded and saved under the caller's name.
      /// </summary>
      public void LoadConfiguration(string name)
      {
         this.splitterQA.LoadConfiguration(name);
      }

      public void SaveConfiguration(string name)
      {
         this.splitterQA.SaveConfiguration(name);
      }

      /// <summary>
      /// The explicit interface members pass straight through to the base control's Name, Tag and
      /// Visible.
      /// </summary>
      string IHistoryControl.Name
      {
         get { return base.Name; }
         set { base.Name = value; }
      }

      object IHistoryControl.Tag
      {
         get { return base.Tag; }
         set { base.Tag = value; }
      }

      bool IHistoryControl.Visible
      {
         get { return base.Visible; }
         set { base.Visible = value; }
      }

      #endregion IHistoryControl Members

      #region Dispose

      /// <summary>
      /// Designer components are disposed only when disposing is true, while the context reference
      /// is dropped and the runtime-built find control, which is not in components, is disposed on
      /// both paths.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            if (components != null) components.Dispose();
         }
         this.readOnlyContext = null;

         if (this.findDrugAllergy != null)
         {
            this.findDrugAllergy.Dispose();
            this.findDrugAllergy = null;
         }
         base.Dispose(disposing);
      }
      #endregion Dispose

      #region Component Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         this.splitterQA = new NeoControl();
         this.buttonQuestionAll = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
         this.listQuestion = new PrmButtonSelectListBox();
         this.buttonAnswerAll = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
         this.listAnswer = new PrmRadioSelectListBox();
         ((System.ComponentModel.ISupportInitialize)(this.splitterQA)).BeginInit();
         this.splitterQA.Panel1.SuspendLayout();
         this.splitterQA.Panel2.SuspendLayout();
         this.splitterQA.SuspendLayout();
         this.SuspendLayout();
         // 
         // splitterQA
         // 
         this.splitterQA.AnimationDelay = 20;
         this.splitterQA.AnimationStep = 20;
         this.splitterQA.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
         this.splitterQA.Cursor = System.Windows.Forms.Cursors.Default;
         this.splitterQA.Dock = System.Windows.Forms.DockStyle.Fill;
         this.splitterQA.ExpandParentForm = false;
         this.splitterQA.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
         this.splitterQA.Location = new System.Drawing.Point(0, 0);
         this.splitterQA.Name = "splitterQA";
         // 
         // splitterQA.Panel1
         // 
         this.splitterQA.Panel1.Controls.Add(this.buttonQuestionAll);
         this.splitterQA.Panel1.Controls.Add(this.listQuestion);
         this.splitterQA.Panel1MinSize = 0;
         // 
         // splitterQA.Panel2
         // 
         this.splitterQA.Panel2.Controls.Add(this.buttonAnswerAll);
         this.splitterQA.Panel2.Controls.Add(this.listAnswer);
         this.splitterQA.Size = new System.Drawing.Size(533, 317);
         this.splitterQA.SplitterDistance = 247;
         this.splitterQA.SplitterWidth = 8;
         this.splitterQA.TabIndex = 0;
         this.splitterQA.UseAnimations = false;
         this.splitterQA.VisualStyle = PrmSplitter.VisualStyles.Default;
         // 
         // buttonQuestionAll
         // 
         this.buttonQuestionAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.buttonQuestionAll.Location = new System.Drawing.Point(210, 0);
         this.buttonQuestionAll.Name = "buttonQuestionAll";
         this.buttonQuestionAll.Size = new System.Drawing.Size(37, 22);
         this.buttonQuestionAll.TabIndex = 9;
         this.buttonQuestionAll.Text = "All";
         this.buttonQuestionAll.UseVisualStyleBackColor = true;
         this.buttonQuestionAll.Click += new System.EventHandler(this.buttonQuestionAll_Click);
         // 
         // listQuestion
         // 
         this.listQuestion.BackColor = System.Drawing.SystemColors.Control;
         this.listQuestion.Dock = System.Windows.Forms.DockStyle.Fill;
         this.listQuestion.HasLabelSearchBox = true;
         this.listQuestion.Location = new System.Drawing.Point(0, 0);
         this.listQuestion.Margin = new System.Windows.Forms.Padding(4);
         this.listQuestion.MinColumnWidth = 100;
         this.listQuestion.Name = "listQuestion";
         this.listQuestion.SelectionStyle = PrmSelectListBox.SelectionStyles.MultipleSelectOnClick;
         this.listQuestion.Size = new System.Drawing.Size(247, 317);
         this.listQuestion.TabIndex = 2;
         this.listQuestion.UseExpandButton = false;
         this.listQuestion.ItemButtonClicked += new System.EventHandler<cyviRix.Prm.Client.UI.BaseControls.SelectListBoxItemEventArgs>(this.listQuestion_ItemButtonClicked);
         this.listQuestion.ActiveItemChanged += new System.EventHandler<cyviRix.Prm.Client.UI.BaseControls.SelectListBoxItemEventArgs>(this.listQuestion_ActiveItemChanged);
         this.listQuestion.ItemSelectChanged += new System.EventHandler<cyviRix.Prm.Client.UI.BaseControls.SelectListBoxItemEventArgs>(this.listQuestion_ItemSelectChanged);
         this.listQuestion.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.listAnswer_LinkClicked);
         this.listQuestion.ItemClicked += new System.EventHandler<cyviRix.Prm.Client.UI.BaseControls.SelectListBoxItemEventArgs>(this.listQuestion_ItemClicked);
         // 
         // buttonAnswerAll
         // 
         this.buttonAnswerAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.buttonAnswerAll.Location = new System.Drawing.Point(238, 0);
         this.buttonAnswerAll.Name = "buttonAnswerAll";
         this.buttonAnswerAll.Size = new System.Drawing.Size(37, 22);
         this.buttonAnswerAll.TabIndex = 8;
         this.buttonAnswerAll.Text = "All";
         this.buttonAnswerAll.UseVisualStyleBackColor = true;
         this.buttonAnswerAll.Click += new System.EventHandler(this.buttonAnswerAll_Click);
         // 
         // listAnswer
         // 
         this.listAnswer.BackColor = System.Drawing.SystemColors.Control;
         this.listAnswer.Dock = System.Windows.Forms.DockStyle.Fill;
         this.listAnswer.HasLabelSearchBox = true;
         this.listAnswer.Location = new System.Drawing.Point(0, 0);
         this.listAnswer.Margin = new System.Windows.Forms.Padding(4);
         this.listAnswer.MinColumnWidth = 100;
         this.listAnswer.Name = "listAnswer";
         this.listAnswer.RadioOnLeft = true;
         this.listAnswer.SelectionStyle = PrmSelectListBox.SelectionStyles.SingleSelectOnClick;
         this.listAnswer.Size = new System.Drawing.Size(278, 317);
         this.listAnswer.TabIndex = 7;
         this.listAnswer.UseExpandButton = false;
         this.listAnswer.ItemRadioChanged += new System.EventHandler<cyviRix.Prm.Client.UI.BaseControls.SelectListBoxItemEventArgs>(this.listAnswer_ItemRadioChanged);
         this.listAnswer.ItemSelectChanged += new System.EventHandler<cyviRix.Prm.Client.UI.BaseControls.SelectListBoxItemEventArgs>(this.listAnswer_ItemSelectChanged);
         this.listAnswer.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.listAnswer_LinkClicked);
         // 
         // ControlHistoryQA
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
         this.Controls.Add(this.splitterQA);
         this.Name = "ControlHistoryQA";
         this.Size = new System.Drawing.Size(533, 317);
         this.splitterQA.Panel1.ResumeLayout(false);
         this.splitterQA.Panel2.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.splitterQA)).EndInit();
         this.splitterQA.ResumeLayout(false);
         this.ResumeLayout(false);
      }
      #endregion Component Designer generated code
   }
}
