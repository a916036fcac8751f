/*
 * Shows a failed electronic prescription transmission message and, when the user completes it,
 * resends the affected request, prints the prescription or does nothing. InitDOControl takes the
 * message from the data object, keeps its error data in _messageRx and calls LoadHyperlinkData,
 * which resolves the outbound record, medication, patient, provider, visit and pharmacy, fills the
 * labels, gathers warnings and sets which completion radio buttons are enabled and checked. For a
 * message not yet completed it also subscribes to patient and person updates and to the parent
 * form's completion and activation events, and activation and the provider or pharmacy links
 * reload data and rebuild the display. On completion the checked radio button picks the path:
 * retry resets transmission state per message type, with an EPCS Gold branch that builds a new
 * outbound record and launches signing, while print marks the medication printed and adds a
 * message note.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Linq;

using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Framework.Xml;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.FNC;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.Client.UI.Report;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;

using FrameworkBO.Util.NCPDPD;
using cyviRix.Prm.BusinessObject.NCPDP;
using cyviRix.Prm.Client.Interfaces;

using Message = cyviRix.Prm.BusinessObject.Message;
using LoadRules = Neo.Core.ObjectContext.LoadRules;
using AppService.Frameworks.Core.Extensions;

namespace cyviRix.Prm.Client.UI.Messaging.MessageRx
{
    /// <summary>
    /// Editor control for transmission error messages; the data object given to InitDOControl must
    /// wrap a Message_Electronic_Transmission_Error, and for an uncompleted message the parent form
    /// must be both a FormMessage and a PrmDOForm.
    /// </summary>
    public class TransmissonErrorEditMessageControl_V6R1 : PrmDOUserControl
    {
        #region Fields
        /// <summary>
        /// Designer container that owns the link labels and group box created in
        /// InitializeComponent; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private PrmLinkLabel _linkLabelPatient;
        private PrmLabel _labelPatient;
        private PrmLinkLabel _linkLabelProvider;
        private PrmLabel _labelProvider;
        private PrmLabel _labelVisit;
        private PrmLinkLabel _linkLabelVisit;
        private PrmLinkLabel _linkLabelPharmacy;
        private PrmLabel _labelPharmacy;
        private PrmLabel _labelRx;
        private PrmLabel _labelRxName;
        /// <summary>
        /// The three radio buttons share _groupBox1, so checking one clears the others; whichever
        /// is checked decides what the completion handler does, and Do Nothing is checked at design
        /// time.
        /// </summary>
        private PrmRadioButton _radioButtonRetryeRx;
        private PrmGroupBox _groupBox1;
        private PrmRadioButton _radioButtonDoNothing;
        private PrmRadioButton _radioButtonPrintRx;
        /// <summary>
        /// Error data read from the message in InitDOControl; every display and retry method reads
        /// it, and the provider and pharmacy links write new keys into it before reloading the
        /// display.
        /// </summary>
        private MessageElectronicTransmissionErrorData _messageRx = null;
        /// <summary>
        /// The message itself, used for its header text, completion state, key and the completion
        /// fields written on the EPCS Gold path.
        /// </summary>
        private Message _message = null;
        /// <summary>
        /// Hidden at design time; it is only made visible in the ePrescribe branch of
        /// LoadHyperlinkData when at least one duplicate or signing finding was collected.
        /// </summary>
        private PrmLabel prmLabelWarning;

        /// <summary>
        /// Prescribing service used for resolving the visit medication, duplicate checks, refill
        /// and change item lookups and the ordinary retry.
        /// </summary>
        private readonly FrameworkBO.Services.NCPDP.IPrescribeService _prescribeService;
        #endregion

        #region Constructor

        /// <summary>
        /// The service lookup is skipped in design mode, so the field stays null while the control
        /// is hosted in the designer and only run-time code may use it.
        /// </summary>
        public TransmissonErrorEditMessageControl_V6R1()
        {
            InitializeComponent();

            if (!DesignMode)
            {
                // Resolved once per control from the application's dependency service; every later
                // service call goes through this single instance.
                _prescribeService = PrmApplication.ApplicationContext.DependencyService.GetInstance<FrameworkBO.Services.NCPDP.IPrescribeService>();
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Releases the update subscriptions and the designer container when disposing; the base
        /// class disposes last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Removes the Patient and Person subscriptions that InitDOControl adds for
                // uncompleted messages with a PersonUid; both were registered with PatientUpdated
                // for the same key.
                PrmApplication.ApplicationContext.ApplicationNotificationFactory.UnSubscribeBusinessObjectUpdated(typeof(Patient), this);
                PrmApplication.ApplicationContext.ApplicationNotificationFactory.UnSubscribeBusinessObjectUpdated(typeof(Person), this);
                // Clearing the error data drops this control's reference to it once the control is
                // being disposed.
                this._messageRx = null;
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base disposal runs after this class has released its own resources, in both the
            // disposing and finalizing cases.
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._linkLabelProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this._labelProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._linkLabelPatient = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this._labelPatient = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelVisit = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._linkLabelVisit = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this._linkLabelPharmacy = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this._labelPharmacy = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelRx = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelRxName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._radioButtonRetryeRx = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._groupBox1 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this._radioButtonDoNothing = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._radioButtonPrintRx = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmLabelWarning = new PrmLabel();
            this._groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _linkLabelProvider
            // 
            this._linkLabelProvider.Location = new System.Drawing.Point(104, 66);
            this._linkLabelProvider.Name = "_linkLabelProvider";
            this._linkLabelProvider.Size = new System.Drawing.Size(296, 20);
            this._linkLabelProvider.TabIndex = 7;
            this._linkLabelProvider.TabStop = true;
            this._linkLabelProvider.Text = "Provider Name";
            this._linkLabelProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._linkLabelProvider.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._linkLabelProvider_LinkClicked);
            // 
            // _labelProvider
            // 
            this._labelProvider.Location = new System.Drawing.Point(4, 66);
            this._labelProvider.Name = "_labelProvider";
            this._labelProvider.Size = new System.Drawing.Size(83, 20);
            this._labelProvider.TabIndex = 6;
            this._labelProvider.Text = "Provider";
            this._labelProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _linkLabelPatient
            // 
            this._linkLabelPatient.Location = new System.Drawing.Point(104, 38);
            this._linkLabelPatient.Name = "_linkLabelPatient";
            this._linkLabelPatient.Size = new System.Drawing.Size(293, 20);
            this._linkLabelPatient.TabIndex = 5;
            this._linkLabelPatient.TabStop = true;
            this._linkLabelPatient.Text = "Patient Name";
            this._linkLabelPatient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._linkLabelPatient.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._linkLabelPatient_LinkClicked);
            // 
            // _labelPatient
            // 
            this._labelPatient.Location = new System.Drawing.Point(4, 38);
            this._labelPatient.Name = "_labelPatient";
            this._labelPatient.Size = new System.Drawing.Size(83, 20);
            this._labelPatient.TabIndex = 4;
            this._labelPatient.Text = "Patient";
            this._labelPatient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelVisit
            // 
            this._labelVisit.Location = new System.Drawing.Point(4, 94);
            this._labelVisit.Name = "_labelVisit";
            this._labelVisit.Size = new System.Drawing.Size(83, 20);
            this._labelVisit.TabIndex = 8;
            this._labelVisit.Text = "Visit Date";
            this._labelVisit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _linkLabelVisit
            // 
            this._linkLabelVisit.Location = new System.Drawing.Point(104, 94);
            this._linkLabelVisit.Name = "_linkLabelVisit";
            this._linkLabelVisit.Size = new System.Drawing.Size(293, 20);
            this._linkLabelVisit.TabIndex = 9;
            this._linkLabelVisit.TabStop = true;
            this._linkLabelVisit.Text = "Visit Date";
            this._linkLabelVisit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._linkLabelVisit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._linkLabelVisit_LinkClicked);
            // 
            // _linkLabelPharmacy
            // 
            this._linkLabelPharmacy.Location = new System.Drawing.Point(104, 122);
            this._linkLabelPharmacy.Name = "_linkLabelPharmacy";
            this._linkLabelPharmacy.Size = new System.Drawing.Size(293, 20);
            this._linkLabelPharmacy.TabIndex = 11;
            this._linkLabelPharmacy.TabStop = true;
            this._linkLabelPharmacy.Text = "Pharmacy Name";
            this._linkLabelPharmacy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._linkLabelPharmacy.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._linkLabelPharmacy_LinkClicked);
            // 
            // _labelPharmacy
            // 
            this._labelPharmacy.Location = new System.Drawing.Point(4, 122);
            this._labelPharmacy.Name = "_labelPharmacy";
            this._labelPharmacy.Size = new System.Drawing.Size(83, 20);
            this._labelPharmacy.TabIndex = 10;
            this._labelPharmacy.Text = "Pharmacy";
            this._labelPharmacy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelRx
            // 
            this._labelRx.Location = new System.Drawing.Point(4, 10);
            this._labelRx.Name = "_labelRx";
            this._labelRx.Size = new System.Drawing.Size(83, 20);
            this._labelRx.TabIndex = 12;
            this._labelRx.Text = "Prescription";
            this._labelRx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelRxName
            // 
            this._labelRxName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._labelRxName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelRxName.Location = new System.Drawing.Point(104, 4);
            this._labelRxName.Name = "_labelRxName";
            this._labelRxName.Size = new System.Drawing.Size(293, 32);
            this._labelRxName.TabIndex = 13;
            this._labelRxName.Text = "Prescription Name";
            this._labelRxName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _radioButtonRetryeRx
            // 
            this._radioButtonRetryeRx.Actions = null;
            this._radioButtonRetryeRx.AutoSize = true;
            this._radioButtonRetryeRx.AutoUseParentDataObject = false;
            this._radioButtonRetryeRx.ColumnName = null;
            this._radioButtonRetryeRx.ColumnValue = null;
            this._radioButtonRetryeRx.ControlContextKey = null;
            this._radioButtonRetryeRx.Location = new System.Drawing.Point(6, 19);
            this._radioButtonRetryeRx.Name = "_radioButtonRetryeRx";
            this._radioButtonRetryeRx.Size = new System.Drawing.Size(206, 18);
            this._radioButtonRetryeRx.TabIndex = 14;
            this._radioButtonRetryeRx.Text = "Retry Sending Electronic Prescription";
            this._radioButtonRetryeRx.UseVisualStyleBackColor = true;
            // 
            // _groupBox1
            // 
            this._groupBox1.Controls.Add(this._radioButtonDoNothing);
            this._groupBox1.Controls.Add(this._radioButtonPrintRx);
            this._groupBox1.Controls.Add(this._radioButtonRetryeRx);
            this._groupBox1.Location = new System.Drawing.Point(7, 152);
            this._groupBox1.Name = "_groupBox1";
            this._groupBox1.Size = new System.Drawing.Size(287, 91);
            this._groupBox1.TabIndex = 15;
            this._groupBox1.TabStop = false;
            this._groupBox1.Text = "Action Upon Message Completion";
            // 
            // _radioButtonDoNothing
            // 
            this._radioButtonDoNothing.Actions = null;
            this._radioButtonDoNothing.AutoSize = true;
            this._radioButtonDoNothing.AutoUseParentDataObject = false;
            this._radioButtonDoNothing.Checked = true;
            this._radioButtonDoNothing.ColumnName = null;
            this._radioButtonDoNothing.ColumnValue = null;
            this._radioButtonDoNothing.ControlContextKey = null;
            this._radioButtonDoNothing.Location = new System.Drawing.Point(6, 67);
            this._radioButtonDoNothing.Name = "_radioButtonDoNothing";
            this._radioButtonDoNothing.Size = new System.Drawing.Size(85, 18);
            this._radioButtonDoNothing.TabIndex = 16;
            this._radioButtonDoNothing.TabStop = true;
            this._radioButtonDoNothing.Text = "Do Nothing";
            this._radioButtonDoNothing.UseVisualStyleBackColor = true;
            // 
            // _radioButtonPrintRx
            // 
            this._radioButtonPrintRx.Actions = null;
            this._radioButtonPrintRx.AutoSize = true;
            this._radioButtonPrintRx.AutoUseParentDataObject = false;
            this._radioButtonPrintRx.ColumnName = null;
            this._radioButtonPrintRx.ColumnValue = null;
            this._radioButtonPrintRx.ControlContextKey = null;
            this._radioButtonPrintRx.Location = new System.Drawing.Point(6, 43);
            this._radioButtonPrintRx.Name = "_radioButtonPrintRx";
            this._radioButtonPrintRx.Size = new System.Drawing.Size(110, 18);
            this._radioButtonPrintRx.TabIndex = 15;
            this._radioButtonPrintRx.Text = "Print Prescription";
            this._radioButtonPrintRx.UseVisualStyleBackColor = true;
            // 
            // prmLabelWarning
            // 
            this.prmLabelWarning.Location = new System.Drawing.Point(10, 246);
            this.prmLabelWarning.Name = "prmLabelWarning";
            this.prmLabelWarning.Size = new System.Drawing.Size(284, 20);
            this.prmLabelWarning.TabIndex = 16;
            this.prmLabelWarning.Text = "* Duplicate script detected as transmitted successfully";
            this.prmLabelWarning.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLabelWarning.Visible = false;
            // 
            // TransmissonErrorEditMessageControl_V6R1
            // 
            this.Controls.Add(this.prmLabelWarning);
            this.Controls.Add(this._groupBox1);
            this.Controls.Add(this._labelRxName);
            this.Controls.Add(this._labelRx);
            this.Controls.Add(this._linkLabelPharmacy);
            this.Controls.Add(this._labelPharmacy);
            this.Controls.Add(this._linkLabelVisit);
            this.Controls.Add(this._labelVisit);
            this.Controls.Add(this._linkLabelProvider);
            this.Controls.Add(this._labelProvider);
            this.Controls.Add(this._linkLabelPatient);
            this.Controls.Add(this._labelPatient);
            this.MinimumSize = new System.Drawing.Size(400, 172);
            this.Name = "TransmissonErrorEditMessageControl_V6R1";
            this.Size = new System.Drawing.Size(400, 272);
            this._groupBox1.ResumeLayout(false);
            this._groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #region Message Events

        /// <summary>
        /// Entry point for the message screen: it binds the message, builds the display, and for an
        /// uncompleted message wires the events that later reload and complete it.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            // Base initialization runs before anything here reads the data object or its context.
            base.InitDOControl(dataObject);

            // GO is the business object wrapped by the data object; a direct cast is used, so any
            // object that is not a Message throws here.
            this._message = (Message)dataObject.GO;

            // The as-cast gives null for any other message subtype; only a transmission error
            // message supplies the error data every other method depends on.
            this._messageRx = (_message as Message_Electronic_Transmission_Error).MessageDataXML;

            // The display is built before the completed check, so a completed message still shows
            // its prescription, people, visit and pharmacy.
            this.LoadHyperlinkData();

            // A completed message is view only: the action group is hidden and no completion or
            // activation handlers are attached, so neither retry nor print can run from it.
            if (_message.IsMessageCompleted)
            {
                _groupBox1.Visible = false;

            }
            else
            {
                // Update subscriptions are made only when the message row has a PersonUid; Patient
                // and Person updates for that one key both go to PatientUpdated.
                if (!_message.IsDBNullValue("PersonUid"))
                {
                    PrmApplication.ApplicationContext.ApplicationNotificationFactory.SubscribeBusinessObjectUpdated(typeof(Patient), new BusinessObjectUpdated(PatientUpdated), new Guid[] { _message.PersonUid });
                    PrmApplication.ApplicationContext.ApplicationNotificationFactory.SubscribeBusinessObjectUpdated(typeof(Person), new BusinessObjectUpdated(PatientUpdated), new Guid[] { _message.PersonUid });
                }

                ((FormMessage)this.ParentForm).MessageCompleted += TransmissonErrorEditMessageControl_MessageCompleted;
                ((PrmDOForm)this.ParentForm).FormActivated += TransmissonErrorEditMessageControl_Activated;
            }
        }


        /// <summary>
        /// Rebuilds every label, the warning and the radio buttons from _messageRx; it runs on
        /// init, on form activation and after the provider or pharmacy is changed, so each run must
        /// start from a reset state.
        /// </summary>
        private void LoadHyperlinkData()
        {
            // Runs the named LoadTransmissionErrorData query on the context with the outbound raw
            // message as the @RequestXML parameter; the return value is not kept, so any effect
            // comes through what the context loads.
            this.DataObject.Context.GetObject("LoadTransmissionErrorData", new object[] { "@RequestXML", this._messageRx.Outbound.RawMessage });

            // The outbound record is read by key with the Preferred load rule; ob may be null and
            // each later use either checks it or passes it to a method that checks it.
            var ob = this.DataObject.Context.GetObjectFromTable<TransmissionOutbound>(this._messageRx.Outbound?.TransmissionOutboundUid, LoadRules.Preferred);

            // The transmission service resolves the visit medication from the outbound record and
            // error data; it is null when the failed request was not a visit prescription, and
            // every later branch treats null as "not a prescription retry".
            RelVisitMedication retryRvm = this._prescribeService.TransmissionErrorRelVisitMedication(ob, this._messageRx);

            // An empty RelPatientMedicationUid means no patient medication is tied to the error,
            // so the lookup is skipped rather than querying for an empty key.
            RelPatientMedication retryRpm = this._messageRx.RelPatientMedicationUid != Guid.Empty ? new RelPatientMedicationFactory(this.DataObject.Context).FindObject(this._messageRx.RelPatientMedicationUid) : null;

            // When a visit medication exists its own visit wins; otherwise the visit named in the
            // error data is used, which may also be absent and leave the visit link disabled.
            Visit vis = retryRvm.IsNotNull() ? retryRvm?.Visit : DataObject.Context.GetObjectFromTable<Visit>(this._messageRx.VisitUid, LoadRules.Preferred);

            // Patient, provider and pharmacy are each looked up by the key stored in the error
            // data; a null result leaves that link showing Unknown and disabled.
            Patient pat = new PatientFactory(this.DataObject.Context).FindObject(this._messageRx.PatientUid);

            // The provider key read here is the one the provider link rewrites, so a choice made
            // in that dialog shows up on the next rebuild.
            Provider prov = new ProviderFactory(this.DataObject.Context).FindObject(this._messageRx.ProviderUid);

            // The pharmacy is resolved by MasterPharmacyUid, which is the key the pharmacy editor
            // writes back after a successful edit.
            MasterPharmacy ph = new MasterPharmacyFactory(this.DataObject.Context).FindObject(this._messageRx.MasterPharmacyUid);

            // Duplicate findings collected here are the shared list for every later warning;
            // entries are joined with "; " into the warning label, for example two entries "A" and
            // "B" give "* A; B".
            List<string> rxDuplicates = this._prescribeService.ValidateDuplicateScript(ob, this._messageRx);

            // Both header phrases must appear together before the pharmacy-side duplicate is
            // assumed; canRetryeRx applies the same test, so a change to one test must be matched
            // in the other.
            if (!string.IsNullOrEmpty(this._message.Header) && this._message.Header.Contains("UIB Trace Number is Invalid") && this._message.Header.Contains("Code:900 - Transaction rejected"))
            {
                // This finding is added whatever the fulfillment method, but the warning label
                // only becomes visible later in the ePrescribe branch.
                rxDuplicates.Add("Duplicate response was received by pharmacy");
                // Aggregate throws on an empty sequence, so the label is only rebuilt right after
                // an item is added, which keeps the list non-empty.
                this.prmLabelWarning.Text = $"* {rxDuplicates.Aggregate((a, b) => $"{a}; {b}")}";
            }

            // This check comes after _messageRx was already dereferenced above, so it does not
            // guard the earlier lookups.
            if (this._messageRx != null )
            {
                // EPCS Gold takes priority over the plain EPCS flag: a Gold prescription may only
                // be re-signed by the prescribing provider, so any other user gets a warning.
                if (this._messageRx.isEPCSGold.HasValue && this._messageRx.isEPCSGold.Value)
                {
                    // The warning needs both the outbound record and a visit medication; it
                    // appears when the signed-in user is not the provider recorded on the
                    // medication's SIG.
                    if (ob != null && retryRvm != null && PrmApplication.RuntimeContext.CurrentUserGuid != retryRvm.MedicationSIG.ProviderUid)
                    {
                        rxDuplicates.Add("User must be the prescribing provider in order to sign EPCS Gold medication.");
                        this.prmLabelWarning.Text = $"* {rxDuplicates.Aggregate((a, b) => $"{a}; {b}")}";
                    }
                }
                else if (!this._messageRx.isEPCS.HasValue || !this._messageRx.isEPCS.Value)
                {
                    // With no EPCS flag, only a controlled drug lacking a digital signature is
                    // reported; canRetryeRx goes further and refuses a controlled drug in this
                    // case even when it is signed.
                    if (ob != null && retryRvm != null && retryRvm.MedicationSIG.IsControlledDrug && String.IsNullOrEmpty(retryRvm.DigitalSignatureXML))
                    {
                        rxDuplicates.Add("Controlled drug was not signed.");
                        this.prmLabelWarning.Text = $"* {rxDuplicates.Aggregate((a, b) => $"{a}; {b}")}";
                    }
                }
                else
                {
                    // With the EPCS flag set, any visit medication lacking digital signature XML
                    // is reported, whether or not it is a controlled drug.
                    if (ob != null && retryRvm != null && string.IsNullOrEmpty(retryRvm.DigitalSignatureXML))
                    {
                        rxDuplicates.Add("Controlled drug was not signed.");
                        this.prmLabelWarning.Text = $"* {rxDuplicates.Aggregate((a, b) => $"{a}; {b}")}";
                    }
                }
            }
            

            // Each display field below follows the same pattern: start at "Unknown" with the link
            // disabled, then take the first source that resolves; hlyes decides whether the link
            // is clickable.
            string fullText = "Unknown";
            // hlyes carries the enabled state for the label being filled; it is reset before each
            // field below.
            bool hlyes = false;
            if (retryRvm != null)
            {
                // A visit medication wins over a patient medication for the prescription text;
                // both read the full SIG text.
                fullText = retryRvm.MedicationSIG.FullTextSIG;
                hlyes = true;
            }
            else if (retryRpm != null)
            {
                fullText = retryRpm.MedicationSIG.FullTextSIG;
                hlyes = true;
            }
            else if (SystemGuid.eRxWSMessageType_refill_response == this._messageRx.eRxMessageTypeUid)
            {
                var refillItem = this.GetRxRefillItem(ob, this._messageRx);
                if (refillItem != null)
                {
                    // The text joins the refill request's dispensed drug description and
                    // directions with a space; a missing part becomes empty, so a description with
                    // no directions leaves a trailing space.
                    fullText = $"{refillItem.RxMessageFromRxRefillRequest?.Body?.MedicationDispensed?.DrugDescription} {refillItem.RxMessageFromRxRefillRequest?.Body?.MedicationDispensed?.Directions}";
                }
            }
            else if (SystemGuid.eRxMessageType_rx_change_response == this._messageRx.eRxMessageTypeUid)
            {
                var changeItem = this.GetChangeRxItem(ob, this._messageRx);
                if (changeItem != null)
                {
                    // Same composition as the refill case, read from the change request's
                    // dispensed medication.
                    fullText = $"{changeItem.RxMessageFromChangeRxRequest?.Body?.MedicationDispensed?.DrugDescription} {changeItem.RxMessageFromChangeRxRequest?.Body?.MedicationDispensed?.Directions}";
                }
            }


            // The prescription label is always enabled because it is plain text, not a link.
            this._labelRxName.Text = fullText;
            this._labelRxName.Enabled = true;

            // Reset to the Unknown default and disabled state before the patient field is
            // resolved.
            fullText = "Unknown";
            hlyes = false;
            if (pat != null)
            {
                // A resolved patient gives the formal full name of its person and an enabled link
                // that opens demographics.
                fullText = pat.Person.FullNameFormal;
                hlyes = true;
            }
            else if (SystemGuid.eRxWSMessageType_refill_response == this._messageRx.eRxMessageTypeUid)
            {
                var refillItem = this.GetRxRefillItem(ob, this._messageRx);
                if (refillItem != null)
                {
                    // Formatted as last name, comma, first name from the refill request's patient;
                    // when both parts are missing the label shows just the comma and space.
                    fullText = $"{refillItem.RxMessageFromRxRefillRequest?.Body?.Patient?.Person?.Name?.LastName}, {refillItem.RxMessageFromRxRefillRequest?.Body?.Patient?.Person?.Name?.FirstName}";
                }
            }
            else if (SystemGuid.eRxMessageType_rx_change_response == this._messageRx.eRxMessageTypeUid)
            {
                var changeItem = this.GetChangeRxItem(ob, this._messageRx);
                if (changeItem != null)
                {
                    // Same last-name-first format, read from the change request's patient.
                    fullText = $"{changeItem.RxMessageFromChangeRxRequest?.Body?.Patient?.Person?.Name?.LastName}, {changeItem.RxMessageFromChangeRxRequest?.Body?.Patient?.Person?.Name?.FirstName}";
                }
            }

            // The patient link is only clickable when the patient record itself resolved; names
            // taken from refill or change requests stay disabled.
            this._linkLabelPatient.Text = fullText;
            this._linkLabelPatient.Enabled = hlyes;

            fullText = "Unknown";
            hlyes = false;

            if (prov != null)
            {
                // A resolved provider gives the formal full name of its person and enables the
                // link that opens the provider dialog.
                fullText = prov.Person.FullNameFormal;
                hlyes = true;
            }

            this._linkLabelProvider.Text = fullText;
            // An unresolved provider leaves Unknown and a disabled link, so the provider cannot be
            // changed from this screen in that case.
            this._linkLabelProvider.Enabled = hlyes;

            // Only a resolved visit enables the visit link; every other case reuses the label for
            // another date and leaves it disabled.
            if (vis != null)
            {
                // The visit date is shown with DateTime.ToString in the current culture, so the
                // time part is included.
                fullText = vis.VisitDate.ToString();
                hlyes = true;

                this._linkLabelVisit.Text = fullText;
                this._linkLabelVisit.Enabled = hlyes;
            }
            else
            {
                fullText = "Unknown";
                hlyes = false;

                // The visit link is disabled in every branch where no visit resolved, even when
                // another date is shown.
                this._linkLabelVisit.Enabled = hlyes;

                if (retryRpm != null)
                {
                    // With a patient medication and no visit, the row shows the medication's
                    // overall stop date under a relabelled caption.
                    this._labelVisit.Text = "D/C Date";
                    // The short date of the overall stop date replaces Unknown; the caption change
                    // persists on later rebuilds because nothing restores the Visit Date caption.
                    fullText = retryRpm.MedicationSIG.OverallStopDate.ToShortDateString();
                }
                else if (SystemGuid.eRxWSMessageType_refill_response == this._messageRx.eRxMessageTypeUid)
                {
                    var refillRsp = this.GetRxRefillItem(ob, this._messageRx);
                    if (refillRsp != null)
                    {
                        // Only a denied refill (AcceptRefillRequest other than 1) shows a date
                        // text; an accepted one keeps "Unknown".
                        if (refillRsp.AcceptRefillRequest != 1)
                        {
                            // SentTime is read through null-conditional access, so a missing
                            // header or time leaves the text ending after the request words and a
                            // space.
                            fullText = $"Deny Refill Request {refillRsp.RxMessageFromRxRefillRequest?.Header?.SentTime?.ToShortDateString()}";
                        }
                    }
                }
                else if (SystemGuid.eRxMessageType_rx_change_response == this._messageRx.eRxMessageTypeUid)
                {
                    var changeRsp = this.GetChangeRxItem(ob, this._messageRx);
                    if (changeRsp != null)
                    {
                        if (changeRsp.AcceptChangeRequest != 1)
                        {
                            // Mirrors the refill denial text for a change request whose
                            // AcceptChangeRequest is not 1.
                            fullText = $"Deny Change Request {changeRsp.RxMessageFromChangeRxRequest?.Header?.SentTime?.ToShortDateString()}";
                        }
                    }
                }
                else if (Guid.Empty != this._messageRx.Outbound.ForeignObjectUid)
                {
                    // This fallback applies only when the outbound record names a foreign object;
                    // the caption becomes Request date.
                    this._labelVisit.Text = "Request date";
                    // With a start date the text is that date; with only an end date the Unknown
                    // default is kept and the end is appended, giving Unknown - end.
                    if (this._messageRx.RequestDate.HasValue) fullText = this._messageRx.RequestDate.Value.ToShortDateString();
                    // With both dates the text reads start - end, each in the current culture's
                    // short date format.
                    if (this._messageRx.RequestDateTo.HasValue) fullText += " - " + this._messageRx.RequestDateTo.Value.ToShortDateString();
                }

                // Assigned after every branch, so an unresolved case still shows Unknown in the
                // visit row.
                this._linkLabelVisit.Text = fullText;
            }

            fullText = "Unknown";
            hlyes = false;

            if (ph != null)
            {
                // A resolved master pharmacy supplies its name and enables the pharmacy edit link.
                fullText = ph.Name;
                hlyes = true;
            }

            this._linkLabelPharmacy.Text = fullText;
            this._linkLabelPharmacy.Enabled = hlyes;

            // Retry starts unchecked and disabled each time this runs, so a reload after editing
            // the provider or pharmacy re-decides it from scratch.
            this._radioButtonRetryeRx.Checked = false;
            // Retry is cleared here while Print is not; the branches below either check a button
            // or leave the previous selection in place.
            this._radioButtonRetryeRx.Enabled = false;

            // History and eligibility requests reuse the prescription radio buttons with their own
            // captions.
            switch (this._messageRx?.Outbound?.TransmissionType)
            {
                // These captions replace the defaults only for the two listed transmission types;
                // any other type keeps whatever caption an earlier run or branch set.
                case "RXHREQ":
                    this._radioButtonRetryeRx.Text = "Retry Sending Medication History Request";
                    this._radioButtonPrintRx.Text = "Print Medication History";
                    break;

                case "ELGREQ":
                    this._radioButtonRetryeRx.Text = "Retry Sending Medication Eligibility Request";
                    this._radioButtonPrintRx.Text = "Print Medication Eligibility";
                    break;
            }

            // An inbound response carrying code 220 in either element form forces Do Nothing and
            // leaves retry disabled.
            if (this._messageRx?.Inbound?.RawMessage?.Contains("<Code>220</Code>") == true || this._messageRx?.Inbound?.RawMessage?.Contains("<DescriptionCode>220</DescriptionCode>") == true)
            {
                // Do Nothing is checked explicitly because Retry was only cleared above and Print
                // could still hold an earlier selection.
                this._radioButtonDoNothing.Checked = true;
            }
            else
            {
                // The branch order mirrors the display order: visit medication first, then patient
                // medication, then refill response, then change response.
                if (retryRvm != null)
                {
                    // Only the ePrescribe and Print fulfillment methods change anything here; any
                    // other method leaves retry disabled and unchecked.
                    switch (retryRvm.FulfillmentMethod)
                    {
                        case RelVisitMedicationBase.FulfillmentMethods.ePrescribe:
                            // canRetryeRx reloads the outbound record and medication on every
                            // call, and this branch may call it twice.
                            this._radioButtonRetryeRx.Enabled = this.canRetryeRx();

                            // Any duplicate or signing finding keeps retry enabled but unselected
                            // and shows the warning, so the user must choose retry deliberately.
                            if (rxDuplicates.Count > 0)
                            {
                                // Do Nothing is selected even though retry may be enabled, so a
                                // warning never leads to an automatic resend.
                                this._radioButtonDoNothing.Checked = true;
                                this.prmLabelWarning.Visible = true;
                                this.prmLabelWarning.Text = $"* {rxDuplicates.Aggregate((a, b) => $"{a}; {b}")}";
                            }
                            else
                                this._radioButtonRetryeRx.Checked = this.canRetryeRx();
                            break;

                        case RelVisitMedicationBase.FulfillmentMethods.Print:
                            // For a printed prescription retry stays disabled; its caption shows
                            // the print date instead.
                            this._radioButtonRetryeRx.Text = string.Format("Script Was Printed {0}", retryRvm.FulfillmentDateTimeNull?.ToShortDateString());
                            // FulfillmentDateTimeNull is nullable; with no date the caption ends
                            // after the words and a space.
                            break;
                    }
                }
                else if (retryRpm != null)
                {
                    // For a patient medication only a cancel request can be retried; any other
                    // message type leaves retry disabled.
                    if (SystemGuid.eRxMessageType_rx_cancel_request == this._messageRx.eRxMessageTypeUid)
                    {
                        // Checked and enabled follow the same canRetryeRx result, so retry is
                        // preselected whenever it is allowed.
                        this._radioButtonRetryeRx.Checked = this.canRetryeRx();
                        this._radioButtonRetryeRx.Enabled = this.canRetryeRx();
                        this._radioButtonRetryeRx.Text = "Retry Sending Electronic Cancel Rx";
                    }
                }
                else if (SystemGuid.eRxWSMessageType_refill_response == this._messageRx.eRxMessageTypeUid)
                {

                    // Refill responses with no resolved medication are retried through the refill
                    // item found at completion time.
                    this._radioButtonRetryeRx.Text = "Retry Sending Electronic Rx Refill Response";
                    this._radioButtonRetryeRx.Checked = this.canRetryeRx();
                    this._radioButtonRetryeRx.Enabled = this.canRetryeRx();

                }
                else if (SystemGuid.eRxMessageType_rx_change_response == this._messageRx.eRxMessageTypeUid)
                {
                    // Change responses follow the same pattern, with their own caption.
                    this._radioButtonRetryeRx.Text = "Retry Sending Electronic Rx Change Response";
                    this._radioButtonRetryeRx.Checked = this.canRetryeRx();
                    this._radioButtonRetryeRx.Enabled = this.canRetryeRx();
                }
            }
            // Printing needs a visit medication, so it is only offered when one was resolved.
            this._radioButtonPrintRx.Enabled = retryRvm.IsNotNull();
        }

        /// <summary>
        /// Returns whether a retry may be offered. Signing rules are checked first, then the
        /// pharmacy duplicate rejection in the header; a missing message or empty header does not
        /// block.
        /// </summary>
        private bool canRetryeRx()
        {
            // Without error data there is nothing to resend, so retry is refused outright.
            if (this._messageRx == null)
                return false;

            // Each branch reloads the outbound record and medication so the rule is evaluated
            // against current data rather than values captured during display.
            if (this._messageRx.isEPCSGold.HasValue && this._messageRx.isEPCSGold.Value)
            {
                // When the outbound record or visit medication cannot be found, the Gold rule does
                // not block and the header test below decides.
                var ob = this.DataObject.Context.GetObjectFromTable<TransmissionOutbound>(this._messageRx.Outbound.TransmissionOutboundUid, LoadRules.Preferred);
                if (ob != null)
                {
                    RelVisitMedication retryRvm = this._prescribeService.TransmissionErrorRelVisitMedication(ob, this._messageRx);
                    // Only the provider recorded on the medication's SIG may retry an EPCS Gold
                    // prescription.
                    if (retryRvm != null && PrmApplication.RuntimeContext.CurrentUserGuid != retryRvm.MedicationSIG.ProviderUid)
                    {
                        return false;
                    }
                }
            }
            else if (this._messageRx.isEPCS.HasValue && this._messageRx.isEPCS.Value)
            {
                var ob = this.DataObject.Context.GetObjectFromTable<TransmissionOutbound>(this._messageRx.Outbound.TransmissionOutboundUid, LoadRules.Preferred);
                if (ob != null)
                {
                    RelVisitMedication rvm = this._prescribeService.TransmissionErrorRelVisitMedication(ob, this._messageRx);
                    // With the EPCS flag set, a medication lacking digital signature XML blocks
                    // retry.
                    if (rvm != null && string.IsNullOrEmpty(rvm.DigitalSignatureXML))
                    {
                        return false;
                    }
                }
            }
            else
            {
                var ob = this.DataObject.Context.GetObjectFromTable<TransmissionOutbound>(this._messageRx.Outbound.TransmissionOutboundUid, LoadRules.Preferred);
                if (ob != null)
                {
                    RelVisitMedication rvm = this._prescribeService.TransmissionErrorRelVisitMedication(ob, this._messageRx);
                    // Without any EPCS flag a controlled drug can never be resent from here,
                    // signed or not.
                    if (rvm != null && rvm.MedicationSIG.IsControlledDrug)
                    {
                        return false;
                    }
                }
            }

            // Once the signing rules pass, a missing message allows retry.
            if (this._message == null)
                return true;

            // An empty or null header cannot contain the rejection phrases, so retry is allowed.
            if (string.IsNullOrEmpty(_message.Header))
                return true;

            // Both phrases must be present to block retry; either one alone does not.
            if (this._message.Header.Contains("UIB Trace Number is Invalid") && this._message.Header.Contains("Code:900 - Transaction rejected"))
            {
                return false;
            }

            // Reaching here means no signing rule or header rejection applied.
            return true;


        }

        /// <summary>
        /// Opens demographics for the PatientUid stored in the error data, not for the patient
        /// record resolved during display.
        /// </summary>
        private void _linkLabelPatient_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MainMenu.OpenPatientDemographics(this.ParentForm, this._messageRx.PatientUid);
        }

        private void _linkLabelProvider_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A separate short-lived context serves the find dialog and is disposed when the
            // handler returns.
            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                Guid ProviderUid = _messageRx.ProviderUid;

                SelectedItemsCollection selectedItems = new SelectedItemsCollection();
                // The current provider key is preselected in the find dialog.
                selectedItems.Add(new SelectedItem { GuidKey = ProviderUid });

                // The find table decides which provider lookup dialog is shown; a chosen provider
                // replaces the one on the error data and the screen is rebuilt.
                var findTable = this._readXmlFindAttributesService.GetFindTable("ViewProvider");
                FindDBAccess findDBAccess = new FindDBAccess(context, selectedItems, "ViewProvider", findTable);
                // ModifyDialog returns true when the user confirms, and the chosen key comes back
                // through the ref argument.
                if (findDBAccess.ModifyDialog(null, this, false, false, ref ProviderUid))
                {
                    // The new provider key is written into the error data before the rebuild, so
                    // the display, retries and later saves see it.
                    this._messageRx.ProviderUid = ProviderUid;
                    this.LoadHyperlinkData();
                }
            }
        }
        private void _linkLabelVisit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // An empty VisitUid means no visit to open, so the click does nothing.
            if (Guid.Empty == this._messageRx.VisitUid)
                return;

            // The visit is fetched in its own context, separate from the message's context.
            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                DynamicQualifier dynamicQualifier = new DynamicQualifier();
                // The qualifier matches VisitUid exactly, and FetchLimit 1 returns at most one
                // row.
                dynamicQualifier.AppendCondition("VisitUid", DynamicQualifier.ComparisonType.Equal, _messageRx.VisitUid);

                FetchSpecification<Visit> visSpec = new FetchSpecification<Visit>
                {
                    Qualifier = dynamicQualifier.Qualifer,
                    FetchLimit = 1,
                    Spans = new string[] { "Appointment" }
                };

                // The Appointment span is loaded with the visit because the note composer needs
                // the appointment key; a null AppointmentUid is passed as Guid.Empty.
                Visit visit = context.GetObject<Visit>(visSpec);

                // Opens the full note composer for the visit's patient, its appointment key and
                // the visit itself.
                MainMenu.OpenFullNoteComposer(
                    this.ParentDOForm,
                    visit.PatientUid,
                    visit.IsDBNullValue("AppointmentUid") ? Guid.Empty : visit.AppointmentUid,
                    visit.VisitUid);
            }
        }
        private void _linkLabelPharmacy_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Only users allowed to modify the ViewPharmacy find table may open the editor; others
            // get a message instead.
            if (PrmApplication.ApplicationContext.SecurityAccessControl.GetFindTablePermission("ViewPharmacy").Modify)
            {
                // The pharmacy editor works in its own context, so edits there are separate from
                // the message's context.
                using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    ListPharmacyFactory pharmacyFactory = new ListPharmacyFactory(oc);
                    // The editor is loaded by PharmacyUid from the error data, while the display
                    // resolves the pharmacy by MasterPharmacyUid.
                    PrmDataObject dataObject = new PrmDataObject(pharmacyFactory.FindObject(this._messageRx.PharmacyUid));
                    // The link's current text is passed to FormEdit together with the wrapped
                    // pharmacy and a ControlPharmacy editor.
                    using (FormEdit formEdit = new FormEdit(this._linkLabelPharmacy.Text, dataObject, new ControlPharmacy()))
                    {
                        // Only an OK result updates the error data and rebuilds; a cancelled
                        // dialog changes nothing here.
                        if (DialogResult.OK == formEdit.ShowDialog())
                        {
                            ListPharmacy pharmacy = dataObject.GO as ListPharmacy;
                            // The edit is stored as the master pharmacy key, which is what the
                            // display lookup reads.
                            this._messageRx.MasterPharmacyUid = pharmacy.MasterPharmacyUid;
                            this.LoadHyperlinkData();
                        }
                    }
                }
            }
            else
            {
                // Users without modify permission on the ViewPharmacy find table only see this
                // message.
                System.Windows.Forms.MessageBox.Show("You do not have permission to modify a Pharmacy");
            }
        }

        /// <summary>
        /// Polls a fresh object context for up to five seconds, every 10 ms, until the new outbound
        /// row can be read back, so signing launches only once the row is persisted; on timeout it
        /// simply returns.
        /// </summary>
        private void WaitForTransmissionOutboundInDatabase(TransmissionOutbound ob)
        {
            using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                // The deadline uses local time; since each pass sleeps first, the first read
                // happens after 10 ms, and at most about 500 reads fit in the five seconds.
                DateTime end = DateTime.Now.AddSeconds(5);
                while (end > DateTime.Now)
                {
                    System.Threading.Thread.Sleep(10);

                    // The lookup uses oc, a context separate from the one that created the record,
                    // and stops at the first non-null result.
                    var findOb = new TransmissionOutboundFactory(oc).FindObject(ob.TransmissionOutboundUid);
                    if (findOb != null)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes drug schedule data for one medication before EPCS Gold signing. Failure is
        /// reported to the user and the retry continues.
        /// </summary>
        private void GetEPCSDrugCheckRequest(RelVisitMedication rvm)
        {
            try
            {
                string userName = string.Empty, loggedOnDomain = string.Empty;
                // Only the user name from this call is used; the domain is overwritten on the next
                // line.
                ControlFindDatabase.GetLoggedOnUser(out userName, out loggedOnDomain);
                // The domain from the logged-on user is replaced by the application credentials
                // domain; only the user name from that call is kept.
                loggedOnDomain = PrmApplication.ApplicationContext.UserCredentials.Domain;
                string machine = Environment.MachineName;

                // The EPCS Gold client is built from the runtime server, a client utility, the
                // customer number, and the user, domain and machine gathered above.
                cyviRix.EPCS.EPCSGold epcs = new cyviRix.EPCS.EPCSGold(PrmApplication.RuntimeContext.Server, new FrameworkBO.Util.CorepointClientUtil(), PrmApplication.RuntimeContext.CustomerNumber, userName, loggedOnDomain, machine);
                // The single medication is wrapped in a list because the call takes a list of
                // medications.
                epcs.GetEPCSDrugCheckRequest(new List<RelVisitMedication> { rvm }, true);
            }
            catch (Exception ex)
            {
                // Any exception is shown with its message; the caller then carries on with the
                // retry.
                System.Windows.Forms.MessageBox.Show("Unable to update drug schedules: " + ex.Message, "Drug Schedules");
            }
        }

        #region hlcode
        /// <summary>
        /// Runs when the user completes the message. Returning false keeps the message open; true
        /// lets completion proceed. A struck-out saved message completes without taking any action.
        /// </summary>
        public bool TransmissonErrorEditMessageControl_MessageCompleted(object sender, EventArgs e)
        {
            // A null MessageUid in the database skips the strike-out shortcut.
            if (_message != null && !_message.IsDBNullValue("MessageUid"))
            {
                // A struck-out message with a real key completes at once, before any radio button
                // is looked at.
                if (!_message.MessageUid.Equals(Guid.Empty) && this._message.StrikeOut)
                    return true;
            }

            // Only one of retry or print runs; Do Nothing skips both and reaches the final return
            // true.
            if (_radioButtonRetryeRx.Checked)
            {
                // Marking these types as not loaded forces the next reads to come from the
                // database, so the retry works on current records.
                this.DataObject.Context.UnMarkAsLoaded(typeof(Person));
                this.DataObject.Context.UnMarkAsLoaded(typeof(Provider));
                this.DataObject.Context.UnMarkAsLoaded(typeof(TransmissionOutbound));
                // History requests also reload the history outbound type, while every other type
                // reloads visit and pharmacy types.
                if (SystemGuid.eRxMessageType_rx_history_request == this._messageRx.eRxMessageTypeUid)
                {
                    this.DataObject.Context.UnMarkAsLoaded(typeof(eRxMedicationHistoryOutbound));
                }
                else
                {
                    this.DataObject.Context.UnMarkAsLoaded(typeof(Visit));
                    this.DataObject.Context.UnMarkAsLoaded(typeof(ListPharmacy));
                    this.DataObject.Context.UnMarkAsLoaded(typeof(MasterPharmacy));
                }

                // The outbound record is read after the reload markers, so it reflects the
                // database rather than the earlier display load.
                var ob = this.DataObject.Context.GetObjectFromTable<TransmissionOutbound>(this._messageRx.Outbound.TransmissionOutboundUid, LoadRules.Preferred);

                // A missing outbound record does not stop completion unless the user answers No;
                // with Yes the message completes and nothing is resent.
                if (ob == null)
                {
                    if (MessageBox.Show(this, "Unable to locate outbound record. Press the \"No\" button to not complete this message.",
                        "Confirm Retry Sending Electronic Prescription", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        return false;
                }

                // After a Yes with no outbound record this block is skipped, the message completes
                // and nothing is resent.
                if (ob != null)
                {
                    if (SystemGuid.eRxMessageType_rx_history_request == this._messageRx.eRxMessageTypeUid)
                    {
                        // The history outbound row is found by the failed outbound record's
                        // ForeignObjectUid.
                        var eMedHistOb = this.DataObject.Context.GetObjectFromTable<eRxMedicationHistoryOutbound>(this._messageRx.Outbound.ForeignObjectUid, LoadRules.Preferred);
                        if (eMedHistOb != null)
                        {
                            // Clearing the earlier request and response columns and the processed
                            // flag lets the history request be picked up and sent again.
                            eMedHistOb.SetProperty("MessageSent", null);
                            eMedHistOb.SetProperty("SendResponse", null);
                            eMedHistOb.SetProperty("RequestXML", null);
                            eMedHistOb.SetProperty("RequestNCPDP", null);
                            eMedHistOb.SetProperty("ResponseXML", null);
                            eMedHistOb.SetProperty("ResponseNCPDP", null);
                            eMedHistOb.SetProperty("Successful", null);
                            eMedHistOb.SetProperty("ProcessStatus", null);
                            // Processed is set false directly, while the other columns above are
                            // set to null.
                            eMedHistOb.Processed = false;
                        }
                    }
                    else if (SystemGuid.eRxMessageType_new_rx == this._messageRx.eRxMessageTypeUid)
                    {
                        // The medication is resolved again from the reloaded outbound record
                        // rather than reusing the one from display.
                        RelVisitMedication retryRvm = this._prescribeService.TransmissionErrorRelVisitMedication(ob, this._messageRx);
                        if (retryRvm != null)
                        {
                            // Resetting status and transmission info marks the prescription as not
                            // yet processed before it is resent.
                            retryRvm.Status = RelVisitMedicationBase.Statuss.Prescribed_Queued;
                            retryRvm.StatusMessage = string.Empty;
                            // TransmissionInfo is created when missing so the flags below can be
                            // set on it.
                            if (retryRvm.eRxRequest.TransmissionInfo == null)
                                retryRvm.eRxRequest.TransmissionInfo = new cyviRix.Prm.BusinessObject.NCPDP.TransmissionInfo();

                            retryRvm.eRxRequest.TransmissionInfo.Processed = false;
                            retryRvm.eRxRequest.TransmissionInfo.ProcessStatus = string.Empty;
                            // In the new prescription path Successful is reset to null rather than
                            // to false.
                            retryRvm.eRxRequest.TransmissionInfo.Successful = null;
                        }

                        // The ordinary retry path is used unless the prescription is EPCS Gold
                        // with a resolved medication.
                        if (!this._messageRx.isEPCSGold.HasValue || !this._messageRx.isEPCSGold.Value || retryRvm == null)
                        {
                            // The service performs the resend; SetChanged marks the medication's
                            // request changed so the reset transmission info is saved with it.
                            this._prescribeService.TransmissionErrorRetry(ob, this._messageRx);
                            retryRvm?.eRxRequest.SetChanged(true);
                        }
                        else
                        {
                            // Drug schedules are refreshed before the new record is built; a
                            // failure shows a message and does not stop the retry.
                            this.GetEPCSDrugCheckRequest(retryRvm);

                            // EPCS Gold builds a new outbound record in the awaiting-approval
                            // state instead of resending the old one, with attempt count and send
                            // fields reset; the medication's order ID points at this new record's
                            // key.
                            TransmissionOutbound rxOb = new TransmissionOutboundFactory(this.Context).CreateObject();
                            // Description, control XML, transmission type and foreign key are
                            // copied from the failed record so the new one targets the same
                            // request.
                            rxOb.Description = ob.Description;
                            rxOb.TransmissionControlXML = ob.TransmissionControlXML;
                            rxOb.TransmissionType = ob.TransmissionType;
                            rxOb.ForeignObjectUid = ob.ForeignObjectUid;
                            rxOb.LastModifiedDate = DateTime.Now;
                            // The new record waits for the doctor's approval instead of being
                            // queued for sending right away.
                            rxOb.Status = TransmissionOutbound.Statuss.AwaitingDoctorsApprovalForAS;
                            rxOb.NumberOfTransmissionAttempts = 0;
                            // Queue and next-send times use UTC, while LastModifiedDate above uses
                            // local time.
                            rxOb.EnqueuedTimestamp = DateTime.UtcNow;
                            rxOb.NextSendAttempt = DateTime.UtcNow;
                            // Send-history columns are set to null so the new record shows no
                            // earlier attempt or error.
                            rxOb.SetProperty("RawMessage", null);
                            rxOb.SetProperty("LastError", null);
                            rxOb.SetProperty("LastTransmissionAttempt", null);
                            rxOb.SetProperty("SuccessfulTransmissionTimestamp", null);

                            retryRvm.Status = RelVisitMedicationBase.Statuss.Prescribed_Queued;
                            retryRvm.StatusMessage = string.Empty;
                            // The eRx status records that an EPCS Gold signature is still
                            // required.
                            retryRvm.eRxStatusUid = SystemGuid.eRxEPCSGold0SignatureRequiredUid;
                            // OrderID is the new record's key in the N format, 32 hex digits with
                            // no hyphens; OrderUid keeps the same key as a Guid.
                            retryRvm.eRxRequest.TransmissionInfo.OrderID = rxOb.TransmissionOutboundUid.ToString("N");
                            retryRvm.eRxRequest.TransmissionInfo.OrderUid = rxOb.TransmissionOutboundUid;
                            retryRvm.eRxRequest.TransmissionInfo.OrderDateTime = DateTime.Now;
                            retryRvm.eRxRequest.SetChanged(true);

                            // The raw message is generated after the order ID is set so the
                            // request carries the new record's key.
                            rxOb.RawMessage = new V6R1eNewRxCorepointXMLGenerator().GenerateNewRxRequest(retryRvm).ToString();

                            // The message is marked complete and saved before signing so the new
                            // outbound row exists when the signing UI looks for it.
                            this._message.DateCompleted = DateTime.Now;
                            // The message is completed by the signed-in user here, before signing
                            // starts.
                            this._message.CompletedByUid = PrmApplication.RuntimeContext.CurrentUserGuid;
                            // First save: stores the new outbound record, the medication changes
                            // and the completed message in one call.
                            this.Context.SaveChanges();

                            // Blocks for up to five seconds until the saved record can be read
                            // back.
                            this.WaitForTransmissionOutboundInDatabase(rxOb);
                            // Opens the signing UI for the single medication.
                            ControlNoteBase.EPCSGold_UILaunchSigning(new List<RelVisitMedication> { retryRvm });

                            // Signing may change data again; a second save commits those changes.
                            if (Context.HasChanges)
                            {
                                this.Context.SaveChanges();
                            }
                        }
                    }
                    else if (SystemGuid.eRxMessageType_rx_cancel_request == this._messageRx.eRxMessageTypeUid)
                    {
                        // The patient medication is reset only when its key is set and it is
                        // found; the service retry runs in either case.
                        if (Guid.Empty != this._messageRx.RelPatientMedicationUid)
                        {
                            var relPatMed = new RelPatientMedicationFactory(this.DataObject.Context).FindObject(this._messageRx.RelPatientMedicationUid);
                            if (relPatMed != null)
                            {
                                relPatMed.Status = RelPatientMedicationBase.Statuss.Prescribed_Queued;
                                relPatMed.StatusMessage = string.Empty;
                                if (relPatMed.DataXML.TransmissionInfo == null)
                                    relPatMed.DataXML.TransmissionInfo = new cyviRix.Prm.BusinessObject.NCPDP.TransmissionInfo();

                                relPatMed.DataXML.TransmissionInfo.Processed = false;
                                relPatMed.DataXML.TransmissionInfo.ProcessStatus = string.Empty;
                                // As in the new prescription path, Successful is reset to null for
                                // a cancel request.
                                relPatMed.DataXML.TransmissionInfo.Successful = null;
                            }
                        }

                        // The cancel request is resent through the same service retry used for
                        // other types.
                        this._prescribeService.TransmissionErrorRetry(ob, this._messageRx);
                    }
                    else if (SystemGuid.eRxMessageType_rx_change_response == this._messageRx.eRxMessageTypeUid)
                    {
                        // Change responses need the originating message key; without it nothing is
                        // reset and completion proceeds.
                        if (Guid.Empty != this._messageRx.MessageUid)
                        {
                            var retryChangeMessage = new MessageFactory(this.DataObject.Context).FindObject(this._messageRx.MessageUid);
                            if (retryChangeMessage != null)
                            {
                                // Change requests and prior authorization info requests are
                                // handled the same way.
                                if ((retryChangeMessage is Message_Electronic_Rx_Change_Request || retryChangeMessage is Message_Electronic_Prior_Authorization_Info_Request))
                                {
                                    // ChangeRxIndex in the control XML picks which item of the
                                    // change request is resent; it defaults to 0 when absent.
                                    var xRxChange = System.Xml.Linq.XElement.Parse(ob.TransmissionControlXML);
                                    // The index read from the control XML is passed straight to
                                    // GetChangeRxItem, for example 2 when the element holds 2, and
                                    // 0 when it is absent.
                                    var cxIndex = xRxChange.GetElementValue<int>("ChangeRxIndex", 0);
                                    var changeItem = this._prescribeService.GetChangeRxItem(retryChangeMessage, cxIndex);
                                    if (changeItem != null)
                                    {
                                        if (changeItem.TransmissionInfo == null)
                                            changeItem.TransmissionInfo = new TransmissionInfo();

                                        changeItem.TransmissionInfo.ProcessStatus = string.Empty;
                                        // Change and refill items reset Successful to false, while
                                        // the new prescription path sets it to null.
                                        changeItem.TransmissionInfo.Successful = false;
                                        changeItem.TransmissionInfo.Processed = false;

                                        // The visit medication is optional here; without it the
                                        // ordinary retry path runs.
                                        var retryRvm = this._prescribeService.TransmissionErrorRelVisitMedication(ob, this._messageRx);
                                        if (retryRvm != null)
                                        {
                                            retryRvm.Status = RelVisitMedicationBase.Statuss.Prescribed_Queued;
                                            retryRvm.StatusMessage = string.Empty;
                                        }

                                        // The same Gold test as the new prescription path picks
                                        // the ordinary or signing route.
                                        if (!this._messageRx.isEPCSGold.HasValue || !this._messageRx.isEPCSGold.Value || retryRvm == null)
                                        {
                                            this._prescribeService.TransmissionErrorRetry(ob, this._messageRx);
                                            // The change item's reset transmission info is marked
                                            // changed on its owning message so it is saved.
                                            changeItem.SetTransmissionInfoChanged(retryChangeMessage);
                                        }
                                        else
                                        {
                                            this.GetEPCSDrugCheckRequest(retryRvm);

                                            // As in the new prescription path, a fresh
                                            // awaiting-approval outbound record is built from the
                                            // failed one.
                                            TransmissionOutbound rxOb = new TransmissionOutboundFactory(this.Context).CreateObject();
                                            rxOb.Description = ob.Description;
                                            rxOb.TransmissionControlXML = ob.TransmissionControlXML;
                                            rxOb.TransmissionType = ob.TransmissionType;
                                            rxOb.ForeignObjectUid = ob.ForeignObjectUid;
                                            rxOb.LastModifiedDate = DateTime.Now;
                                            rxOb.Status = TransmissionOutbound.Statuss.AwaitingDoctorsApprovalForAS;
                                            rxOb.NumberOfTransmissionAttempts = 0;
                                            rxOb.EnqueuedTimestamp = DateTime.UtcNow;
                                            rxOb.NextSendAttempt = DateTime.UtcNow;
                                            rxOb.SetProperty("RawMessage", null);
                                            rxOb.SetProperty("LastError", null);
                                            rxOb.SetProperty("LastTransmissionAttempt", null);
                                            rxOb.SetProperty("SuccessfulTransmissionTimestamp", null);

                                            retryRvm.Status = RelVisitMedicationBase.Statuss.Prescribed_Queued;
                                            retryRvm.StatusMessage = string.Empty;
                                            retryRvm.eRxStatusUid = SystemGuid.eRxEPCSGold0SignatureRequiredUid;
                                            // TransmissionInfo on the medication was not prepared
                                            // earlier in this path, so it is created here when
                                            // missing before its flags are reset.
                                            if (retryRvm.eRxRequest.TransmissionInfo == null)
                                                retryRvm.eRxRequest.TransmissionInfo = new TransmissionInfo();
                                            retryRvm.eRxRequest.TransmissionInfo.ProcessStatus = string.Empty;
                                            retryRvm.eRxRequest.TransmissionInfo.Successful = false;
                                            retryRvm.eRxRequest.TransmissionInfo.Processed = false;
                                            retryRvm.eRxRequest.TransmissionInfo.OrderID = rxOb.TransmissionOutboundUid.ToString("N");
                                            retryRvm.eRxRequest.TransmissionInfo.OrderUid = rxOb.TransmissionOutboundUid;
                                            retryRvm.eRxRequest.TransmissionInfo.OrderDateTime = DateTime.Now;
                                            retryRvm.eRxRequest.SetChanged(true);

                                            // The change item and the medication both point at the
                                            // new outbound record so the signed response links
                                            // back to it.
                                            changeItem.TransmissionInfo.OrderID = rxOb.TransmissionOutboundUid.ToString("N");
                                            // OrderUid and OrderDateTime match what the medication
                                            // received, so both sides point at the same new
                                            // record.
                                            changeItem.TransmissionInfo.OrderUid = rxOb.TransmissionOutboundUid;
                                            changeItem.TransmissionInfo.OrderDateTime = DateTime.Now;
                                            changeItem.SetTransmissionInfoChanged(retryChangeMessage);

                                            // The raw message is generated from the change message
                                            // and item after both order keys are set.
                                            rxOb.RawMessage = new V6R1eChangeRxResponseCorepointXMLGenerator().GenerateChangeRxRequest(retryChangeMessage, changeItem).ToString();

                                            this._message.DateCompleted = DateTime.Now;
                                            this._message.CompletedByUid = PrmApplication.RuntimeContext.CurrentUserGuid;
                                            // Completed and saved before signing, as in the new
                                            // prescription path.
                                            this.Context.SaveChanges();

                                            this.WaitForTransmissionOutboundInDatabase(rxOb);
                                            ControlNoteBase.EPCSGold_UILaunchSigning(new List<RelVisitMedication> { retryRvm });

                                            // A second save commits anything the signing UI
                                            // changed.
                                            if (Context.HasChanges)
                                            {
                                                this.Context.SaveChanges();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else if (SystemGuid.eRxWSMessageType_refill_response == this._messageRx.eRxMessageTypeUid)
                    {
                        // Refill responses need the originating message key; without it nothing is
                        // reset.
                        if (Guid.Empty != this._messageRx.MessageUid)
                        {
                            var retryRefillMessage = new MessageFactory(this.DataObject.Context).FindObject(this._messageRx.MessageUid);
                            // Only a refill request message is resent; any other message type
                            // leaves everything unchanged and completion proceeds.
                            if (retryRefillMessage != null && retryRefillMessage is Message_Rx_Refill_Request)
                            {
                                var xRefill = System.Xml.Linq.XElement.Parse(ob.TransmissionControlXML);
                                // RxRefillIndex picks the refill item to resend, defaulting to 0
                                // when absent.
                                int rIdx = xRefill.GetElementValue<int>("RxRefillIndex", 0);
                                // The refill item at the chosen index is the one whose
                                // transmission state is reset and resent.
                                var refillItem = this._prescribeService.GetRxRefillItem(retryRefillMessage, rIdx);
                                if (refillItem != null)
                                {
                                    if (refillItem.TransmissionInfo == null)
                                        refillItem.TransmissionInfo = new TransmissionInfo();

                                    refillItem.TransmissionInfo.ProcessStatus = string.Empty;
                                    refillItem.TransmissionInfo.Successful = false;
                                    refillItem.TransmissionInfo.Processed = false;

                                    var retryRvm = this._prescribeService.TransmissionErrorRelVisitMedication(ob, this._messageRx);
                                    if (retryRvm != null)
                                    {
                                        retryRvm.Status = RelVisitMedicationBase.Statuss.Prescribed_Queued;
                                        retryRvm.StatusMessage = string.Empty;
                                    }

                                    // The same Gold test picks the ordinary retry or the signing
                                    // route for refills.
                                    if (!this._messageRx.isEPCSGold.HasValue || !this._messageRx.isEPCSGold.Value || retryRvm == null)
                                    {
                                        this._prescribeService.TransmissionErrorRetry(ob, this._messageRx);
                                        refillItem.SetTransmissionInfoChanged(retryRefillMessage);
                                    }
                                    else
                                    {
                                        this.GetEPCSDrugCheckRequest(retryRvm);

                                        // The refill signing route builds the same kind of
                                        // awaiting-approval outbound record as the other two
                                        // routes.
                                        TransmissionOutbound rxOb = new TransmissionOutboundFactory(this.Context).CreateObject();
                                        rxOb.Description = ob.Description;
                                        rxOb.TransmissionControlXML = ob.TransmissionControlXML;
                                        rxOb.TransmissionType = ob.TransmissionType;
                                        rxOb.ForeignObjectUid = ob.ForeignObjectUid;
                                        rxOb.LastModifiedDate = DateTime.Now;
                                        rxOb.Status = TransmissionOutbound.Statuss.AwaitingDoctorsApprovalForAS;
                                        rxOb.NumberOfTransmissionAttempts = 0;
                                        rxOb.EnqueuedTimestamp = DateTime.UtcNow;
                                        rxOb.NextSendAttempt = DateTime.UtcNow;
                                        rxOb.SetProperty("RawMessage", null);
                                        rxOb.SetProperty("LastError", null);
                                        rxOb.SetProperty("LastTransmissionAttempt", null);
                                        rxOb.SetProperty("SuccessfulTransmissionTimestamp", null);

                                        retryRvm.Status = RelVisitMedicationBase.Statuss.Prescribed_Queued;
                                        retryRvm.StatusMessage = string.Empty;
                                        retryRvm.eRxStatusUid = SystemGuid.eRxEPCSGold0SignatureRequiredUid;
                                        if (retryRvm.eRxRequest.TransmissionInfo == null)
                                            retryRvm.eRxRequest.TransmissionInfo = new TransmissionInfo();
                                        retryRvm.eRxRequest.TransmissionInfo.ProcessStatus = string.Empty;
                                        retryRvm.eRxRequest.TransmissionInfo.Successful = false;
                                        retryRvm.eRxRequest.TransmissionInfo.Processed = false;
                                        retryRvm.eRxRequest.TransmissionInfo.OrderID = rxOb.TransmissionOutboundUid.ToString("N");
                                        retryRvm.eRxRequest.TransmissionInfo.OrderUid = rxOb.TransmissionOutboundUid;
                                        retryRvm.eRxRequest.TransmissionInfo.OrderDateTime = DateTime.Now;
                                        retryRvm.eRxRequest.SetChanged(true);

                                        // The refill item also receives the new record's order key
                                        // and time.
                                        refillItem.TransmissionInfo.OrderID = rxOb.TransmissionOutboundUid.ToString("N");
                                        refillItem.TransmissionInfo.OrderUid = rxOb.TransmissionOutboundUid;
                                        refillItem.TransmissionInfo.OrderDateTime = DateTime.Now;
                                        refillItem.SetTransmissionInfoChanged(retryRefillMessage);

                                        // The raw message is generated after the order keys are
                                        // set so it carries the new record's key.
                                        rxOb.RawMessage = new V6R1eRxRefillResponseCorepointXMLGenerator().GenerateRxRefillRequest(retryRefillMessage, refillItem).ToString();

                                        this._message.DateCompleted = DateTime.Now;
                                        this._message.CompletedByUid = PrmApplication.RuntimeContext.CurrentUserGuid;
                                        // Saved before signing so the new outbound row exists when
                                        // the wait below reads it back.
                                        this.Context.SaveChanges();

                                        this.WaitForTransmissionOutboundInDatabase(rxOb);
                                        ControlNoteBase.EPCSGold_UILaunchSigning(new List<RelVisitMedication> { retryRvm });

                                        if (Context.HasChanges)
                                        {
                                            this.Context.SaveChanges();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else if (this._radioButtonPrintRx.Checked)
            {
                // Unlike the retry path, print reads the outbound record without marking any types
                // to reload first.
                var ob = this.DataObject.Context.GetObjectFromTable<TransmissionOutbound>(this._messageRx.Outbound.TransmissionOutboundUid, LoadRules.Preferred);

                // ob may be null here and is passed to the service as is; a null medication skips
                // printing and lets completion proceed.
                RelVisitMedication retryRvm = this._prescribeService.TransmissionErrorRelVisitMedication(ob, this._messageRx);
                if (retryRvm != null)
                {
                    // A cancelled or failed print returns false so the message stays open.
                    if (ClientPrint.PrintPrescription(this, retryRvm, false))
                    {
                        // The printed status is set only after the print call succeeds.
                        retryRvm.Status = RelVisitMedicationBase.Statuss.PrintedOrFaxed;
                        // The status records that the prescription went out on paper, which stops
                        // it being treated as still pending electronic delivery.
                        retryRvm.StatusMessage = "User printed this prescription; it did not go out electronically.";

                        var msgNFac = new MessageNoteFactory(this.DataObject.Context);
                        // The note is created in the message's context; this method does not save
                        // it.
                        var msgNote = msgNFac.CreateObject();
                        msgNote.MessageUid = this._message.MessageUid;
                        msgNote.CreatedByUid = PrmApplication.RuntimeContext.CurrentUserGuid;
                        // The note takes the last processing status text, so the message history
                        // keeps why sending failed.
                        msgNote.Note = retryRvm.eRxRequest.TransmissionInfo.ProcessStatus;
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            // Every path that did not return false lets completion proceed, including a retry that
            // found nothing to reset.
            return true;
        }

        #endregion //hlcode

        /// <summary>
        /// Runs when the parent form is reactivated; it reloads the people, visit and pharmacy
        /// shown here, since they may have been edited in another window, then rebuilds the
        /// display.
        /// </summary>
        public void TransmissonErrorEditMessageControl_Activated(object sender, EventArgs e)
        {
            // Marking these types as not loaded makes the finds below read fresh rows.
            this.DataObject.Context.UnMarkAsLoaded(typeof(Person));
            this.DataObject.Context.UnMarkAsLoaded(typeof(Provider));

            PersonFactory pf = new PersonFactory(this.DataObject.Context);
            // Loads the patient's person row into the context; the result itself is not kept.
            pf.Find("PersonUid = {0}", this._messageRx.PatientUid);

            ProviderFactory prov = new ProviderFactory(this.DataObject.Context);
            // The provider query filters the PersonUid column with the error data's ProviderUid.
            prov.Find("PersonUid = {0}", this._messageRx.ProviderUid);

            // The visit is reloaded only when the error data names one.
            if (System.Guid.Empty != this._messageRx.VisitUid)
            {
                this.DataObject.Context.UnMarkAsLoaded(typeof(Visit));
                VisitFactory vf = new VisitFactory(this.DataObject.Context);
                vf.Find("VisitUid = {0}", this._messageRx.VisitUid);
            }

            // Pharmacy rows are queried by PharmacyUid only when that key is set.
            if (System.Guid.Empty != this._messageRx.PharmacyUid)
            {
                ListPharmacyFactory pharm = new ListPharmacyFactory(this.DataObject.Context);
                pharm.Find("PharmacyUid = {0}", this._messageRx.PharmacyUid);
            }

            // The display is rebuilt after the reloads so it picks up the refreshed rows.
            this.LoadHyperlinkData();
        }

        /// <summary>
        /// Reloads the patient or person row named in the notification; Person is always reloaded
        /// because both subscriptions use the person key.
        /// </summary>
        private void PatientUpdated(Type businessObject, Guid uid, params object[] parms)
        {
            // Notifications are ignored when the error data has no patient key.
            if (!this._messageRx.PatientUid.Equals(Guid.Empty))
            {
                if (businessObject == typeof(Patient))
                {
                    // The Patient row is reloaded only for Patient notifications, while the Person
                    // row is reloaded for both kinds.
                    this.DataObject.Context.ReloadObjectFromTable("Patient", uid);
                }
                this.DataObject.Context.ReloadObjectFromTable("Person", uid);
            }

        }

        #endregion

        #region C&R
        /// <summary>
        /// Finds the refill item that the failed outbound record answered. It returns null unless
        /// the message type is refill response, a message key is present and it loads as a refill
        /// request.
        /// </summary>
        private MessageRxRefillData.RxRefillItem GetRxRefillItem(TransmissionOutbound tob, MessageElectronicTransmissionErrorData messageRx)
        {
            // Each guard returns null early: no outbound record, a message type other than refill
            // response, or an empty message key.
            if (tob == null) return null;
            if (SystemGuid.eRxWSMessageType_refill_response != messageRx.eRxMessageTypeUid) return null;
            if (messageRx.MessageUid == Guid.Empty) return null;

            // The message is looked up in the outbound record's context.
            var message = new MessageFactory(tob.Context).FindObject(messageRx.MessageUid);
            if (message != null && message is Message_Rx_Refill_Request)
            {
                // XElement.Parse throws on control XML that is not well-formed.
                var x = System.Xml.Linq.XElement.Parse(tob.TransmissionControlXML);
                // A missing RxRefillIndex element gives 0.
                var rIdx = x.GetElementValue<int>("RxRefillIndex", 0);

                return this._prescribeService.GetRxRefillItem(message, rIdx);
            }

            return null;

        }

        /// <summary>
        /// Finds the change item that the failed outbound record answered, for both change requests
        /// and prior authorization info requests; otherwise it returns null.
        /// </summary>
        private MessageChangeRxData.ChangeRxItem GetChangeRxItem(TransmissionOutbound tob, MessageElectronicTransmissionErrorData messageRx)
        {
            // The same three guards as the refill lookup, checked for the change response type.
            if (tob == null) return null;
            if (SystemGuid.eRxMessageType_rx_change_response != messageRx.eRxMessageTypeUid) return null;
            if (messageRx.MessageUid == Guid.Empty) return null;

            var message = new MessageFactory(tob.Context).FindObject(messageRx.MessageUid);
            if (message != null)
            {
                if (message is Message_Electronic_Rx_Change_Request || message is Message_Electronic_Prior_Authorization_Info_Request)
                {
                    // XElement.Parse throws on control XML that is not well-formed.
                    var x = System.Xml.Linq.XElement.Parse(tob.TransmissionControlXML);
                    // A missing ChangeRxIndex element gives 0.
                    var cxIndex = x.GetElementValue<int>("ChangeRxIndex", 0);

                    return this._prescribeService.GetChangeRxItem(message, cxIndex);
                }
            }

            return null;

        }
        #endregion
        #endregion
    }
}
