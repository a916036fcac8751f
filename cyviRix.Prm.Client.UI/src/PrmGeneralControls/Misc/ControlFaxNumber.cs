/*
 * The panel keeps no copy of its values: each public property reads or writes a child control
 * directly, so the text boxes and find controls are the only state. Picking an entry in the
 * provider find control runs a handler that looks the entry up, clears the recipient and number
 * boxes, and fills them from the record. Picking a cover sheet only raises the Modified flag. On
 * save, the number box is reduced to its numeric characters and checked for zero or ten digits
 * before the base save runs.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc
{
    /// <summary>
    /// This panel picks a fax recipient and cover sheet. Choosing a provider fills the recipient
    /// name and fax number, and saving validates and normalises the number.
    /// </summary>
    public class ControlFaxNumber : PrmDOFormEditControl
    {

        #region Fields (1)

        private Guid patientGuid = Guid.Empty;

      

        #endregion Fields

        #region Constructors (1) 

        public ControlFaxNumber()
        {
            // InitializeComponent builds the child controls and attaches both SelectionChanged
            // handlers, so the properties below have nothing to read or write before this call.
            InitializeComponent();
        }



        #endregion Constructors


        #region Properties (5) 

        /// <summary>
        /// This returns the raw box text, which holds digits only after a successful SaveData or
        /// after a caller sets it that way.
        /// </summary>
        public string FaxNumber 
        {
            // The value comes back exactly as typed or as copied from a provider record, so
            // punctuation is still present until SaveData rewrites the box.
            get
            {
                return this.faxnumberTextBox.Text;
            }

            set
            {
                this.faxnumberTextBox.Text = value;
            } 
        }

        public string FaxRecipientName
        {
            // The user can edit this box freely, but any later provider selection that the handler
            // recognises clears it and overwrites it.
            get
            {
                return this.recipientTextBox.Text;
            }

            set
            {
                this.recipientTextBox.Text = value;
            } 
        }

        public Guid FaxRecipientUid
        {
            // The value is read straight from the provider find control each time, so it always
            // matches what that control currently holds.
            get
            {
                return this.faxFindControl.SelectedGuid;
            }

            set
            {
                this.faxFindControl.SelectedGuid = value;
            } 
        }

        public Guid FaxCoverSheetUid
        {
            // This is the selection of the find control bound to the ListFaxCoverSheet table,
            // passed through in both directions with no conversion.
            get
            {
                return this.findTextFaxCoverSheet.SelectedGuid;
            }

            set
            {
                this.findTextFaxCoverSheet.SelectedGuid = value;
            }
        }





        public override PrmTextBox NameTextBox
        {
            // The panel supplies no name box to the base form control.
            get { return null; }
        }




        public override PrmCheckBox UserDefinedCheckBox
        {
            // The panel also supplies no user-defined check box to the base form control.
            get { return null; }
        }



        #endregion Properties

        #region Methods (4) 

        // Public Methods (1) 

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // Only numeric characters are kept, so "(555) 123-4567" becomes "5551234567".
            // Char.IsNumber also accepts Unicode numerals outside 0-9.
            string strCleanFaxNumber = "";
            // For example, "555.123.4567 x9" yields eleven digits, "55512345679", which the length
            // check below rejects.
            for (int i = 0; i < this.faxnumberTextBox.Text.Length; i++)
            {
                if (Char.IsNumber(this.faxnumberTextBox.Text[i]))
                {
                    strCleanFaxNumber += this.faxnumberTextBox.Text[i];
                }
            }
            // An entry with no digits passes this check and is saved as empty. Any other count but
            // ten is rejected, so "1-555-123-4567" (eleven digits) fails.
            if (strCleanFaxNumber.Length != 0 && strCleanFaxNumber.Length != 10)
            {
                // The field gets focus before the message box so the user lands on it after
                // dismissing the box.
                this.faxnumberTextBox.Select();
                this.faxnumberTextBox.Focus();
                // Passing this as owner makes the message modal to the window that holds the
                // panel.
                MessageBox.Show(this, "A fax number must have 10 digits, including area code");
                // Returning here means the base save is never called, so nothing is stored while
                // the entry is wrong.
                return false;
            }
            // The box is rewritten only after validation passes. A rejected entry keeps the user's
            // own formatting to correct, and a saved one keeps digits only.
            this.faxnumberTextBox.Text = strCleanFaxNumber;
            // Only an entry with zero or ten digits gets here, and bBypassRequiredCheck goes to
            // the base save unchanged. The designer marks the number box Required, so an emptied
            // number is left for the base save to handle.
            return base.SaveData(bBypassRequiredCheck); 
        }

        // Private Methods (3) 

        private void faxFindControl_SelectionChanged(object sender, EventArgs e)
        {
            // The as cast yields null both when nothing is selected and when the selected entity
            // is another type, and either case takes the early return below.
            ViewFindProviderAndMedicalServicesProvider vfpamsp = this.faxFindControl.SelectedEntityObject as ViewFindProviderAndMedicalServicesProvider;
            // A selection that is not this view type returns early and leaves the recipient, the
            // number and the Modified flag as they were.
            if (vfpamsp == null)
            {
                return;
            }
            // Both fields are cleared first. Otherwise a previous recipient's name or number would
            // remain when the new one is not found or has no fax.
            this.recipientTextBox.Text = "";
            this.faxnumberTextBox.Text = "";
            // A value of 1 looks up a Provider through its Person, and 2 a MedicalServicesProvider
            // through its Corporation. Any other value leaves both fields blank.
            switch (vfpamsp.ForeignKeyIndex)
            {
                case 1:
                    {
                        // A new factory is built for each selection, using the Context that the
                        // base control supplies.
                        ProviderFactory providerFactory = new ProviderFactory(Context);
                        // The lookup uses the UId from the selected view row, and ForeignKeyIndex
                        // decides which factory that UId is given to.
                        Provider provider = (Provider)providerFactory.FindObject(vfpamsp.UId);
                        if (provider != null)
                        {
                            // The recipient name is set as soon as the provider is found, even if
                            // none of its phones turns out to be a fax.
                            this.recipientTextBox.Text = provider.Person.Name;
                            // The first of Phone1 to Phone4 that is non-null, non-empty and typed
                            // as fax wins. If none qualifies, the number stays blank. The number
                            // is copied as stored, and SaveData strips its formatting.
                            if (provider.Person.Phone1 != null &&
                                !string.IsNullOrEmpty (provider.Person.Phone1.PhoneNumber) &&
                                provider.Person.Phone1.PhoneTypeUid == SystemGuid.PhoneType_Fax)
                            {
                                this.faxnumberTextBox.Text = provider.Person.Phone1.PhoneNumber;
                            }
                            else if (provider.Person.Phone2 != null &&
                                !string.IsNullOrEmpty(provider.Person.Phone2.PhoneNumber) &&
                                provider.Person.Phone2.PhoneTypeUid == SystemGuid.PhoneType_Fax)
                            {
                                // For example, if Phone1 has another type and Phone2 is a fax
                                // entry holding "(555) 987-6543", the box shows that text, and a
                                // later SaveData stores "5559876543".
                                this.faxnumberTextBox.Text = provider.Person.Phone2.PhoneNumber;
                            }
                            else if (provider.Person.Phone3 != null &&
                                !string.IsNullOrEmpty(provider.Person.Phone3.PhoneNumber) &&
                                provider.Person.Phone3.PhoneTypeUid == SystemGuid.PhoneType_Fax)
                            {
                                this.faxnumberTextBox.Text = provider.Person.Phone3.PhoneNumber;
                            }
                            else if (provider.Person.Phone4 != null &&
                                !string.IsNullOrEmpty(provider.Person.Phone4.PhoneNumber) &&
                                provider.Person.Phone4.PhoneTypeUid == SystemGuid.PhoneType_Fax)
                            {
                                this.faxnumberTextBox.Text = provider.Person.Phone4.PhoneNumber;
                            }
                        }
                        // Without this break, a provider UId would also be looked up as a medical
                        // services provider.
                        break;
                    }
                case 2:
                    {
                        MedicalServicesProviderFactory msProviderFactory = new MedicalServicesProviderFactory(Context);
                        // This uses the same UId lookup as the provider branch, but the result is
                        // cast to MedicalServicesProvider.
                        MedicalServicesProvider msProvider = (MedicalServicesProvider)msProviderFactory.FindObject(vfpamsp.UId);
                        if (msProvider != null)
                        {
                            // Here the recipient is the corporation's name rather than a person's
                            // name.
                            this.recipientTextBox.Text = msProvider.Corporation.Name;
                            // This uses the same first-match rule over the four corporation phones
                            // as the provider branch.
                            if (msProvider.Corporation.Phone1 != null &&
                                !string.IsNullOrEmpty(msProvider.Corporation.Phone1.PhoneNumber) &&
                                msProvider.Corporation.Phone1.PhoneTypeUid == SystemGuid.PhoneType_Fax)
                            {
                                this.faxnumberTextBox.Text = msProvider.Corporation.Phone1.PhoneNumber;
                            }
                            else if (msProvider.Corporation.Phone2 != null &&
                                !string.IsNullOrEmpty(msProvider.Corporation.Phone2.PhoneNumber) &&
                                msProvider.Corporation.Phone2.PhoneTypeUid == SystemGuid.PhoneType_Fax)
                            {
                                this.faxnumberTextBox.Text = msProvider.Corporation.Phone2.PhoneNumber;
                            }
                            else if (msProvider.Corporation.Phone3 != null &&
                                !string.IsNullOrEmpty(msProvider.Corporation.Phone3.PhoneNumber) &&
                                msProvider.Corporation.Phone3.PhoneTypeUid == SystemGuid.PhoneType_Fax)
                            {
                                this.faxnumberTextBox.Text = msProvider.Corporation.Phone3.PhoneNumber;
                            }
                            else if (msProvider.Corporation.Phone4 != null &&
                                !string.IsNullOrEmpty(msProvider.Corporation.Phone4.PhoneNumber) &&
                                msProvider.Corporation.Phone4.PhoneTypeUid == SystemGuid.PhoneType_Fax)
                            {
                                this.faxnumberTextBox.Text = msProvider.Corporation.Phone4.PhoneNumber;
                            }
                        }
                        break;
                    }
                default:
                    // An unrecognised index leaves both boxes empty, because they were cleared
                    // before the switch.
                    break;
            }

            // The control is flagged as modified even when nothing was found, because the fields
            // were cleared.
            this.Modified = true;
        }


        private void findTextFaxCoverSheet_SelectionChanged(object sender, EventArgs e)
        {
            // Changing the cover sheet touches no other field and only marks the control as
            // changed.
            this.Modified = true;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container holds the designer-created group box, so disposing it
            // releases that box along with its children.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class then releases its own resources, whether or not components existed.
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
            this.faxGroupBox = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.findTextFaxCoverSheet = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelFaxCoverSheet = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.faxFindControl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.faxnumberTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.faxnumberLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.recipientTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.recipientLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.faxGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextFaxCoverSheet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faxFindControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faxnumberTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recipientTextBox)).BeginInit();
            this.SuspendLayout();
            // 
            // faxGroupBox
            // 
            this.faxGroupBox.Controls.Add(this.findTextFaxCoverSheet);
            this.faxGroupBox.Controls.Add(this.prmLabelFaxCoverSheet);
            this.faxGroupBox.Controls.Add(this.faxFindControl);
            this.faxGroupBox.Controls.Add(this.faxnumberTextBox);
            this.faxGroupBox.Controls.Add(this.faxnumberLabel);
            this.faxGroupBox.Controls.Add(this.recipientTextBox);
            this.faxGroupBox.Controls.Add(this.recipientLabel);
            this.faxGroupBox.Location = new System.Drawing.Point(4, 4);
            this.faxGroupBox.Name = "faxGroupBox";
            this.faxGroupBox.Size = new System.Drawing.Size(573, 169);
            this.faxGroupBox.TabIndex = 0;
            this.faxGroupBox.TabStop = false;
            this.faxGroupBox.Text = "Fax Recipient";
            // 
            // findTextFaxCoverSheet
            // 
            this.findTextFaxCoverSheet.BackColor = System.Drawing.SystemColors.Control;
            this.findTextFaxCoverSheet.ColumnName = "";
            this.findTextFaxCoverSheet.ControlContextKey = "";
            this.findTextFaxCoverSheet.FindTableName = "ListFaxCoverSheet";
            this.findTextFaxCoverSheet.Label = this.prmLabelFaxCoverSheet;
            this.findTextFaxCoverSheet.Location = new System.Drawing.Point(103, 128);
            this.findTextFaxCoverSheet.Name = "findTextFaxCoverSheet";
            this.findTextFaxCoverSheet.Size = new System.Drawing.Size(463, 20);
            this.findTextFaxCoverSheet.TabIndex = 14;
            this.findTextFaxCoverSheet.ToolTipText = "";
            this.findTextFaxCoverSheet.SelectionChanged += new System.EventHandler(this.findTextFaxCoverSheet_SelectionChanged);
            // 
            // prmLabelFaxCoverSheet
            // 
            this.prmLabelFaxCoverSheet.AutoSize = true;
            this.prmLabelFaxCoverSheet.Location = new System.Drawing.Point(3, 128);
            this.prmLabelFaxCoverSheet.Name = "prmLabelFaxCoverSheet";
            this.prmLabelFaxCoverSheet.Size = new System.Drawing.Size(86, 13);
            this.prmLabelFaxCoverSheet.TabIndex = 13;
            this.prmLabelFaxCoverSheet.Text = "Fax Cover Sheet";
            this.prmLabelFaxCoverSheet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // faxFindControl
            // 
            this.faxFindControl.BackColor = System.Drawing.SystemColors.Control;
            this.faxFindControl.FindTableName = "ViewFindProviderAndMedicalServicesProvider";
            this.faxFindControl.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelTop;
            this.faxFindControl.LabelText = "Medical Providers";
            this.faxFindControl.LeftSideOffset = 99;
            this.faxFindControl.Location = new System.Drawing.Point(6, 30);
            this.faxFindControl.Name = "faxFindControl";
            this.faxFindControl.Size = new System.Drawing.Size(560, 20);
            this.faxFindControl.TabIndex = 12;
            this.faxFindControl.ToolTipText = "";
            this.faxFindControl.SelectionChanged += new System.EventHandler(this.faxFindControl_SelectionChanged);
            // 
            // faxnumberTextBox
            // 
            this.faxnumberTextBox.Label = this.faxnumberLabel;
            this.faxnumberTextBox.Location = new System.Drawing.Point(103, 96);
            this.faxnumberTextBox.Name = "faxnumberTextBox";
            this.faxnumberTextBox.Required = true;
            this.faxnumberTextBox.Size = new System.Drawing.Size(463, 20);
            this.faxnumberTextBox.TabIndex = 5;
            // 
            // faxnumberLabel
            // 
            this.faxnumberLabel.AutoSize = true;
            this.faxnumberLabel.Location = new System.Drawing.Point(3, 96);
            this.faxnumberLabel.Name = "faxnumberLabel";
            this.faxnumberLabel.Size = new System.Drawing.Size(64, 13);
            this.faxnumberLabel.TabIndex = 4;
            this.faxnumberLabel.Text = "Fax Number";
            this.faxnumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // recipientTextBox
            // 
            this.recipientTextBox.Label = this.recipientLabel;
            this.recipientTextBox.Location = new System.Drawing.Point(103, 66);
            this.recipientTextBox.Name = "recipientTextBox";
            this.recipientTextBox.Required = true;
            this.recipientTextBox.Size = new System.Drawing.Size(463, 20);
            this.recipientTextBox.TabIndex = 3;
            // 
            // recipientLabel
            // 
            this.recipientLabel.AutoSize = true;
            this.recipientLabel.Location = new System.Drawing.Point(3, 66);
            this.recipientLabel.Name = "recipientLabel";
            this.recipientLabel.Size = new System.Drawing.Size(52, 13);
            this.recipientLabel.TabIndex = 2;
            this.recipientLabel.Text = "Recipient";
            this.recipientLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlFaxNumber
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.faxGroupBox);
            this.Name = "ControlFaxNumber";
            this.Size = new System.Drawing.Size(580, 185);
            this.faxGroupBox.ResumeLayout(false);
            this.faxGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextFaxCoverSheet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faxFindControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faxnumberTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recipientTextBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// InitializeComponent creates this container and registers the group box with it, and
        /// Dispose releases it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// The group box hosts all seven child controls, and the panel itself holds only this box.
        /// </summary>
        private PrmGroupBox faxGroupBox;
        private PrmLabel recipientLabel;
        /// <summary>
        /// The selection handler and the FaxRecipientName property both write this box, and the one
        /// that runs last decides its text.
        /// </summary>
        private PrmTextBox recipientTextBox;
        /// <summary>
        /// The FaxNumber property, the selection handler and SaveData all write this box, and
        /// SaveData is the only place that removes formatting from it.
        /// </summary>
        private PrmTextBox faxnumberTextBox;
        private PrmLabel faxnumberLabel;
        /// <summary>
        /// This control searches ViewFindProviderAndMedicalServicesProvider. Its
        /// SelectedEntityObject drives the fill, and its SelectedGuid backs FaxRecipientUid.
        /// </summary>
        private FindTextControl faxFindControl;
        /// <summary>
        /// This control searches ListFaxCoverSheet. Its SelectedGuid backs FaxCoverSheetUid, and
        /// its SelectionChanged event only sets Modified.
        /// </summary>
        private FindTextControl findTextFaxCoverSheet;
        /// <summary>
        /// This label is attached to the cover sheet find control through that control's Label
        /// property.
        /// </summary>
        private PrmLabel prmLabelFaxCoverSheet;

       

        #endregion Methods
    }
}
