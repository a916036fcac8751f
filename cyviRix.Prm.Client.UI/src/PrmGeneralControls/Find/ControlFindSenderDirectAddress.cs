/*
 * Builds a search panel for sender direct address links on top of the generic find control. The
 * context values for integration partner, provider and service site, plus an optional list of
 * allowed link ids, become conditions on the search qualifier. OnLoad reads further context flags
 * to hide, disable or show filter controls. The selection handlers keep the provider and service
 * site filters exclusive, and a partner choice clears both. New and delete are refused; modify
 * checks permissions and replication direction, loads the link's integration partner direct
 * address, and saves only when the edit dialog returns true.
 */
using cyviRix.Framework.Context;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.DirectMail;
using cyviRix.Prm.Client.UtilityLibrary;
using Neo.Core;
using Neo.Core.Qualifiers;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    public partial class ControlFindSenderDirectAddress : ControlFindGeneric
    {
        /// <summary>
        /// Holds the editor created by the most recent ShowModifyDialog call; each modify replaces
        /// it.
        /// </summary>
        private IDirectAddressEdit directAddressEdit;

        public ControlFindSenderDirectAddress()
        {
            InitializeComponent();
        }

        public ControlFindSenderDirectAddress(FindDBAccess findDBAccess) : base(findDBAccess)
        {
            InitializeComponent();
        }

        /// <summary>
        /// IF fromControlFindBase, don't add start/end date to the qualifier because they're null
        /// can't call this in PreFindQualifierCheck because other controls may be using the start/end dates as context parms.
        /// </summary>
        /// <param name="fromControlFindBase"></param>
        /// <param name="controlContext"></param>
        /// <param name="qualifier"></param>
        /// <param name="udfParameters"></param>
        public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
        {
            // Returns before any condition is added, so the qualifier comes back exactly as passed
            // in.
            if (fromControlFindBase)
                return;

            if (controlContext["IntegrationPartnerUid"] != null)
                qualifier.AppendCondition("IntegrationPartnerUid", controlContext.GetValue("IntegrationPartnerUid").Value);

            if (controlContext["ProviderUid"] != null)
                qualifier.AppendCondition("ProviderUid", controlContext.GetValue("ProviderUid").Value);

            if (controlContext["ServiceSiteUid"] != null)
                qualifier.AppendCondition("ServiceSiteUid", controlContext.GetValue("ServiceSiteUid").Value);

            // The stored value is cast to IList<Guid>, so a value of any other type makes the cast
            // throw. Each Guid becomes one equality test on RelSenderDirectAddressUid, joined by
            // OR; with ids a and b a row matches when its id is a or b.
            if (controlContext["ViewSenderDirectAddresses"] != null)
            {
                IList<Guid> viewSenderDirectAddresses = (IList<Guid>)controlContext["ViewSenderDirectAddresses"];
                qualifier.AppendMultipleOrCondition("RelSenderDirectAddressUid", DynamicQualifier.ComparisonType.Equal, viewSenderDirectAddresses.ToArray());
            }
        }
        /// <summary>
        /// Adds the same filters as the static method, read from this instance's context, and then
        /// lets the base add its own conditions after them.
        /// </summary>
        protected override void AppendFindQualifier(DynamicQualifier qualifier, ArrayList udfParameters)
        {
            if (ControlContext["IntegrationPartnerUid"] != null)
                qualifier.AppendCondition("IntegrationPartnerUid", ControlContext.GetValue("IntegrationPartnerUid").Value);

            if (ControlContext["ProviderUid"] != null)
                qualifier.AppendCondition("ProviderUid", ControlContext.GetValue("ProviderUid").Value);

            if (ControlContext["ServiceSiteUid"] != null)
                qualifier.AppendCondition("ServiceSiteUid", ControlContext.GetValue("ServiceSiteUid").Value);

            if (ControlContext["ViewSenderDirectAddresses"] != null)
            {
                IList<Guid> viewSenderDirectAddresses = (IList<Guid>)ControlContext["ViewSenderDirectAddresses"];
                qualifier.AppendMultipleOrCondition("RelSenderDirectAddressUid", DynamicQualifier.ComparisonType.Equal, viewSenderDirectAddresses.ToArray());
            }

            base.AppendFindQualifier(qualifier, udfParameters);
        }

        /// <summary>
        /// The base load runs first so the base setup is in place before the context flags below
        /// change control state.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // In the designer the context-driven changes are skipped and the layout stays as
            // built.
            if (DesignMode)
                return;

            // Hides the box only when the flag is present and true; a stored false leaves it
            // visible, and a non-bool value makes the cast throw.
            if (ControlContext["HideIncludeInactive"] != null && (bool)ControlContext.GetValue("HideIncludeInactive").Value)
                checkIncludeInactive.Visible = false;

            // The partner finder's enabled state follows the context value's IsEnabled, so a
            // partner preset in the context can also be locked.
            if (ControlContext["IntegrationPartnerUid"] != null)
            {
                ControlContextValue val = ControlContext.GetValue("IntegrationPartnerUid");
                findIntegrationPartner.Enabled = val.IsEnabled;
            }

            // Presence of the key alone disables the finder; the stored value is never read, so
            // even false disables it.
            if (ControlContext["DisableFindProvider"] != null)
                findProvider.Enabled = false;

            if (ControlContext["DisableServiceSite"] != null)
                findTextControlServiceSite.Enabled = false;

            // The box is unchecked in both branches, so it always starts unchecked; it is enabled
            // and shown only when the flag is present and true.
            if (ControlContext["ShowIncludeOrganization"] != null && (bool)ControlContext.GetValue("ShowIncludeOrganization").Value)
            {
                prmCheckBoxIncludeOrganizations.Checked = false;
                prmCheckBoxIncludeOrganizations.Enabled = true;
                prmCheckBoxIncludeOrganizations.Visible = true;
            }
            else
            {
                prmCheckBoxIncludeOrganizations.Checked = false;
                prmCheckBoxIncludeOrganizations.Enabled = false;
                prmCheckBoxIncludeOrganizations.Visible = false;
            }
        }

        /// <summary>
        /// Deletion is refused for every row, whatever its id.
        /// </summary>
        public override bool AllowDelete(Guid guid)
        {
            return false;
        }

        /// <summary>
        /// Creating new rows from this panel is refused.
        /// </summary>
        public override bool OnNew()
        {
            return false;
        }

        /// <summary>
        /// Returns false when the permission check fails or the link is not found; otherwise it
        /// returns true even if the dialog is cancelled, since only the save depends on the dialog
        /// result.
        /// </summary>
        public override bool OnModify(Guid selectedGuid)
        {
            if (!ModifiedAllowed(selectedGuid))
                return false;

            // One object context spans the load, the dialog and the save, so the dialog's edits
            // are committed through this context's SaveChanges.
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                RelSenderDirectAddress rsda = RelSenderDirectAddressRepository.GetRelSenderDirectAddress(objectContext, selectedGuid);
                if (rsda == null)
                    return false;

                // The edit works on the integration partner direct address the sender link points
                // to, not on the sender link itself.
                RelIntegrationPartnerDirectAddress ripda = RelIntegrationPartnerDirectAddressRepository.GetRelIntegrationPartnerDirectAddress(objectContext, rsda.RelIntegrationPartnerDirectAddressUid);

                if (ShowModifyDialog(objectContext,ripda))
                    objectContext.SaveChanges();

                return true;
            }
        }

        /// <summary>
        /// A partner choice clears both narrower filters; clearing the partner (empty Guid) leaves
        /// them as they are.
        /// </summary>
        private void findIntegrationPartner_SelectionChanged(object sender, EventArgs e)
        {
            if (findIntegrationPartner.SelectedGuid != Guid.Empty)
            {
                findTextControlServiceSite.Clear();
                findProvider.Clear();
            }
        }

        /// <summary>
        /// Provider and service site exclude each other: choosing a provider clears the site. The
        /// empty-Guid check means a Clear that raises SelectionChanged triggers nothing further.
        /// </summary>
        private void findProvider_SelectionChanged(object sender, EventArgs e)
        {
            if (findProvider.SelectedGuid != Guid.Empty)
            {
                findTextControlServiceSite.Clear();
            }
        }

        /// <summary>
        /// Mirror of the provider handler: choosing a service site clears the provider.
        /// </summary>
        private void findTextControlServiceSite_SelectionChanged(object sender, EventArgs e)
        {
            if (findTextControlServiceSite.SelectedGuid != Guid.Empty)
            {
                findProvider.Clear();
            }
        }

        private void prmCheckBoxIncludeOrganizations_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// An empty Guid is checked against the New permission and any other id against Modify.
        /// </summary>
        private bool ModifiedAllowed(Guid selectedGuid)
        {
            IReadXmlFindAttributes attrs = XmlFindAttributes;
            SecurityMask mask = PrmApplication.ApplicationContext.SecurityAccessControl.GetPermission(XmlFindAttributes.FindTableUid);

            if (selectedGuid == Guid.Empty)
            {
                if (!mask.New)
                    return false;
            }
            else if (!mask.Modify)
                return false;
            // On a cached client the table's replication rule decides: a table absent from the
            // config is allowed.
            if (((IPRMServerPairContext)PrmApplication.RuntimeContext).IsCached)
            {
                // The edit business object name takes precedence and the plain name is used when
                // it is null or empty.
                string tableName = String.IsNullOrEmpty(attrs.EditBusinessObjectName)
                    ? attrs.BusinessObjectName
                    : attrs.EditBusinessObjectName;

                XmlElement replicationConfig = Framework.NeoWrapper.ReplicationRuleConfig.GetReplicationRuleConfig(((IPRMServerPairContext)PrmApplication.RuntimeContext).Server.PrmDatabase, false);
                // For table name X the query is //tables/table[@name='X'], the first matching
                // element anywhere under a tables node.
                var tabl = replicationConfig.SelectSingleNode("//tables/" + "table[@name='" + tableName + "']") as XmlElement;
                if (tabl != null)
                {
                    string transferDir = tabl.GetAttribute("TransferDirection");
                    // Only a Download direction blocks editing; any other direction falls through
                    // to true.
                    if (transferDir == "Download")
                    {
                        MessageBox.Show(Parent, "You cannot create or modify items for this list from a replication tablet, please log directly in the Master server", "Warning");
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// The factory picks the editor for this address; the editor's return value is what
        /// OnModify uses to decide whether to save.
        /// </summary>
        private bool ShowModifyDialog(ObjectContext objectContext, RelIntegrationPartnerDirectAddress ripda)
        {
            directAddressEdit = DirectAddressEditFactory.Create(objectContext, ripda);
            return directAddressEdit.ModifyDirectAddress(objectContext, ripda.RelIntegrationPartnerDirectAddressUid);
        }
    }
}
