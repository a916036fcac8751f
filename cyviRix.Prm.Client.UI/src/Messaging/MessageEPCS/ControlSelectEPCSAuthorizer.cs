/*
 * A user control showing two instruction labels above a provider lookup. The constructor picks
 * grant or revoke wording, and callers read the chosen provider's Guid from
 * AuthorizingProviderUid.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Messaging.MessageEPCS
{
    public partial class ControlSelectEPCSAuthorizer : PrmDOUserControl
    {
        /// <summary>
        /// Set only by the constructors; nothing else in this file reads it.
        /// </summary>
        protected bool _isRevokeRequest;

        /// <summary>
        /// This should only be used by the designer.
        /// </summary>
        public ControlSelectEPCSAuthorizer()
        {
            _isRevokeRequest = false;
            InitializeComponent();
        }

        public ControlSelectEPCSAuthorizer(bool isRevokeRequest)
        {
            _isRevokeRequest = isRevokeRequest;
            this.InitializeComponent();
            // InitializeComponent runs first because it creates the labels and gives them the
            // grant wording, which this branch then replaces.
            if (isRevokeRequest)
            {
                this.prmLabelGrantor.Text = "The provider EPCS rights can only be revoked by another provider who currently has EPCS rights. ";
                this.prmLabel2.Text= "Select a provider below who will be sent a request message to revoke EPCS rights. Click OK to send the message.";
            }
        }

        public Guid AuthorizingProviderUid
        {
            // Passes through the lookup's selection; the designer sets its FindTableName to
            // "ViewProviderEPCS".
            get { return findTextControlGrantingProvider.SelectedGuid; }
        }

    }
}
