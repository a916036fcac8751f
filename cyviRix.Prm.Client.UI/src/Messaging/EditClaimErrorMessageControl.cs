/*
 * Displays a claim-error message as three links to the patient, the superbill and the claiming
 * provider, each opening a related screen when clicked. InitDOControl must run first: it stores
 * the message's claim-error record in a field and fills the link texts, and every click handler
 * reads that field to find what to open. The superbill and provider handlers each create their own
 * object context, which is disposed when the handler's using block ends.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using cyviRix.Prm.Client.UI.PrmGeneralForms.Edit;
using Message = cyviRix.Prm.BusinessObject.Message;

namespace cyviRix.Prm.Client.UI.Messaging
{
    /// <summary>
    /// Shows a claim-error message as three links: the patient, the superbill and the claiming
    /// provider.
    /// </summary>
    public class EditClaimErrorMessageControl : PrmDOUserControl
    {
        #region Controls
        private PrmLabel _labelPatient;
        private PrmLinkLabel _linkLabelPatient;
        private PrmLinkLabel _linkLabelSuperbill;
        private PrmLabel _labelSuperbill;

        /// <summary>
        /// Owns the three link labels, which are created with it, and is disposed along with them
        /// in Dispose.
        /// </summary>
        private IContainer components = null;
        private PrmLinkLabel _linkLabelProvider;
        private PrmLabel _labelProvider;
        #endregion

        #region Class Variables
        /// <summary>
        /// Null until InitDOControl runs; each click handler dereferences it.
        /// </summary>
        MessageClaimError _messageClaimError;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor for class.
        /// </summary>
        public EditClaimErrorMessageControl() : base() { InitializeComponent(); }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Disposes the component container only on an explicit dispose, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        { if (disposing) { if (components != null) { components.Dispose(); } } base.Dispose(disposing); }
        /// <summary>
        /// Places the labels at x=4 and the links at x=108, in rows 28 pixels apart (y = 4, 32,
        /// 60). The provider pair uses tab indexes 10 and 11, so tabbing visits patient, then
        /// superbill, then provider.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._labelPatient = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._linkLabelPatient = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this._linkLabelSuperbill = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this._labelSuperbill = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._linkLabelProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this._labelProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();

            this.SuspendLayout();
            // 
            // _labelPatient
            // 
            this._labelPatient.Location = new System.Drawing.Point(4, 4);
            this._labelPatient.Name = "_labelPatient";
            this._labelPatient.Size = new System.Drawing.Size(100, 20);
            this._labelPatient.TabIndex = 0;
            this._labelPatient.Text = "Patient";
            this._labelPatient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _linkLabelPatient
            // 
            this._linkLabelPatient.Location = new System.Drawing.Point(108, 4);
            this._linkLabelPatient.Name = "_linkLabelPatient";
            this._linkLabelPatient.Size = new System.Drawing.Size(200, 20);
            this._linkLabelPatient.TabIndex = 1;
            this._linkLabelPatient.TabStop = true;
            this._linkLabelPatient.Text = "Patient Name";
            this._linkLabelPatient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._linkLabelPatient.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._linkLabelPatient_LinkClicked);
            // 
            // _linkLabelSuperbill
            // 
            this._linkLabelSuperbill.Location = new System.Drawing.Point(108, 32);
            this._linkLabelSuperbill.Name = "_linkLabelSuperbill";
            this._linkLabelSuperbill.Size = new System.Drawing.Size(200, 20);
            this._linkLabelSuperbill.TabIndex = 3;
            this._linkLabelSuperbill.TabStop = true;
            this._linkLabelSuperbill.Text = "Superbill Number";
            this._linkLabelSuperbill.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._linkLabelSuperbill.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._linkLabelSuperbill_LinkClicked);
            // 
            // _labelSuperbill
            // 
            this._labelSuperbill.Location = new System.Drawing.Point(4, 32);
            this._labelSuperbill.Name = "_labelSuperbill";
            this._labelSuperbill.Size = new System.Drawing.Size(100, 20);
            this._labelSuperbill.TabIndex = 2;
            this._labelSuperbill.Text = "Superbill";
            this._labelSuperbill.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _linkLabelProvider
            // 
            this._linkLabelProvider.Location = new System.Drawing.Point(108, 60);
            this._linkLabelProvider.Name = "_linkLabelProvider";
            this._linkLabelProvider.Size = new System.Drawing.Size(200, 20);
            this._linkLabelProvider.TabIndex = 11;
            this._linkLabelProvider.TabStop = true;
            this._linkLabelProvider.Text = "Provider Name";
            this._linkLabelProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._linkLabelProvider.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._linkLabelProvider_LinkClicked);
            // 
            // _labelProvider
            // 
            this._labelProvider.Location = new System.Drawing.Point(4, 60);
            this._labelProvider.Name = "_labelProvider";
            this._labelProvider.Size = new System.Drawing.Size(100, 20);
            this._labelProvider.TabIndex = 10;
            this._labelProvider.Text = "Provider";
            this._labelProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // 
            // EditClaimErrorMessageControl
            // 
            this.Controls.Add(this._linkLabelProvider);
            this.Controls.Add(this._labelProvider);
            this.Controls.Add(this._linkLabelSuperbill);
            this.Controls.Add(this._labelSuperbill);
            this.Controls.Add(this._linkLabelPatient);
            this.Controls.Add(this._labelPatient);
            this.Name = "EditClaimErrorMessageControl";
            this.Size = new System.Drawing.Size(460, 150);
            this.ResumeLayout(false);

        }
        #endregion

        #region Control Methods

        /// <summary>
        /// Fills the links from the message wrapped by dataObject, and sets the field that the
        /// click handlers rely on.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
            DataObject.Context.UnMarkAsLoaded(typeof(Person));
            Message message = (Message)dataObject.GO;
            // Requires the data object to wrap a Message that carries a claim-error record. Any
            // other type throws InvalidCastException, and a missing record, superbill or claiming
            // provider throws NullReferenceException below.
            _messageClaimError = message.MessageClaimErrorMessage;
            // When the message names no person, the superbill's patient is shown instead, but
            // the patient link stays disabled.
            _linkLabelPatient.Text = _messageClaimError.Message.Person != null ? _messageClaimError.Message.Person.FullNameFormal : _messageClaimError.Superbill.Patient.Person.FullNameFormal;
            // The link shows the superbill's ExternalID, but the click handler looks the superbill
            // up by SuperbillUid.
            _linkLabelSuperbill.Text = _messageClaimError.Superbill.ExternalID;
            // The provider is shown by InternalName, while the patient is shown by FullNameFormal.
            _linkLabelProvider.Text = _messageClaimError.Superbill.ClaimingProvider.Person.InternalName;
            // The patient link is enabled only when the message names a person, so it can rely on
            // Message.PersonUid naming a person.
            _linkLabelSuperbill.Enabled = _linkLabelProvider.Enabled = true;
            _linkLabelPatient.Enabled = _messageClaimError.Message.Person != null ;
        }
        #endregion

        #region Events

        private void _linkLabelPatient_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Reached only when the message names a person (see InitDOControl).
            MainMenu.OpenPatientDemographics(this.ParentForm, _messageClaimError.Message.PersonUid);
        }

        private void _linkLabelSuperbill_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // This context exists only for the lookup; the loaded superbill is wrapped in a new
            // PrmDataObject and passed with the form's full type name to StartThreadedForm.
            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                SuperbillFactory superbillFactory = new SuperbillFactory(context);
                PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.PrmGeneralForms.Edit.FormSuperbill", new PrmDataObject(superbillFactory.FindObject(_messageClaimError.SuperbillUid)));
            }
        }

        private void _linkLabelProvider_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                // Kept in a local because ModifyDialog takes the key by ref.
                Guid qUID = _messageClaimError.Superbill.ClaimingProviderUid;
                SelectedItemsCollection selectedItems = new SelectedItemsCollection();
                // Restricts the find dialog to this one provider.
                selectedItems.Add(new SelectedItem() { GuidKey = qUID });

                // The same table name, ViewProvider, is passed to FindDBAccess, so its query and
                // these attributes describe the same table.
                IReadXmlFindAttributes xfAttribFinder = _readXmlFindAttributesService.GetFindTable("ViewProvider");
                FindDBAccess db = new FindDBAccess(context, selectedItems, "ViewProvider", xfAttribFinder);
                // qUID is passed by ref, so the dialog may write a key back, but the handler does
                // not read it afterwards.
                db.ModifyDialog((ControlFindBase)null, this, false, false, ref qUID);
            }
        }
        #endregion
    }
}
