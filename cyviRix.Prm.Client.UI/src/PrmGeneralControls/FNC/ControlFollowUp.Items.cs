/*
 * Applies a check or uncheck in the follow-up grid to the current visit note, one method per kind
 * of item: CC symptom, HPI, ROS, diagnosis, performed or ordered procedure, and assessment form.
 * Each method first looks in the note for an entry with the same key fields as the earlier visit's
 * item. When the item is checked, it adds a converted copy that carries the follow-up flag and
 * rebuilt notes, or it only refreshes the notes of an entry the note already has. When the item is
 * unchecked, it removes that entry if there is one. Adds and removes of CC, HPI, ROS and diagnoses
 * are passed to StartUITaskAsync and are not awaited, so those methods return before the note
 * changes. Procedures go through VisitProcedureUtil, where the clone is awaited.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using AppService.Core.Models.FNC;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Framework;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    /// <summary>
    /// Carries an item of an earlier visit into the current note (checked) or takes it out
    /// (unchecked), with the follow-up status chosen in the grid.
    /// </summary>
    public partial class ControlFollowUp
    {
        /// <summary>
        /// Follow-up status of a carried item; the values index FollowUpStatus.
        /// </summary>
        private enum FollowUpFlags : short
        {
            UnResolved = flagNone,
            Improved = flagImprove,
            Worse = flagWorse,
            Unchange = flagUnChange,
            Resolved = flagResolve
        }

        /// <summary>Return-visit interval unit of the plan (VisitPlan.ReturnUnitID).</summary>
        private enum DurationUnitID
        {
            day = 1,
            week = 2,
            month = 3,
            year = 4
        }

        /// <summary>Exercise advice of the plan (VisitPlan.ExcerciseStyleID).</summary>
        private enum ExerciseStyle
        {
            Reccomend = 1,
            Restrict = 2
        }

        /// <summary>
        /// Passed as the tag with each add, remove and UpdateCompleted call made here.
        /// </summary>
        private const string EventTag = "ControlFollowUp";

        /// <summary>
        /// After diagnoses were carried over, the grid is rebuilt on the UI thread and listeners
        /// of the plan are told.
        /// </summary>
        private void UpdatePlanNow()
        {
            // When called off the UI thread, the method queues itself through BeginInvoke and
            // returns at once, so the refresh and the event happen only in the queued call.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new System.Windows.Forms.MethodInvoker(UpdatePlanNow));
                return;
            }
            RefreshSpread();
            OnPlanNowChanged();
        }

        /// <summary>
        /// Returns false only when the note is completed, and then nothing changes. It returns true
        /// in every other case, even before a started add or remove has run.
        /// </summary>
        private bool AddRemoveCCSymptom(VisitCC item, bool newValue, int followUpFlag)
        {
            if (_visitNote.IsCompleted) return false;
            // Only the first entry with the same system and symptom is considered.
            VisitCC visitCC = _visitNote.Visit.VisitCCVisit.FindFirst("CCSystemUid = {0} and CCSymptomUid = {1}", item.CCSystemUid, item.CCSymptomUid);
            if (newValue)
            {
                if (visitCC == null)
                {
                    PrmCC ccDto = _ccService.ConvertToPrmCC(item, readOnlyContext);
                    ccDto.FollowUpFlagNull = (short)followUpFlag;
                    ccDto.Notes = GetVisitItemNotes(item.Notes, followUpFlag);
                    // The lambda captures ccDto, and the add is started without being awaited.
                    fncParent.NoteBusinessObject.StartUITaskAsync(() => fncParent.NoteBusinessObject.AddCC(ccDto, true, null, EventTag));
                }
                else
                {
                    // An entry that is already present gets new notes only. Its own follow-up flag
                    // is not changed here.
                    visitCC.Notes = GetVisitItemNotes(item.Notes, followUpFlag);
                    visitCC.UpdateCompleted(new EntityObjectEventTagArgs(visitCC, EventTag));
                }
            }
            else if (visitCC != null)
            {
                // Unchecking an item that the note does not hold does nothing.
                fncParent.NoteBusinessObject.StartUITaskAsync(() => fncParent.NoteBusinessObject.RemoveCC(visitCC, null, EventTag));
            }
            return true;
        }

        /// <summary>
        /// Follows the same steps as the CC method but has no completed-note check and no result.
        /// </summary>
        private void AddRemoveHPIDesc(VisitHpi item, bool newValue, int followUpFlag)
        {
            // An HPI entry matches only when its symptom, category and HPI ids are all equal.
            VisitHpi visitHpi = _visitNote.Visit.VisitHpiVisit.FindFirst("CCSymptomUid = {0} and HpiCategoryUid = {1} and HpiUid = {2}", item.CCSymptomUid, item.HpiCategoryUid, item.HpiUid);
            if (newValue)
            {
                if (visitHpi == null)
                {
                    PrmHpi hpiDto = _hpiService.ConvertToPrmHpi(item, readOnlyContext);
                    hpiDto.FollowUpFlagNull = (short)followUpFlag;
                    hpiDto.Notes = GetVisitItemNotes(item.Notes, followUpFlag);
                    fncParent.NoteBusinessObject.StartUITaskAsync(() => fncParent.NoteBusinessObject.AddHpi(hpiDto, null, true, null, EventTag));
                }
                else
                {
                    visitHpi.Notes = GetVisitItemNotes(item.Notes, followUpFlag);
                    visitHpi.UpdateCompleted(new EntityObjectEventTagArgs(visitHpi, EventTag));
                }
            }
            else if (visitHpi != null)
            {
                fncParent.NoteBusinessObject.StartUITaskAsync(() => fncParent.NoteBusinessObject.RemoveHpi(visitHpi, null, EventTag));
            }
        }

        private void AddRemoveRosSymptom(VisitRos item, bool newValue, int followUpFlag)
        {
            VisitRos visitRos = _visitNote.Visit.VisitRosVisit.FindFirst("RosSystemUid = {0} and RosSymptomUid = {1}", item.RosSystemUid, item.RosSymptomUid);
            if (newValue)
            {
                if (visitRos == null)
                {
                    PrmRos rosDto = _rosService.ConvertToPrmRos(item, readOnlyContext);
                    rosDto.FollowUpFlagNull = (short)followUpFlag;
                    rosDto.Notes = GetVisitItemNotes(item.Notes, followUpFlag);
                    fncParent.NoteBusinessObject.StartUITaskAsync(() => fncParent.NoteBusinessObject.AddRos(rosDto, null, false, true, null, EventTag));
                }
                else
                {
                    visitRos.Notes = GetVisitItemNotes(item.Notes, followUpFlag);
                    visitRos.UpdateCompleted(new EntityObjectEventTagArgs(visitRos, EventTag));
                }
            }
            else if (visitRos != null)
            {
                fncParent.NoteBusinessObject.StartUITaskAsync(() => fncParent.NoteBusinessObject.RemoveRos(visitRos, null, EventTag));
            }
        }

        private void AddRemoveDxDesc(VisitDiagnosis item, bool newValue, int followUpFlag)
        {
            // Both codes must match. For example, an entry with the same Code10 but a different
            // Code9 counts as absent, so a second diagnosis is added.
            VisitDiagnosis visitDiagnosis = _visitNote.Visit.VisitDiagnosisVisit.Cast<VisitDiagnosis>()
                .FirstOrDefault(d => d.Code10 == item.Code10 && d.Code9 == item.Code9);
            if (newValue)
            {
                if (visitDiagnosis == null)
                {
                    // The new diagnosis carries only the two codes, the description, the flag and
                    // the notes.
                    var dxDto = new DxDto
                    {
                        Code9 = item.Code9,
                        Code10 = item.Code10,
                        CodeDescription = item.CodeDescription,
                        FollowUpFlagNull = (short)followUpFlag,
                        Notes = GetVisitItemNotes(item.Notes, followUpFlag)
                    };
                    fncParent.NoteBusinessObject.StartUITaskAsync(() => fncParent.NoteBusinessObject.AddDx(dxDto, true, true, null, EventTag));
                }
                else
                {
                    visitDiagnosis.Notes = GetVisitItemNotes(item.Notes, followUpFlag);
                    visitDiagnosis.UpdateCompleted(new EntityObjectEventTagArgs(visitDiagnosis, EventTag));
                }
            }
            else if (visitDiagnosis != null)
            {
                fncParent.NoteBusinessObject.StartUITaskAsync(() => fncParent.NoteBusinessObject.RemoveDx(visitDiagnosis, null, EventTag));
            }
        }

        private Task<bool> AddRemoveSPDesc(VisitProcedure item, bool newValue, int followUpFlag)
        {
            // True selects the performed (SP) side of AddRemoveProcedure.
            return AddRemoveProcedure(item, newValue, followUpFlag, true);
        }

        private Task<bool> AddRemoveSODesc(VisitProcedure item, bool newValue, int followUpFlag)
        {
            // False selects the ordered (SO) side.
            return AddRemoveProcedure(item, newValue, followUpFlag, false);
        }

        /// <summary>
        /// A checked procedure is copied into the note as performed (SP) or ordered (SO); an
        /// unchecked one is removed from it. False when the copy or removal was refused.
        /// </summary>
        private async Task<bool> AddRemoveProcedure(VisitProcedure item, bool newValue, int followUpFlag, bool isPerformed)
        {
            Visit visit = _visitNote.Visit;
            // The filter uses the performed kind and skips deleted rows, so one code can be in the
            // note once as performed and once as ordered.
            VisitProcedure current = visit.VisitProcedureVisit.FindFirst("Code={0} AND IsPerformed={1} AND IsDelete=false", item.Code, isPerformed);
            if (newValue)
            {
                // An existing procedure is left as it is, and its notes are not refreshed, unlike
                // the other kinds of item.
                if (current != null) return true;
                VisitProcedure copy = await fncParent.VisitProcedureUtil.CloneVisitProcedure(visit, item.ProcedureCategoryUid, item, item.Name, item.ProcedurePanelUid, isPerformed);
                // A null clone means the copy was refused, and the caller gets false.
                if (copy == null) return false;
                // The notes are set on the clone after it is created. The follow-up flag itself is
                // not stored on the procedure.
                copy.Notes = GetVisitItemNotes(item.Notes, followUpFlag);
                return true;
            }
            // Unchecking a procedure that is absent counts as success.
            if (current == null) return true;
            return fncParent.VisitProcedureUtil.RemoveVisitProcedure(visit, current);
        }

        /// <summary>
        /// The earlier visit's assessment form is added to the note as a new form of the same
        /// layout, or the note's form of that layout is removed.
        /// </summary>
        private bool AddRemoveAssessmentForm(VisitAssessmentForm item, bool newValue)
        {
            // A completed note refuses the change and returns false.
            if (_visitNote.IsCompleted) return false;
            Visit visit = _visitNote.Visit;
            VisitAssessmentForm current = visit.VisitAssessmentFormVisit.FindFirst("AssessmentFormUid = {0}", item.AssessmentFormUid);
            if (newValue)
            {
                if (current != null) return true;
                // The form is created in the visit's own context and takes the earlier form's
                // layout, grouping, name, data and text.
                VisitAssessmentForm form = new VisitAssessmentFormFactory(visit.Context).CreateObject();
                form.VisitUid = visit.VisitUid;
                form.AssessmentFormUid = item.AssessmentFormUid;
                form.GroupingUid = item.GroupingUid;
                form.Name = item.Name;
                form.Data = item.Data;
                form.Text = item.Text;
                // The order is the visit's form count as read at this point, after the new form's
                // VisitUid is set.
                form.DisplayOrder = visit.VisitAssessmentFormVisit.Count;
                form.UpdateCompleted(new EntityObjectEventTagArgs(form, EventTag));
            }
            else if (current != null)
            {
                // The existing form is deleted directly, with no event tag.
                current.Delete();
            }
            return true;
        }
    }
}
