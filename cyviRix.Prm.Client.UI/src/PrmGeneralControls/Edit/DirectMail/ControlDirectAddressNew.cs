/*
 * A WinForms control for creating a Direct Address for an integration partner. The user types the
 * local part, the domain is filled read-only from the partner record, and the two are joined with
 * "@". InitDOControl must run first to bind the RelIntegrationPartnerDirectAddress entity that
 * every other method reads or writes. LoadData then fills the domain and sets up routing and
 * locking, and SaveData validates the address, sets routing and address on the entity, saves, and
 * asks the partner to confirm new addresses. Routing comes either from a route chosen in the
 * lookup or from a default route that is found or created.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.Client.Data;
using cyviRix.Framework.Exceptions;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage.Nitor;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.DirectMail
{
    public class ControlDirectAddressNew
        : UI.BaseControls.PrmDOUserControl
    {
        /// <summary>
        /// Entity bound in InitDOControl and null until then; LoadData, SaveData and the routing
        /// helpers all work on this one instance.
        /// </summary>
        private BusinessObject.RelIntegrationPartnerDirectAddress relIntegrationPartnerDirectAddress;
        /// <summary>
        /// Partner service that answers availability checks and confirms creation after a
        /// successful save.
        /// </summary>
        private readonly IDirectAddressNewPartner directAddressEditPartner;
        /// <summary>
        /// Supplies the default message route, or creates one when none exists.
        /// </summary>
        private readonly IDirectAddressMessageRoute directAddressMessageRoute;
        private readonly IPrmEmailUtility prmEmailUtility;
        private System.ComponentModel.IContainer components;
        private UI.BaseControls.PrmPanel prmPanelMain;
        private UI.BaseControls.FindTextControl findTextControlMessageRouting;
        private UI.BaseControls.PrmRadioButton prmRadioButtonSelectRouting;
        private UI.BaseControls.PrmRadioButton prmRadioButtonDefaultRouting;
        private UI.BaseControls.PrmLabel prmLabelSeperator;
        private UI.BaseControls.PrmTextBox prmTextBoxDirectAddress;
        private UI.BaseControls.PrmLabel prmLabelDirectAddress;
        private UI.BaseControls.PrmButton prmButtonIsAvailable;
        private UI.BaseControls.PrmTextBox prmTextBoxDomain;

        /// <summary>
        /// Builds the layout and email utility only; the partner and route service fields stay null
        /// with this constructor.
        /// </summary>
        private ControlDirectAddressNew()
        {
            InitializeComponent();
            prmEmailUtility = new PrmEmailUtility();
        }

        public ControlDirectAddressNew(
            IDirectAddressNewPartner daep, 
            IDirectAddressMessageRoute damr)
        {
            InitializeComponent();
            prmEmailUtility = new PrmEmailUtility();
            directAddressEditPartner = daep;
            directAddressMessageRoute = damr;
        }

        /// <summary>
        /// Base initialisation runs first; a data object whose EO is not a
        /// RelIntegrationPartnerDirectAddress raises DeveloperException, so every later call can
        /// assume the entity is set.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
            relIntegrationPartnerDirectAddress = dataObject.EO as RelIntegrationPartnerDirectAddress;
            if (relIntegrationPartnerDirectAddress != null)
            {
                return;
            }
            throw new DeveloperException(
                "ControlDirectAddressNew requires a RelIntegrationPartnerDirectAddress instance.");
        }

        public string DirectAddress
        {
            get { return GetEnteredAddress(); }
        }

        /// <summary>
        /// Zero means not yet fetched; LoadData looks it up only while it is still zero, so a value
        /// set by the caller before LoadData is kept.
        /// </summary>
        public int MaxDirectAddressLength { get; set; }

        public override void LoadData()
        {
            LoadDirectMailIntegrationPartner();
            // A newly created record starts on default routing. An existing record keeps its
            // stored route and address, which are locked and cannot be edited.
            if (relIntegrationPartnerDirectAddress.IsCreated)
            {
                prmRadioButtonDefaultRouting.Checked = true;
            }
            else
            {
                //Direct Address is set, disable button
                prmRadioButtonDefaultRouting.Enabled = false;
                prmRadioButtonSelectRouting.Checked = true;
                findTextControlMessageRouting.SelectedGuid = relIntegrationPartnerDirectAddress.MessageRoutingUid;
                prmTextBoxDirectAddress.ReadOnly = true;
                prmButtonIsAvailable.Enabled = false;
                prmButtonIsAvailable.Visible = false;
                // Only the local part goes in the text box because the domain box already holds
                // the rest.
                prmTextBoxDirectAddress.Text = 
                    GetLocalPartFromDirectAddress(relIntegrationPartnerDirectAddress.DirectAddress);
            }
            //Get The max length of a Direct Address that we can send to this clients partner.
            if (MaxDirectAddressLength == 0)
            {
                // Limit comes from the partner's product parameters; if it resolves to zero, every
                // non-empty address later fails the length check.
                MaxDirectAddressLength =
                    NitorDirectMessageListProductParameterRepository.MaxDirectAddressLength(
                    Context, relIntegrationPartnerDirectAddress.IntegrationPartnerUid);
            }
            base.LoadData();
        }

        /// <summary>
        /// Returns the text before the first "@", e.g. "a@b@c" gives "a"; a string without "@" is
        /// returned whole.
        /// </summary>
        private string GetLocalPartFromDirectAddress(string directAddress)
        {
            if (string.IsNullOrEmpty(directAddress))
            {
                return string.Empty;
            }
            string[] parts = directAddress.Split('@');
            return parts[0];
        }

        /// <summary>
        /// Steps run in order: validate, check availability, write route and address to the entity,
        /// save, then confirm. Any false result stops the chain, so the partner is never asked to
        /// confirm an unsaved record.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            if (!ValidateEnteredDirectAddress())
            {
                //validation error messages are handled in ValidatEnteredDirectAddress
                return false;
            }
            // Skipped for existing records, where LoadData disables the button.
            if (prmButtonIsAvailable.Enabled)
            {
                //If Is Available button is disabled, entered Direct Address has been validated by call to IsDirectAddressAvailable
                if (!IsDirectAddressAvailable(false))
                {
                    //IsDirectAddressAvailable handles the message to the user
                    return false;
                }
            }
            if (!UpdateRelIntegrationPartnerDirectAddress())
            {
                //UpdateRelIntegrationPartnerDirectAddress handles the message to user.
                return false;
            }
            //Save the RelIntegrationPartnerDirectAddress record
            if (!base.SaveData(bBypassRequiredCheck))
            {
                return false;
            }
            // Read-only means LoadData found an existing record, so no partner confirmation is
            // requested again.
            if (prmTextBoxDirectAddress.ReadOnly)
            {
                //The DirectAddress has already been confirmed with the partner
                return true;
            }
            return ConfirmAddressCreationWithPartner();
        }

        private bool ConfirmAddressCreationWithPartner()
        {
            return directAddressEditPartner.ConfirmDirectAddressCreation(
                Context, relIntegrationPartnerDirectAddress);
        }

        /// <summary>
        /// The route is set first; if no route can be found, the address on the entity is left
        /// unchanged and the save stops.
        /// </summary>
        private bool UpdateRelIntegrationPartnerDirectAddress()
        {
            if (!SetMessageRoutingUid(relIntegrationPartnerDirectAddress))
            {
                return false;
            }
            relIntegrationPartnerDirectAddress.DirectAddress = DirectAddress;
            return true;
        }

        /// <summary>
        /// Focus returns to the address box after any failure or empty input; a successful check
        /// returns early and leaves focus where it is.
        /// </summary>
        private void prmButtonIsAvailable_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(DirectAddress))
            {
                //If false ValidatEnteredDirectAddress shows error message to the user
                if (!ValidateEnteredDirectAddress())
                {
                    return;
                }
                //IsDirectAddresSAvailable tells the user if the address is available.
                if (IsDirectAddressAvailable(true))
                {
                    return;
                }
                //The entered DirectAddress is not available, error is handled within IsDirectAddressAvailable
            }
            else
            {
                MessageBox.Show(this, "Please specify a Direct Address.", "Direct Address Availability");
            }
            prmTextBoxDirectAddress.Focus();
        }

        /// <summary>
        /// The button passes true so the user hears of success; SaveData passes false so a save
        /// only shows a message when the address is taken.
        /// </summary>
        private bool IsDirectAddressAvailable(bool showIsAvailableMessage)
        {
            if (directAddressEditPartner.IsDirectAddressAvailable(Context, DirectAddress))
            {
                if (showIsAvailableMessage)
                {
                    MessageBox.Show(this, "Direct Address " + DirectAddress + " is available at this time.", "Direct Address Availability");
                }
                return true;
            }
            MessageBox.Show(this, "DirectAddress: " + DirectAddress + " is not available, please enter a different Direct Address.",
                "Direct Address Availability");
            return false;
        }

        private bool ConfirmDirectAddressCreation(ObjectContext objectContext, 
            RelIntegrationPartnerDirectAddress ripda)
        {
            return true;
        }

        /// <summary>
        /// Showing the lookup only when "select" is checked keeps route choice tied to the radio
        /// buttons.
        /// </summary>
        private void prmRadioButtonSelectRouting_CheckedChanged(
            object sender, EventArgs e)
        {
            if (!prmRadioButtonSelectRouting.Checked)
            {
                return;
            }
            findTextControlMessageRouting.Visible = true;
        }

        /// <summary>
        /// Clearing removes any earlier lookup choice when the user switches back to default
        /// routing.
        /// </summary>
        private void prmRadioButtonDefaultRouting_CheckedChanged(
            object sender, EventArgs e)
        {
            if (!prmRadioButtonDefaultRouting.Checked)
            {
                return;
            }
            findTextControlMessageRouting.Visible = false;
            findTextControlMessageRouting.Clear();
        }

        private void findTextControlMessageRouting_SelectionChanged(
            object sender, EventArgs e)
        {
        }

        private bool ValidateEnteredDirectAddress()
        {
            if (string.IsNullOrEmpty(DirectAddress) || !prmEmailUtility.ValidateDirectAddressSyntax(DirectAddress))
            {
                MessageBox.Show(this, "Missing or invalid Direct Address: " + DirectAddress, "Direct Address Validation");
                prmTextBoxDirectAddress.Focus();
                return false;
            }
            if (DirectAddress.Length > MaxDirectAddressLength)
            {
                MessageBox.Show(this, "The entered Direct Address + Domain is too long. Max Length: "
                    + MaxDirectAddressLength.ToString() + " " + DirectAddress,
                    "Direct Address Validation");
                prmTextBoxDirectAddress.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// The radio button decides the source: the chosen lookup entry or the default route.
        /// </summary>
        private bool SetMessageRoutingUid(RelIntegrationPartnerDirectAddress ripda)
        {
            if (prmRadioButtonSelectRouting.Checked)
            {
                return GetSelectedMessageRoutingUid(ripda);
            }
            return SetDefaultMessageRoutingUid(ripda);
        }

        /// <summary>
        /// Guid.Empty means nothing was chosen in the lookup, so the user is prompted and the save
        /// stops.
        /// </summary>
        private bool GetSelectedMessageRoutingUid(RelIntegrationPartnerDirectAddress ripda)
        {
            if (findTextControlMessageRouting.SelectedGuid != Guid.Empty)
            {
                ripda.MessageRoutingUid = findTextControlMessageRouting.SelectedGuid;
                return true;
            }
            MessageBox.Show(this,
                "Please select a Message Route for incoming Direct Mail messages sent to " + DirectAddress + ".",
                "Message Route Validation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            findTextControlMessageRouting.Focus();
            return false;
        }

        /// <summary>
        /// Check to see if the the ObjetContext has a DefaultMessageRoutingUid that one is returned, otherwise
        /// create a default MessageRoute using the partners DefaultMessageRoute and set the MessageRouteinUid
        /// on the new RelIntegrationPartnerDirectAddress
        /// </summary>
        private bool SetDefaultMessageRoutingUid(RelIntegrationPartnerDirectAddress ripda)
        {
            // An existing default route for the entity's context is used first; a new one, built
            // from the full address, is created only when none is found. If both calls give
            // Guid.Empty, false is returned with no message here.
            var messageRoutingUid = directAddressMessageRoute.GetDefaultMessageRoute(ripda.Context);
            if (messageRoutingUid != Guid.Empty)
            {
                ripda.MessageRoutingUid = messageRoutingUid;
                return true;
            }
            messageRoutingUid = directAddressMessageRoute.CreateDefaultMessageRoute(
                ripda.Context, this.DirectAddress);
            if (messageRoutingUid != Guid.Empty)
            {
                ripda.MessageRoutingUid = messageRoutingUid;
                return true;
            }
            return false;
        }

        /// <summary>
        /// When no partner is found the domain stays empty, so DirectAddress returns null and
        /// validation rejects the save.
        /// </summary>
        private void LoadDirectMailIntegrationPartner()
        {
            DirectMessageIntegrationPartner directMessageIntegrationPartner =
                GetDirectMailIntegrationPartner(relIntegrationPartnerDirectAddress.IntegrationPartnerUid);

            if (directMessageIntegrationPartner == null)
            {
                return;
            }
            prmTextBoxDomain.Text = directMessageIntegrationPartner.GetFullyQualifiedDomainName();
        }

        private DirectMessageIntegrationPartner GetDirectMailIntegrationPartner(Guid integrationPartnerUid)
        {
            return DirectMessageIntegrationPartnerRepository.FindDirectMailIntegrationPartnerForIntegrationPartner(
                Context, integrationPartnerUid);
        }

        /// <summary>
        /// Both parts must be present; a missing part makes the whole address null rather than a
        /// partial string.
        /// </summary>
        private string GetEnteredAddress()
        {
            if (string.IsNullOrEmpty(prmTextBoxDirectAddress.Text))
            {
                return null; 
            }
            if (string.IsNullOrEmpty(prmTextBoxDomain.Text))
            {
                return null;
            }
            return prmTextBoxDirectAddress.Text + "@" + prmTextBoxDomain.Text;
        }

        /// <summary>
        /// Releases designer components only when disposing from code, then lets the base control
        /// clean up.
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
        /// Lays out the controls; the routing lookup searches the ListMessageRouting table and
        /// binds by MessageRoutingUid, and the domain box is read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmPanelMain = new UI.BaseControls.PrmPanel(this.components);
            this.prmButtonIsAvailable = new UI.BaseControls.PrmButton(this.components);
            this.prmTextBoxDomain = new UI.BaseControls.PrmTextBox();
            this.findTextControlMessageRouting = new UI.BaseControls.FindTextControl();
            this.prmRadioButtonSelectRouting = new UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonDefaultRouting = new UI.BaseControls.PrmRadioButton();
            this.prmLabelSeperator = new UI.BaseControls.PrmLabel();
            this.prmTextBoxDirectAddress = new UI.BaseControls.PrmTextBox();
            this.prmLabelDirectAddress = new UI.BaseControls.PrmLabel();
            this.prmPanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxDomain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlMessageRouting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxDirectAddress)).BeginInit();
            this.SuspendLayout();
            // 
            // prmPanelMain
            // 
            this.prmPanelMain.Controls.Add(this.prmButtonIsAvailable);
            this.prmPanelMain.Controls.Add(this.prmTextBoxDomain);
            this.prmPanelMain.Controls.Add(this.findTextControlMessageRouting);
            this.prmPanelMain.Controls.Add(this.prmRadioButtonSelectRouting);
            this.prmPanelMain.Controls.Add(this.prmRadioButtonDefaultRouting);
            this.prmPanelMain.Controls.Add(this.prmLabelSeperator);
            this.prmPanelMain.Controls.Add(this.prmTextBoxDirectAddress);
            this.prmPanelMain.Controls.Add(this.prmLabelDirectAddress);
            this.prmPanelMain.Location = new System.Drawing.Point(0, 0);
            this.prmPanelMain.Name = "prmPanelMain";
            this.prmPanelMain.Size = new System.Drawing.Size(699, 90);
            this.prmPanelMain.TabIndex = 0;
            // 
            // prmButtonIsAvailable
            // 
            this.prmButtonIsAvailable.Location = new System.Drawing.Point(609, 19);
            this.prmButtonIsAvailable.Name = "prmButtonIsAvailable";
            this.prmButtonIsAvailable.Size = new System.Drawing.Size(75, 22);
            this.prmButtonIsAvailable.TabIndex = 7;
            this.prmButtonIsAvailable.Text = "Is Available";
            this.prmButtonIsAvailable.UseVisualStyleBackColor = true;
            this.prmButtonIsAvailable.Click += new System.EventHandler(this.prmButtonIsAvailable_Click);
            // 
            // prmTextBoxDomain
            // 
            this.prmTextBoxDomain.Location = new System.Drawing.Point(356, 19);
            this.prmTextBoxDomain.Name = "prmTextBoxDomain";
            this.prmTextBoxDomain.ReadOnly = true;
            this.prmTextBoxDomain.Size = new System.Drawing.Size(233, 27);
            this.prmTextBoxDomain.TabIndex = 6;
            // 
            // findTextControlMessageRouting
            // 
            this.findTextControlMessageRouting.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlMessageRouting.ColumnName = "MessageRoutingUid";
            this.findTextControlMessageRouting.ControlContextKey = "MessageRoutingUid";
            this.findTextControlMessageRouting.FindTableName = "ListMessageRouting";
            this.findTextControlMessageRouting.Location = new System.Drawing.Point(354, 57);
            this.findTextControlMessageRouting.Name = "findTextControlMessageRouting";
            this.findTextControlMessageRouting.Size = new System.Drawing.Size(332, 20);
            this.findTextControlMessageRouting.TabIndex = 5;
            this.findTextControlMessageRouting.ToolTipText = "";
            this.findTextControlMessageRouting.SelectionChanged += new System.EventHandler(this.findTextControlMessageRouting_SelectionChanged);
            // 
            // prmRadioButtonSelectRouting
            // 
            this.prmRadioButtonSelectRouting.AutoSize = true;
            this.prmRadioButtonSelectRouting.AutoUseParentDataObject = false;
            this.prmRadioButtonSelectRouting.Location = new System.Drawing.Point(201, 59);
            this.prmRadioButtonSelectRouting.Name = "prmRadioButtonSelectRouting";
            this.prmRadioButtonSelectRouting.Size = new System.Drawing.Size(147, 18);
            this.prmRadioButtonSelectRouting.TabIndex = 4;
            this.prmRadioButtonSelectRouting.TabStop = true;
            this.prmRadioButtonSelectRouting.Text = "Select Message Routing";
            this.prmRadioButtonSelectRouting.UseVisualStyleBackColor = true;
            this.prmRadioButtonSelectRouting.CheckedChanged += new System.EventHandler(this.prmRadioButtonSelectRouting_CheckedChanged);
            // 
            // prmRadioButtonDefaultRouting
            // 
            this.prmRadioButtonDefaultRouting.AutoSize = true;
            this.prmRadioButtonDefaultRouting.AutoUseParentDataObject = false;
            this.prmRadioButtonDefaultRouting.Location = new System.Drawing.Point(19, 59);
            this.prmRadioButtonDefaultRouting.Name = "prmRadioButtonDefaultRouting";
            this.prmRadioButtonDefaultRouting.Size = new System.Drawing.Size(173, 18);
            this.prmRadioButtonDefaultRouting.TabIndex = 3;
            this.prmRadioButtonDefaultRouting.TabStop = true;
            this.prmRadioButtonDefaultRouting.Text = "Use Default Message Routing";
            this.prmRadioButtonDefaultRouting.UseVisualStyleBackColor = true;
            this.prmRadioButtonDefaultRouting.CheckedChanged += new System.EventHandler(this.prmRadioButtonDefaultRouting_CheckedChanged);
            // 
            // prmLabelSeperator
            // 
            this.prmLabelSeperator.AutoSize = true;
            this.prmLabelSeperator.Location = new System.Drawing.Point(334, 22);
            this.prmLabelSeperator.Name = "prmLabelSeperator";
            this.prmLabelSeperator.Size = new System.Drawing.Size(18, 13);
            this.prmLabelSeperator.TabIndex = 2;
            this.prmLabelSeperator.Text = "@";
            this.prmLabelSeperator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxDirectAddress
            // 
            this.prmTextBoxDirectAddress.Location = new System.Drawing.Point(112, 19);
            this.prmTextBoxDirectAddress.Name = "prmTextBoxDirectAddress";
            this.prmTextBoxDirectAddress.Size = new System.Drawing.Size(216, 27);
            this.prmTextBoxDirectAddress.TabIndex = 1;
            this.prmTextBoxDirectAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // prmLabelDirectAddress
            // 
            this.prmLabelDirectAddress.AutoSize = true;
            this.prmLabelDirectAddress.Location = new System.Drawing.Point(16, 22);
            this.prmLabelDirectAddress.Name = "prmLabelDirectAddress";
            this.prmLabelDirectAddress.Size = new System.Drawing.Size(76, 13);
            this.prmLabelDirectAddress.TabIndex = 0;
            this.prmLabelDirectAddress.Text = "Direct Address";
            this.prmLabelDirectAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlDirectAddressNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.prmPanelMain);
            this.Name = "ControlDirectAddressNew";
            this.Size = new System.Drawing.Size(705, 93);
            this.prmPanelMain.ResumeLayout(false);
            this.prmPanelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxDomain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlMessageRouting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxDirectAddress)).EndInit();
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Event data carrying a Direct Address string to handlers.
    /// </summary>
    public class DirectAddressChangedEventArgs : EventArgs
    {
        public DirectAddressChangedEventArgs(string directAddress)
        {
            this.DirectAddress = directAddress;
        }

        public string DirectAddress { get; set; }
    }
}
