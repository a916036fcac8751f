using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.ComponentModel;

using cyviRix.EPCS;
using cyviRix.Framework.Context;
using cyviRix.FrameworkBO.Services.NCPDP;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Report;

namespace cyviRix.Prm.Client.UI.Messaging.MessageRx
{
    public class TransmissonErrorEditMessageControl : PrmDOUserControl
    {
        private System.ComponentModel.IContainer components = null;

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
        private PrmRadioButton _radioButtonRetryeRx;
        private PrmGroupBox _groupBox1;
        private PrmRadioButton _radioButtonDoNothing;
        private PrmRadioButton _radioButtonPrintRx;

        private cyviRix.Prm.BusinessObject.MessageRx _messageRx;

        private readonly IPrescribeService _prescribeService;
        #region Constructors

        public TransmissonErrorEditMessageControl()
        {
            this.InitializeComponent();

            if (!this.DesignMode)
            {
                this._prescribeService = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrescribeService>();
            }
        }

        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                PrmApplication.ApplicationContext.ApplicationNotificationFactory.UnSubscribeBusinessObjectUpdated(typeof(Patient), this);
                PrmApplication.ApplicationContext.ApplicationNotificationFactory.UnSubscribeBusinessObjectUpdated(typeof(Person), this);

                _messageRx = null;

                if (components != null)
                {
                    components.Dispose();
                }
            }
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
            this._labelRxName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)); 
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
            this._radioButtonRetryeRx.AutoSize = true;
            this._radioButtonRetryeRx.AutoUseParentDataObject = false;
            this._radioButtonRetryeRx.Checked = true;
            this._radioButtonRetryeRx.ColumnName = null;
            this._radioButtonRetryeRx.ColumnValue = null;
            this._radioButtonRetryeRx.ControlContextKey = null;
            this._radioButtonRetryeRx.Location = new System.Drawing.Point(6, 19);
            this._radioButtonRetryeRx.Name = "_radioButtonRetryeRx";
            this._radioButtonRetryeRx.Size = new System.Drawing.Size(267, 22);
            this._radioButtonRetryeRx.TabIndex = 14;
            this._radioButtonRetryeRx.TabStop = true;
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
            this._radioButtonDoNothing.AutoSize = true;
            this._radioButtonDoNothing.AutoUseParentDataObject = false;
            this._radioButtonDoNothing.ColumnName = null;
            this._radioButtonDoNothing.ColumnValue = null;
            this._radioButtonDoNothing.ControlContextKey = null;
            this._radioButtonDoNothing.Location = new System.Drawing.Point(6, 67);
            this._radioButtonDoNothing.Name = "_radioButtonDoNothing";
            this._radioButtonDoNothing.Size = new System.Drawing.Size(103, 22);
            this._radioButtonDoNothing.TabIndex = 16;
            this._radioButtonDoNothing.Text = "Do Nothing";
            this._radioButtonDoNothing.UseVisualStyleBackColor = true;
            // 
            // _radioButtonPrintRx
            // 
            this._radioButtonPrintRx.AutoSize = true;
            this._radioButtonPrintRx.AutoUseParentDataObject = false;
            this._radioButtonPrintRx.ColumnName = null;
            this._radioButtonPrintRx.ColumnValue = null;
            this._radioButtonPrintRx.ControlContextKey = null;
            this._radioButtonPrintRx.Location = new System.Drawing.Point(6, 43);
            this._radioButtonPrintRx.Name = "_radioButtonPrintRx";
            this._radioButtonPrintRx.Size = new System.Drawing.Size(140, 22);
            this._radioButtonPrintRx.TabIndex = 15;
            this._radioButtonPrintRx.Text = "Print Prescription";
            this._radioButtonPrintRx.UseVisualStyleBackColor = true;
            // 
            // TransmissonErrorEditMessageControl
            // 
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
            this.Name = "TransmissonErrorEditMessageControl";
            this.Size = new System.Drawing.Size(400, 249);
            this._groupBox1.ResumeLayout(false);
            this._groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #region Overrides

        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);

            cyviRix.Prm.BusinessObject.Message message = (cyviRix.Prm.BusinessObject.Message)dataObject.GO;
            this._messageRx = message.MessageRxMessage;

            this.LoadHyperlinkData();

            if (!message.IsMessageCompleted)
            {
                // If patient demographics changes we need to reload the hyperlink
                if (!message.IsDBNullValue("PersonUid"))
                {
                    PrmApplication.ApplicationContext.ApplicationNotificationFactory.SubscribeBusinessObjectUpdated(typeof(Patient), this.PatientUpdated, new Guid[] { message.PersonUid });
                    PrmApplication.ApplicationContext.ApplicationNotificationFactory.SubscribeBusinessObjectUpdated(typeof(Person), this.PatientUpdated, new Guid[] { message.PersonUid });
                }
                ((FormMessage)this.ParentForm).MessageCompleted += new FormMessage.MessageCompletedHandler(TransmissonErrorEditMessageControl_MessageCompleted);
                ((PrmDOForm)this.ParentForm).FormActivated += new PrmDOForm.FormActivatedHandler(TransmissonErrorEditMessageControl_Activated);
            }
            else
            {
                this._groupBox1.Visible = false;
            }
        }

        #endregion

        #region Methods

        private void LoadHyperlinkData()
        {
            String value = "";
            Boolean isEnabled = false;
            if (this._messageRx.eRxOutbound.IsDBNullValue("RelVisitMedicationUid") == false)
            {
                value = this._messageRx.eRxOutbound.RelVisitMedication.MedicationSIG.FullTextSIG;
                isEnabled = true;
            }
            else
            {
                value = "Unknown";
                isEnabled = false;
                if (
                        (this._messageRx.eRxOutbound.IsDBNullValue("VisitUid") == false)
                     && (this._messageRx.eRxOutbound.Visit.IsDBNullValue("RelVisitMedicationUid") == false)
                     && (this._messageRx.eRxOutbound.Visit.RelVisitMedicationVisit.Count > 0)
                   )
                {
                    value = this._messageRx.eRxOutbound.Visit.RelVisitMedicationVisit[0].MedicationSIG.FullTextSIG;
                    isEnabled = true;
                }
            }
            this._labelRxName.Text = value;
            this._labelRxName.Enabled = true;

            value = "Unknown";
            isEnabled = false;
            if (this._messageRx.Message.IsDBNullValue("PersonUid") == false)
            {
                value = this._messageRx.Message.Person.FullNameFormal;
                isEnabled = true;
            }
            this._linkLabelPatient.Text = value;
            this._linkLabelPatient.Enabled = isEnabled;

            this._linkLabelProvider.Text = this._messageRx.eRxOutbound.Provider.Person.FullNameFormal;

            value = "Unknown";
            isEnabled = false;
            if (this._messageRx.eRxOutbound.IsDBNullValue("VisitUid") == false)
            {
                value = this._messageRx.eRxOutbound.Visit.VisitDate.ToString();
                isEnabled = true;
            }
            this._linkLabelVisit.Text = value;
            this._linkLabelVisit.Enabled = isEnabled;

            this._linkLabelPharmacy.Text = this._messageRx.eRxOutbound.Pharmacy.MasterPharmacy.Name;

            String errorCodeValue = String.Empty;
            Regex regEx = null;
            Match regMatch = null;
            try
            {
                // this regular expression does not consume any characters. This is a search for the text "Code:999" in the body of the message
                regEx = new Regex(@"(?=Code\:(?<ErrorCode>\d{3}))", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);
                regMatch = regEx.Match(this._messageRx.Body);
                if (regMatch.Success)
                {
                    errorCodeValue = regMatch.Groups["ErrorCode"].ToString();

                    if(String.IsNullOrEmpty(errorCodeValue) == false)
                    {
                        if(errorCodeValue.Equals("900"))
                        {
                            this._radioButtonRetryeRx.Checked = false;
                            this._radioButtonRetryeRx.Enabled = false;

                            this._radioButtonDoNothing.Checked = true;
                        }
                    }
                }
            }
            catch
            {
            }
            finally
            {
                regMatch = null;
                regEx = null;
            }

            // has this been signed?
            if ((this._radioButtonRetryeRx.Enabled)
                && (this._messageRx.eRxOutboundUid != Guid.Empty)
                && (this._messageRx.eRxOutbound.RelVisitMedicationUid != Guid.Empty)
                && (String.IsNullOrEmpty(this._messageRx.eRxOutbound.RelVisitMedication.DigitalSignatureDigestValue) == false)
                )
            {
                if ((EPCSNet.ValidatlanleRiationSignature(this._messageRx.eRxOutbound.RelVisitMedication, ((IPRMServerPairContext)PrmApplication.RuntimeContext).Server) == true) == false)
                {
                    this._radioButtonRetryeRx.Checked = false;
                    this._radioButtonRetryeRx.Enabled = false;
                    this._radioButtonPrintRx.Checked = true;
                }
                else
                {
                    if (this._messageRx.eRxOutbound.RelVisitMedication.FulfillmentMethod != RelVisitMedication.FulfillmentMethods.ePrescribe)
                    {
                        this._radioButtonRetryeRx.Checked = false;
                        this._radioButtonRetryeRx.Enabled = false;
                        this._radioButtonPrintRx.Checked = true;
                    }
                }
            }
        }

        private void _linkLabelPatient_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MainMenu.OpenPatientDemographics(this.ParentForm, this._messageRx.Message.PersonUid);
        }

        private void _linkLabelProvider_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (Neo.Core.ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                Guid providerUid = this._messageRx.eRxOutbound.ProviderUid;

                SelectedItemsCollection selectedItems = new SelectedItemsCollection();
                SelectedItem selectedItem = new SelectedItem();
                selectedItem.GuidKey = providerUid;
                selectedItems.Add(selectedItem);
                IReadXmlFindAttributes findTable = this._readXmlFindAttributesService.GetFindTable("ViewProvider");
                FindDBAccess viewFindDBAccess = new FindDBAccess(context, selectedItems, "ViewProvider", findTable);

                if (viewFindDBAccess.ModifyDialog(null, this, false, false, ref providerUid) == true)
                {
                    this._messageRx.eRxOutbound.ProviderUid = providerUid;

                    this.LoadHyperlinkData();
                }
            }
        }

        private void _linkLabelVisit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Visit visit = this._messageRx.eRxOutbound.Visit;
            MainMenu.OpenFullNoteComposer(this.ParentDOForm, visit.PatientUid, (visit.IsDBNullValue("AppointmentUid") == false ? visit.AppointmentUid : Guid.Empty), visit.VisitUid);
        }

        private void _linkLabelPharmacy_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (PrmApplication.ApplicationContext.SecurityAccessControl.GetFindTablePermission("ViewPharmacy").Modify == true)
            {
                using (Neo.Core.ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    ListPharmacyFactory objectFactory = new ListPharmacyFactory(context);
                    ListPharmacy dataObject = objectFactory.FindObject(this._messageRx.eRxOutbound.PharmacyUid);
                    PrmDataObject prmDataObject = new PrmDataObject(dataObject);
                    using (FormEdit formEdit = new FormEdit(this._linkLabelPharmacy.Text, prmDataObject, new PrmGeneralControls.Edit.ControlPharmacy()))
                    {
                        if (formEdit.ShowDialog() == DialogResult.OK)
                        {
                            ListPharmacy pharmacy = prmDataObject.GO as ListPharmacy;
                            this._messageRx.eRxOutbound.Pharmacy.MasterPharmacyUid = pharmacy.MasterPharmacyUid;

                            this.LoadHyperlinkData();
                        }
                    }
                }
                return;
            }
            MessageBox.Show("You do not have permission to modify a Pharmacy");
        }

        /// <summary>
        /// Perform the required operations on the data
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns>If false the message will not be completed</returns>
        public bool TransmissonErrorEditMessageControl_MessageCompleted(object sender, EventArgs e)
        {
            if ((this._messageRx != null)
                && (this._messageRx.MessageUid != Guid.Empty)
                && (this._messageRx.Message.StrikeOut == true))
            {
                return true;
            }

            Int32 sequentialNumber = -1;
            using (Neo.Core.ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                FaxQueueFactory factory = new FaxQueueFactory(context);
                FaxQueue faxQueue = factory.FindFirst("Parameters={0}", this._messageRx.eRxOutboundUid.ToString());
                if ((faxQueue != null) && (faxQueue.IsDBNullValue("SequentialNumber") == false))
                {
                    sequentialNumber = faxQueue.SequentialNumber;
                }
            }

            if (this._radioButtonRetryeRx.Checked == true)
            {
                if (this._messageRx.eRxOutbound.IsRefillResponse == true)
                {
                    this._messageRx.eRxOutbound.Processed = false;
                }
                else
                {
                    // Set things to new that could not possibly exist on the server
                    this.DataObject.Context.UnMarkAsLoaded(typeof(Person));
                    this.DataObject.Context.UnMarkAsLoaded(typeof(Provider));
                    this.DataObject.Context.UnMarkAsLoaded(typeof(Visit));

                    if (this._messageRx.eRxOutbound != null)
                    {
                        if (this._messageRx.eRxOutbound.RelVisitMedication != null)
                        {
                            this._messageRx.eRxOutbound.RelVisitMedication.Prescribed = false;
                        }

                        if (this._messageRx.eRxOutbound.Visit != null)
                        {
                            _prescribeService.SubmitERx(this._messageRx.eRxOutbound.Visit, PrmApplication.RuntimeContext.CurrentUserGuid, sequentialNumber, null, null, false);
                        }
                    }
                }
            }
            else if ((this._radioButtonPrintRx.Checked == true)
                && (ClientPrint.PrintPrescription(this, this._messageRx.eRxOutbound.RelVisitMedication, false) == true))
            {
                this._messageRx.eRxOutbound.Processed = true;
                this._messageRx.eRxOutbound.SendResponse = "User printed this prescription; it did not go out electronically.";

                MessageNoteFactory messageNoteFactory = new MessageNoteFactory(this.DataObject.Context);
                MessageNote messageNote = messageNoteFactory.CreateObject();
                messageNote.MessageUid = this._messageRx.MessageUid;
                messageNote.CreatedByUid = PrmApplication.RuntimeContext.CurrentUserGuid;
                messageNote.Note = this._messageRx.eRxOutbound.SendResponse;
            }

            return true;
        }

        public void TransmissonErrorEditMessageControl_Activated(object sender, EventArgs e)
        {
            this.DataObject.Context.UnMarkAsLoaded(typeof(Person));
            this.DataObject.Context.UnMarkAsLoaded(typeof(Provider));
            this.DataObject.Context.UnMarkAsLoaded(typeof(Visit));

            PersonFactory personFactory = new PersonFactory(this.DataObject.Context);
            personFactory.Find("PersonUid = {0}", this._messageRx.Message.PersonUid);

            ProviderFactory providerFactory = new ProviderFactory(this.DataObject.Context);
            providerFactory.Find("PersonUid = {0}", this._messageRx.eRxOutbound.ProviderUid);

            VisitFactory visitFactory = new VisitFactory(this.DataObject.Context);
            visitFactory.Find("VisitUid = {0}", this._messageRx.eRxOutbound.VisitUid);

            // need this to ensure we have the latest pharmacy
            ListPharmacyFactory listPharmacyFactory = new ListPharmacyFactory(this.DataObject.Context);
            listPharmacyFactory.Find("PharmacyUid = {0}", this._messageRx.eRxOutbound.PharmacyUid);

            this.LoadHyperlinkData();
        }

        private void PatientUpdated(Type businessObject, Guid uid, params Object[] parms)
        {
            if (this._messageRx.Message.IsDBNullValue("PersonUid") == false)
            {
                if (this._messageRx.Message.PersonUid.Equals(uid) == true)
                {
                    if (businessObject == typeof(Patient))
                        this.DataObject.Context.ReloadObjectFromTable("Patient", uid);
                    this.DataObject.Context.ReloadObjectFromTable("Person", uid);
                }
            }
        }

        #endregion

    }
}
