/*
 * Collects the details of a patient record disclosure through lookup controls for reason,
 * recipient provider, releasing provider and requested-of provider, plus a free-text recipient
 * box. The change handlers copy the chosen reason name, recipient provider name and recipient text
 * into fields. AreRequiredFieldsPopulated and the DisclosureReason and DiscloseAuditData
 * properties read those fields. When a FormEdit has been assigned, each handler re-evaluates
 * whether the form's OK button may be enabled. Without one, the handlers flag the control as
 * Modified instead. LoadData disables the OK button up front and preselects the current provider
 * as the requested-of provider.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.FrameworkBO.Util.DisclosureReason;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Report
{
    public partial class ControlDisclosureReason : PrmDOFormEditControl
    {
        /// <summary>
        /// Name of the selected reason. It is null until the first reason selection and "" after a
        /// selection is cleared. Both data properties return null while it is null or empty.
        /// </summary>
        private String _reason;
        private String _recipientProviderName;
        /// <summary>
        /// Recipient text as last stored. The text box handler writes it, and so does the recipient
        /// selection handler when it fills the box from the provider's address.
        /// </summary>
        private String _recipientTextBoxText;
        /// <summary>
        /// Stays null unless the FormEdit setter is called. Its presence decides whether handlers
        /// drive the OK button or set Modified.
        /// </summary>
        private BaseControls.FormEdit parentFormEdit = null;
        /// <summary>
        /// Re-entry guard shared by the two recipient handlers. If writing recipientTextBox.Text
        /// inside the selection handler raises TextBoxChanged, the text handler returns at once.
        /// The selection handler then stores the text itself.
        /// </summary>
        private bool _inEvent = false;
        
	public ControlDisclosureReason()
        {            
            InitializeComponent();
        }
        
        /// <summary>
        /// Disables OK before anything is chosen, so the user must make selections that pass
        /// AreRequiredFieldsPopulated. The requested-of provider is preselected only when the
        /// runtime context has a current provider.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            if (parentFormEdit != null)
            {
                parentFormEdit.OKButton.Enabled = false;
            }
            if(PrmApplication.RuntimeContext.CurrentProviderGuid != Guid.Empty)
                RequestedOfProviderUid = PrmApplication.RuntimeContext.CurrentProviderGuid;
        }

        #region Properties
        public FormEdit FormEdit
        {
            set { parentFormEdit = value; }
        }
        /// <summary>
        /// Needs a reason GUID, a non-empty reason name and non-empty recipient text; the provider
        /// lookups are optional. For example, a reason chosen with an empty recipient box gives
        /// false.
        /// </summary>
        public bool AreRequiredFieldsPopulated
        {
            get
            {
                bool populated = this.SelectedReasonUid != Guid.Empty &&
                                 !string.IsNullOrEmpty(this._reason) &&
                                 !string.IsNullOrEmpty(this._recipientTextBoxText);
                return populated;
            }
        }
        /// <summary>
        /// Does nothing until a FormEdit is assigned.
        /// </summary>
        public void EnableAcceptButtonIfRequiredFieldsArePopulated()
        {
            if (parentFormEdit == null)
                return;
            parentFormEdit.OKButton.Enabled = this.AreRequiredFieldsPopulated;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DisclosureReasonData DisclosureReason
        {
            // Returns null without a reason. Optional values are copied only when non-empty or
            // non-Guid.Empty, so unset ones keep the defaults of DisclosureReasonData.
            get
            {
                if (String.IsNullOrEmpty(_reason))
                    return null;

                DisclosureReasonData data = new DisclosureReasonData();
                data.Reason = _reason;
                if (!String.IsNullOrEmpty(_recipientProviderName))
                    data.RecipientName = _recipientProviderName;
                if (!String.IsNullOrEmpty(_recipientTextBoxText))
                    data.RecipientDescription = _recipientTextBoxText;
                if (this.SelectedReasonUid != Guid.Empty)
                    data.ReasonUid = this.SelectedReasonUid;
                if (this.SelectedRecipientUid != Guid.Empty)
                    data.RecipientUid = this.SelectedRecipientUid;
                if (RequestedOfProviderUid != Guid.Empty)
                    data.RequestedOfProviderUid = RequestedOfProviderUid;
                return data;
            }
        }
       
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DiscloseAuditData DiscloseAuditData
        {
            get
            {
                if (String.IsNullOrEmpty(_reason))
                    return null;

                DiscloseAuditData data = new DiscloseAuditData();
                data.Reason = _reason;
                if (!string.IsNullOrEmpty(_recipientProviderName))
                    data.RecipientName = _recipientProviderName;
                if (!string.IsNullOrEmpty(_recipientTextBoxText))
                    data.RecipientDescription = _recipientTextBoxText;
                if (SelectedReasonUid != Guid.Empty)
                    data.ReasonUid = SelectedReasonUid;
                if (SelectedRecipientUid != Guid.Empty)
                    data.RecipientUid = SelectedRecipientUid;
                if (RequestedOfProviderUid != Guid.Empty)
                    data.RequestedOfProviderUid = RequestedOfProviderUid;

                // With no releasing provider chosen, the disclosing identity falls back to the
                // current user's GUID and login. Otherwise the releasing provider's GUID and
                // display name are used.
                data.DisclosedByUserUid = this.SelectedReleasingUid == Guid.Empty ? PrmApplication.RuntimeContext.CurrentUserGuid : this.SelectedReleasingUid;
                data.DisclosedBy = this.SelectedReleasingUid == Guid.Empty ? PrmApplication.RuntimeContext.User.Login : this.releasingProviderFindControl.SelectedName;
                

                return data;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Guid SelectedReleasingUid
        {
            get { return this.releasingProviderFindControl.SelectedGuid; }
            set { this.releasingProviderFindControl.SetSelectedItem(value); }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public String SelectedReleasingName
        {
            get { return this.releasingProviderFindControl.SelectedName; }                        
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Guid SelectedReasonUid
        {
            get { return this.reasonFindControl.SelectedGuid; }
            set { this.reasonFindControl.SetSelectedItem(value); }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Guid SelectedRecipientUid
        {
            get { return this.recipientProviderFindControl.SelectedGuid; }
            set { this.recipientProviderFindControl.SetSelectedItem(value); }
        }

	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public string DisclosureDescription
	{            
		get { return this.recipientTextBox.Text; }
		set { this.recipientTextBox.Text = value; }
	}	

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Guid RequestedOfProviderUid
        {
            get { return this.requestedOfProviderFindControl.SelectedGuid; }
            set { this.requestedOfProviderFindControl.SetSelectedItem(value); }
        }
        
        public bool IsEnabled
        {
            get { return base.Enabled; }
            set { base.Enabled = value; }
        }

        /// <summary>
        /// Null because this control has no name text box of its own.
        /// </summary>
        public override PrmTextBox NameTextBox
        {
            get { return null; }            
        }

        public override PrmCheckBox UserDefinedCheckBox
        {
            get { return null; }
        }

	public string GroupBoxTitle
        {
            get { return this.disclosureGroupBox.Text; }
            set { this.disclosureGroupBox.Text = value; }
        }

        #endregion Properties

        #region Control Event Handlers
        private void releasingFindControl_SelectionChanged(object sender, EventArgs e)
        {
            if (this.parentFormEdit != null)
            {
                this.EnableAcceptButtonIfRequiredFieldsArePopulated();
                return;
            }

            // Resetting to false first means the assignment to true is always a change from false,
            // even when Modified was already true.
            this.Modified = false;
            this.Modified = true;
        }
        private void reasonFindControl_SelectionChanged(object sender, EventArgs e)
        {
            // A cleared reason lookup stores "". That makes DisclosureReason and DiscloseAuditData
            // return null and the required-field check fail.
            if (!String.IsNullOrEmpty(this.reasonFindControl.SelectedName))
            {
                this._reason = this.reasonFindControl.SelectedName;
            }
            else
            {
                this._reason = "";
            }
            
            if (this.parentFormEdit != null)
            {
                this.EnableAcceptButtonIfRequiredFieldsArePopulated();
                return;
            }

            this.Modified = false;
            this.Modified = true;
        }

        private void recipientFindControl_SelectionChanged(object sender, EventArgs e)
        {
            if (this._inEvent) return;
            this._inEvent = true;
            if(!string.IsNullOrEmpty( this.recipientProviderFindControl.SelectedName))
            {
                this._recipientProviderName = this.recipientProviderFindControl.SelectedName;
                // Looks up the selected provider as a Person in the parent form's object context.
                // The recipient box is filled only when the person exists and has a non-null full
                // address. Line breaks become two spaces, so a two-line address fits the
                // single-line box.
                Person p = new PersonFactory(ParentDOForm.ObjectContext).FindObject(this.recipientProviderFindControl.SelectedGuid);
                if(p != null && p.Address1.FullAddress != null)
                {
                    this.recipientTextBox.Text = p.Name + " Address: " + p.Address1.FullAddress.Replace("\r\n", "  "); 
                    this._recipientTextBoxText = this.recipientTextBox.Text;
                }
            }
            else
            {                
                // Clearing the provider leaves the recipient box and _recipientTextBoxText as they
                // were. The required check can therefore still pass on the earlier text.
                this._recipientProviderName = "";
            }
            

            if (this.parentFormEdit != null)
            {
                this.EnableAcceptButtonIfRequiredFieldsArePopulated();
            }
            else
            {
                this.Modified = false;
                this.Modified = true;
            }
            // Releases the guard so later user edits in the recipient box are handled again.
            this._inEvent = false;
        }

        private void recipientTextBox_TextBoxChanged(object sender, EventArgs e)
        {
            if (this._inEvent) return;
            this._inEvent = true;
            // Stores the typed text, which AreRequiredFieldsPopulated and both data properties
            // read.
            this._recipientTextBoxText = this.recipientTextBox.Text;

            if (this.parentFormEdit != null)
            {
                this.EnableAcceptButtonIfRequiredFieldsArePopulated();
            }
            else
            {
                this.Modified = false;
                this.Modified = true;
            }
            this._inEvent = false;
        }

        /// <summary>
        /// The requested-of provider is not a required field, but changing it still re-evaluates
        /// the OK button. Without a FormEdit, Modified is set to true directly, without the false
        /// reset used by the other handlers.
        /// </summary>
        private void findTextControlRequestedOfProviderUid_SelectionChanged(object sender, EventArgs e)
        {
            if (this.parentFormEdit != null)
            {
                this.EnableAcceptButtonIfRequiredFieldsArePopulated();
                return;
            }

            this.Modified = true;
        }
        #endregion Control Event Handlers
    }
}
