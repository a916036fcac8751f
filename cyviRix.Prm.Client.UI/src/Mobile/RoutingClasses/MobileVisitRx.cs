/*
 * Hosts the Visit Rx web page inside the mobile visit shell and answers its bridge events. It
 * registers its listeners once, then routes medication events to MobileRxHelper, working against
 * the shared Context.ObjectContext and Context.VisitNote. Rx comments travel as HTML on the page
 * and are stored as RTF on the last visit comment; the visit comment service converts between the
 * two, and changes are queued on the visit's BackgroundSave. The page's sigwriter-open and
 * sigwriter-close events set a flag that PrepareToLoseFocus checks, so the tab can refuse to lose
 * focus. Rx history is built by the injected LoadRxHistoryFn on a worker thread.
 */
using AppService.Core.Extensions;
using AppService.Core.Models.FNC.Rx;
using AppService.Core.Models.Medication;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.FNC;
using cyviRix.Prm.Client.UI.Mobile.RoutingClasses.History;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using JsBridge.Models;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Framework;
using Prm.Client.UtilityLibrary;
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using FrameworkBO = cyviRix.FrameworkBO;
using FrameworkInterfaces = cyviRix.FrameworkBO.Interfaces;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses
{
    [MobileAttribute("visitRx", "Visit Rx", true)]
    public class MobileVisitRx : MobileVisitBase<MobileVisitRx.OptionsDto>
    {
        private FindTextControl findTextControlMedicationHxFilter;
        /// <summary>
        /// Only the sigwriter-open and sigwriter-close bridge events change this flag, and
        /// PrepareToLoseFocus reads it.
        /// </summary>
        private bool sigwriter_isopen = false;
        private const string Description = "Rx tab";
        private const string SigwriterOpenMessage = "SIG Writer is open in the Rx tab. You must close it to continue.";

        private readonly cyviRix.FrameworkBO.Interfaces.FNC.IVisitCommentService _visitCommentService;
        /// <summary>
        /// Sent as GeneralNoteType when the Rx comment editor is opened from OnEditRxComment.
        /// </summary>
        private const string RXVisitCommentNoteType = "RX";

        /// <summary>
        /// Arguments are patient id, visit id and filter id, in that order, taken from the
        /// load-rx-history request. It must be assigned before that event arrives. If it is null,
        /// the worker task faults and loaded-rx-history is never fired.
        /// </summary>
        public Func<Guid, Guid, Guid, RxHistoryDto> LoadRxHistoryFn { get; set; }

        public MobileVisitRx()
        {
            // Resolved once at construction; all three Rx comment handlers share this instance for
            // RTF, HTML and ink conversions.
            _visitCommentService = PrmApplication.ApplicationContext.DependencyService.GetInstance<cyviRix.FrameworkBO.Interfaces.FNC.IVisitCommentService>();
        }

        /// <summary>
        /// Leaving the tab is blocked only while the SIG Writer is open. When aggregateTabs is
        /// true, no dialog is shown, and only the NotReady result, tagged with the Rx tab
        /// description, reports the block.
        /// </summary>
        public override LoseFocusResult PrepareToLoseFocus(bool aggregateTabs = false)
        {
            if (sigwriter_isopen)
            {
                var result = LoseFocusResult.NotReady(LoseFocusMsgType.FocusNotRestored, Description);

                if (!aggregateTabs)
                {
                    MessageBox.Show((Form)HostForm, SigwriterOpenMessage, "Warning", MessageBoxButtons.OK);
                }

                return result;
            }
            return LoseFocusResult.Ready();
        }

        public override string Title => "Visit Rx";

        protected override void AddBridgeEventListeners()
        {
            // Returns early once bridgeInit is true, so a repeated call does not register every
            // listener a second time.
            if (bridgeInit == true)
            {
                return;
            }

            base.AddBridgeEventListeners();
            
            // Each event name here must match what the web page fires; handlers whose name ends in
            // a result or return event reply through Bridge.FireEvent.
            Bridge.AddScopedEventListener<LoadRxHistoryDto>("load-rx-history", OnLoadRxHistory);

            Bridge.AddScopedEventListener("sigwriter-open", new Action<BridgeEvent>(OpeningSigwriter));
            Bridge.AddScopedEventListener("sigwriter-close", new Action<BridgeEvent>(ClosingSigwriter));

            Bridge.AddScopedEventListener("visitmedication-getstate", new Action<VmResult>(VmGetState));
            Bridge.AddScopedEventListener("visitmedication-update", new Action<VmResult>(VmUpdated));
            Bridge.AddScopedEventListener("multiplevisitmedication-update", new Action<VmResult>(VmMultipleUpdated));
            Bridge.AddScopedEventListener("loadDrugSampleBanner", new Action<BridgeEvent>(VmGetDrugSampleBanner));
            Bridge.AddScopedEventListener<PatientTakesNoMedicationsDto>("patienttakesnomeds-update", OnPatientTakesNoMedsUpdated);
            Bridge.AddScopedEventListener("visitmedication-delete", new Action<VmResult>(VmDeleted));
            Bridge.AddScopedEventListener("visitmedication-openinfo", new Action<InfoButtonDto>(LaunchRxInfo));
            Bridge.AddScopedEventListener("visitmedication-print", new Action<VmResult>(PrintRx));

            Bridge.AddScopedEventListener<ModifyMedicationFilterDto>("modify-medication-filter", OnModifyMedicationFilter);

            Bridge.AddScopedEventListener<EditNotesRequest>("edit-rx-comment", OnEditRxComment);
            Bridge.AddScopedEventListener("latest-rx-comment", new Action<BridgeEvent>(OnLatestRxComment));
            Bridge.AddScopedEventListener<UpdatedNotesRequest>("save-rx-comment", OnSaveRxComment);

            Bridge.AddScopedEventListener("sigwriter-check-unsaved-allergy", new Action<BridgeEvent>(OnCheckUnsavedAllergy));
            Bridge.AddScopedEventListener("sigwriter-save-visit", new Action<BridgeEvent>(OnSaveVisit));
        }

        /// <summary>
        /// Carries the page's current HTML notes into OnEditRxComment.
        /// </summary>
        public class EditNotesRequest
        {
            public string Notes { get; set; }
        }

        /// <summary>
        /// Sends HTML notes back to the page in the latest-rx-comment and edited-rx-comment events.
        /// </summary>
        public class EditNotesResult
        {
            public string Notes { get; set; }
        }

        /// <summary>
        /// VisitCommentType names the visit comment property that OnSaveRxComment reads and
        /// overwrites.
        /// </summary>
        public class UpdatedNotesRequest
        {
            public string Notes { get; set; }

            public Guid VisitId { get; set; }

            public string VisitCommentType { get; set; }
        }

        public class OptionsDto
        {
            public bool IsCompleted { get; set; }

            public Guid PatientId { get; set; }

            public Guid RxProviderId { get; set; }

            public Guid VisitId { get; set; }

            public Guid? KdbConfigurationId { get; set; }
        }

        /// <summary>
        /// Saves the visit note first and only then sends the empty result event, so the page hears
        /// back after Save has returned.
        /// </summary>
        private void OnSaveVisit(BridgeEvent data)
        {
            Context.VisitNote.Save(null, false, false);
            Bridge.FireEvent("sigwriter-save-visit-result", "");
        }

        /// <summary>
        /// Any drug-allergy PatientHistory in the object context counts as unsaved if its own row
        /// state, or that of any of its details, is not Unchanged. For example, with two histories
        /// where only the second has one Modified detail, the result is true.
        /// </summary>
        private void OnCheckUnsavedAllergy(BridgeEvent data)
        {

            DynamicQualifier qualifier = new DynamicQualifier();
            qualifier.AppendCondition("HistoryGroupUid", SystemGuid.HistoryGroupDrugAllergy);
            FetchSpecification fetch = new FetchSpecification(typeof(PatientHistory), qualifier.Qualifer);

            IEntityObjectList<PatientHistory> EntityList = Context.ObjectContext.GetLocalObjects<PatientHistory>(fetch);
            bool hasUnsavedChanges = false;
            foreach (PatientHistory patientHistory in EntityList)
            {
                if (patientHistory.RowState != DataRowState.Unchanged)
                {
                    hasUnsavedChanges = true;
                    break;
                }
                else
                {
                    foreach (PatientHistoryDetail detail in patientHistory.PatientHistoryDetailPatientHistory)
                    {
                        if (detail.RowState != DataRowState.Unchanged)
                        {
                            hasUnsavedChanges = true;
                            // This break leaves only the detail loop; the outer loop keeps going,
                            // which does not change the already true result.
                            break;
                        }
                    }
                }
            }

            Bridge.FireEvent("sigwriter-check-unsaved-allergy-result", hasUnsavedChanges);
        }

        /// <summary>
        /// Lets other code hand a refill request to the page under the complete-refill-from-hx-only
        /// event.
        /// </summary>
        public void CompleteRefillFromHxOnly(RefillFromHxOnlyRequest request)
        {
            QueueBridgeEvent("complete-refill-from-hx-only", request);
        }

        private void OpeningSigwriter(BridgeEvent data)
        {
            sigwriter_isopen = true;
        }

        private void ClosingSigwriter(BridgeEvent data)
        {
            sigwriter_isopen = false;
        }

        private void LaunchRxInfo(InfoButtonDto request)
        {
            MobileRxHelper.LaunchRxInfo(request);
        }

        private void OnPatientTakesNoMedsUpdated(PatientTakesNoMedicationsDto request)
        {
            MobileRxHelper.UpdatePatientTakesNoMeds(Context.VisitNote, request);
        }

        private void OnModifyMedicationFilter(ModifyMedicationFilterDto modifyMedicationFilterDto)
        {
            // A new filter picker is built for each request, and the field always points at the
            // latest one so OnChanglanleRiationFilter reads the selection from the dialog that
            // raised it.
            findTextControlMedicationHxFilter = new FindTextControl
            {
                FindTableName = "EditListFilter",
                Name = "findTextControlMedicationHxFilter"
            };
            findTextControlMedicationHxFilter.SelectionChanged += OnChanglanleRiationFilter;
            // Preselects the page's current filter so the dialog opens on it.
            findTextControlMedicationHxFilter.SelectedGuid = modifyMedicationFilterDto.FilterId;

            const string typeString = "ControlMedicationHxFilter";
            // The subtype is derived from the page's PrmState, while the type stays fixed for the
            // medication history filter.
            string subTypeString = MedicationHistoryUtility.ConvertToXmlFilterSubtype(modifyMedicationFilterDto.PrmState);

            findTextControlMedicationHxFilter.ControlContext.Add("SendControlContext", "true", false, false);
            findTextControlMedicationHxFilter.ControlContext.Add("Type", typeString, false, false);
            findTextControlMedicationHxFilter.ControlContext.Add("SubType", subTypeString, false, false);
            // The current user's id is passed in the control context together with the type and
            // subtype.
            findTextControlMedicationHxFilter.ControlContext.Add("UserPRMUid", PrmApplication.RuntimeContext.CurrentUserGuid, false, false);
            findTextControlMedicationHxFilter.ShowDialog("", true);
        }

        /// <summary>
        /// Reads the selection from the field, meaning the picker from the latest
        /// OnModifyMedicationFilter call, and sends it back as a MedicationFilterDto.
        /// </summary>
        private void OnChanglanleRiationFilter(object obj, EventArgs e)
        {
            var filterId = findTextControlMedicationHxFilter.SelectedGuid;

            var medFilterDto = new MedicationFilterDto()
            {
                FilterId = filterId
            };

            Bridge.FireEvent("modify-medication-filter-result", medFilterDto);
        }

        /// <summary>
        /// History is built off the calling thread, and the loaded-rx-history reply is fired from
        /// that worker thread once LoadRxHistoryFn returns.
        /// </summary>
        private void OnLoadRxHistory(LoadRxHistoryDto request)
        {
            Task.Run(() =>
            {
                var rxHistoryDto = LoadRxHistoryFn(request.PatientId, request.VisitId, request.FilterId);

                Bridge.FireEvent("loaded-rx-history", rxHistoryDto);
            });
        }

        private void PrintRx(VmResult result)
        {
            MobileRxHelper.PrintRx(HostForm, result, Context.ObjectContext);
        }

        private void VmDeleted(VmResult result)
        {
            MobileRxHelper.DeleteRx(Context.ObjectContext, result);
        }

        /// <summary>
        /// Fills the page's result with the state held in the local object context, then echoes the
        /// same object back as visitmedication-returnstate.
        /// </summary>
        private void VmGetState(VmResult result)
        {
            MobileRxHelper.UpdateResultWithLocalState(Context.ObjectContext, result);
            Bridge.FireEvent("visitmedication-returnstate", result);
        }

        private void VmUpdated(VmResult result)
        {
            MobileRxHelper.UpdateRelVisitMedication(Context.VisitNote, result);
        }

        /// <summary>
        /// Each id is wrapped in a fresh VmResult that carries only RelVisitMedicationId, so no
        /// other field of the incoming result reaches UpdateRelVisitMedication.
        /// </summary>
        private void VmMultipleUpdated(VmResult result)
        {
            foreach (Guid relVisitMedicationId in result.RelVisitMedicationIds)
            {
                var vmresult = new VmResult()
                {
                    RelVisitMedicationId = relVisitMedicationId
                };
                MobileRxHelper.UpdateRelVisitMedication(Context.VisitNote, vmresult);
            }           
        }

        /// <summary>
        /// Always replies, sending an empty string when there is no visit note or its URL is null
        /// or empty.
        /// </summary>
        private void VmGetDrugSampleBanner(BridgeEvent data)
        {
            if (!string.IsNullOrEmpty(Context.VisitNote?.MitochonUrl))
            {
                Bridge.FireEvent("drugSampleBanner-Result", Context.VisitNote.MitochonUrl);
            }
            else
            {
                Bridge.FireEvent("drugSampleBanner-Result", "");
            }
        }

        /// <summary>
        /// No reply is fired when there is no visit, no last visit comment, or the converted HTML
        /// is empty.
        /// </summary>
        private void OnLatestRxComment(BridgeEvent data)
        {
            var visit = Context.VisitNote?.Visit;
            if (visit is null)
            {
                return;
            }

            var visitComment = FNCDefinition.GetLastVisitComment(Context.VisitNote?.Visit);
            if (visitComment is null)
            {
                return;
            }

            var notes = _visitCommentService.ConvertCommentRtfToHtml(visitComment.RXComment);
            if (!string.IsNullOrEmpty(notes))
            {
                var result = new EditNotesResult
                {
                    Notes = notes
                };

                Bridge.FireEvent("latest-rx-comment", result);
            }
        }

        private void OnEditRxComment(EditNotesRequest request)
        {
            if (request == null)
            {
                return;
            }
            var visit = Context.VisitNote?.Visit;
            if (visit is null)
            {
                return;
            }

            var visitComment = FNCDefinition.GetLastVisitComment(Context.VisitNote?.Visit);
            if (visitComment is null)
            {
                return;
            }

            // Ink is taken from the stored RTF comment and the RTF is rebuilt from the page's
            // HTML, so the editor gets both the existing ink and the current text.
            var existingInk = _visitCommentService.GetInkForControl(visitComment.RXComment);
            var notesRtf = _visitCommentService.GetCommentRtfFromHtml(visitComment.RXComment, request.Notes);

            var editGenericNotesRequest = new EditGenericNotesRequest() { GeneralNoteType = RXVisitCommentNoteType, InkValue = existingInk, Notes = notesRtf};
            // EditNotes returns false when the edit does not go through; in that case nothing is
            // stored and no edited-rx-comment event is sent.
            var value = EditNotes(
                editGenericNotesRequest, 
                Context.ObjectContext, 
                x =>
                {
                    x.ApplyUserFNCFontSize = true;
                    x.ReadOnly = false;
                    x.UseRichTextBox = true;
                },
                out EditGenericNotesResult editGenericNotesResult);

            if (value)
            {
                var notesModel = editGenericNotesResult.NotesRtf;
                visitComment.RXComment = notesModel;
                // If BackgroundSave is null, the new RTF stays on the comment object in memory but
                // is not queued for saving.
                visit.BackgroundSave?.Add(visitComment);

                // The stored RTF is converted back to HTML so the page shows what was actually
                // saved.
                var notesResult = _visitCommentService.ConvertCommentRtfToHtml(notesModel);
                var result = new EditNotesResult
                {
                    Notes = notesResult
                };

                Bridge.FireEvent("edited-rx-comment", result);
            }
        }

        private void OnSaveRxComment(UpdatedNotesRequest updatedComment)
        {
            if (updatedComment == null)
            {
                return;
            }
            var visit = Context.VisitNote?.Visit;
            if (visit is null)
            {
                return;
            }

            var visitComment = FNCDefinition.GetLastVisitComment(Context.VisitNote?.Visit);
            if (visitComment is null)
            {
                return;
            }

            // The property's current value, converted to a string, is passed as the existing
            // content for the HTML to RTF conversion; null when the property has no value.
            var ink = visitComment.GetProperty(updatedComment.VisitCommentType)?.ToString();
            var notes = _visitCommentService.GetCommentRtfFromHtml(ink, updatedComment.Notes);

            visitComment.SetProperty(updatedComment.VisitCommentType, notes);
            // Unlike OnEditRxComment, this path also stamps the comment's modified time, in UTC.
            visitComment.LastModifiedDate = DateTime.UtcNow;
            visit.BackgroundSave?.Add(visitComment);
        }

    }
}
