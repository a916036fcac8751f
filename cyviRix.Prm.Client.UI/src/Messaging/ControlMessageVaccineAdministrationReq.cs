/*
 * Edits a vaccine administration message whose reason text is the Note of its vaccine detail row.
 * InitDOControl fills that note with the visit's immunizations. LoadData restores the visit
 * selection, then scopes visit searches to the patient. Picking a visit checks its procedures for
 * vaccine types and either rebuilds the reason text or clears the visit. The patient handler here
 * and the one in ControlMessage are both subscribed, so a patient change also raises
 * PatientChanged.
 */
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.VaccineAdministration;
using Neo.Core;
using Neo.Core.Qualifiers;
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.Messaging
{
    /// <summary>
    /// Request control for vaccine administration. The request must point at a patient visit that
    /// has at least one vaccine-type procedure order.
    /// </summary>
    public class ControlMessageVaccineAdministrationReq : ControlMessage
    {
        /// <summary>
        /// The same object as the base _message. This cast is direct, so a data object that is not
        /// a Message throws InvalidCastException.
        /// </summary>
        private cyviRix.Prm.BusinessObject.Message msg;
        private System.ComponentModel.IContainer components;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBox1;
        /// <summary>
        /// Bound to the message's VisitUid. It starts disabled until a patient is chosen and shows
        /// the visit date.
        /// </summary>
        public cyviRix.Prm.Client.UI.BaseControls.FindTextControl _findVisit;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelVisit;

        #region Constructors

        public ControlMessageVaccineAdministrationReq()
        {
            InitializeComponent();
        }

        #endregion

        #region Public Methods

        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
            msg = (cyviRix.Prm.BusinessObject.Message)dataObject.GO;

            // access vaccines for visit
            string notes = GetVaccinationsToReview(msg);
            // The stored note is only overwritten when the visit has immunizations with a vaccine
            // type. Otherwise it is left as it was.
            if (notes != null)
            {
                msg.MessageVaccineAdministrationMessage.Note = notes;
            }
        }

        public override void LoadData()
        {
            base.LoadData();
            // Guid.Empty means no visit is stored yet, and the visit part is skipped.
            if (msg.VisitUid != Guid.Empty)
            {
                _findVisit.LoadData(msg.VisitUid);
                SelectedItem item = new SelectedItem();
                item.GuidKey = msg.VisitUid;
                // The find control shows the visit date, matching its NameColumnName of
                // Visit.VisitDate.
                item.Name = msg.Visit.VisitDate.ToShortDateString();
                _findVisit.SelectedItems.Add(item);
                // Run the visit handler so the reason text is rebuilt from the loaded visit, or
                // the visit is cleared if it has no vaccine orders.
                _findVisit_SelectionChanged(this, EventArgs.Empty);
            }
            // Runs after the visit is loaded so the visit search is enabled and scoped to the
            // loaded patient.
            _findTextPatient_SelectionChanged(this, EventArgs.Empty);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The visit search filter, kept in step with the selected patient.
        /// </summary>
        private void _findTextPatient_SelectionChanged(object sender, EventArgs e)
        {
            // The visit search starts disabled and is enabled once a patient is chosen. It is not
            // disabled again here when the patient is cleared.
            if (_findTextPatient.SelectedGuid != Guid.Empty && !_findVisit.Enabled)
                _findVisit.Enabled = true;

            if (_findVisit.Enabled && _findTextPatient.SelectedGuid != Guid.Empty)
            {
                // Replace the whole context so visit searches are filtered to the current patient
                // only.
                _findVisit.ControlContext.Clear();
                _findVisit.ControlContext.Add("PatientUid", _findTextPatient.SelectedGuid);
            }
        }

        /// <summary>
        /// An empty selection, as after a clear, does nothing.
        /// </summary>
        private void _findVisit_SelectionChanged(object sender, EventArgs e)
        {
            if (_findVisit.SelectedGuid != Guid.Empty)
            {
                bool hasVaccines = false;
                // The visit is looked up in the control's own data context.
                VisitFactory visitFactory = new VisitFactory(DataObject.Context);
                cyviRix.Prm.BusinessObject.Visit visit = visitFactory.FindObject(_findVisit.SelectedGuid);
                if (visit != null)
                {
                    // A visit counts as having vaccines if any procedure's type links to at least
                    // one vaccine type.
                    foreach (VisitProcedure visitProcedure in visit.VisitProcedureVisit)
                    {
                        // check if the order contains a procedure type that is of a vaccine type
                        if (visitProcedure.Procedure.RelProcedureTypeofVaccineProcedure.Count > 0)
                            hasVaccines = true;
                    }
                    if (hasVaccines)
                    {
                        // Replaces the reason text, which is the bound Note, with the visit's
                        // procedure listing. This overwrites any immunization list InitDOControl
                        // put there.
                        _textBoxReason.Text = FormMessage.CreateProcedureTaskMessage(visit, true);
                    }
                }

                // Also reached when the visit cannot be found. Clearing makes the user pick
                // another visit.
                if (!hasVaccines)
                {
                    MessageBox.Show("No vaccine orders were created for the specified visit!", "Vaccine Administration", MessageBoxButtons.OK);
                    _findVisit.Clear();
                }
            }
        }

        /// <summary>
        /// Lists each immunization's vaccine type name under a header line, each entry on its own
        /// line indented by two spaces. For example, two immunizations give the header plus two
        /// lines. Returns null when there is no visit or no immunization has a vaccine type.
        /// </summary>
        private string GetVaccinationsToReview(cyviRix.Prm.BusinessObject.Message msg)
        {
            System.Text.StringBuilder notes = new System.Text.StringBuilder();
            if (msg.VisitUid != Guid.Empty)
            {
                //find immunizations for visit
                foreach (ImmunizationHistory immunizationHistory in msg.Visit.ImmunizationHistoryVisit)
                {
                    // Entries with no vaccine type are skipped, so a visit whose immunizations all
                    // lack one gives null.
                    if (immunizationHistory != null && immunizationHistory.TypeofVaccine != null)
                    {
                        notes.Append("\n  " + immunizationHistory.TypeofVaccineName);
                    }
                }
            }
            if (notes.Length > 0)
            {
                // The header goes in front. Each entry begins with its own newline, which gives
                // text like "Please review the following vaccinations:\n  A\n  B".
                notes.Insert(0, "Please review the following vaccinations:");
                return notes.ToString();
            }
            return null;
        }

        #endregion

        /// <summary>
        /// Disposes the designer container holding prmGroupBox1 before the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout over the base header. It rebinds _textBoxReason to the detail row's Note
        /// column and moves some header controls. It adds the visit group at the bottom and makes
        /// the patient and visit required.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmGroupBox1 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this._findVisit = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelVisit = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this._findViewUserPrmUserGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findMessageSubType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findUrgency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textPracticeProvider)).BeginInit();
            this.prmGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._findVisit)).BeginInit();
            this.SuspendLayout();
            // 
            // _findViewUserPrmUserGroup
            // 
            this._findViewUserPrmUserGroup.Size = new System.Drawing.Size(697, 23);
            // 
            // _textBoxReason
            // 
            this._textBoxReason.ColumnName = "MessageVaccineAdministrationMessage.Note";
            this._textBoxReason.ControlContextKey = "MessageVaccineAdministrationMessage.Note";
            this._textBoxReason.Location = new System.Drawing.Point(3, 88);
            this._textBoxReason.Size = new System.Drawing.Size(699, 68);
            // 
            // _findMessageSubType
            // 
            this._findMessageSubType.Enabled = false;
            this._findMessageSubType.Size = new System.Drawing.Size(190, 23);
            // 
            // _findTextPatient
            // 
            this._findTextPatient.Required = true;
            this._findTextPatient.SelectionChanged += new System.EventHandler(this._findTextPatient_SelectionChanged);
            // 
            // _labelDueDate
            // 
            this._labelDueDate.Location = new System.Drawing.Point(410, 36);
            // 
            // _findDueDate
            // 
            this._findDueDate.Location = new System.Drawing.Point(472, 31);
            this._findDueDate.Margin = new System.Windows.Forms.Padding(3);
            this._findDueDate.Size = new System.Drawing.Size(225, 23);
            // 
            // _textPracticeProvider
            // 
            this._textPracticeProvider.BackColor = System.Drawing.Color.White;
            this._textPracticeProvider.Padding = new System.Windows.Forms.Padding(2);
            this._textPracticeProvider.Size = new System.Drawing.Size(95, 18);
            // 
            // prmGroupBox1
            // 
            this.prmGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmGroupBox1.Controls.Add(this._findVisit);
            this.prmGroupBox1.Controls.Add(this._labelVisit);
            this.prmGroupBox1.Location = new System.Drawing.Point(6, 165);
            this.prmGroupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.prmGroupBox1.Name = "prmGroupBox1";
            this.prmGroupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.prmGroupBox1.Size = new System.Drawing.Size(696, 46);
            this.prmGroupBox1.TabIndex = 80;
            this.prmGroupBox1.TabStop = false;
            this.prmGroupBox1.Text = "Vaccine Order Information";
            // 
            // _findVisit
            // 
            this._findVisit.BackColor = System.Drawing.Color.White;
            this._findVisit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findVisit.ColumnName = "VisitUid";
            this._findVisit.ControlContextKey = "VisitUid";
            this._findVisit.DisplayOrderColumn = null;
            this._findVisit.Enabled = false;
            this._findVisit.FindTableName = "ViewFindVisit";
            this._findVisit.Label = this._labelVisit;
            this._findVisit.Location = new System.Drawing.Point(367, 16);
            this._findVisit.Margin = new System.Windows.Forms.Padding(16);
            this._findVisit.Name = "_findVisit";
            this._findVisit.NameColumnName = "Visit.VisitDate";
            this._findVisit.Required = true;
            this._findVisit.Size = new System.Drawing.Size(114, 24);
            this._findVisit.TabIndex = 78;
            this._findVisit.ToolTipText = "";
            this._findVisit.SelectionChanged += new System.EventHandler(this._findVisit_SelectionChanged);
            // 
            // _labelVisit
            // 
            this._labelVisit.AutoSize = true;
            this._labelVisit.Location = new System.Drawing.Point(14, 22);
            this._labelVisit.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._labelVisit.Name = "_labelVisit";
            this._labelVisit.Size = new System.Drawing.Size(326, 13);
            this._labelVisit.TabIndex = 77;
            this._labelVisit.Text = "Specify the patient's visit date when the Vaccine Order was created";
            this._labelVisit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlMessageVaccineAdministrationReq
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.Controls.Add(this.prmGroupBox1);
            this.Name = "ControlMessageVaccineAdministrationReq";
            this.PatientRequired = true;
            this.Size = new System.Drawing.Size(705, 218);
            this.Controls.SetChildIndex(this._textBoxReason, 0);
            this.Controls.SetChildIndex(this._findMessageSubType, 0);
            this.Controls.SetChildIndex(this._findViewUserPrmUserGroup, 0);
            this.Controls.SetChildIndex(this._findUrgency, 0);
            this.Controls.SetChildIndex(this._findTextPatient, 0);
            this.Controls.SetChildIndex(this._labelDueDate, 0);
            this.Controls.SetChildIndex(this._findDueDate, 0);
            this.Controls.SetChildIndex(this._labelPracticeProvider, 0);
            this.Controls.SetChildIndex(this._textPracticeProvider, 0);
            this.Controls.SetChildIndex(this.prmGroupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this._findViewUserPrmUserGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findMessageSubType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findUrgency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textPracticeProvider)).EndInit();
            this.prmGroupBox1.ResumeLayout(false);
            this.prmGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._findVisit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
