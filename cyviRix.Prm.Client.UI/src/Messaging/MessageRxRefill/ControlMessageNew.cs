/*
 * Edits a refill-request message: it extends the inherited message header with a provider, a
 * pharmacy and a spread of requested medications. InitDOControl sets the message body, builds a
 * placeholder visit note and subscribes to column changes on the message. When the patient
 * changes, _message_Updated scopes the pharmacy lookup to that patient and may fill in the
 * patient's first-ordered pharmacy. The history button checks that a patient and provider are
 * chosen, opens a medication history dialog, and adds each picked medication to the spread unless
 * it is already there. SaveData runs the base save first, then checks the first medication row,
 * then retrieves eligibility.
 */
namespace cyviRix.Prm.Client.UI.Messaging.MessageRxRefill
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using Framework;
    using cyviRix.Prm.BusinessObject;
    using cyviRix.Prm.Client.Data;
    using cyviRix.Prm.Client.UI.BaseControls;
    using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    public class ControlMessageNew : ControlMessageHeaderNew
    {
        /// <summary>
        /// Built from the context alone in InitDOControl, then rebuilt by VerifyPatientAndProvider
        /// with the chosen patient and provider, reusing the earlier note's ObjectContext; so
        /// InitDOControl must run before the history button is used.
        /// </summary>
        private VisitNoteBase _dummyVisitNote;
        private IContainer components;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox _groupBoxRefillRequest;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelProvider;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl _findTextProvider;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl _findTextPharmacy;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelPharmacy;
        private cyviRix.Prm.Client.UI.BaseControls.PrmUserControlSpread _spreadMedication;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelMedicationRequested;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton _btnMedicationHistory;

        public ControlMessageNew()
        {
            InitializeComponent();
        }

        public override void InitDOControl(cyviRix.Prm.Client.Data.PrmDataObject dataObjectParm)
        {
            base.InitDOControl(dataObjectParm);
            // Every refill message gets this fixed body text, whatever was loaded.
            _message.MessageRxRefillMessage.Body = "Refill Request";
            _dummyVisitNote = new VisitNoteBase(dataObjectParm.Context);
            // _message_Updated reacts only to changes of the PersonUid column.
            base.AttachEntityObjectUpdateEventHandler(_message, _message_Updated);
        }

        public override void LoadData()
        {
            base.LoadData();
            // The handler ignores its arguments, so it can be called with nulls here to mark the
            // first medication row required before any deletion happens.
            _spreadMedication_ControlDeleted(null, null);
            if ((ParentForm is FormMessage) && !((FormMessage)base.ParentForm).bPatientSpecified)
            {
                _findTextPatient.Clear();
            }
            // Wired after the direct call, so that deleting a row afterwards marks whichever row
            // is now first as required.
            _spreadMedication.ControlDeleted += new EventHandler<PrmUserControlSpreadTemplate<IEntityObject>.ControlEventArgs>(this._spreadMedication_ControlDeleted);
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            bool formState = base.SaveData(bBypassRequiredCheck);

            // After a failed base save the spread is reloaded, which rebuilds its row controls, so
            // the required flag is applied again.
            if (!formState)
            {
                _spreadMedication.LoadData();
                _spreadMedication_ControlDeleted(this, null);
                return false;
            }

            // Force at least one medicaiton must be entered w/ DRUG NAME
            foreach (Control co in _spreadMedication.PrmDOUserControls)
            {
                if (co is MessageRxRefillMedicationNew)
                {
                    if (((MessageRxRefillMedicationNew)co).TextValue != "")
                    {
                        break;
                    }
                    else
                    {
                        MessageBox.Show("Please request at least one medication to continue!", "Medication Required");
                        ((MessageRxRefillMedicationNew)co).Focus();
                        _spreadMedication.LoadData();
                        _spreadMedication_ControlDeleted(this, null);
                        return false;
                    }
                }
            }

            // Reached only after the base save succeeded and the first medication check passed; it
            // uses the selected patient, the selected provider and the current user.
            eRxMessageXML.RetrieveEligibility(_message.Context, _findTextPatient.SelectedGuid, _findTextProvider.SelectedGuid, PrmApplication.RuntimeContext.CurrentUserGuid);

            return true;
        }

        private void UpdatePharmacy()
        {
            // Takes the pharmacy that sorts first by ascending DisplayOrder; index 0 needs at
            // least one patient pharmacy, which _message_Updated checks with Count > 0 before
            // calling. The lookup is then reloaded to show the new value.
            _message.MessageRxRefillMessage.PharmacyUid = _message.Person.PatientPerson.PatientPharmacyPatient.GetSortedList("DisplayOrder", SortDirection.Ascending)[0].PharmacyUid;
            _findTextPharmacy.LoadData();
        }

        /// <summary>
        ///  Handles all of the latent updates made to the message.
        /// </summary>
        private void _message_Updated(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            // Column events can arrive off the UI thread, so the handler re-invokes itself on the
            // control's thread before touching any controls.
            if (InvokeRequired)
            {
                this.Invoke(new UpdateEventHandler(_message_Updated), new object[] { sender, e });
            }
            else
            {
                if (e.Column.ColumnName == "PersonUid")
                {
                    // Cleared on every PersonUid change, so if the checks below fail the pharmacy
                    // lookup is left without a patient filter.
                    _findTextPharmacy.ControlContext.Clear();
                    // Goes on only when a patient is set, the proposed value differs from the
                    // stored current value, and that patient has a patient record with at least
                    // one pharmacy.
                    if (_message != null && !this._message.IsDBNullValue("PersonUid") && e.ProposedValue.ToString() != e.Row[e.Column, System.Data.DataRowVersion.Current].ToString()
                        && _message.Person.PatientPerson != null && _message.Person.PatientPerson.PatientPharmacyPatient.Count > 0)
                    {
                        _findTextPharmacy.ControlContext.Add("PatientUid", _message.PersonUid);

                        // With no pharmacy yet, the preferred one is filled in silently; an
                        // existing, different pharmacy is replaced only if the user answers Yes.
                        if (_message.MessageRxRefillMessage.IsDBNullValue("PharmacyUid"))
                        {
                            UpdatePharmacy();
                        }
                        else if (_message.MessageRxRefillMessage.PharmacyUid != _message.Person.PatientPerson.PatientPharmacyPatient.GetSortedList("DisplayOrder", SortDirection.Ascending)[0].PharmacyUid && MessageBox.Show(this, "Do you want to update the pharmacy to this patient's pharmacy?", "Change Pharmacy?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            UpdatePharmacy();
                        }
                    }
                }

            }
        }

        private void _findViewUserPrmUserGroup_SelectionChanged(object sender, EventArgs e)
        {
            // Fills the provider only when the user/group finder has a selection and no provider
            // is chosen yet, so a provider the user picked is never overwritten.
            if ((_findViewUserPrmUserGroup.SelectedItems.Count > 0) &&
                (_findTextProvider.SelectedItems.Count == 0))
            {
                foreach (SelectedItem si in _findViewUserPrmUserGroup.SelectedItems)
                {
                    // Only items with ForeignKeyIndex 1 are candidates; the first of them that
                    // resolves to a Provider is loaded, and the loop then stops.
                    if (si.ForeignKeyIndex == 1)
                    {
                        //only provider will be a valid item--validate that this is really a provider
                        //in the system
                        using (new ObjectContextUnloadType(this.DataObject.Context, new System.Type[] { typeof(Provider) }))
                        {
                            //validate that in fact the selected Item is a provider:
                            ProviderFactory prov_factory = new ProviderFactory(this.DataObject.Context);
                            Provider prov = prov_factory.FindObject(si.GuidKey);
                            if (prov == null)
                            {
                                // Leaving the using block here also ends the unload scope before
                                // the next item is tried.
                                continue;   //don't use it
                            }
                        }

                        _findTextProvider.LoadData(si.GuidKey);
                        // Loading the value from code does not count as an edit by itself, so the
                        // control is flagged modified here.
                        _findTextProvider.Modified = true;
                        break;
                    }
                }
            }
        }

        private void _spreadMedication_ControlDeleted(object sender, PrmUserControlSpreadTemplate<IEntityObject>.ControlEventArgs e)
        {
            // Only the first MessageRxRefillMedicationNew row is marked required; later rows are
            // left as they are.
            foreach (Control c in _spreadMedication.PrmDOUserControls)
            {
                if (c is MessageRxRefillMedicationNew)
                {
                    ((MessageRxRefillMedicationNew)c).Required = true;
                    break;
                }
            }
        }

        public override bool ShowCompleteButton
        {
            get
            {
                return false;
            }
        }

        private bool VerifyPatientAndProvider()
        {
            // Both lookups must have a selected entity; otherwise the user is warned and nothing
            // else happens.
            if (_findTextProvider.SelectedEntityObject == null ||
                _findTextPatient.SelectedEntityObject == null)
            {
                MessageBox.Show("A patient and provider is required before you can continue!", "Missing Required Fields");
                return false;
            }

            // Rebuilt on every check, so the history dialog always works with the patient and
            // provider selected at that moment.
            _dummyVisitNote = new VisitNoteBase(this._findTextPatient.SelectedGuid, this._findTextProvider.SelectedGuid, _dummyVisitNote.ObjectContext);
            return true;
        }

        private void messageRxRefillSelect_PatientMedicationSelected(object sender, PatientMedicationSelectedEventArgs e)
        {
            // A medication already mapped to a spread row is ignored, so picking it twice adds no
            // duplicate.
            if (spreadContainsPatientMedication(e.RelPatientMedicationUid))
                return;

            RelPatientMedication relPatientMedication = (new RelPatientMedicationFactory(this.DataObject.Context)).FindObject(e.RelPatientMedicationUid);

            FrameworkBO.Util.RxFDB.DrugItem[] drugItems = new DrugCommon().GetCompleteDrugItem(this, relPatientMedication.MedicationSIG);

            // If no drug items can be resolved from the medication's SIG, no row is added.
            if (drugItems == null)
                return;

            MessageRxRefillMedication mhxrx = new MessageRxRefillMedicationFactory(this.DataObject.Context).CreateObject();

            // The new row is tied to the message through the MessageUid of the bound message
            // object, the same key the spread relates rows by.
            mhxrx.MessageRxRefillUid = ((cyviRix.Prm.BusinessObject.Message)this.DataObject.GO).MessageUid;
            mhxrx.MedicationRequested = e.MedicationDescription;
            mhxrx.RelPatientMedicationUid = e.RelPatientMedicationUid;

            _spreadMedication.AddControl(mhxrx, true, true);
        }

        private void _findTextPatient_SelectionChanged(object sender, EventArgs e)
        {
            // Clear Spread
            foreach (MessageRxRefillMedication mhxrx in messageRxRefillMedicationControls)
            {
                _spreadMedication.RemoveControl(mhxrx);
            }
            _spreadMedication.Refresh();

            // Refresh Pharmacy List
            if (_findTextPharmacy.ControlContext["PatientUid"] != null)
            {
                _findTextPharmacy.ControlContext.Remove("PatientUid");
            }

            if (_message.PersonUid != Guid.Empty)
                _findTextPharmacy.ControlContext.Add("PatientUid", _message.PersonUid);
        }

        private bool spreadContainsPatientMedication(Guid relPatientMedicationUid)
        {
            bool findDupe = false;

            foreach (MessageRxRefillMedication mhxrx in this.messageRxRefillMedicationControls)
            {
                if (mhxrx.RelPatientMedicationUid == relPatientMedicationUid)
                {
                    findDupe = true;
                    break;
                }
            }
            return findDupe;
        }

        /// <summary>
        /// Builds a new read-only snapshot on each read: the data objects of spread rows that carry
        /// a non-empty RelPatientMedicationUid. Rows added by hand are not included.
        /// </summary>
        private ReadOnlyCollection<MessageRxRefillMedication> messageRxRefillMedicationControls
        {
            get
            {
                List<MessageRxRefillMedication> messageRxRefillMedications = new List<MessageRxRefillMedication>();
                object currentControlDO = null;
                foreach (Control c in _spreadMedication.PrmDOUserControls)
                {
                    if (c is Client.Interfaces.ISpreadable)
                    {
                        currentControlDO = ((Client.Interfaces.ISpreadable)c).SpreadDataObject;
                        if (currentControlDO != null &&
                            currentControlDO is MessageRxRefillMedication &&
                            ((MessageRxRefillMedication)currentControlDO).RelPatientMedicationUid != System.Guid.Empty)
                        {
                            messageRxRefillMedications.Add((MessageRxRefillMedication)currentControlDO);
                        }
                    }
                }

                return messageRxRefillMedications.AsReadOnly();
            }
        }

        private void _btnMedicationHistory_Click(object sender, EventArgs e)
        {
            // The placeholder note must carry the current patient and provider before the history
            // control loads from it.
            if (!VerifyPatientAndProvider())
                return;

            // Load Medication History Window
            ControlMedicationHx medicationHx = new ControlMedicationHx(true, // bQueryCurrentMeds
                                                                       false, // bQueryAllergyMeds
                                                                       false, // bQueryPastMeds
                                                                       false, // bQueryInactiveMeds
                                                                       false, // bQueryCourseMeds
                                                                       false, // bIncludeMedAdmin
                                                                       false, // bQueryNotesAndText
                                                                       false, // bQueryNotes 
                                                                       true); // bQueryRxRefillMeds

            medicationHx.PatientMedicationSelected += new EventHandler<PatientMedicationSelectedEventArgs>(this.messageRxRefillSelect_PatientMedicationSelected);

            // The history control is created to query current medications and refill medications
            // only, and it reads its patient and provider from the placeholder note.
            medicationHx.LoadControl(this._dummyVisitNote);

            using (FormClose formMedicationHx = new FormClose("Medication History", this.DataObject.Context, medicationHx))
            {
                formMedicationHx.AutoFireLoadSave = false;
                formMedicationHx.ShowDialog(this);
            }

            // Delegates compare by target and method, so this new delegate removes the
            // subscription made before the dialog opened.
            medicationHx.PatientMedicationSelected -= new EventHandler<PatientMedicationSelectedEventArgs>(this.messageRxRefillSelect_PatientMedicationSelected);
        }

        protected override void Dispose(bool disposing)
        {
            // The components container owns the designer components created with it, such as the
            // group box and the history button.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the refill controls and moves the inherited header controls. It also wires the
        /// patient and user/group selection handlers and the history button. The spread is bound to
        /// MessageRxRefillMedication rows related by MessageRxRefillUid and shown with
        /// MessageRxRefillMedicationNew controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlMessageNew));
            this._groupBoxRefillRequest = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this._btnMedicationHistory = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this._labelMedicationRequested = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._spreadMedication = new cyviRix.Prm.Client.UI.BaseControls.PrmUserControlSpread();
            this._findTextPharmacy = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelPharmacy = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findTextProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this._findViewUserPrmUserGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findMessageSubType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findUrgency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textPracticeProvider)).BeginInit();
            this._groupBoxRefillRequest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._findTextPharmacy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // controlPhonePrimary
            // 
            this.controlPhonePrimary.Location = new System.Drawing.Point(564, 4);
            this.controlPhonePrimary.Size = new System.Drawing.Size(277, 24);
            // 
            // _labelPhone
            // 
            this._labelPhone.Location = new System.Drawing.Point(502, 4);
            // 
            // _findViewUserPrmUserGroup
            // 
            this._findViewUserPrmUserGroup.Location = new System.Drawing.Point(-1, 63);
            this._findViewUserPrmUserGroup.Size = new System.Drawing.Size(843, 23);
            this._findViewUserPrmUserGroup.SelectionChanged += new System.EventHandler(this._findViewUserPrmUserGroup_SelectionChanged);
            // 
            // _textBoxReason
            // 
            this._textBoxReason.Size = new System.Drawing.Size(839, 84);
            // 
            // _findMessageSubType
            // 
            this._findMessageSubType.Location = new System.Drawing.Point(257, 35);
            this._findMessageSubType.Size = new System.Drawing.Size(228, 23);
            // 
            // _findUrgency
            // 
            this._findUrgency.Location = new System.Drawing.Point(-1, 35);
            this._findUrgency.Size = new System.Drawing.Size(249, 23);
            // 
            // _findTextPatient
            // 
            this._findTextPatient.Location = new System.Drawing.Point(-1, 4);
            this._findTextPatient.Size = new System.Drawing.Size(249, 23);
            this._findTextPatient.SelectionChanged += new System.EventHandler(this._findTextPatient_SelectionChanged);
            // 
            // _labelDueDate
            // 
            this._labelDueDate.Location = new System.Drawing.Point(490, 36);
            // 
            // _findDueDate
            // 
            this._findDueDate.Location = new System.Drawing.Point(564, 35);
            this._findDueDate.Size = new System.Drawing.Size(279, 22);
            // 
            // _labelPracticeProvider
            // 
            this._labelPracticeProvider.Location = new System.Drawing.Point(254, 6);
            // 
            // _textPracticeProvider
            // 
            this._textPracticeProvider.Location = new System.Drawing.Point(376, 6);
            // 
            // _groupBoxRefillRequest
            // 
            this._groupBoxRefillRequest.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._groupBoxRefillRequest.ColumnName = "MessageRxRefillMessage";
            this._groupBoxRefillRequest.ControlContextKey = "MessageRxRefillMessage";
            this._groupBoxRefillRequest.Controls.Add(this._btnMedicationHistory);
            this._groupBoxRefillRequest.Controls.Add(this._labelMedicationRequested);
            this._groupBoxRefillRequest.Controls.Add(this._spreadMedication);
            this._groupBoxRefillRequest.Controls.Add(this._findTextPharmacy);
            this._groupBoxRefillRequest.Controls.Add(this._labelPharmacy);
            this._groupBoxRefillRequest.Controls.Add(this._findTextProvider);
            this._groupBoxRefillRequest.Controls.Add(this._labelProvider);
            this._groupBoxRefillRequest.Location = new System.Drawing.Point(7, 186);
            this._groupBoxRefillRequest.Name = "_groupBoxRefillRequest";
            this._groupBoxRefillRequest.Size = new System.Drawing.Size(836, 206);
            this._groupBoxRefillRequest.TabIndex = 37;
            this._groupBoxRefillRequest.TabStop = false;
            this._groupBoxRefillRequest.Text = "Refill Request Information";
            // 
            // _btnMedicationHistory
            // 
            this._btnMedicationHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._btnMedicationHistory.Cursor = System.Windows.Forms.Cursors.Hand;
            this._btnMedicationHistory.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this._btnMedicationHistory.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._btnMedicationHistory.Image = ((System.Drawing.Image)(resources.GetObject("_btnMedicationHistory.Image")));
            this._btnMedicationHistory.Location = new System.Drawing.Point(772, 16);
            this._btnMedicationHistory.Name = "_btnMedicationHistory";
            this._btnMedicationHistory.Size = new System.Drawing.Size(22, 22);
            this._btnMedicationHistory.TabIndex = 20;
            this._btnMedicationHistory.TabStop = false;
            this._btnMedicationHistory.ToolTipText = "Map Refill To Medication History";
            this._btnMedicationHistory.Click += new System.EventHandler(this._btnMedicationHistory_Click);
            // 
            // _labelMedicationRequested
            // 
            this._labelMedicationRequested.AutoSize = true;
            this._labelMedicationRequested.Location = new System.Drawing.Point(292, 17);
            this._labelMedicationRequested.Name = "_labelMedicationRequested";
            this._labelMedicationRequested.Size = new System.Drawing.Size(166, 17);
            this._labelMedicationRequested.TabIndex = 18;
            this._labelMedicationRequested.Text = "Medication(s) Requested";
            this._labelMedicationRequested.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _spreadMedication
            // 
            this._spreadMedication.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._spreadMedication.AutoScroll = true;
            this._spreadMedication.BackColor = System.Drawing.Color.White;
            this._spreadMedication.ColumnName = "MessageRxRefillMedicationMessageRxRefill";
            this._spreadMedication.ControlContextKey = "MessageRxRefillMedicationMessageRxRefill";
            this._spreadMedication.DeleteButtonYOffset = 0;
            this._spreadMedication.DisplayOrderColumnName = null;
            this._spreadMedication.EnableDelete = true;
            this._spreadMedication.EnableNew = true;
            this._spreadMedication.EntityObjectType = typeof(cyviRix.Prm.BusinessObject.MessageRxRefillMedication);
            this._spreadMedication.FlowUserControlToFillContainer = true;
            this._spreadMedication.Location = new System.Drawing.Point(295, 40);
            this._spreadMedication.Name = "_spreadMedication";
            this._spreadMedication.RelationColumnName = "MessageRxRefillUid";
            this._spreadMedication.Size = new System.Drawing.Size(535, 157);
            this._spreadMedication.TabIndex = 17;
            this._spreadMedication.UserControlFQN = "cyviRix.Prm.Client.UI.Messaging.MessageRxRefill.MessageRxRefillMedicationNew";
            this._spreadMedication.UserControlType = typeof(cyviRix.Prm.Client.UI.Messaging.MessageRxRefill.MessageRxRefillMedicationNew);
            this._spreadMedication.VaryRowBackgroundColorEvenRows = System.Drawing.SystemColors.InactiveCaption;
            this._spreadMedication.VaryRowBackgroundColorOddRows = System.Drawing.SystemColors.Control;
            // 
            // _findTextPharmacy
            // 
            this._findTextPharmacy.BackColor = System.Drawing.Color.White;
            this._findTextPharmacy.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findTextPharmacy.ColumnName = "PharmacyUid";
            this._findTextPharmacy.ControlContextKey = "PharmacyUid";
            this._findTextPharmacy.DisplayOrderColumn = null;
            this._findTextPharmacy.FindTableName = "ViewPharmacy";
            this._findTextPharmacy.Label = this._labelPharmacy;
            this._findTextPharmacy.Location = new System.Drawing.Point(9, 86);
            this._findTextPharmacy.Margin = new System.Windows.Forms.Padding(20);
            this._findTextPharmacy.Name = "_findTextPharmacy";
            this._findTextPharmacy.NameColumnName = "Pharmacy.Name";
            this._findTextPharmacy.SaveWhenModified = true;
            this._findTextPharmacy.Size = new System.Drawing.Size(274, 24);
            this._findTextPharmacy.TabIndex = 3;
            this._findTextPharmacy.ToolTipText = "";
            // 
            // _labelPharmacy
            // 
            this._labelPharmacy.AutoSize = true;
            this._labelPharmacy.Location = new System.Drawing.Point(6, 63);
            this._labelPharmacy.Name = "_labelPharmacy";
            this._labelPharmacy.Size = new System.Drawing.Size(71, 17);
            this._labelPharmacy.TabIndex = 2;
            this._labelPharmacy.Text = "Pharmacy";
            this._labelPharmacy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findTextProvider
            // 
            this._findTextProvider.BackColor = System.Drawing.Color.White;
            this._findTextProvider.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findTextProvider.ColumnName = "ProviderUid";
            this._findTextProvider.ControlContextKey = "ProviderUid";
            this._findTextProvider.DisplayOrderColumn = null;
            this._findTextProvider.FindTableName = "ViewProvider";
            this._findTextProvider.Label = this._labelProvider;
            this._findTextProvider.Location = new System.Drawing.Point(9, 40);
            this._findTextProvider.Margin = new System.Windows.Forms.Padding(20);
            this._findTextProvider.Name = "_findTextProvider";
            this._findTextProvider.Required = true;
            this._findTextProvider.Size = new System.Drawing.Size(274, 24);
            this._findTextProvider.TabIndex = 1;
            this._findTextProvider.ToolTipText = "";
            // 
            // _labelProvider
            // 
            this._labelProvider.AutoSize = true;
            this._labelProvider.Location = new System.Drawing.Point(6, 17);
            this._labelProvider.Name = "_labelProvider";
            this._labelProvider.Size = new System.Drawing.Size(61, 17);
            this._labelProvider.TabIndex = 0;
            this._labelProvider.Text = "Provider";
            this._labelProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlMessageNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.Controls.Add(this._groupBoxRefillRequest);
            this.Name = "ControlMessageNew";
            this.Size = new System.Drawing.Size(847, 398);
            this.Controls.SetChildIndex(this._labelPhone, 0);
            this.Controls.SetChildIndex(this._textPracticeProvider, 0);
            this.Controls.SetChildIndex(this._labelPracticeProvider, 0);
            this.Controls.SetChildIndex(this.controlPhonePrimary, 0);
            this.Controls.SetChildIndex(this._findMessageSubType, 0);
            this.Controls.SetChildIndex(this._findViewUserPrmUserGroup, 0);
            this.Controls.SetChildIndex(this._findUrgency, 0);
            this.Controls.SetChildIndex(this._textBoxReason, 0);
            this.Controls.SetChildIndex(this._findTextPatient, 0);
            this.Controls.SetChildIndex(this._labelDueDate, 0);
            this.Controls.SetChildIndex(this._findDueDate, 0);
            this.Controls.SetChildIndex(this._groupBoxRefillRequest, 0);
            ((System.ComponentModel.ISupportInitialize)(this._findViewUserPrmUserGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findMessageSubType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findUrgency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textPracticeProvider)).EndInit();
            this._groupBoxRefillRequest.ResumeLayout(false);
            this._groupBoxRefillRequest.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._findTextPharmacy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
