/*
 * Searches, deletes and edits integration-partner direct address records, narrowing each search by
 * values in the control context. Search conditions come from context keys in both the static
 * AppendFindQualifierContext and the instance AppendFindQualifier override, which then adds the
 * base class's conditions. AllowDelete refuses addresses still in use. OnDeleteOrMerge reads the
 * partner and address before the base delete so that it can then ask a Nitor server to drop the
 * mail account. Editing passes the permission and replication checks in ModifiedAllowed before
 * ShowModifyDialog opens an editor built by a factory.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage;
using cyviRix.Framework.Context;

using Neo.Core;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    [System.ComponentModel.DesignTimeVisible(true)]
    public partial class ControlFindDirectAddress : ControlFindGeneric
    {
        /// <summary>
        /// Holds the editor from the most recent ShowModifyDialog call. Each call replaces it, and
        /// it stays null until the first edit.
        /// </summary>
        private cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.DirectMail.IDirectAddressEdit directAddressEdit;
        
        public ControlFindDirectAddress()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passes the data access object to the base class; its ObjectContext is the one
        /// OnDeleteOrMerge uses for its repository lookups.
        /// </summary>
        public ControlFindDirectAddress(FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
            InitializeComponent();
        }

        #region public overides properties

        /// <summary>
        /// Both text overrides return an empty string and discard any assigned value, so
        /// ExternalIdText and NameText always read as empty here.
        /// </summary>
        public override string ExternalIdText
        {
            get { return ""; }
            set {  }
        }

        public override string NameText
        {
            get { return ""; }
            set { }
        }

        #endregion 

        /// <summary>
        /// Adds the same context-driven conditions as AppendFindQualifier, but taken from a context
        /// passed in. With fromControlFindBase true it returns without touching the qualifier. Each
        /// test checks only that the key is non-null, not what it holds. Example: a context with
        /// IntegrationPartnerUid = G and FindForOrganizationOnly yields IntegrationPartnerUid = G,
        /// OrganizationUsageCount = 0 and ProviderUsageCount = 0. If both only-flags are present,
        /// the OrganizationUsageCount condition is appended twice.
        /// </summary>
        public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, System.Collections.ArrayList udfParameters)
        {
            if (fromControlFindBase) return;            

            if (controlContext["IntegrationPartnerUid"] != null)
            {
                // Add the IntegrationPartner condition to the qualfiier
                qualifier.AppendCondition("IntegrationPartnerUid", controlContext.GetValue("IntegrationPartnerUid").Value);
            }

            if (controlContext["FindForProviderOnly"] != null)
            {
                qualifier.AppendCondition("OrganizationUsageCount", DynamicQualifier.ComparisonType.Equal, 0);
            }

            if (controlContext["FindForOrganizationOnly"] != null)
            {
                qualifier.AppendCondition("OrganizationUsageCount", DynamicQualifier.ComparisonType.Equal, 0);
                qualifier.AppendCondition("ProviderUsageCount", DynamicQualifier.ComparisonType.Equal, 0);
            }
        }

        /// <summary>
        /// Reads the same keys from this control's own ControlContext, and its conditions go in
        /// before the base class adds its own.
        /// </summary>
        protected override void AppendFindQualifier(DynamicQualifier qualifier, System.Collections.ArrayList udfParameters)
        {
            if (ControlContext["IntegrationPartnerUid"] != null)
            {
                // Add the IntegrationPartner condition to the qualfiier
                qualifier.AppendCondition("IntegrationPartnerUid", ControlContext.GetValue("IntegrationPartnerUid").Value);
            }

            if (ControlContext["FindForProviderOnly"] != null)
            {
                qualifier.AppendCondition("OrganizationUsageCount", DynamicQualifier.ComparisonType.Equal, 0);
            }

            if (ControlContext["FindForOrganizationOnly"] != null)
            {
                qualifier.AppendCondition("OrganizationUsageCount", DynamicQualifier.ComparisonType.Equal, 0);
                qualifier.AppendCondition("ProviderUsageCount", DynamicQualifier.ComparisonType.Equal, 0);
            }
            base.AppendFindQualifier(qualifier, udfParameters);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode) return;
            // The partner finder follows IsEnabled of the context value. Without the key it keeps
            // its designer state.
            if (ControlContext["IntegrationPartnerUid"] != null)
            {
                ControlContextValue ccv = ControlContext.GetValue("IntegrationPartnerUid");
                findIntegrationPartner.Enabled = ccv.IsEnabled;
            }
            // The cast requires ShowIncludeOrganization to hold a bool. In both branches the box
            // starts unchecked, and it is enabled and shown only when the flag is true.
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
        /// An empty guid means nothing is selected, so deletion is refused.
        /// </summary>
        public override bool AllowDelete(Guid guid)
        {
            if (guid == Guid.Empty)
                return false;

            ObjectContext objectContext = FindDBAccess.ObjectContext;
            // The in-use check runs in a freshly created object context that this using block
            // disposes.
            using (objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                if (!RelIntegrationPartnerDirectAddressRepository.IsRelIntegrationPartnerDirectAddressInUse(objectContext, guid))
                    return true;

                MessageBox.Show(Parent, "Deletion of Direct Address is not allowed when the Direct Address is in use.", "Warning");
                return false;
            }
        }       

        public override bool OnDeleteOrMerge(Guid selectedGuid)
        {            
            ObjectContext objectContext = FindDBAccess.ObjectContext;

            // Get the IntegrationPartner info, we will need the guid and direct address after we delete in the Organizations 
            RelIntegrationPartnerDirectAddress dm =
                RelIntegrationPartnerDirectAddressRepository.GetRelIntegrationPartnerDirectAddress(objectContext, selectedGuid);

            // If no record is found, both values stay empty, and a successful base delete then
            // returns true without any server request.
            Guid ipid = Guid.Empty;
            string directAddress = null;
            if (dm != null)
            {
                ipid = dm.IntegrationPartnerUid;
                directAddress = dm.DirectAddress;
            }

            // A failed base delete or merge stops here, before the Nitor lookup or request.
            if (!base.OnDeleteOrMerge(selectedGuid))
                return false;

            // Now delete the Direct Address from the Nitor servers
            if (ipid == Guid.Empty || string.IsNullOrEmpty(directAddress))
                return true;  // exit we have no guid

            // Check first if the Integration Partner uses the Nitor Server
            DirectMessageIntegrationPartner dmip =
               DirectMessageIntegrationPartnerRepository.FindDirectMailIntegrationPartnerForIntegrationPartner(objectContext, ipid);
            if (dmip == null)
                return true;  // exit we have no direct mail integration partners
            if (dmip.IsNitor == false)
                return true;  // exit, the integration partner does not use the Nitor server

            // Ask the Nitor server to delete this Direct Address 
            cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.DirectMail.Nitor.DirectMailRequests.SendDeleteMailAccountRequest(ParentForm, directAddress, dmip.TransmissionConfigurationUid);
            // The result is true once the base delete has succeeded; nothing returned by the
            // server request changes it.
            return true;
        }

        public override bool OnNew()
        {
            return false;    // Can't create a new Direct Address without the tasks page Uid needed for Direct Address Verification
        }

        /// <summary>
        /// Modification runs in its own object context, and changes are saved only when the dialog
        /// returns true. The method still returns true after any permitted attempt, including one
        /// where the dialog returns false; it returns false only when ModifiedAllowed refuses.
        /// </summary>
        public override bool OnModify(Guid selectedGuid)
        {
            if (!ModifiedAllowed(selectedGuid)) return false;

            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                RelIntegrationPartnerDirectAddress rdm =
                    RelIntegrationPartnerDirectAddressRepository.GetRelIntegrationPartnerDirectAddress(objectContext, selectedGuid);
                if (ShowModifyDialog(objectContext, rdm))
                    objectContext.SaveChanges(true);

                return true;
            }
        }

        private void findIntegrationPartner_SelectionChanged(object sender, EventArgs e)
        {

        }

        private void prmCheckBoxIncludeOrganizations_CheckedChanged(object sender, EventArgs e)
        {

        }

        private bool ModifiedAllowed(Guid selectedGuid)
        {
            IReadXmlFindAttributes xmlFindAttributes = XmlFindAttributes;
            SecurityMask securityMask =
                PrmApplication.ApplicationContext.SecurityAccessControl.GetPermission(XmlFindAttributes.FindTableUid);

            if (selectedGuid == Guid.Empty)
            {
                if (securityMask.New == false)
                    return false;
            }
            else
            {
                if (securityMask.Modify == false)
                    return false;
            }

            if (PrmApplication.RuntimeContext.IsCached == true)
            {
                System.Xml.XmlElement x =
                    (System.Xml.XmlElement)cyviRix.Framework.NeoWrapper.ReplicationRuleConfig.GetReplicationRuleConfig(PrmApplication.RuntimeContext.Server.PrmDatabase, false).SelectSingleNode(
                            "//tables/table[@name='" + (string.IsNullOrEmpty(xmlFindAttributes.EditBusinessObjectName) ? xmlFindAttributes.BusinessObjectName : xmlFindAttributes.EditBusinessObjectName) + "']");

                if ((x != null) && x.GetAttribute("TransferDirection") == "Download")
                {
                    MessageBox.Show(Parent, "You cannot create or modify items for this list from a replication tablet, please log directly in the Master server", "Warning");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Builds an editor for the record through the factory and keeps it in directAddressEdit.
        /// It returns the editor's ModifyDirectAddress result, which OnModify uses to decide
        /// whether to save.
        /// </summary>
        private bool ShowModifyDialog(ObjectContext objectContext, RelIntegrationPartnerDirectAddress ripda)
        {
            this.directAddressEdit = PrmGeneralControls.Edit.DirectMail.DirectAddressEditFactory.Create(objectContext, ripda);
            return this.directAddressEdit.ModifyDirectAddress(objectContext, ripda.RelIntegrationPartnerDirectAddressUid);
        }
    }
}
