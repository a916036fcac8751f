/*
 * Serves a visit-plan screen: named requests come in from an embedded widget over a bridge, each
 * is acted on, and named result events are sent back. Each handler reloads the visit by
 * Options.VisitId through the shared object context, and most of them then work on the visit's
 * last comment record. Some handlers open modal edit dialogs and report the edited text or preview
 * back to the widget. Others copy, clear or restore the three plan text columns and queue the
 * comment on the visit's background save when one exists. The exclude handler keeps the removed
 * text in instance fields between an exclude call and the later restore call, so both calls must
 * reach the same instance.
 */
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects;
using System;
using Neo;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using cyviRix.Prm.Client.UI.FNC.Controls;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses
{
    [MobileAttribute("visitPlan", "Visit Plan", true)]
    public class MobileVisitPlan : MobileVisitBase<MobileVisitPlan.OptionsDto>
    {
        /// <summary>
        /// Plan comment text taken off the last visit comment by an exclude request and written
        /// back by the next non-exclude request; null until the first exclude.
        /// </summary>
        private string excludedPlanCommentRtfData;

        /// <summary>
        /// Physician comment text held between an exclude request and its restore, in the same way
        /// as the plan comment.
        /// </summary>
        private string excludedPhysicianCommentRtfData;

        /// <summary>
        /// Patient instruction text held between an exclude request and its restore, in the same
        /// way as the plan comment.
        /// </summary>
        private string excludedPatientInstructionRtfData;

        public override string Title { get { return "Visit Plan"; } }

        #region client to widget bridge event listeners

        /// <summary>
        /// When bridgeInit is already set this returns at once, so the base listeners and this
        /// class's eight listeners are not registered a second time.
        /// </summary>
        protected override void AddBridgeEventListeners()
        {
            if (bridgeInit)
            {
                return;
            }

            base.AddBridgeEventListeners();
            Bridge.AddScopedEventListener<SelectPatientInstructionsRequest>("select-patient-instructions", SelectPatientInstructions);
            Bridge.AddScopedEventListener<EditLegacyNotesRequest>("edit-legacy-notes", EditLegacyNotes);
            Bridge.AddScopedEventListener<EditSelectionNotesRequest>("edit-selection-notes", EditSelectionNotes);
            Bridge.AddScopedEventListener<DiagnosisInactivation>("inactivate-diagnosis", InactivateDiagnosis);
            Bridge.AddScopedEventListener<SelectPlanDefaultsRequest>("select-plan-defaults", SelectPlanDefaults);
            Bridge.AddScopedEventListener<SelectPreviousPlanRequest>("select-previous-plan", SelectPreviousPlan);
            Bridge.AddScopedEventListener<RemoveSelectionNotesRequest>("remove-selection-notes", RemoveSelectionNotes);
            Bridge.AddScopedEventListener<ExcludePlanChangeRequest>("exclude-plan-change", ExcludePlanChange);
        }

        #endregion

        #region classes

        public class OptionsDto
        {
            public Guid ClinicCenterId { get; set; }

            public bool IsReadonly { get; set; }

            public Guid PatientId { get; set; }

            /// <summary>
            /// Read-only, and it returns PatientId, so Id and PatientId always hold the same value.
            /// </summary>
            public Guid Id
            {
                get { return PatientId; }
            }

            public Guid ProviderId { get; set; }

            public string VisitDate { get; set; }

            public Guid VisitId { get; set; }

            public OptionsDto()
            {
            }
        }

        public class DiagnosisInactivation
        {
            public Guid PatientId { get; set; }

            /// <summary>
            /// Kept as text and handed to the NeoDate constructor in InactivateDiagnosis.
            /// </summary>
            public string VisitDate { get; set; }

            public Guid VisitDiagnosisId { get; set; }

            public Guid VisitId { get; set; }

            public DiagnosisInactivation()
            {
            }
        }

        public class EditLegacyNotesRequest
        {
            public Guid NodeType { get; set; }

            public EditLegacyNotesRequest()
            {
            }
        }

        public class EditLegacyNotesResult
        {
            public Guid NodeType { get; set; }

            public string Preview { get; set; }

            public EditLegacyNotesResult()
            {
            }
        }

        /// <summary>
        /// DiagnosisId and NodeId are not used for any lookup; EditSelectionNotes copies them
        /// unchanged into the result so the widget can match the edited notes to its node.
        /// </summary>
        public class EditSelectionNotesRequest
        {
            /// <summary>
            /// Nullable, and copied to the result as-is, null included.
            /// </summary>
            public Guid? DiagnosisId { get; set; }

            public Guid NodeId { get; set; }

            public string Notes { get; set; }

            public EditSelectionNotesRequest()
            {
            }
        }

        public class EditSelectionNotesResult
        {
            public Guid? DiagnosisId { get; set; }

            public Guid NodeId { get; set; }

            public string Notes { get; set; }

            public EditSelectionNotesResult()
            {
            }
        }

        public class RemoveSelectionNotesRequest
        {
            public Guid NodeType { get; set; }

            public RemoveSelectionNotesRequest()
            {
            }
        }

        /// <summary>
        /// True strips the three plan text fields and holds them in this instance; false writes the
        /// held values back.
        /// </summary>
        public class ExcludePlanChangeRequest
        {
            public bool Exclude { get; set; }

            public ExcludePlanChangeRequest()
            {
            }
        }

        public class SelectPlanDefaultsRequest
        {
            public Guid ListPlanDefaultsUid { get; set; }

            public SelectPlanDefaultsRequest()
            {
            }
        }

        public class SelectPreviousPlanRequest
        {
            public Guid VisitUid { get; set; }

            public SelectPreviousPlanRequest()
            {
            }
        }

        public class SelectPatientInstructionsRequest
        {
            public Guid NodeType { get; set; }

            public SelectPatientInstructionsRequest()
            {
            }
        }

        #endregion classes

        /// <summary>
        /// Returns empty when the visit has no last comment. Otherwise it uses
        /// PatientInstructionHTML, or the RTF PatientInstruction converted to HTML when the HTML is
        /// empty, and appends DSTCommentHTML. The combined HTML is then reduced to plain text.
        /// </summary>
        private string PreviewText(Visit visit)
        {
            string previewText = string.Empty;
            VisitComment lastVisitComment = FNCDefinition.GetLastVisitComment(visit);
            if (lastVisitComment == null)
            {
                return previewText;
            }

            if (!string.IsNullOrEmpty(lastVisitComment.PatientInstructionHTML))
            {
                // DSTCommentHTML is appended only when it is non-empty and the visit is not
                // completed. For example, instruction HTML "A" and DST HTML "B" give the text of
                // "AB" on an open visit, but only "A" once the visit is completed.
                previewText = lastVisitComment.PatientInstructionHTML + (!string.IsNullOrEmpty(lastVisitComment.DSTCommentHTML) && !visit.IsCompleted ? lastVisitComment.DSTCommentHTML : string.Empty);
            }
            else
            {
                previewText = StringConverts.ConvertRtfToHtml(lastVisitComment.PatientInstruction) + (!string.IsNullOrEmpty(lastVisitComment.DSTCommentHTML) && !visit.IsCompleted ? lastVisitComment.DSTCommentHTML : string.Empty);
            }
            return StringConverts.ConvertHtmlToText(previewText);
        }

        /// <summary>
        /// The request's NodeType is echoed back so the widget knows which node the preview belongs
        /// to; the result type is shared with EditLegacyNotes.
        /// </summary>
        public void SelectPatientInstructions(SelectPatientInstructionsRequest request)
        {
            Visit visit = new VisitFactory(Context.ObjectContext).FindObject(Options.VisitId);

            EditLegacyNotesResult result = new EditLegacyNotesResult
            {
                NodeType = request.NodeType,
                Preview = PreviewText(visit),
            };

            Bridge.FireEvent("loaded-dst-plan-text", result);
        }

        public void EditLegacyNotes(EditLegacyNotesRequest request)
        {
            // The as-cast gives null when the host form is not a PrmForm, and that value is passed
            // on as the dialog owner.
            var hostForm = HostForm as PrmForm;
            Visit visit = new VisitFactory(Context.ObjectContext).FindObject(Options.VisitId);
            // Both the editor control and the dialog are disposed when the dialog closes, whatever
            // the result.
            using (var control = new ControlPlanNowClassicEditor(request.NodeType, visit, Options.IsReadonly))
            {
                using (FormEdit frmEdit = new FormEdit(control.Title, Guid.Empty, control))
                {
                    frmEdit.IsNew = false;
                    frmEdit.HelpName = "PRMRTFSpellCheckNote";

                    // Only OK sends "edited-legacy-notes"; any other dialog result ends the method
                    // with no event.
                    if (frmEdit.ShowDialog(hostForm) == DialogResult.OK)
                    {
                        string preview = string.Empty;
                        // For this one node type the preview is rebuilt from the visit's last
                        // comment through PreviewText; every other node type takes the editor
                        // control's own PreviewText.
                        if (request.NodeType == new Guid("e4e7edd0-2b55-47de-a746-3cf134cecd1c"))
                        {
                            preview = PreviewText(visit);
                        }
                        else
                        {
                            preview = control.PreviewText;
                        }

                        var result = new EditLegacyNotesResult
                        {
                            NodeType = request.NodeType,
                            Preview = preview,
                        };

                        Bridge.FireEvent("edited-legacy-notes", result);
                    }
                }
            }
        }

        public void EditSelectionNotes(EditSelectionNotesRequest request)
        {
            // Nothing is written to the visit here; the edited text only goes back to the widget
            // in the result event.
            using (FormEdit frmEdit = PrmRtfSpellCheckNote.GetFormEdit("Notes", Context.ObjectContext, "ListGeneralNote", "PlanNOWLeaf"))
            {
                var note = (PrmRtfSpellCheckNote)frmEdit.PrmDOUserControl;
                var hostForm = HostForm as PrmForm;
                note.ReadOnly = Options.IsReadonly;
                note.UseRichTextBox = false;
                // The limit and the read-only flag are set before SetText loads the request's
                // notes into the editor.
                note.NoteMaxLength = 8096;

                note.SetText(request.Notes, Context.ObjectContext);

                // Cancelling sends nothing, so the widget keeps its earlier notes.
                if (frmEdit.ShowDialog(hostForm) == DialogResult.OK)
                {
                    var result = new EditSelectionNotesResult
                    {
                        DiagnosisId = request.DiagnosisId,
                        NodeId = request.NodeId,
                        Notes = note.GetText(true),
                    };

                    Bridge.FireEvent("edited-selection-notes", result);
                }
            }
        }

        /// <summary>
        /// The utility is built for the request's patient, visit and date with a new
        /// CurrentUserDto. "inactivated-diagnosis" is sent with the diagnosis id only when
        /// inactivation returns true; on false, no event is sent.
        /// </summary>
        private void InactivateDiagnosis(DiagnosisInactivation obj)
        {
            var utility = new ProblemDiagnosisUtility(obj.PatientId, obj.VisitId, new NeoDate(obj.VisitDate), Context.ObjectContext, new cyviRix.Framework.Context.CurrentUserDto());
            if (utility.InactivatePatientProblemDiagnosis(obj.VisitDiagnosisId))
            {
                Bridge.FireEvent("inactivated-diagnosis", obj.VisitDiagnosisId);
            }
        }

        public void SelectPlanDefaults(SelectPlanDefaultsRequest request)
        {
            // If this lookup gives null, the null-conditional below yields null for every column,
            // so all three plan fields on the last comment are cleared.
            var listPlanDefaults = new ListPlanDefaultsFactory(Context.ObjectContext).FindObject(request.ListPlanDefaultsUid);
            Visit visit = new VisitFactory(Context.ObjectContext).FindObject(Options.VisitId);
            VisitComment lastVisitComment = FNCDefinition.GetLastVisitComment(visit);
            // Without a last visit comment the method returns before any column is touched.
            if (lastVisitComment == null)
            {
                return;
            }

            // The same three columns are copied by SelectPreviousPlan, so the two handlers stay in
            // step.
            string[] propertyNames = { ControlPlanNowClassicEditor.PatientInstructionsColumnName, ControlPlanNowClassicEditor.PlanNotesColumnName, ControlPlanNowClassicEditor.InternalNotesColumnName };

            foreach (string propertyName in propertyNames)
            {
                var planText = listPlanDefaults?.GetProperty<string>(propertyName);
                lastVisitComment.SetProperty(propertyName, planText);
            }

            // The comment is queued only when the visit has a background save; otherwise this
            // method leaves the changes unsaved.
            visit.BackgroundSave?.Add(lastVisitComment);
        }

        public void SelectPreviousPlan(SelectPreviousPlanRequest request)
        {
            // The Spans entry names the VisitCommentVisit relation to fetch along with the source
            // visit, whose last comment is read next.
            var qua = Qualifier.Format("VisitUid = {0}", request.VisitUid);
            var fetchSpec = new FetchSpecification(typeof(Visit))
            {
                Qualifier = qua,
                Spans = new string[] { "VisitCommentVisit" }
            };

            var srcVisit = Context.ObjectContext.GetObject<Visit>(fetchSpec);
            var srccomment = FNCDefinition.GetLastVisitComment(srcVisit);
            // A missing last comment on either the source or the target visit ends the copy with
            // no change.
            if (srccomment == null)
            {
                return;
            }

            var trgVisit = new VisitFactory(Context.ObjectContext).FindObject(Options.VisitId);
            var trgcomment = FNCDefinition.GetLastVisitComment(trgVisit);
            if (trgcomment == null)
            {
                return;
            }

            string[] propertyNames = { ControlPlanNowClassicEditor.PatientInstructionsColumnName, ControlPlanNowClassicEditor.PlanNotesColumnName, ControlPlanNowClassicEditor.InternalNotesColumnName };

            // Each value is copied as it stands, nulls included, so empty source fields clear the
            // matching target fields.
            foreach (string propertyName in propertyNames)
            {
                var planText = srccomment.GetProperty<string>(propertyName);
                trgcomment.SetProperty(propertyName, planText);
            }

            if (trgVisit.BackgroundSave != null)
            {
                trgVisit.BackgroundSave.Add(trgcomment);
            }
        }

        public void RemoveSelectionNotes(RemoveSelectionNotesRequest request)
        {
            Visit visit = new VisitFactory(Context.ObjectContext).FindObject(Options.VisitId);
            VisitComment lastVisitComment = FNCDefinition.GetLastVisitComment(visit);
            if (lastVisitComment == null)
            {
                return;
            }

            // A node type other than the three below changes nothing, but the comment is still
            // queued for saving.
            Guid nodeType = request.NodeType;

            if (nodeType == SystemGuid.DpnNodeTypePlanInternalNotesUid)
            {
                lastVisitComment.PhysicianComment = null;
            }
            else if (nodeType == SystemGuid.DpnNodeTypePlanPlanNotesUid)
            {
                lastVisitComment.PlanComment = null;
            }
            else if (nodeType == SystemGuid.DpnNodeTypePlanPatientInstructionsUid)
            {
                lastVisitComment.PatientInstruction = null;
            }

            visit.BackgroundSave?.Add(lastVisitComment);
        }

        /// <summary>
        /// Exclude and restore work as a pair on the last visit comment, using this instance's
        /// three held fields.
        /// </summary>
        public void ExcludePlanChange(ExcludePlanChangeRequest request)
        {
            Visit visit = new VisitFactory(Context.ObjectContext).FindObject(Options.VisitId);
            VisitComment lastVisitComment = FNCDefinition.GetLastVisitComment(visit);
            if (lastVisitComment == null)
            {
                return;
            }

            var exclude = request.Exclude;
            // For example, with PlanComment "X", an exclude holds "X" and sets the field to null,
            // and a later restore writes "X" back. A restore before any exclude writes null into
            // all three fields. A second exclude in a row holds the already-cleared nulls, so the
            // following restore writes nulls.
            if (exclude)
            {
                this.excludedPhysicianCommentRtfData = lastVisitComment.PhysicianComment;
                this.excludedPlanCommentRtfData = lastVisitComment.PlanComment;
                this.excludedPatientInstructionRtfData = lastVisitComment.PatientInstruction;
                lastVisitComment.PhysicianComment = null;
                lastVisitComment.PlanComment = null;
                lastVisitComment.PatientInstruction = null;
            }
            else
            {
                lastVisitComment.PhysicianComment = this.excludedPhysicianCommentRtfData;
                lastVisitComment.PlanComment = this.excludedPlanCommentRtfData;
                lastVisitComment.PatientInstruction = this.excludedPatientInstructionRtfData;
            }
            // Both branches queue the comment in the same way, and only when a background save
            // exists.
            visit.BackgroundSave?.Add(lastVisitComment);
        }
    }
}
