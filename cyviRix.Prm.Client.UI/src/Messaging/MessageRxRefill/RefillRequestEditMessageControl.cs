/*
 * Displays one refill message as a header of name labels above a spread of row controls.
 * InitDOControl takes the message from the data object, caches its RxRefill and eRx refill request
 * parts, fills the labels, and sets which entity and row control type the spread uses. LoadData
 * then gives the spread its rows from those same cached parts. When the control is resized, the
 * handler wired up in InitializeComponent stretches RxRefillItemBase rows to fit the spread.
 */
using System;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using Neo.Core;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.Messaging.MessageRxRefill
{
    /// <summary>
    /// Shows one refill message: header labels for patient, pharmacy, prescriber, service site and
    /// supervisor, plus one spread row per medication.
    /// </summary>
    public class RefillRequestEditMessageControl : PrmDOUserControl
    {
        /// <summary>
        /// Set only in InitDOControl; either of the two refill fields below may be null, and
        /// LoadData and the spread setup branch on which one is present.
        /// </summary>
        private cyviRix.Prm.BusinessObject.Message _message;
        private cyviRix.Prm.BusinessObject.MessageRxRefill _messageRxRefill;
        private cyviRix.Prm.BusinessObject.MessageERxRefillRequest _messageERxRefillRequest;

        private System.ComponentModel.IContainer components;
        private PrmLabel _labelPharmacy;
        private PrmLabel _labelProvider;
        private PrmUserControlSpread _spreadMedication;
        private PrmLabel _labelPatient;
        private PrmLabel _labelSupervisingProvider;
        private PrmLabel _labelServiceSite;
        private System.Windows.Forms.Label labelNoteApproval;
        private PrmLabel _labelPatientName;
        private PrmLabel _labelPharmacyName;
        private PrmLabel _labelProviderName;
        private PrmLabel _labelServiceSiteName;
        private PrmLabel _labelSupervisorName;

        /// <summary>
        /// Only builds the child controls; the labels keep their designer text until InitDOControl
        /// fills them.
        /// </summary>
        public RefillRequestEditMessageControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before LoadData, which reads the refill fields set here. GO must be a non-null
        /// Message, or the cast or the next line throws.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);

            _message = (cyviRix.Prm.BusinessObject.Message)dataObject.GO;
            _messageRxRefill = _message.MessageRxRefillMessage;
            _messageERxRefillRequest = _message.MessageERxRefillRequestMessage;

            // With no patient person, the patient label shows an empty string rather than its
            // designer text.
            _labelPatientName.Text = _message?.Person?.FullName ?? string.Empty;
            // Each header prefers the RxRefill value, then the eRx request, and is left empty when
            // neither has one.
            _labelPharmacyName.Text = _messageRxRefill?.Pharmacy?.Name ?? _messageERxRefillRequest?.MasterPharmacy?.Name ?? string.Empty;
            // The provider label has a third fallback beyond the other headers: the physician name
            // taken from the eRx medication utility when neither provider person has an internal
            // name.
            _labelProviderName.Text = _messageRxRefill?.Provider?.Person?.InternalName
                ?? _messageERxRefillRequest?.Provider?.Person?.InternalName
                ?? _messageERxRefillRequest?.eRxMedicationUtility?.PhysicianFullNameFromXML
                ?? string.Empty;
            _labelServiceSiteName.Text = _messageRxRefill?.ServiceSite?.Name ?? _messageERxRefillRequest?.ServiceSite?.Name ?? string.Empty;
            _labelSupervisorName.Text = _messageRxRefill?.SupervisingProvider?.Person?.InternalName
                ?? _messageERxRefillRequest?.SupervisingProvider?.Person?.InternalName ?? string.Empty;

            // RxRefill wins when both refill kinds exist; LoadData checks them in the same order.
            if (_messageRxRefill != null)
            {
                // Each medication row is an RxRefill medication entity, shown and edited through
                // MessageRxRefillMedicationUpdate.
                _spreadMedication.EntityObjectType = typeof(cyviRix.Prm.BusinessObject.MessageRxRefillMedication);
                _spreadMedication.UserControlFQN = "cyviRix.Prm.Client.UI.Messaging.MessageRxRefill.MessageRxRefillMedicationUpdate";
                _spreadMedication.UserControlType = typeof(MessageRxRefillMedicationUpdate);
            }
            else if (_messageERxRefillRequest != null)
            {
                // The entity type is the request itself, which matches the one-entry list that
                // LoadData builds for this case.
                _spreadMedication.EntityObjectType = typeof(cyviRix.Prm.BusinessObject.MessageERxRefillRequest);
                _spreadMedication.UserControlFQN = "cyviRix.Prm.Client.UI.Messaging.MessageRxRefill.MessageERxRefillRequestUpdate";
                _spreadMedication.UserControlType = typeof(MessageERxRefillRequestUpdate);
            }
            else
            {
                // With neither refill kind, the spread keeps the RxRefill medication and row types
                // but is given no FQN.
                _spreadMedication.EntityObjectType = typeof(cyviRix.Prm.BusinessObject.MessageRxRefillMedication);
                _spreadMedication.UserControlFQN = null;
                _spreadMedication.UserControlType = typeof(MessageRxRefillMedicationUpdate);
            }
        }

        public override void LoadData()
        {
            base.LoadData();
            // Runs after the base load and clears the context's loaded mark for Provider and
            // Person.
            DataObject.Context.UnMarkAsLoaded(typeof(Provider));
            DataObject.Context.UnMarkAsLoaded(typeof(Person));

            if (_messageRxRefill != null)
            {
                // Rows appear in ascending MedicationRequested order.
                _spreadMedication.EntityObjectList = (System.Collections.IList)_messageRxRefill.MessageRxRefillMedicationMessageRxRefill.GetSortedList(
                    "MedicationRequested", SortDirection.Ascending);
            }
            else
            {
                // The eRx request is itself the row, so this list always holds exactly one entry.
                var entityList = ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.MessageERxRefillRequest>();
                ((IEntityObjectList)entityList).Add(_messageERxRefillRequest);
                _spreadMedication.EntityObjectList = (System.Collections.IList)entityList;
            }
        }

        /// <summary>
        /// Fires on every resize of this control. Because the spread is anchored on all four sides,
        /// it has already been resized when this runs.
        /// </summary>
        private void RefillRequestEditMessageControl_Resize(object sender, EventArgs e)
        {
            foreach (ISpreadable spreadable in _spreadMedication.UserControls)
            {
                // Rows of other types keep their size.
                if (spreadable is RxRefillItemBase)
                {
                    // Stretches the row to the spread's right edge, e.g. client width 644 and Left
                    // 6 give Width 638.
                    spreadable.Width = _spreadMedication.ClientRectangle.Width - ((Control)spreadable).Left;
                    // Only a lone row also takes the remaining height; with several rows the
                    // heights stay as they are.
                    if (_spreadMedication.UserControls.Count == 1)
                    {
                        // For example, a client height of 142 and a Top of 2 give a Height of 140.
                        spreadable.Height = _spreadMedication.ClientRectangle.Height - ((Control)spreadable).Top;
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the designer container only when disposing explicitly and the container exists,
        /// then always calls the base.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the header labels in two columns with the spread below them. The note approval
        /// label starts hidden, the spread's new and delete panel is off, and the Resize handler is
        /// attached last.
        /// </summary>
        private void InitializeComponent()
        {
            this._labelServiceSite = new PrmLabel();
            this._labelSupervisingProvider = new PrmLabel();
            this._labelPatient = new PrmLabel();
            this._spreadMedication = new PrmUserControlSpread();
            this._labelPharmacy = new PrmLabel();
            this._labelProvider = new PrmLabel();
            this.labelNoteApproval = new System.Windows.Forms.Label();
            this._labelPatientName = new PrmLabel();
            this._labelPharmacyName = new PrmLabel();
            this._labelProviderName = new PrmLabel();
            this._labelServiceSiteName = new PrmLabel();
            this._labelSupervisorName = new PrmLabel();
            this.SuspendLayout();
            // 
            // _labelServiceSite
            // 
            this._labelServiceSite.AutoSize = true;
            this._labelServiceSite.Location = new System.Drawing.Point(253, 3);
            this._labelServiceSite.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._labelServiceSite.Name = "_labelServiceSite";
            this._labelServiceSite.Size = new System.Drawing.Size(80, 16);
            this._labelServiceSite.TabIndex = 95;
            this._labelServiceSite.Text = "Service Site";
            this._labelServiceSite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelSupervisingProvider
            // 
            this._labelSupervisingProvider.AutoSize = true;
            this._labelSupervisingProvider.Location = new System.Drawing.Point(253, 26);
            this._labelSupervisingProvider.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._labelSupervisingProvider.Name = "_labelSupervisingProvider";
            this._labelSupervisingProvider.Size = new System.Drawing.Size(73, 16);
            this._labelSupervisingProvider.TabIndex = 93;
            this._labelSupervisingProvider.Text = "Supervisor";
            this._labelSupervisingProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelPatient
            // 
            this._labelPatient.AutoSize = true;
            this._labelPatient.Location = new System.Drawing.Point(3, 4);
            this._labelPatient.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._labelPatient.Name = "_labelPatient";
            this._labelPatient.Size = new System.Drawing.Size(49, 16);
            this._labelPatient.TabIndex = 90;
            this._labelPatient.Text = "Patient";
            this._labelPatient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _spreadMedication
            // 
            this._spreadMedication.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._spreadMedication.AutoScroll = true;
            this._spreadMedication.BackColor = System.Drawing.Color.White;
            this._spreadMedication.DeleteButtonYOffset = 0;
            this._spreadMedication.DisplayOrderColumnName = null;
            this._spreadMedication.Location = new System.Drawing.Point(6, 73);
            this._spreadMedication.Margin = new System.Windows.Forms.Padding(2);
            this._spreadMedication.Name = "_spreadMedication";
            this._spreadMedication.PanelNewDeleteVisible = false;
            this._spreadMedication.Size = new System.Drawing.Size(644, 142);
            this._spreadMedication.TabIndex = 66;
            this._spreadMedication.VaryRowBackgroundColorEvenRows = System.Drawing.SystemColors.InactiveCaption;
            this._spreadMedication.VaryRowBackgroundColorOddRows = System.Drawing.SystemColors.Control;
            // 
            // _labelPharmacy
            // 
            this._labelPharmacy.AutoSize = true;
            this._labelPharmacy.Location = new System.Drawing.Point(3, 26);
            this._labelPharmacy.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._labelPharmacy.Name = "_labelPharmacy";
            this._labelPharmacy.Size = new System.Drawing.Size(69, 16);
            this._labelPharmacy.TabIndex = 61;
            this._labelPharmacy.Text = "Pharmacy";
            this._labelPharmacy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelProvider
            // 
            this._labelProvider.AutoSize = true;
            this._labelProvider.Location = new System.Drawing.Point(3, 48);
            this._labelProvider.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._labelProvider.Name = "_labelProvider";
            this._labelProvider.Size = new System.Drawing.Size(59, 16);
            this._labelProvider.TabIndex = 59;
            this._labelProvider.Text = "Provider";
            this._labelProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelNoteApproval
            // 
            this.labelNoteApproval.AutoSize = true;
            this.labelNoteApproval.Location = new System.Drawing.Point(287, 50);
            this.labelNoteApproval.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelNoteApproval.Name = "labelNoteApproval";
            this.labelNoteApproval.Size = new System.Drawing.Size(135, 16);
            this.labelNoteApproval.TabIndex = 100;
            this.labelNoteApproval.Text = "Note Approval Status";
            this.labelNoteApproval.Visible = false;
            // 
            // _labelPatientName
            // 
            this._labelPatientName.AutoSize = true;
            this._labelPatientName.Location = new System.Drawing.Point(77, 4);
            this._labelPatientName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._labelPatientName.Name = "_labelPatientName";
            this._labelPatientName.Size = new System.Drawing.Size(89, 16);
            this._labelPatientName.TabIndex = 101;
            this._labelPatientName.Text = "Patient Name";
            this._labelPatientName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelPharmacyName
            // 
            this._labelPharmacyName.AutoSize = true;
            this._labelPharmacyName.Location = new System.Drawing.Point(77, 27);
            this._labelPharmacyName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._labelPharmacyName.Name = "_labelPharmacyName";
            this._labelPharmacyName.Size = new System.Drawing.Size(109, 16);
            this._labelPharmacyName.TabIndex = 102;
            this._labelPharmacyName.Text = "Pharmacy Name";
            this._labelPharmacyName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelProviderName
            // 
            this._labelProviderName.AutoSize = true;
            this._labelProviderName.Location = new System.Drawing.Point(77, 48);
            this._labelProviderName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._labelProviderName.Name = "_labelProviderName";
            this._labelProviderName.Size = new System.Drawing.Size(99, 16);
            this._labelProviderName.TabIndex = 103;
            this._labelProviderName.Text = "Provider Name";
            this._labelProviderName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelServiceSiteName
            // 
            this._labelServiceSiteName.AutoSize = true;
            this._labelServiceSiteName.Location = new System.Drawing.Point(346, 3);
            this._labelServiceSiteName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._labelServiceSiteName.Name = "_labelServiceSiteName";
            this._labelServiceSiteName.Size = new System.Drawing.Size(120, 16);
            this._labelServiceSiteName.TabIndex = 104;
            this._labelServiceSiteName.Text = "Service Site Name";
            this._labelServiceSiteName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelSupervisorName
            // 
            this._labelSupervisorName.AutoSize = true;
            this._labelSupervisorName.Location = new System.Drawing.Point(346, 27);
            this._labelSupervisorName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._labelSupervisorName.Name = "_labelSupervisorName";
            this._labelSupervisorName.Size = new System.Drawing.Size(113, 16);
            this._labelSupervisorName.TabIndex = 105;
            this._labelSupervisorName.Text = "Supervisor Name";
            this._labelSupervisorName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RefillRequestEditMessageControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this._labelSupervisorName);
            this.Controls.Add(this._labelServiceSiteName);
            this.Controls.Add(this._labelProviderName);
            this.Controls.Add(this._labelPharmacyName);
            this.Controls.Add(this._labelPatientName);
            this.Controls.Add(this.labelNoteApproval);
            this.Controls.Add(this._labelServiceSite);
            this.Controls.Add(this._labelSupervisingProvider);
            this.Controls.Add(this._labelPatient);
            this.Controls.Add(this._spreadMedication);
            this.Controls.Add(this._labelPharmacy);
            this.Controls.Add(this._labelProvider);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "RefillRequestEditMessageControl";
            this.Size = new System.Drawing.Size(654, 268);
            this.Resize += new System.EventHandler(this.RefillRequestEditMessageControl_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
