/*
 * Panel for choosing how a provider's identity is verified. LoadData reads the provider from the
 * shared ObjectContext into read-only name and NPI boxes, shows the disclosure text and sets the
 * starting option state. It also caches whether the current user is a clinical administrator and
 * then attaches the handlers. The Agree box and three radio buttons drive each other's
 * CheckedChanged handlers, and each chain ends in CheckOKButton, which enables or disables the
 * host FormEdit's OK button. On OK, the click handler audits the acceptance and then validates now
 * through IdentityValidationUtls, saves a task message for the provider, or, after license and
 * group checks, opens a manual form and records a manual validation.
 */
#pragma warning disable

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ProviderIdentity
{
    using System;
    using System.Windows.Forms;
    using Neo.Core;
    using cyviRix.Prm.BusinessObject;
    using cyviRix.Prm.BusinessObject.Interfaces;
    using cyviRix.Prm.Client.Data;
    using cyviRix.Prm.Client.Interfaces;
    using cyviRix.Prm.Client.UI.BaseControls;
    using cyviRix.Framework.Util;
    using cyviRix.Framework.Audit;

    
    
    /// <summary>
    /// Option panel hosted in a FormEdit. It shows the provider's details and the legal disclosure,
    /// and its OK handler runs one of three verification paths: now, by message task, or manually.
    /// </summary>
    public class ControlValidateIDOptions : cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl
    {
        /// <summary>
        /// Every provider lookup reads from this context: LoadData, SendMessageTask and the OK
        /// handler. It is also handed to IdentityValidationUtls on the now and manual paths.
        /// </summary>
        private ObjectContext objectContext;

        /// <summary>
        /// Compared with the current user's guid in SetControls and in the Agree handler to tell
        /// when users are working on their own record.
        /// </summary>
        private Guid providerUid;
        /// <summary>
        /// The constructor's type argument is compared against these values. Any value other than
        /// MESSAGE gets the normal option set.
        /// </summary>
        private enum Origin
        {
            NORMAL = 1,
            MESSAGE = 2
        }
        /// <summary>
        /// The raw int from the constructor, compared against (int)Origin.MESSAGE in SetControls,
        /// CheckOKButton and the Agree handler.
        /// </summary>
        private int type;
        /// <summary>
        /// Stays false until LoadData sets it, and is read only by the manual branch of the OK
        /// handler.
        /// </summary>
        private bool clinicalAdministrator = false;

        private System.ComponentModel.IContainer components;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textLegaldisclosure;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox groupBoxOptions;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioButtonValidateManual;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioButtonValidateMessage;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioButtonValidateNow;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBox2;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel5;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textDEANum;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel4;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textNPINum;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel3;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textLastName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel2;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textFirstName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkBoxAgree;

        /// <summary>
        /// Only stores its arguments; no data is read until LoadData, so the provider only needs to
        /// be in the context by then.
        /// </summary>
        public ControlValidateIDOptions(ObjectContext objectContext, Guid providerUid, int type)
        {
            this.InitializeComponent();
            this.objectContext = objectContext;
            this.providerUid = providerUid;
            this.type = type;
        }

        #region Methods
        /// <summary>
        /// Load control data.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            // The provider's Person supplies the names, and NPI is copied as is.
            cyviRix.Prm.BusinessObject.Provider provider = objectContext.GetLocalObject<cyviRix.Prm.BusinessObject.Provider>(this.providerUid);

            this.textFirstName.Text = provider.Person.FirstName;
            this.textLastName.Text = provider.Person.LastName;
            this.textNPINum.Text = provider.NPI;

            LoadLegalDisclosure();
            SetControls();

            // Membership is read once at load. Group changes made while the dialog is open are not
            // seen by the OK handler.
            cyviRix.Prm.BusinessObject.ListUserGroup listUserGroup = new ListUserGroupFactory(provider.Context).FindObject(SystemGuid.USERGROUP_CLINICALADMINISTRATORS);

            // The result is stored in the field, so the OK handler does no group lookup of its
            // own.
            clinicalAdministrator = listUserGroup.HasUserInGroup(cyviRix.Prm.Client.Data.PrmApplication.RuntimeContext.CurrentUserGuid);

            // Handlers are attached only after SetControls. Its programmatic Checked changes
            // therefore run none of them, so the initial state is exactly what SetControls sets.
            this.checkBoxAgree.CheckedChanged += new System.EventHandler(this.checkBoxAgree_CheckedChanged);
            this.radioButtonValidateNow.CheckedChanged += new System.EventHandler(this.radioButtonValidateNow_CheckedChanged);
            this.radioButtonValidateMessage.CheckedChanged += new System.EventHandler(this.radioButtonValidateMessage_CheckedChanged);
            this.radioButtonValidateManual.CheckedChanged += new System.EventHandler(this.radioButtonValidateManual_CheckedChanged);
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            this.radioButtonValidateNow.Focus();
            // ParentForm must already be set when LoadData runs. On Shown, OK is set and focus moves from
            // Validate Now to the options group box.
            this.ParentForm.Shown += new EventHandler(ControlValidateIDOptions_Shown);
        }

        /// <summary>
        /// Resolved on each access from the current ParentForm, so it always refers to the hosting
        /// form's button.
        /// </summary>
        private Button OKButton
        {
            get
            {
                // The parent must be a FormEdit; any other form fails this cast.
                return ((FormEdit)base.ParentForm).OKButton;
            }
        }

        /// <summary>
        /// Worked cases for NORMAL: the provider themself gets Manual disabled and nothing checked.
        /// Any other user gets Agree and Validate Now unchecked and disabled, while Message and
        /// Manual stay enabled. For MESSAGE with another user, Validate Now is checked and then
        /// unchecked, and all three options and Agree end disabled.
        /// </summary>
        private void SetControls()
        {
            // A MESSAGE origin locks the choice to Validate Now. A provider working on their own
            // record cannot pick the manual path.
            if (type == (int)Origin.MESSAGE)
            {
                radioButtonValidateNow.Checked = true;
                radioButtonValidateNow.Enabled = false;
                radioButtonValidateMessage.Enabled = false;
                radioButtonValidateManual.Enabled = false;
            } 
            else if (providerUid == PrmApplication.RuntimeContext.CurrentUserGuid)
            {
                radioButtonValidateManual.Enabled = false;
            }

            // This check runs for every origin, after the one above. Agreement and Validate Now
            // start enabled only when the current user is the provider.
            if (providerUid != PrmApplication.RuntimeContext.CurrentUserGuid)
            {
                checkBoxAgree.Checked = false;
                checkBoxAgree.Enabled = false;
                radioButtonValidateNow.Checked = false;
                radioButtonValidateNow.Enabled = false;
            }

        }

        private void EnableSave(bool state)
        {
            this.OKButton.Enabled = state;
        }

        private bool SaveEnabled()
        {
            return this.OKButton.Enabled;
        }

        /// <summary>
        /// Worked cases for NORMAL: with Message or Manual checked, OK is on whatever Agree holds.
        /// With Validate Now checked and Agree clear, it falls through to off. With no option
        /// checked, OK is off.
        /// </summary>
        private void CheckOKButton()
        {
            // For a MESSAGE origin, agreement alone enables OK. Otherwise the deferred paths need
            // no agreement, and Validate Now needs it.
            if (type == (int)Origin.MESSAGE)
            {
                // The radio state is ignored here, since SetControls has already locked the
                // options for this origin.
                OKButton.Enabled = checkBoxAgree.Checked;
                return;
            }

            if (this.radioButtonValidateMessage.Checked || radioButtonValidateManual.Checked)
            {
                this.OKButton.Enabled = true;
                return;
            }
            if (this.radioButtonValidateNow.Checked && this.checkBoxAgree.Checked)
            {
                this.OKButton.Enabled = true;
                return;
            }
            this.OKButton.Enabled = false;
        }

        private void LoadLegalDisclosure()
        {
            // The text comes from product resources by key. Regex.Replace below throws
            // ArgumentNullException if the lookup returns null.
            string text = ResourceLoader.GetProductString("ExperianDisclosureStatement");

            // Runs of whitespace, line breaks included, become one space, so "a\r\n  b" shows as
            // "a b" and rewraps in the box.
            this.textLegaldisclosure.Text = System.Text.RegularExpressions.Regex.Replace(text, @"\s+", " ");
        }

        /// <summary>
        /// Same effect as EnableSave, but it casts ParentForm directly instead of going through the
        /// OKButton property.
        /// </summary>
        private void SetOKButton(bool state)
        {
            ((FormEdit)this.ParentForm).OKButton.Enabled = state;
        }
        #endregion
        #region CLASS METHODS

        /// <summary>
        /// Creates a task message assigned to the provider's person and saves it. Nothing is
        /// written to the control's own context.
        /// </summary>
        private void SendMessageTask()
        {
            Provider provider = objectContext.GetLocalObject<Provider>(this.providerUid);

            // The message is built and saved in its own context, disposed here. The control's
            // context only supplies the provider's PersonUid.
            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                MessageFactory mf = new MessageFactory(context);

                cyviRix.Prm.BusinessObject.Message message = mf.CreateObject();

                message.AddAssignedToUserOrGroup(provider.PersonUid, true);

                message.MessageTypeUid = SystemGuid.TaskMessageType;
                message.MessageSubTypeUid = SystemGuid.ProviderIDVerificationSubType;

                // The factory is built on message.Context, which is the new context, so the task
                // and the message are tracked together.
                MessageTaskFactory mtf = new MessageTaskFactory(message.Context);
                // The task must exist before its Note is set below. Both are saved by the single
                // SaveChanges that follows.
                mtf.CreateObject(message.MessageUid);

                message.MessageTaskMessage.Note = "Provider Identity Verification";

                message.Context.SaveChanges();

                // Listeners are told after the save, so a reload finds the stored message.
                PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(
                                                    typeof(cyviRix.Prm.BusinessObject.Message),
                                                    message.MessageUid);
            }
        }
        #endregion

        /// <summary>
        /// Trace for a NORMAL origin where users work on their own record: checking Agree disables
        /// Message and Manual and checks Validate Now. Validate Now's handler then enables Agree
        /// and OK comes on. Unchecking Agree re-enables Message only and clears Validate Now, so OK
        /// goes off unless Message is then picked.
        /// </summary>
        private void checkBoxAgree_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxAgree.Checked)
            {
                checkBoxAgree.ToolTipText = "Uncheck to enable delayed Identity Verification options with Message Task and Manual process";
            } 
            else
            {
                checkBoxAgree.ToolTipText = "Check if you agree with the legal disclosure above to continue with Identity Verification";
            }

            // Agreeing shuts off the deferred paths. Manual also stays off for the provider
            // themself.
            radioButtonValidateMessage.Enabled = !checkBoxAgree.Checked;
            
            radioButtonValidateManual.Enabled = !checkBoxAgree.Checked && providerUid != PrmApplication.RuntimeContext.CurrentUserGuid;

            // Setting Checked here raises Validate Now's own CheckedChanged. CheckOKButton then
            // runs once more on the final state.
            radioButtonValidateNow.Checked = type == (int)Origin.MESSAGE || checkBoxAgree.Checked;
            
            CheckOKButton();
        }

        /// <summary>
        /// Always re-enables Agree, whether Validate Now was checked or cleared.
        /// </summary>
        private void radioButtonValidateNow_CheckedChanged(object sender, EventArgs e)
        {
            // This also runs when Validate Now is cleared because another option was picked. That
            // option's handler then disables the box again.
            checkBoxAgree.Enabled = true;
            CheckOKButton();
        }

        /// <summary>
        /// This also runs when Message is cleared by picking another option, so any change to
        /// Message clears and disables Agree.
        /// </summary>
        private void radioButtonValidateMessage_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing a checked box raises checkBoxAgree_CheckedChanged, which clears Validate
            // Now.
            checkBoxAgree.Checked = false;
            // Keeps Agree from being ticked while a deferred path is chosen; the Agree handler
            // would otherwise disable that path.
            checkBoxAgree.Enabled = false;
            CheckOKButton();
        }
        
        /// <summary>
        /// Mirrors the Message handler, since the manual path needs no agreement either.
        /// </summary>
        private void radioButtonValidateManual_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxAgree.Checked = false;
            checkBoxAgree.Enabled = false;
            CheckOKButton();
        }

        private void ControlValidateIDOptions_Shown(object sender, EventArgs e)
        {
            // FormEdit enables OK for a new form after LoadData, so the OK state is set here.
            CheckOKButton();
            // Also takes the initial focus that LoadData gave to Validate Now.
            groupBoxOptions.Focus();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // Read again at click time, so the audit text uses the provider's current name in the
            // context.
            cyviRix.Prm.BusinessObject.Provider provider = objectContext.GetLocalObject<cyviRix.Prm.BusinessObject.Provider>(this.providerUid);

            // This is written whenever the box is checked, before the chosen path runs. The name
            // logged is the provider's.
            if (checkBoxAgree.Checked)
            {
                // DateTime.Now is formatted with the current culture, so the logged timestamp
                // format follows the machine settings.
                Auditing.WriteAudit("Legal disclosure accepted on " + DateTime.Now.ToString() + " by " + provider.Person.Name +
                    " for provider identity validation.", "ProviderIdentity", this.providerUid);
            }

            if (radioButtonValidateNow.Checked)
            {
                // The result is passed on with an empty Guid, so listeners refresh Provider data
                // in general.
                bool flag = IdentityValidationUtls.ValidateProvider(ParentForm, objectContext, providerUid, false);

                PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(
                                                    typeof(Provider), Guid.Empty, flag);
            } 
            else if (radioButtonValidateMessage.Checked)
            {
                // No acceptance audit is written for this path, because choosing Message unchecks
                // and disables Agree.
                SendMessageTask();
            }
            else if (radioButtonValidateManual.Checked)
            {

                // The license is checked before group membership. On failure nothing is verified
                // or audited.
                if (PrmApplication.ApplicationContext.CurrentUser.ValidateLicense("IDVALID", this, 
                                     "Provider Identification Validation", "Support", false) == false)
                {
                    return;
                }

                // Uses the membership cached in LoadData.
                if (!clinicalAdministrator)
                {
                    MessageBox.Show("You must be a member of the Clinical Administrators group to perform this function.",
                        "Provider Identity Validation", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    return;
                }

                // The manual control is hosted in its own FormEdit with an empty guid, and its
                // result is only the dialog result.
                ControlValidateIDManual controlValidateIDManual = new ControlValidateIDManual();

                using (FormEdit formEdit = new FormEdit("Manual Identity Validation", Guid.Empty, controlValidateIDManual))
                {
                    if (formEdit.ShowDialog() == DialogResult.OK)
                    {
                        // This audit is keyed to the current user's guid, unlike the acceptance
                        // audit. It is written only after the manual form returns OK.
                        Auditing.WriteAudit("Manual provider identity validation for " + provider.Person.Name +
                            " verified on " + DateTime.Now.ToString() + " by " + PrmApplication.ApplicationContext.CurrentUser.Name + ".", "ProviderIdentity", PrmApplication.RuntimeContext.CurrentUserGuid);

                        // Records the manual validation in the control's context after the audit
                        // entry is written.
                        IdentityValidationUtls.ValidatedManually(objectContext, providerUid);

                        PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(
                                                            typeof(Provider), Guid.Empty, true);
                    }
                }
            }
        }

        /// <summary>
        /// The components container holds the group boxes created with it in InitializeComponent,
        /// so they are disposed before the base class runs.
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
        /// Builds and positions the child controls only. No handlers are attached here, which is
        /// why LoadData can set the initial state before wiring them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxOptions = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.radioButtonValidateManual = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioButtonValidateMessage = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioButtonValidateNow = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textLegaldisclosure = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmGroupBox2 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmLabel5 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textDEANum = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabel4 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textNPINum = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabel3 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textLastName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabel2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textFirstName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.checkBoxAgree = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.groupBoxOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textLegaldisclosure)).BeginInit();
            this.prmGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textDEANum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNPINum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLastName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFirstName)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxOptions
            // 
            this.groupBoxOptions.Controls.Add(this.radioButtonValidateManual);
            this.groupBoxOptions.Controls.Add(this.radioButtonValidateMessage);
            this.groupBoxOptions.Controls.Add(this.radioButtonValidateNow);
            this.groupBoxOptions.Location = new System.Drawing.Point(8, 309);
            this.groupBoxOptions.Name = "groupBoxOptions";
            this.groupBoxOptions.Size = new System.Drawing.Size(586, 47);
            this.groupBoxOptions.TabIndex = 2;
            this.groupBoxOptions.TabStop = false;
            this.groupBoxOptions.Text = "Validate ID Options";
            // 
            // radioButtonValidateManual
            // 
            this.radioButtonValidateManual.AutoSize = true;
            this.radioButtonValidateManual.AutoUseParentDataObject = false;
            this.radioButtonValidateManual.Location = new System.Drawing.Point(278, 19);
            this.radioButtonValidateManual.Name = "radioButtonValidateManual";
            this.radioButtonValidateManual.Size = new System.Drawing.Size(114, 18);
            this.radioButtonValidateManual.TabIndex = 2;
            this.radioButtonValidateManual.Text = "Validate Manually";
            this.radioButtonValidateManual.ToolTipText = "Validate manually - may take up to 48 hours (Cannot be done by the provider)";
            this.radioButtonValidateManual.UseVisualStyleBackColor = true;
            // 
            // radioButtonValidateMessage
            // 
            this.radioButtonValidateMessage.AutoSize = true;
            this.radioButtonValidateMessage.AutoUseParentDataObject = false;
            this.radioButtonValidateMessage.Location = new System.Drawing.Point(143, 19);
            this.radioButtonValidateMessage.Name = "radioButtonValidateMessage";
            this.radioButtonValidateMessage.Size = new System.Drawing.Size(129, 18);
            this.radioButtonValidateMessage.TabIndex = 1;
            this.radioButtonValidateMessage.Text = "Send Message Task";
            this.radioButtonValidateMessage.ToolTipText = "Validate with a message task";
            this.radioButtonValidateMessage.UseVisualStyleBackColor = true;
            // 
            // radioButtonValidateNow
            // 
            this.radioButtonValidateNow.AutoSize = true;
            this.radioButtonValidateNow.AutoUseParentDataObject = false;
            this.radioButtonValidateNow.Location = new System.Drawing.Point(6, 19);
            this.radioButtonValidateNow.Name = "radioButtonValidateNow";
            this.radioButtonValidateNow.Size = new System.Drawing.Size(131, 18);
            this.radioButtonValidateNow.TabIndex = 0;
            this.radioButtonValidateNow.Text = "Validate Identity Now";
            this.radioButtonValidateNow.ToolTipText = "Check to validate identity now";
            this.radioButtonValidateNow.UseVisualStyleBackColor = true;
            // 
            // prmLabel1
            // 
            this.prmLabel1.AutoSize = true;
            this.prmLabel1.Location = new System.Drawing.Point(13, 14);
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.Size = new System.Drawing.Size(127, 13);
            this.prmLabel1.TabIndex = 1;
            this.prmLabel1.Text = "Provider Legal Disclosure";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textLegaldisclosure
            // 
            this.textLegaldisclosure.Location = new System.Drawing.Point(16, 34);
            this.textLegaldisclosure.Multiline = true;
            this.textLegaldisclosure.Name = "textLegaldisclosure";
            this.textLegaldisclosure.ReadOnly = true;
            this.textLegaldisclosure.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textLegaldisclosure.Size = new System.Drawing.Size(586, 133);
            this.textLegaldisclosure.TabIndex = 9;
            // 
            // prmGroupBox2
            // 
            this.prmGroupBox2.Controls.Add(this.prmLabel5);
            this.prmGroupBox2.Controls.Add(this.textDEANum);
            this.prmGroupBox2.Controls.Add(this.prmLabel4);
            this.prmGroupBox2.Controls.Add(this.textNPINum);
            this.prmGroupBox2.Controls.Add(this.prmLabel3);
            this.prmGroupBox2.Controls.Add(this.textLastName);
            this.prmGroupBox2.Controls.Add(this.prmLabel2);
            this.prmGroupBox2.Controls.Add(this.textFirstName);
            this.prmGroupBox2.Location = new System.Drawing.Point(8, 221);
            this.prmGroupBox2.Name = "prmGroupBox2";
            this.prmGroupBox2.Size = new System.Drawing.Size(594, 82);
            this.prmGroupBox2.TabIndex = 3;
            this.prmGroupBox2.TabStop = false;
            // 
            // prmLabel5
            // 
            this.prmLabel5.AutoSize = true;
            this.prmLabel5.Location = new System.Drawing.Point(297, 51);
            this.prmLabel5.Name = "prmLabel5";
            this.prmLabel5.Size = new System.Drawing.Size(69, 13);
            this.prmLabel5.TabIndex = 7;
            this.prmLabel5.Text = "DEA Number";
            this.prmLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textDEANum
            // 
            this.textDEANum.Location = new System.Drawing.Point(370, 50);
            this.textDEANum.Name = "textDEANum";
            this.textDEANum.ReadOnly = true;
            this.textDEANum.Size = new System.Drawing.Size(216, 27);
            this.textDEANum.TabIndex = 6;
            // 
            // prmLabel4
            // 
            this.prmLabel4.AutoSize = true;
            this.prmLabel4.Location = new System.Drawing.Point(7, 50);
            this.prmLabel4.Name = "prmLabel4";
            this.prmLabel4.Size = new System.Drawing.Size(65, 13);
            this.prmLabel4.TabIndex = 5;
            this.prmLabel4.Text = "NPI Number";
            this.prmLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textNPINum
            // 
            this.textNPINum.Location = new System.Drawing.Point(75, 49);
            this.textNPINum.Name = "textNPINum";
            this.textNPINum.ReadOnly = true;
            this.textNPINum.Size = new System.Drawing.Size(216, 27);
            this.textNPINum.TabIndex = 4;
            // 
            // prmLabel3
            // 
            this.prmLabel3.AutoSize = true;
            this.prmLabel3.Location = new System.Drawing.Point(302, 20);
            this.prmLabel3.Name = "prmLabel3";
            this.prmLabel3.Size = new System.Drawing.Size(58, 13);
            this.prmLabel3.TabIndex = 3;
            this.prmLabel3.Text = "Last Name";
            this.prmLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textLastName
            // 
            this.textLastName.Location = new System.Drawing.Point(370, 19);
            this.textLastName.Name = "textLastName";
            this.textLastName.ReadOnly = true;
            this.textLastName.Size = new System.Drawing.Size(216, 27);
            this.textLastName.TabIndex = 2;
            // 
            // prmLabel2
            // 
            this.prmLabel2.AutoSize = true;
            this.prmLabel2.Location = new System.Drawing.Point(7, 20);
            this.prmLabel2.Name = "prmLabel2";
            this.prmLabel2.Size = new System.Drawing.Size(57, 13);
            this.prmLabel2.TabIndex = 1;
            this.prmLabel2.Text = "First Name";
            this.prmLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textFirstName
            // 
            this.textFirstName.Location = new System.Drawing.Point(75, 19);
            this.textFirstName.Name = "textFirstName";
            this.textFirstName.ReadOnly = true;
            this.textFirstName.Size = new System.Drawing.Size(216, 27);
            this.textFirstName.TabIndex = 0;
            // 
            // checkBoxAgree
            // 
            this.checkBoxAgree.AutoSize = true;
            this.checkBoxAgree.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkBoxAgree.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxAgree.Location = new System.Drawing.Point(18, 186);
            this.checkBoxAgree.Name = "checkBoxAgree";
            this.checkBoxAgree.Size = new System.Drawing.Size(67, 17);
            this.checkBoxAgree.TabIndex = 10;
            this.checkBoxAgree.Text = "I Agree";
            this.checkBoxAgree.ToolTipText = "Check if you agree with the legal disclosure above to continue with Identity Veri" +
    "fication";
            this.checkBoxAgree.UseVisualStyleBackColor = true;
            // 
            // ControlValidateIDOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBoxAgree);
            this.Controls.Add(this.prmGroupBox2);
            this.Controls.Add(this.groupBoxOptions);
            this.Controls.Add(this.prmLabel1);
            this.Controls.Add(this.textLegaldisclosure);
            this.Name = "ControlValidateIDOptions";
            this.Size = new System.Drawing.Size(620, 364);
            this.groupBoxOptions.ResumeLayout(false);
            this.groupBoxOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textLegaldisclosure)).EndInit();
            this.prmGroupBox2.ResumeLayout(false);
            this.prmGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textDEANum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNPINum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLastName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFirstName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

#pragma warning restore
