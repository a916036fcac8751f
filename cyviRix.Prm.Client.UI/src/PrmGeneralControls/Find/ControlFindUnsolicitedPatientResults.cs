/*
 * Searches unsolicited patient results and lets the user open each row's attachment or
 * result-tracking dialog from its ResultDateTime hyperlink. The grid fills as soon as Prepopulate
 * runs, and OnLoad hooks the hyperlink handler. Each click works in its own object context, saves
 * it only when the dialog reports a save, and then searches again so the grid shows the saved
 * state. The query gets an optional patient filter and an upper bound on ResultDateTime before the
 * base class adds its own conditions.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Neo.Core;
using Neo.Core.Qualifiers;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;

using FarPoint.Win.Spread;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.Attachments;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ResultTracking;
using cyviRix.Prm.Client.UI.PrmGeneralForms.FNC.ResultTracking;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    [DesignTimeVisible(false)]
    public class ControlFindUnsolicitedPatientResults : ControlFindGeneric
    {
        /// <summary>
        /// InitializeComponent never assigns this, so it remains null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Multi-select patient finder; its SelectedGuids drive the PatientUid filter.
        /// </summary>
        private FindTextControl findPatient;

        /// <summary>
        /// Uses the base default constructor, so no FindDBAccess reaches the base class.
        /// </summary>
        public ControlFindUnsolicitedPatientResults()
        {
            this.InitializeComponent();
        }

        public ControlFindUnsolicitedPatientResults(FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The cast throws if Spread is not a PrmSpreadSingleSheet.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            ((PrmSpreadSingleSheet)Spread).HyperlinkClicked += Spread_HyperlinkClicked;
        }

        /// <summary>
        /// Runs the search at once. It is also called after each save to refresh the grid.
        /// </summary>
        public override void Prepopulate()
        {
            OnSearch();
        }

        /// <summary>
        /// Only clicks in the ResultDateTime column do anything; clicks in other columns are
        /// ignored.
        /// </summary>
        private void Spread_HyperlinkClicked(object sender, EditorNotifyEventArgs e)
        {
            // Maps the clicked column index to the property bound to that column.
            string property = ((PrmSpreadSingleSheet)Spread).GetColumnPropertyName(e.Column);
            if (property == "ResultDateTime")
            {
                // The row Tag carries the grid item. Rows without a ViewUnsolicitedPatientResults
                // tag are skipped.
                ViewUnsolicitedPatientResults upr = ((PrmSpreadSingleSheet)Spread).Rows[e.Row].Tag as ViewUnsolicitedPatientResults;
                if (upr != null)
                {
                    // One object context per click. Edits reach the database only when the dialog
                    // reports a save; otherwise they are dropped with the context.
                    using (Neo.Core.ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                    {
                        // Every branch that reaches a dialog assigns this before it is read.
                        bool bSave;
                        // When a row has both an attachment group and an observation order, the
                        // attachment viewer wins.
                        if (upr.RelAttachmentGroupUid != Guid.Empty)
                        {
                            bSave = ControlAttachmentViewer.DisplayAttachmentViewer(ParentDOForm, oc, upr.RelAttachmentGroupUid, true);
                            if (bSave)
                            {
                                oc.SaveChanges();
                                // Re-running the search after saving makes the grid show the saved
                                // state.
                                this.Prepopulate();
                            }
                        }
                        else if (upr.ObservationOrderUid != Guid.Empty)
                        {
                            // If no order matches the Guid, the click ends with no dialog and no
                            // save.
                            ObservationOrder observationOrder = new ObservationOrderFactory(oc).FindObject(upr.ObservationOrderUid);
                            if (observationOrder != null)
                            {
                                // The full detail dialog is used when the order already has an
                                // observation or has no visit procedure. Only an order linked to a
                                // procedure but with no observation gets the simple dialog.
                                if (observationOrder.ObservationUid != Guid.Empty || observationOrder.VisitProcedureUid == Guid.Empty)
                                {
                                    using (FormResultTrackingDetail frm = new FormResultTrackingDetail())
                                    {
                                        // The dialog loads and edits through the same object
                                        // context, so its changes are what SaveChanges writes.
                                        frm.Init(observationOrder.Visit, observationOrder.Patient, oc, observationOrder.ObservationOrderUid);
                                        DialogResult dialogResult = frm.ShowDialog(this);
                                        // Any result other than OK, such as Cancel or closing the
                                        // window, leaves the edits unsaved.
                                        bSave = dialogResult == DialogResult.OK;
                                        if (bSave)
                                        {
                                            oc.SaveChanges();
                                            this.Prepopulate();
                                        }
                                    }
                                }
                                else
                                {
                                    // This dialog receives Guids instead of loaded objects,
                                    // together with the shared context.
                                    bSave = ControlResultTrackingSimple.DisplaySimpleResultTrackingDialog(this, oc, observationOrder.VisitUid, observationOrder.PatientUid, observationOrder.ObservationOrderUid);
                                    if (bSave)
                                    {
                                        oc.SaveChanges();
                                        this.Prepopulate();
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For example, choosing two patients keeps rows whose PatientUid is either of the two.
        /// </summary>
        public void AppendFindQualifier(DynamicQualifier qualifier)
        {
            // An empty patient selection adds no patient filter, so results for all patients
            // match.
            if (this.findPatient.SelectedGuids.Length > 0)
            {
                qualifier.AppendMultipleOrCondition("PatientUid", this.findPatient.SelectedGuids);
            }

            // The comparison is strictly less-than, so a result exactly at the context time is
            // excluded.
            if (this.ControlContext.Contains("ResultDateTime"))
            {
                // The stored entry must be a ControlContextValue, or the cast throws.
                qualifier.AppendCondition("ResultDateTime", DynamicQualifier.ComparisonType.LessThan, ((ControlContextValue)this.ControlContext["ResultDateTime"]).Value);
            }
        }

        /// <summary>
        /// This control's own conditions are appended before the base class adds its conditions.
        /// </summary>
        protected override void AppendFindQualifier(DynamicQualifier qualifier, ArrayList udfParameters)
        {
            AppendFindQualifier(qualifier);
            base.AppendFindQualifier(qualifier, udfParameters);
        }

        /// <summary>
        /// Adds nothing from the control context; the ResultDateTime bound comes from the instance
        /// AppendFindQualifier instead.
        /// </summary>
        static public void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
        {
            return;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// The inherited name, external id and include-inactive fields are hidden and moved to the
        /// right. The three remaining checkboxes are placed at heights 200 and 223, below the
        /// panel's 31-pixel height, so the patient finder at the top left is the only field in
        /// view.
        /// </summary>
        private void InitializeComponent()
        {
            this.findPatient = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findPatient)).BeginInit();
            this.SuspendLayout();
            // 
            // labelExternalId
            // 
            this.labelExternalId.Location = new System.Drawing.Point(585, 224);
            this.labelExternalId.Visible = false;
            // 
            // textExternalId
            // 
            this.textExternalId.ColumnName = "";
            this.textExternalId.ControlContextKey = "";
            this.textExternalId.Location = new System.Drawing.Point(618, 223);
            this.textExternalId.Size = new System.Drawing.Size(29, 20);
            this.textExternalId.Visible = false;
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(578, 203);
            this.labelName.Visible = false;
            // 
            // textName
            // 
            this.textName.ColumnName = "Description";
            this.textName.ControlContextKey = "Description";
            this.textName.Location = new System.Drawing.Point(619, 203);
            this.textName.Size = new System.Drawing.Size(28, 20);
            this.textName.Visible = false;
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.ColumnName = "";
            this.checkIncludeInactive.ControlContextKey = "";
            this.checkIncludeInactive.Location = new System.Drawing.Point(144, 200);
            this.checkIncludeInactive.Visible = false;
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.Location = new System.Drawing.Point(347, 200);
            // 
            // checkOnlyUserDefined
            // 
            this.checkOnlyUserDefined.Location = new System.Drawing.Point(347, 223);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(145, 223);
            // 
            // findPatient
            // 
            this.findPatient.BackColor = System.Drawing.SystemColors.Control;
            this.findPatient.ColumnName = "PatientUid";
            this.findPatient.ControlContextKey = "PatientUid";
            this.findPatient.FindTableName = "ViewFindPatient";
            this.findPatient.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findPatient.LabelText = "Patient";
            this.findPatient.LeftSideOffset = 85;
            this.findPatient.Location = new System.Drawing.Point(10, 5);
            this.findPatient.Margin = new System.Windows.Forms.Padding(2);
            this.findPatient.MultiSelect = true;
            this.findPatient.Name = "findPatient";
            this.findPatient.Size = new System.Drawing.Size(320, 25);
            this.findPatient.TabIndex = 12;
            this.findPatient.ToolTipText = "";
            // 
            // ControlFindUnsolicitedPatientResults
            // 
            this.Controls.Add(this.findPatient);
            this.Name = "ControlFindUnsolicitedPatientResults";
            this.Size = new System.Drawing.Size(666, 31);
            this.Controls.SetChildIndex(this.findPatient, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
            this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
            this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.labelExternalId, 0);
            this.Controls.SetChildIndex(this.textExternalId, 0);
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.textName, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findPatient)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
