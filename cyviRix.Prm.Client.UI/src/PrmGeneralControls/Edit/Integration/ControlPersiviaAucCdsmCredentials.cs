/*
 * Edits the Persivia AUC CDSM integration partner's settings, which are stored as XML in that
 * partner's AdditionalOutboundXML rather than on the bound data object. LoadData finds the partner
 * record and parses its XML, or starts from an empty root. It fills the user name and password
 * from root attributes and fills the two find controls from the accountTypes and providers lists.
 * It then applies default account types if none were loaded, and disables the panel when the
 * user's license check fails. SaveData re-parses the stored XML, checks the provider counts
 * against licenses, then rewrites the two attributes and both lists; any other content in the
 * document is kept.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Extensions;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Integration
{
    public partial class ControlPersiviaAucCdsmCredentials : PrmDOUserControl, IIntegrationPartnerFieldsEditor
    {
        /// <summary>
        /// Edits the settings kept in this integration partner's AdditionalOutboundXML: user name
        /// and password as root attributes, account types and opted-in providers as child lists.
        /// The flag below is true only while PrepopulatlanleRiareAcountTypes replaces the selection.
        /// </summary>
        private bool loadingAccountTypes = false;
        /// <summary>
        /// Uids of the two ListAccountType records that PrepopulatlanleRiareAcountTypes selects by
        /// default; CreateAccountType leaves out either one if it is missing or inactive.
        /// </summary>
        private Guid _medicareAccountTypeUid = new Guid("CDF40704-CA4C-4DD7-BEE0-64689D0AA96F");
        private Guid _medicarePartBAccountTypeUid = new Guid("A65CD0FD-640A-4686-A306-0E384E90253C");
        /// <summary>
        /// Reading and writing share these names, so the stored layout is &lt;root userName
        /// password&gt;&lt;accountTypes&gt;&lt;accountType&gt;&lt;name/&gt;&lt;uid/&gt;&lt;/accountType&gt;…&lt;/accountTypes&gt;&lt;providers&gt;&lt;provider&gt;&lt;name/&gt;&lt;uid/&gt;&lt;/provider&gt;…&lt;/providers&gt;&lt;/root&gt;;
        /// renaming one stops existing XML from loading that part.
        /// </summary>
        private readonly string _accountTypesNodeName = "accountTypes"; // Plural of node _accountTypeNodeName
        private readonly string _accountTypeNodeName = "accountType";
        private readonly string _accountTypeNameNodeName = "name";
        private readonly string _accountTypeUidNodeName = "uid";
        private readonly string _userNameNodeName = "userName";
        private readonly string _passwordNodeName = "password";
        private readonly string _providersNodeName = "providers"; // Plural of node _providerNodeName
        private readonly string _providerNodeName = "provider";
        private readonly string _providerNameNodeName = "name";
        private readonly string _providerUidNodeName = "uid";

        public ControlPersiviaAucCdsmCredentials()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The base call binds DataObject first, because LoadData needs DataObject.EO.Context.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
            LoadData();
        }

		public override void LoadData()
		{
			base.LoadData();

			// Get the integration Object.
			var factory = new ListIntegrationPartnerFactory(DataObject.EO.Context);
			// The settings come from the one partner row with this uid; DataObject only supplies
			// the context used to find it.
			var integration = factory.FindUnique("IntegrationPartnerUid={0}", SystemGuid.ListIntegrationPartnerPersiviaAucCdsmUid);

			// Load XML Content; a cleared value loads as an empty settings document.
			var xDoc = string.IsNullOrEmpty(integration.AdditionalOutboundXML)
				? new XDocument(new XElement("root"))
				: XDocument.Parse(integration.AdditionalOutboundXML);

			// GetMessageOptionValue yields null when the attribute is absent.
			_TextUserName.Text = GetMessageOptionValue(xDoc, _userNameNodeName);
			_TextPassword.Text = GetMessageOptionValue(xDoc, _passwordNodeName);
			// Both populate methods add to the find controls' current selections and do not clear
			// them first.
			PopulateAccountTypes(xDoc.Root);
			PopulateProviderFind(xDoc.Root);

			// This applies when the XML listed no account types, or when every listed entry was
			// skipped for a missing name or uid.
			if (findPlanAccountType.SelectedItems.Count < 1)
            {
				PrepopulatlanleRiareAcountTypes();
			}

			// A failed license check only locks the panel here; SaveData then writes null to the
			// partner XML.
			bool bLic = PrmApplication.ApplicationContext.CurrentUser.ValidatePersiviaAUC(this);
			if (!bLic)
            {
				panelMain.Enabled = false;
            }
		}

        /// <summary>
        /// Builds a collection of zero to two items and replaces the whole selection with it. It
        /// sets Modified so the defaults get saved even though the user typed nothing. The flag
        /// makes findPlanAccountType_Leave return at once if it is raised during the replacement.
        /// </summary>
        public void PrepopulatlanleRiareAcountTypes()
        {
			loadingAccountTypes = true;
			SelectedItemsCollection collection = new SelectedItemsCollection();
			var withCreateAccountType = CreateAccountType(_medicareAccountTypeUid);
			if (withCreateAccountType != null)
				collection.Add(withCreateAccountType);
			var withCreateAccountType2 = CreateAccountType(_medicarePartBAccountTypeUid);
			if (withCreateAccountType2 != null)
				collection.Add(withCreateAccountType2);
			findPlanAccountType.SetSelectedItemsCollection(collection);
			Modified = true;
			loadingAccountTypes = false; 
        }

        public SelectedItem CreateAccountType(Guid uid)
        {
			// A short-lived default context is used and disposed here; only the uid and Name are
			// copied into the returned item.
			using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
			{
				var obj = objectContext.GetObjectFromTable<ListAccountType>(uid);
				if (obj == null || obj.Inactive)
					return null;

				var item = new SelectedItem();
				item.GuidKey = uid;
				item.Name = obj.Name;
				return item;
			}
		}

        /// <summary>
        /// If there is no accountTypes element, the method returns without calling
        /// ShowSelectedItems. Any child element counts, whatever its name, but it is skipped when
        /// name or uid is missing or empty. A uid that is not valid Guid text makes new Guid throw
        /// a FormatException.
        /// </summary>
        public void PopulateAccountTypes(XElement root)
        {
			var accountTypesNode = root.Element(_accountTypesNodeName);

			if (accountTypesNode == null)
				return;

			foreach (var child in accountTypesNode.Elements())
			{
				if (string.IsNullOrEmpty(child.Element(_accountTypeNameNodeName)?.Value))
					continue;

				if (string.IsNullOrEmpty(child.Element(_accountTypeUidNodeName)?.Value))
					continue;

				var item = new SelectedItem();
				item.Name = child.Element(_accountTypeNameNodeName).Value;
				item.GuidKey = new Guid(child.Element(_accountTypeUidNodeName).Value);
				findPlanAccountType.SelectedItems.Add(item);
			}
			findPlanAccountType.ShowSelectedItems();
		}

        /// <summary>
        /// Same rules as PopulateAccountTypes, applied to the providers list and findProvider.
        /// </summary>
        public void PopulateProviderFind(XElement root)
        {
            var providersNode = root.Element(_providersNodeName);

            if (providersNode == null)
                return;

            foreach (var child in providersNode.Elements())
            {
                if (string.IsNullOrEmpty(child.Element(_providerNameNodeName)?.Value))
                    continue;

                if (string.IsNullOrEmpty(child.Element(_providerUidNodeName)?.Value))
                    continue;

                var item = new SelectedItem();
                item.Name = child.Element(_providerNameNodeName).Value;
                item.GuidKey = new Guid(child.Element(_providerUidNodeName).Value);
                findProvider.SelectedItems.Add(item);
            }
            findProvider.ShowSelectedItems();
        }

        /// <summary>
        /// The partner is looked up again instead of being reused from LoadData. A failed provider
        /// check returns false before the XML is touched and before base.SaveData runs.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
		{
			var factory = new ListIntegrationPartnerFactory(DataObject.EO.Context);
			var integration = factory.FindUnique("IntegrationPartnerUid={0}", SystemGuid.ListIntegrationPartnerPersiviaAucCdsmUid);

			bool bLic = PrmApplication.ApplicationContext.CurrentUser.ValidatePersiviaAUC(this);
			if (bLic)
			{
				if (!ValidateProviders())
				{
					return false;
				}

				// Load XML Content.
				var xDoc = string.IsNullOrEmpty(integration.AdditionalOutboundXML)
					? new XDocument(new XElement("root"))
					: XDocument.Parse(integration.AdditionalOutboundXML);
				var rootNode = xDoc.Root;

				SetMessageOptionValue(rootNode, _userNameNodeName, _TextUserName.Text);
				SetMessageOptionValue(rootNode, _passwordNodeName, _TextPassword.Text);
				GenerateAccountTypesNode(rootNode);
				GenerateProviderNode(rootNode);

				integration.AdditionalOutboundXML = xDoc.ToString();
			}
			else
            {
				// Without a license, all stored settings are cleared, and the base save still
				// runs.
				integration.AdditionalOutboundXML = null;
            }

			return base.SaveData(bBypassRequiredCheck);
		}

        /// <summary>
        /// The old accountTypes element is removed and a new one is appended at the end of root.
        /// For example, two selections produce two accountType children, each holding the name and
        /// the Guid in hyphenated form. An empty selection writes an empty accountTypes element,
        /// and on the next load the defaults are applied again.
        /// </summary>
        public void GenerateAccountTypesNode(XElement rootNode)
        {
            rootNode.Element(_accountTypesNodeName)?.Remove();

            var typesNode = new XElement(_accountTypesNodeName);
            rootNode.Add(typesNode);

            for (int i = 0; i < findPlanAccountType.SelectedItems.Count; i++)
            {
                var typeNode = new XElement(_accountTypeNodeName);
                typesNode.Add(typeNode);

                var item = findPlanAccountType.SelectedItems.Item(i);

                var nameNode = new XElement(_accountTypeNameNodeName);
                typeNode.Add(nameNode);
                nameNode.Value = item.Name;

                var uidNode = new XElement(_accountTypeUidNodeName);
                typeNode.Add(uidNode);
                uidNode.Value = item.GuidKey.ToString();
            }
        }

        /// <summary>
        /// Same rebuild as GenerateAccountTypesNode, done for findProvider under a providers
        /// element.
        /// </summary>
        public void GenerateProviderNode(XElement rootNode)
        {
            rootNode.Element(_providersNodeName)?.Remove();

            var providersNode = new XElement(_providersNodeName);
            rootNode.Add(providersNode);

            for (int i = 0; i < findProvider.SelectedItems.Count; i++)
            {
                var providerNode = new XElement(_providerNodeName);
                providersNode.Add(providerNode);

                var item = findProvider.SelectedItems.Item(i);

                var nameNode = new XElement(_providerNameNodeName);
                providerNode.Add(nameNode);
                nameNode.Value = item.Name;

                var uidNode = new XElement(_providerUidNodeName);
                providerNode.Add(uidNode);
                uidNode.Value = item.GuidKey.ToString();
            }
        }

        /// <summary>
        /// Nothing further to configure: the settings are written in SaveData, so this always
        /// reports success.
        /// </summary>
        public bool ConfigureTransmissionSettings(ListIntegrationPartner partner, bool bBypassRequiredCheck)
        {
            return true;
        }

        /// <summary>
        /// Each selected provider is counted in exactly one bucket. A provider that is found and
        /// whose FTENull has a value goes into fteNonMic, which is checked against the FTE license
        /// count. Every other provider, including a uid not found in the context, goes into ftemic,
        /// which is checked against the plain count. For example, with 2 FTE licenses and three
        /// providers having FTENull values, fteNonMic is 3, which is more than 2, so the message
        /// shows and the method returns false.
        /// </summary>
        private bool ValidateProviders()
        {
            int ftemic = 0;
            int fteNonMic = 0;
            int purchasedPersiviaLicenses = PrmApplication.ApplicationContext.CurrentUser.GetPersiviaAUCLicenseCount();
            int purchasedPersiviaLicensesFTE = PrmApplication.ApplicationContext.CurrentUser.GetPersiviaAUCLicenseFTECount();

            for (int i = 0; i < findProvider.SelectedItems.Count; i++)
            {
                var item = findProvider.SelectedItems.Item(i);
                Provider provider = DataObject.EO.Context.GetObject<Provider>(item.GuidKey);
                if (provider != null && provider.FTENull.HasValue)
                    fteNonMic++;
                else
                    ftemic++;
            }

            if (((ftemic > purchasedPersiviaLicenses) || (fteNonMic > purchasedPersiviaLicensesFTE)))
            {
                string message = string.Format("You have exceeded the amount of purchased provider licenses for this feature.\n\r\n\rPurchased = {0}; Used = {1}.\n\r\n\rFTE Purchased = {2}; FTE Used = {3}.\n\r\n\rPlease update Provider Opt In count accordingly.", purchasedPersiviaLicenses.ToString(), ftemic.ToString(), purchasedPersiviaLicensesFTE.ToString(), fteNonMic.ToString());
                MessageBox.Show(this, message, "Exceeded Purchased Provider Licenses", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            return true;

        }

        /// <summary>
        /// Reads an attribute of the root element; returns null when that attribute is absent.
        /// </summary>
        private string GetMessageOptionValue(XDocument xDoc, string optionName)
        {
            return xDoc.Root.Attribute(optionName)?.Value;
        }

        /// <summary>
        /// By XLinq rules, a null value removes the attribute, while an empty string keeps it with
        /// no text.
        /// </summary>
        private void SetMessageOptionValue(XElement node, string optionName, string value)
        {
            node.SetAttributeValue(optionName, value);
        }

        private void findPlanAccountType_SelectionChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Leaving the account type field with nothing selected puts the two defaults back.
        /// </summary>
        private void findPlanAccountType_Leave(object sender, EventArgs e)
        {
            if (loadingAccountTypes)
                return;

            if (findPlanAccountType.SelectedItems.Count < 1)
            {
                PrepopulatlanleRiareAcountTypes();
            }
        }

        /// <summary>
        /// Wired to ModifiedChanged on both find controls, so edits to either list mark this
        /// control as modified.
        /// </summary>
        private void modifiedChanged(object sender, EventArgs e)
        {
            Modified = true;
        }

    }
}
