/*
 * Runs the user-facing steps of an Update Superbills run and applies its changes one superbill at
 * a time. UpdateSuperbillsPresentation reads the financial-attribute permission once and opens the
 * change prompt. Its ControlUpdateSuperbillsChanges turns the fields into
 * UpdateSuperbillsArguments, and the input confirmation follows; a cancel at either step yields
 * null. UpdateSuperbillsCommand takes those arguments in Prepare, which fetches the selected
 * superbills and resolves the chosen status once. Execute then applies status, financial
 * attributes and note to one superbill per call through the superbill proxy, which also raises the
 * warning and error events.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using cyviRix.Framework.Reporting;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.UpdateSuperbills
{
    /// <summary>
    /// What the user sees of an Update Superbills run: the prompt for the changes and its
    /// confirmation, the results and the confirmation before saving.
    /// </summary>
    public class UpdateSuperbillsPresentation : IUpdateSuperbillsPresentation
    {
        private const string Caption = "Update Superbills";
        /// <summary>
        /// Each dialog step comes in through its interface, so these members only order the calls
        /// while the dialogs themselves live in the injected objects.
        /// </summary>
        private readonly IUpdateSuperbillsPromptForChanges _promptForChanges;
        private readonly IUpdateSuperbillsInputConfirmation _inputConfirmation;
        private readonly IUpdateSuperbillsConfirmBeforeSaving _confirmBeforeSaving;
        private readonly IUpdateSuperbillsShowResults _showResults;
        private readonly IUpdateSuperbillsSecurity _security;
        /// <summary>
        /// Owner of the message box that reports too many selected superbills.
        /// </summary>
        private readonly PrmForm _parentForm;

        public UpdateSuperbillsPresentation(IUpdateSuperbillsPromptForChanges promptForChanges, IUpdateSuperbillsInputConfirmation inputConfirmation,
            IUpdateSuperbillsConfirmBeforeSaving confirmBeforeSaving, IUpdateSuperbillsShowResults showResults, IUpdateSuperbillsSecurity security, PrmForm parentForm)
        {
            _promptForChanges = promptForChanges;
            _inputConfirmation = inputConfirmation;
            _confirmBeforeSaving = confirmBeforeSaving;
            _showResults = showResults;
            _security = security;
            _parentForm = parentForm;
        }

        /// <summary>
        /// The changes the user entered and confirmed; null when the prompt or the confirmation
        /// was cancelled.
        /// </summary>
        public UpdateSuperbillsArguments PromptWithConfirm(int numSelected)
        {
            // The permission is read once and the same value goes to both dialogs, so the
            // confirmation lists financial changes only when the prompt could offer their fields.
            bool financialAttributesEnabled = _security.UpdateFinancialAttributesAllowed;
            // A cancelled or refused prompt ends here with null, and the confirmation is not
            // shown.
            if (!_promptForChanges.Prompt(numSelected, financialAttributesEnabled))
                return null;

            // Prompt has just set this property, so it holds the arguments of this call.
            UpdateSuperbillsArguments arguments = _promptForChanges.UpdateSuperbillsArguments;
            // A No on the confirmation discards the entered arguments, so the caller sees the same
            // null as for a cancel.
            return _inputConfirmation.Prompt(arguments, numSelected, financialAttributesEnabled) ? arguments : null;
        }

        public void ShowResults(IList<KeyValuePair<string, string>> errors, IList<KeyValuePair<string, string>> warnings, string resultsHtml, WorkflowLog workflowLog)
        {
            // With the results object the factory injects, no dialog opens when there are no
            // errors, no warnings and no results HTML.
            _showResults.Show(errors, warnings, resultsHtml, workflowLog, "Update Superbills Results");
        }

        public bool ConfirmBeforeSaving(int numProcessed)
        {
            // True only for Yes; the count is just shown in the question.
            return _confirmBeforeSaving.Prompt(numProcessed);
        }

        public void ShowTooManySuperbillsSelectedMessage(int numSelected, int maxAllowed)
        {
            // Only informs the user, and the caller decides to stop; with 1500 selected and a
            // limit of 1000 the text reads "1500 Superbills selected. Processing is limited to
            // 1000 Superbills."
            MessageBox.Show(_parentForm, string.Format("{0} Superbills selected. Processing is limited to {1} Superbills.", numSelected, maxAllowed),
                "Update Superbills Validation", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    /// <summary>
    /// Asks for the changes: a new superbill status, a note (optionally a follow-up action) and,
    /// when allowed, new financial attributes. At least one change is required.
    /// </summary>
    public class UpdateSuperbillsPromptForChanges : IUpdateSuperbillsPromptForChanges
    {
        private readonly PrmForm _parentForm;

        public UpdateSuperbillsPromptForChanges(PrmForm parentForm)
        {
            _parentForm = parentForm;
        }

        /// <summary>
        /// Set by Prompt: null after a cancel or an OK without accepted arguments, otherwise the
        /// control's arguments.
        /// </summary>
        public UpdateSuperbillsArguments UpdateSuperbillsArguments { get; private set; }

        public bool Prompt(int numSelected, bool financialAttributesEnabled)
        {
            // Cleared first so a cancelled prompt can't leave the arguments of a previous call
            // behind.
            UpdateSuperbillsArguments = null;
            // Control and form are disposed when the dialog closes; the reference to the arguments
            // is stored in the property before the using blocks end.
            using (var control = new ControlUpdateSuperbillsChanges(financialAttributesEnabled))
            using (var form = new FormEdit(string.Format("Update {0} Superbill(s)", numSelected), Guid.Empty, control))
            {
                // Any result other than OK counts as a cancel and leaves the property null.
                if (form.ShowDialog(_parentForm) != DialogResult.OK)
                    return false;
                UpdateSuperbillsArguments = control.Arguments;
            }
            // An OK still returns false when the control never accepted an entry, because
            // control.Arguments is set only by a successful SaveData.
            return UpdateSuperbillsArguments != null;
        }
    }

    /// <summary>
    /// The fields of the Update Superbills prompt; SaveData builds the arguments and refuses an
    /// entry without any change.
    /// </summary>
    public class ControlUpdateSuperbillsChanges : PrmDOUserControl
    {
        /// <summary>
        /// The finders are built by the static Find helper in field initializers, so all of them
        /// exist before the constructor decides which ones to add.
        /// </summary>
        private readonly FindTextControl findStatus = Find("ListSuperbillStatus");
        private readonly PrmCheckBox checkFollowUp = new PrmCheckBox { Text = "Note is a follow-up action", AutoSize = true };
        private readonly TextBox textNote = new TextBox { Multiline = true, Size = new Size(330, 60) };
        private readonly FindTextControl findFinancialCenter = Find("FinancialCenter");
        private readonly FindTextControl findServiceSite = Find("ListServiceSite");
        private readonly FindTextControl findRenderingProvider = Find("ViewProvider");
        /// <summary>
        /// Rendering and claiming provider search the same finder table but are separate fields, so
        /// each can be picked on its own.
        /// </summary>
        private readonly FindTextControl findClaimingProvider = Find("ViewProvider");
        /// <summary>
        /// Running y position of the next row; AddRow advances it by the height of the control just
        /// placed plus 6.
        /// </summary>
        private int top = 8;

        public ControlUpdateSuperbillsChanges(bool financialAttributesEnabled)
        {
            AddRow("Superbill Status", findStatus);
            AddRow("Note", textNote);
            AddRow(string.Empty, checkFollowUp);
            // Without the permission the four financial finders are created but never added to
            // Controls, so they have no parent and Selected reads them as empty.
            if (financialAttributesEnabled)
            {
                AddRow("Financial Center", findFinancialCenter);
                AddRow("Service Site", findServiceSite);
                AddRow("Rendering Provider", findRenderingProvider);
                AddRow("Claiming Provider", findClaimingProvider);
            }
            // The height follows the last row: the final top plus a margin of 8.
            Size = new Size(480, top + 8);
        }

        public UpdateSuperbillsArguments Arguments { get; private set; }

        private static FindTextControl Find(string findTableName)
        {
            // No ColumnName is set on these finders, so their values are read back through
            // SelectedGuid in SaveData.
            return new FindTextControl { FindTableName = findTableName, AutoUseParentDataObject = false, Size = new Size(330, 22) };
        }

        private void AddRow(string caption, Control control)
        {
            // An empty caption adds no label, which lets the follow-up check box sit under the
            // note field without one.
            if (!string.IsNullOrEmpty(caption))
                Controls.Add(new PrmLabel { Text = caption, Location = new Point(8, top + 3), AutoSize = true });
            // Labels start at x 8 and fields at x 130; from top 8, the 22-high status finder puts
            // the note at 36, and the 60-high note moves the check box to 102.
            control.Location = new Point(130, top);
            Controls.Add(control);
            top += control.Height + 6;
        }

        private static Guid? Selected(FindTextControl find)
        {
            // A finder counts only when it is on the form and something is picked; Guid.Empty or a
            // missing parent both give null.
            return find.Parent != null && find.SelectedGuid != Guid.Empty ? find.SelectedGuid : (Guid?)null;
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // The note is trimmed, so a note of only spaces counts as no note.
            var arguments = new UpdateSuperbillsArguments
            {
                SuperbillStatusUid = Selected(findStatus),
                Note = textNote.Text.Trim(),
                IsFollowUpActionNote = checkFollowUp.Checked
            };
            arguments.FinancialAttributes.FinancialCenterUid = Selected(findFinancialCenter);
            arguments.FinancialAttributes.ServiceSiteUid = Selected(findServiceSite);
            arguments.FinancialAttributes.RenderingProviderUid = Selected(findRenderingProvider);
            arguments.FinancialAttributes.ClaimingProviderUid = Selected(findClaimingProvider);
            // Financials need recomputing when any one of the four attributes is picked; for
            // example, a new service site alone sets the flag.
            arguments.FinancialAttributes.RecomputeFinancialsRequired = arguments.FinancialAttributes.FinancialCenterUid.HasValue
                || arguments.FinancialAttributes.ServiceSiteUid.HasValue || arguments.FinancialAttributes.RenderingProviderUid.HasValue
                || arguments.FinancialAttributes.ClaimingProviderUid.HasValue;

            // With no status, an empty note and no attribute there is nothing to apply; the
            // follow-up check box alone does not count as a change.
            if (!arguments.SuperbillStatusUid.HasValue && string.IsNullOrEmpty(arguments.Note) && !arguments.FinancialAttributes.RecomputeFinancialsRequired)
            {
                MessageBox.Show(this, "Enter at least one change.", "Update Superbills", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Returning false leaves Arguments unset, so Prompt reports no change.
                return false;
            }

            Arguments = arguments;
            return true;
        }
    }

    /// <summary>
    /// Lists the entered changes and asks the user to go ahead.
    /// </summary>
    public class UpdateSuperbillsInputConfirmation : IUpdateSuperbillsInputConfirmation
    {
        private readonly PrmForm _parentForm;

        public UpdateSuperbillsInputConfirmation(PrmForm parentForm)
        {
            _parentForm = parentForm;
        }

        public bool Prompt(UpdateSuperbillsArguments updateSuperbillsArguments, int numSelected, bool financialAttributesEnabled)
        {
            // Builds one line per kind of change, then "Continue?"; only Yes counts as consent.
            var text = new StringBuilder();
            text.AppendLine(string.Format("The following changes will be made to {0} superbill(s):", numSelected));
            if (updateSuperbillsArguments.SuperbillStatusUid.HasValue)
                text.AppendLine("- a new superbill status");
            if (!string.IsNullOrEmpty(updateSuperbillsArguments.Note))
                text.AppendLine(updateSuperbillsArguments.IsFollowUpActionNote ? "- a follow-up action note" : "- a note");
            // The financial line is listed only when the user was allowed the fields, matching
            // what the prompt offered.
            if (financialAttributesEnabled && updateSuperbillsArguments.FinancialAttributes.RecomputeFinancialsRequired)
                text.AppendLine("- new financial attributes (the financials are recomputed)");
            text.AppendLine();
            text.Append("Continue?");
            return MessageBox.Show(_parentForm, text.ToString(), "Update Superbills", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }

    /// <summary>
    /// Asks whether to save once the run is done; only Yes returns true.
    /// </summary>
    public class UpdateSuperbillsConfirmBeforeSaving : IUpdateSuperbillsConfirmBeforeSaving
    {
        private readonly PrmForm _parentForm;

        public UpdateSuperbillsConfirmBeforeSaving(PrmForm parentForm)
        {
            _parentForm = parentForm;
        }

        public bool Prompt(int numProcessed)
        {
            return MessageBox.Show(_parentForm, string.Format("{0} superbill(s) were updated. Save the changes?", numProcessed), "Update Superbills",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }

    /// <summary>
    /// Applies the entered changes to one superbill at a time in the run's object context.
    /// </summary>
    public class UpdateSuperbillsCommand : IUpdateSuperbillsCommand
    {
        private readonly IUpdateSuperbillsSuperbillProxy _superbillProxy;
        private readonly PrmForm _parentForm;
        /// <summary>
        /// State set by Prepare for the whole run; Execute reads it for every superbill, so Prepare
        /// must come first.
        /// </summary>
        private ObjectContext _objectContext;
        private UpdateSuperbillsArguments _arguments;
        private WorkflowLog _workflowLog;
        /// <summary>
        /// Resolved once in Prepare; null when no status was chosen, which makes Execute skip the
        /// status step.
        /// </summary>
        private ListSuperbillStatus _superbillStatus;

        public UpdateSuperbillsCommand(IUpdateSuperbillsSuperbillProxy superbillProxy, PrmForm parentForm)
        {
            _superbillProxy = superbillProxy;
            _parentForm = parentForm;
        }

        public void SetUpdateSuperbillsStatusWarningEventHandler(EventHandler<UpdateSuperbillsWarningEventArgs> eventHandler)
        {
            // Handlers are added with +=, so each call adds one more subscriber, and subscribing
            // the same handler twice reports each warning twice.
            _superbillProxy.UpdateSuperbillStatusWarning += eventHandler;
        }

        public void SetUpdateFinancialAttributesWarningEventHandler(EventHandler<UpdateSuperbillsWarningEventArgs> eventHandler)
        {
            _superbillProxy.UpdateFinancialAttributesWarning += eventHandler;
        }

        public void SetUpdateSuperbillsErrorEventHandler(EventHandler<UpdateSuperbillsWarningEventArgs> eventHandler)
        {
            _superbillProxy.UpdateSuperbillsError += eventHandler;
        }

        public void Prepare(ObjectContext objectContext, IList<Guid> superbillUids, UpdateSuperbillsArguments updateSuperbillsArguments, WorkflowLog workflowLog)
        {
            _objectContext = objectContext;
            _arguments = updateSuperbillsArguments;
            _workflowLog = workflowLog;
            // The aggregates of all selected superbills are fetched in one go before any
            // per-superbill call.
            _superbillProxy.FetchSelectedSuperbillAggregateForEachSuperbill(objectContext, superbillUids);
            _superbillStatus = updateSuperbillsArguments.SuperbillStatusUid.HasValue
                ? _superbillProxy.GetListSuperbillStatus(objectContext, updateSuperbillsArguments.SuperbillStatusUid.Value)
                : null;
        }

        /// <summary>
        /// True when any of the changes was applied to the superbill.
        /// </summary>
        public bool Execute(Guid superbillUid)
        {
            // Each call loads its superbill into the shared context before any change touches it.
            _superbillProxy.LoadSuperbill(_objectContext, superbillUid);
            bool changed = false;
            // |= runs every applicable step even after an earlier one changed the superbill; for
            // example, status false, financials true and note true give true.
            if (_superbillStatus != null)
                changed |= _superbillProxy.ApplySuperbillStatusChange(_objectContext, _superbillStatus, _arguments.IsFollowUpActionNote, _workflowLog);
            // Financial attributes are applied only when at least one was picked, which
            // RecomputeFinancialsRequired records.
            if (_arguments.FinancialAttributes != null && _arguments.FinancialAttributes.RecomputeFinancialsRequired)
                changed |= _superbillProxy.ApplyFinancialAttributesChange(_objectContext, _arguments.FinancialAttributes, _parentForm, _workflowLog);
            // The note is added last, after the status and financial changes.
            if (!string.IsNullOrEmpty(_arguments.Note))
                changed |= _superbillProxy.AddSuperbillNote(_objectContext, _arguments.Note, _arguments.IsFollowUpActionNote, _workflowLog);
            return changed;
        }
    }
}
