/*
 * Shows one direct address read-only and changes it only through an IDirectAddressEdit editor
 * chosen from the setup object. SetupBasedOnObjectTypeOnLoad must run first: it resets all state,
 * then takes the context, editor, provider or service site id and current address from the object.
 * The New, Select and Remove buttons call the editor, write the outcome into the text box,
 * recompute which buttons are enabled and raise DirectAddressChanged or DirectAddressDeleted for
 * the owner. The text box is the only record of the current address and feeds every later editor
 * call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.DirectMail
{
    /// <summary>
    /// Shows the direct address of one provider or service site and lets the user create, pick or
    /// remove it through the editor of the address's direct mail partner.
    /// </summary>
    public class ControlDirectAddressEdit : PrmUserControl
    {
        public delegate void DirectAddressChangedEventHandler(object sender, DirectAddressChangedEventArgs e);
        public delegate void DirectAddressDeletedEventHandler(object sender, EventArgs e);

        public event DirectAddressChangedEventHandler DirectAddressChanged;
        public event DirectAddressDeletedEventHandler DirectAddressDeleted;

        /// <summary>
        /// Null until a supported setup object arrives; while null every button stays disabled.
        /// </summary>
        private IDirectAddressEdit directAddressEdit;
        /// <summary>
        /// Taken from the setup object and passed to every editor call.
        /// </summary>
        private ObjectContext objectContext;
        /// <summary>
        /// These ids are only passed to SelectExistingDirectAddress; each stays Guid.Empty when the
        /// setup object does not supply it.
        /// </summary>
        private Guid providerUid;
        private Guid serviceSiteUid;

        private PrmLabel prmLabelDirectAddress;
        private PrmTextBox prmTextBoxDirectAddress;
        private PrmButton prmButtonNew;
        private PrmButton prmButtonSelect;
        private PrmButton prmButtonDelete;

        public ControlDirectAddressEdit()
        {
            InitializeComponent();
        }

        public string DirectAddress
        {
            get { return prmTextBoxDirectAddress.Text; }
        }

        /// <summary>
        /// The setup object is the sender's existing address (ViewSenderDirectAddress) or, when it
        /// has none yet, the provider or service site link to the partner.
        /// </summary>
        public void SetupBasedOnObjectTypeOnLoad(object setupObject)
        {
            // Every field is reset first, so an unsupported object type, even on a repeat call,
            // leaves no editor, an empty text box and all buttons disabled.
            string directAddress = string.Empty;
            directAddressEdit = null;
            objectContext = null;
            providerUid = Guid.Empty;
            serviceSiteUid = Guid.Empty;

            if (setupObject is ViewSenderDirectAddress vsda)
            {
                objectContext = vsda.Context;
                directAddressEdit = DirectAddressEditFactory.Create(objectContext, vsda);
                // Only an existing address supplies both ids; the two link types below set just
                // one.
                providerUid = vsda.ProviderUid;
                serviceSiteUid = vsda.ServiceSiteUid;
                directAddress = vsda.DirectAddress;
            }
            else if (setupObject is RelProviderIntegrationPartner rpip)
            {
                objectContext = rpip.Context;
                directAddressEdit = DirectAddressEditFactory.Create(objectContext, rpip);
                providerUid = rpip.ProviderUid;
            }
            else if (setupObject is RelIntegrationPartnerServiceSite ripss)
            {
                objectContext = ripss.Context;
                directAddressEdit = DirectAddressEditFactory.Create(objectContext, ripss);
                serviceSiteUid = ripss.ServiceSiteUid;
            }

            // A null stored address shows as empty text.
            prmTextBoxDirectAddress.Text = directAddress ?? string.Empty;
            SetButtonStates();
        }

        /// <summary>
        /// After the caller has taken over a new address, the prior one is removed when nothing
        /// else still uses it.
        /// </summary>
        public void DeleteDirectAddressIfNotInUseAfterChange(ObjectContext context, string priorDirectAddress)
        {
            // The current text is passed as the new address, so call this only after the text box
            // holds the address that replaced the prior one.
            if (directAddressEdit == null || string.IsNullOrEmpty(priorDirectAddress))
                return;
            directAddressEdit.DeletePreviousAddressWhenNewAddressSelected(context, DirectAddress, priorDirectAddress);
        }

        private void SetButtonStates()
        {
            // Both checks guard the calls that follow; the delete check uses the current text, so
            // this must run after every text change.
            bool hasEditor = directAddressEdit != null && objectContext != null;
            prmButtonNew.Enabled = hasEditor && directAddressEdit.IsNewAllowed(objectContext);
            prmButtonSelect.Enabled = hasEditor && directAddressEdit.IsSelectExistingAllowed(objectContext);
            prmButtonDelete.Enabled = hasEditor && directAddressEdit.IsDeleteAllowed(objectContext, DirectAddress);
        }

        private void ChangeDirectAddress(string newDirectAddress)
        {
            // A cancelled dialog gives null or empty; the same address again changes nothing.
            if (string.IsNullOrEmpty(newDirectAddress) || newDirectAddress == DirectAddress)
                return;
            prmTextBoxDirectAddress.Text = newDirectAddress;
            SetButtonStates();
            // The event fires after the text and buttons are updated, so handlers reading
            // DirectAddress see the new value.
            DirectAddressChanged?.Invoke(this, new DirectAddressChangedEventArgs(newDirectAddress));
        }

        private void prmButtonNew_Click(object sender, EventArgs e)
        {
            // This button is enabled only when an editor and context exist, so neither is null
            // here.
            ChangeDirectAddress(directAddressEdit.NewDirectAddress(objectContext, DirectAddress, true));
        }

        private void prmButtonSelect_Click(object sender, EventArgs e)
        {
            ChangeDirectAddress(directAddressEdit.SelectExistingDirectAddress(objectContext, DirectAddress, true, providerUid, serviceSiteUid));
        }

        private void prmButtonDelete_Click(object sender, EventArgs e)
        {
            string directAddress = DirectAddress;
            // Permission is asked again before confirming, rather than taken from the button's
            // enabled state.
            if (!directAddressEdit.IsDeleteAllowed(objectContext, directAddress))
                return;
            if (MessageBox.Show(this, "Remove Direct Address " + directAddress + "?", "Direct Address",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // The address is captured before the text box is cleared, since the editor needs the
            // value being removed.
            directAddressEdit.DirectAddressCleared(objectContext, directAddress);
            prmTextBoxDirectAddress.Text = string.Empty;
            SetButtonStates();
            DirectAddressDeleted?.Invoke(this, EventArgs.Empty);
        }

        private void InitializeComponent()
        {
            prmLabelDirectAddress = new PrmLabel();
            prmTextBoxDirectAddress = new PrmTextBox();
            prmButtonNew = new PrmButton();
            prmButtonSelect = new PrmButton();
            prmButtonDelete = new PrmButton();
            SuspendLayout();

            prmLabelDirectAddress.Location = new Point(3, 8);
            prmLabelDirectAddress.Size = new Size(100, 20);
            prmLabelDirectAddress.Text = "Direct Address:";

            prmTextBoxDirectAddress.Location = new Point(106, 5);
            prmTextBoxDirectAddress.Size = new Size(540, 22);
            prmTextBoxDirectAddress.ReadOnly = true;

            prmButtonNew.Location = new Point(106, 40);
            prmButtonNew.Size = new Size(90, 26);
            prmButtonNew.Text = "New...";
            prmButtonNew.Click += prmButtonNew_Click;

            prmButtonSelect.Location = new Point(202, 40);
            prmButtonSelect.Size = new Size(90, 26);
            prmButtonSelect.Text = "Select...";
            prmButtonSelect.Click += prmButtonSelect_Click;

            prmButtonDelete.Location = new Point(298, 40);
            prmButtonDelete.Size = new Size(90, 26);
            prmButtonDelete.Text = "Remove";
            prmButtonDelete.Click += prmButtonDelete_Click;

            Controls.Add(prmLabelDirectAddress);
            Controls.Add(prmTextBoxDirectAddress);
            Controls.Add(prmButtonNew);
            Controls.Add(prmButtonSelect);
            Controls.Add(prmButtonDelete);
            Name = "ControlDirectAddressEdit";
            Size = new Size(660, 89);
            ResumeLayout(false);
        }
    }
}
