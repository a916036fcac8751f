/*
 * A WinForms panel that edits one integration partner's settings, which are kept as serialized XML
 * in that partner row's AdditionalOutboundXML. LoadData fetches the row, deserializes the XML into
 * ralmefenCredentials and fills the text boxes. The service-site finder picks which
 * ServiceSiteNode the two facility boxes edit: currentServiceSite tracks that node, and
 * servicesites holds all of them. SaveData copies the boxes back, flushes the facility boxes into
 * the list, serializes the object and carries over any root attributes from the old XML that the
 * serializer did not write. LoadData has to run first, because lip and servicesites are set only
 * there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using cyviRix.FrameworkBO.WebServices.RestClients.RALMEFENImmsLink.DTO;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Integration
{
    public class ControlRALMEFENImmsLinkCredentials : PrmDOUserControl, IIntegrationPartnerFieldsEditor
    {
        #region Data Members

        /// <summary>
        /// The object being edited. LoadData replaces it with the deserialized instance when stored
        /// XML exists, and SaveData writes every text box into it before serializing.
        /// </summary>
        private RALMEFENImmsLinkCredentials ralmefenCredentials = new RALMEFENImmsLinkCredentials();
        /// <summary>
        /// Every facility node known to the panel. After LoadData it is the same List instance as
        /// ralmefenCredentials.ServiceSite when that was non-null, so nodes added here also appear
        /// on the credentials object.
        /// </summary>
        List<ServiceSiteNode> servicesites;
        /// <summary>
        /// The site the facility text boxes currently belong to. It is a separate node holding
        /// copied values, not a member of servicesites, and UpdateServiceSites finds its list entry
        /// by Guid string.
        /// </summary>
        ServiceSiteNode currentServiceSite = null;
        /// <summary>
        /// The partner row loaded in LoadData; SaveData stores the new XML on it before the base
        /// save.
        /// </summary>
        ListIntegrationPartner lip;
        /// <summary>
        /// Used only to read the stored XML. Writing goes through SerializeToString, which builds
        /// its own serializer from the runtime type.
        /// </summary>
        private XmlSerializer _serializer = new XmlSerializer(typeof(RALMEFENImmsLinkCredentials));
        #endregion

        #region Constructors
        public ControlRALMEFENImmsLinkCredentials()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Runs the base setup and then loads the fields. LoadData and
        /// InitializeServiceSiteSettings both read DataObject.EO.Context for their lookups.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);

            LoadData();
        }

        public override void LoadData()
        {
            base.LoadData();

            // The partner row is found by its fixed UID. Its AdditionalOutboundXML holds all
            // settings edited on this panel.
            lip = (new ListIntegrationPartnerFactory(DataObject.EO.Context)).FindUnique("IntegrationPartnerUid={0}", SystemGuid.ListIntegrationPartnerRALMEFENImmsLinkUid);

            if (!string.IsNullOrWhiteSpace(lip.AdditionalOutboundXML))
            {
                // deserialize to the object w/ xml
                using (StringReader reader = new StringReader(lip.AdditionalOutboundXML))
                {
                    // XmlSerializer.Deserialize throws InvalidOperationException for XML it cannot
                    // map; that exception leaves this method before any text box is filled.
                    ralmefenCredentials = (RALMEFENImmsLinkCredentials)_serializer.Deserialize(reader);
                }
                // An empty or missing URL leaves the box text as it was rather than clearing it.
                if (!String.IsNullOrEmpty(ralmefenCredentials?.CorepointProductionUrl))
                {
                    prmTextBoxCorepointPRODURL.Text = ralmefenCredentials.CorepointProductionUrl;
                }
                if (!String.IsNullOrEmpty(ralmefenCredentials?.CorepointTestUrl))
                {
                    prmTextBoxCorepointTestURL.Text = ralmefenCredentials.CorepointTestUrl;
                }
                if (!String.IsNullOrEmpty(ralmefenCredentials?.CorepointTestUrl) && lip.TestMode)
                {
                    // if service sites empty then populate
                    if (ralmefenCredentials.ServiceSite != null)
                    {
                        servicesites = ralmefenCredentials.ServiceSite;
                    }
                    else
                    {
                        servicesites = new List<ServiceSiteNode>();
                    }
                }
            }
            // When the stored XML is blank, these fields come from the object already held, which
            // is new and empty on the first load.
            prmTextBoxBaseURL.Text = ralmefenCredentials.RALMEFENImmslinkUrl;
            prmTextBoxLicenseKey.Text = ralmefenCredentials.LicenseKey;
            prmTextBoxPassword.Text = ralmefenCredentials.Password;
            prmTextBoxSubscriberID.Text = ralmefenCredentials.SubscriberID;
            // The finder is enabled on every load, whether or not any sites were stored.
            findControlServiceSite.Enabled = true;
            
            // servicesites always ends up non-null here, whatever the test-mode branch above did.
            if (ralmefenCredentials.ServiceSite != null)
            {
                // Example: stored XML with two ServiceSite nodes makes a copy of the first one
                // current and shows its facility values and site name. With zero nodes, the
                // facility boxes keep their text and currentServiceSite stays as it was.
                servicesites = ralmefenCredentials.ServiceSite;
                // Initialize list of service site guids to determine which sites need to be saved in the XML
                if (servicesites.Count > 0) { InitializeServiceSiteSettings(servicesites); }
            }
            else
            {
                servicesites = new List<ServiceSiteNode>();
            }
        }

        /// <summary>
        /// The boxes are copied into the object, the facility boxes are flushed into the site list,
        /// and the old root attributes are read from the XML still on lip. Only then is
        /// lip.AdditionalOutboundXML replaced; reading the attributes after that assignment would
        /// read the new XML instead. The result is whatever the base save returns.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            string xml = null;
            ralmefenCredentials.CorepointProductionUrl = prmTextBoxCorepointPRODURL.Text;
            ralmefenCredentials.CorepointTestUrl = prmTextBoxCorepointTestURL.Text;
            ralmefenCredentials.RALMEFENImmslinkUrl = prmTextBoxBaseURL.Text;
            ralmefenCredentials.LicenseKey = prmTextBoxLicenseKey.Text;
            ralmefenCredentials.Password = prmTextBoxPassword.Text;
            ralmefenCredentials.SubscriberID = prmTextBoxSubscriberID.Text;

            // This has to run before serializing, so that facility text still in the boxes reaches
            // ralmefenCredentials.ServiceSite.
            UpdateServiceSites();
            List<XAttribute> attributes = null;
            try
            {
                // XDocument.Parse throws on a null, blank or malformed string. The catch then
                // leaves attributes null, and AddAttributesIfNotPresent returns the serializer
                // output unchanged.
                attributes = XDocument.Parse(lip.AdditionalOutboundXML)
                    .Root?
                    .Attributes()
                    .ToList();
            }
            catch { /* io can error, swallow and have attrs default to empty */ }

            xml = SerializeToString(ralmefenCredentials);

            // Example: the old root carries a="1" and b="2", and the new root was written with
            // b="3". The saved root has b="3" followed by a="1".
            xml = AddAttributesIfNotPresent(attributes, xml);
            lip.AdditionalOutboundXML = xml; // Set new xml properties!
            return base.SaveData(bBypassRequiredCheck);
        }

        /// <summary>
        /// iterate through list to add, update or create new one.
        /// </summary>
        private void UpdateServiceSites()
        {
            // updated records whether an existing node took the box values; a node is appended
            // only when none did.
            bool updated = false;
            // Matching uses plain string equality on Guid, which is sensitive to case and format,
            // unlike the parsed comparison in the selection handler. ResetServiceSiteFields stores
            // Guid.ToString() output, which is lowercase with hyphens.
            foreach(var ss in servicesites)
            {
                // update if found
                if(currentServiceSite.Guid == ss.Guid)
                {
                    ss.FacilityID = prmTextBoxFacilityID.Text;
                    ss.FacilityName = prmTextBoxFacilityName.Text;
                    updated = true;
                    // Only the first matching node is updated; a later node with the same Guid
                    // string keeps its values.
                    break;
                }
            }
            // new one
            if(!updated)
            {
                // A node is appended only for a non-empty Guid, so a cleared selection adds
                // nothing. Guid.Parse throws on a string that is not a GUID.
                if(currentServiceSite != null && Guid.Parse(currentServiceSite.Guid) != Guid.Empty)
                {
                    var node = new ServiceSiteNode();
                    node.FacilityID = prmTextBoxFacilityID.Text;
                    node.FacilityName = prmTextBoxFacilityName.Text;
                    node.Guid = currentServiceSite.Guid;
                    servicesites.Add(node);
                }
            }

            // When servicesites is already the credentials list, this reassigns the same instance.
            ralmefenCredentials.ServiceSite = servicesites;
        }

        /// <summary>
        /// Shows the first node of the list in the facility boxes and the finder, and makes a copy
        /// of it current. The list needs at least one entry because index 0 is read; LoadData calls
        /// this only when Count &gt; 0. currentServiceSite is copied from servicesites while the
        /// boxes use serviceSiteList, which are the same list in that call.
        /// </summary>
        public void InitializeServiceSiteSettings(List<ServiceSiteNode> serviceSiteList)
        {
            if (serviceSiteList != null)
            {
                // Initialize text fields
                currentServiceSite = new ServiceSiteNode();
                currentServiceSite.FacilityID = servicesites[0].FacilityID;
                currentServiceSite.FacilityName = servicesites[0].FacilityName;
                currentServiceSite.Guid = servicesites[0].Guid;               
                prmTextBoxFacilityID.Text = serviceSiteList[0].FacilityID;
                prmTextBoxFacilityName.Text = serviceSiteList[0].FacilityName;

                // Populate the service site control field with the first name
                SelectedItem listItem = new SelectedItem();
                // Guid.Parse throws FormatException for a string that is not a GUID.
                listItem.GuidKey = Guid.Parse(serviceSiteList[0].Guid);                            
                // The stored XML keeps only the Guid, so the site's display name is looked up to
                // show in the finder.
                ListServiceSite serviceSite = new ListServiceSiteFactory(DataObject.EO.Context).FindObject(Guid.Parse(serviceSiteList[0].Guid));
                listItem.Name = serviceSite.Name;
                // Clearing first leaves exactly one selected item in the finder.
                findControlServiceSite.SelectedItems.Clear();
                findControlServiceSite.SelectedItems.Add(listItem);
                findControlServiceSite.ShowSelectedItems();
            } 
        }

        /// <summary>
        /// Example: the list holds site A with FacilityID "10" and site B with "20", and A is
        /// current. The user types "11" and picks B. UpdateServiceSites stores "11" in A, then the
        /// loop copies B's values into currentServiceSite and shows "20".
        /// </summary>
        private void findControlServiceSite_SelectionChanged(object sender, EventArgs e)
        {
            // Flushes the text boxes into the previously selected site before they are overwritten
            // with the newly selected one. Without this, edits made before changing the selection
            // are lost.
            UpdateServiceSites();
            var found = false;
            foreach (var serviceSite in servicesites)
            {
                // Guids are compared after parsing, so case and format differences do not matter
                // here. The loop does not stop at a match, so if two nodes share a Guid, the last
                // one fills the boxes.
                if (Guid.Parse(serviceSite.Guid) == findControlServiceSite.SelectedGuid)
                {
                    // Set the current site info
                    currentServiceSite.FacilityID = serviceSite.FacilityID;
                    currentServiceSite.FacilityName = serviceSite.FacilityName;
                    currentServiceSite.Guid = serviceSite.Guid;
                    prmTextBoxFacilityID.Text = serviceSite.FacilityID;
                    prmTextBoxFacilityName.Text = serviceSite.FacilityName;
                    found = true;
                }
            }

            // When the selected site has no stored node, the fields are cleared and
            // currentServiceSite takes the selected Guid. The next UpdateServiceSites then appends
            // a node for it.
            if (!found)
            {
                ResetServiceSiteFields();
            }
        }

        /// <summary>
        /// On a first selection with no stored sites, currentServiceSite is still null when this
        /// runs, so it is created here.
        /// </summary>
        public void ResetServiceSiteFields()
        {
            if(currentServiceSite == null)
            {
                currentServiceSite = new ServiceSiteNode();
            }

            // Only the Guid survives a reset. It is taken from the finder below in the default
            // lowercase hyphenated format.
            currentServiceSite.FacilityID = "";
            currentServiceSite.FacilityName = "";
            // If SelectedGuid is Guid.Empty, the next UpdateServiceSites adds no node.
            currentServiceSite.Guid = findControlServiceSite.SelectedGuid.ToString();

            prmTextBoxFacilityID.Text = "";
            prmTextBoxFacilityName.Text = "";
        }

        /// <summary>
        /// Copies old root attributes onto the new root only when the serializer did not already
        /// write an attribute with that name, so freshly serialized values always win. If the new
        /// XML fails to parse, the serializer output is returned unchanged.
        /// </summary>
        private string AddAttributesIfNotPresent(List<XAttribute> attributes, string xml)
        {
            // A null list means the old XML could not be read, so nothing is merged.
            if (attributes is null) return xml;

            string newXml = xml;
            try
            {
                var element = XDocument.Parse(xml).Root;
                if (element is null) return xml;
                
                attributes.ForEach((x) =>
                {
                    // Names are compared as XName, namespace included. In LINQ to XML, namespace
                    // declarations are attributes too, so an xmlns declaration on the old root is
                    // copied when the new root has none by that name.
                    if(!string.IsNullOrEmpty(x.Name?.ToString()) && !element.Attributes().Select(attr => attr.Name).Contains(x.Name))
                    {
                        element.SetAttributeValue(x.Name, x.Value);
                    }

                });

                // element.ToString() writes no XML declaration, which matches the
                // OmitXmlDeclaration output of SerializeToString.
                newXml = element.ToString();
            }
            catch { /* anything bad happens just swallow */ }

            return newXml;
        }

        /// <summary>
        /// Writes indented XML text with no declaration and no xsi or xsd namespace declarations.
        /// Because value.GetType() is called, a null value throws NullReferenceException.
        /// </summary>
        public string SerializeToString<T>(T value)
        {
            // An empty namespace set keeps the serializer from adding xmlns:xsi and xmlns:xsd to
            // the root.
            var emptyNamepsaces = new XmlSerializerNamespaces(new[] { XmlQualifiedName.Empty });
            var serializer = new XmlSerializer(value.GetType());
            var settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.OmitXmlDeclaration = true;

            using (var stream = new StringWriter())
            using (var writer = XmlWriter.Create(stream, settings))
            {
                serializer.Serialize(writer, value, emptyNamepsaces);
                return stream.ToString();
            }
        }
        #endregion

        #region IIntegrationPartnerFieldsEditor Interface

        public bool ConfigureTransmissionSettings(ListIntegrationPartner partner, bool bBypassRequiredCheck)
        {
            // Returns true every time, because this panel has no transmission settings to
            // configure.
            return true;
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Determines if the specified XML document node has the specified attribute, and returns its value.
        /// </summary>
        /// <param name="xMapping">The XML document node.</param>
        /// <param name="optionName">The name of the attribute whose value is to be retrieved.</param>
        /// <returns></returns>
        private string GetMessageOptionValue(XmlNode xMapping, string optionName)
        {
            XmlNode n = xMapping;
            // For a whole document, the attributes are read from its first child node. The method
            // returns null when the attribute is absent.
            if (n.NodeType == XmlNodeType.Document) n = n.FirstChild;    
            // An XmlDocument whose first child is an XML declaration or a comment yields null
            // here, since such nodes have no Attributes collection.
            return n.Attributes != null && n.Attributes[optionName] != null ? n.Attributes[optionName].Value : null;
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent makes the Corepoint, base URL and license key boxes read-only, yet
        /// SaveData still copies their text back, so a save writes whatever LoadData put in them.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel prmPanelRALMEFENImmzLink;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelPassword;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelLicenseKey;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxPassword;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxLicenseKey;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxBaseURL;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelBaseURL;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxSubscriberID;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelSubscriberID;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxCorepointTestURL;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelCorepointTestURL;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelFacilityID;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxFacilityID;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxFacilityName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelFacilityName;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findControlServiceSite;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxCorepointPRODURL;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelCorepointPRODURL;

        /// <summary>
        /// Releases the designer's component container only when disposing is true; the base call
        /// runs in both cases.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Creates and places the controls and hooks findControlServiceSite.SelectionChanged to the
		/// handler that keeps the facility boxes tied to the selected site. Only the facility,
		/// subscriber ID and password boxes are left editable.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.prmPanelRALMEFENImmzLink = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.prmTextBoxCorepointPRODURL = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelCorepointPRODURL = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findControlServiceSite = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelFacilityID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxFacilityID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTextBoxFacilityName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelFacilityName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxCorepointTestURL = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelCorepointTestURL = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxSubscriberID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelSubscriberID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelPassword = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelLicenseKey = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxPassword = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTextBoxLicenseKey = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTextBoxBaseURL = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelBaseURL = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmPanelRALMEFENImmzLink.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCorepointPRODURL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findControlServiceSite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxFacilityID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxFacilityName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCorepointTestURL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxSubscriberID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxLicenseKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxBaseURL)).BeginInit();
            this.SuspendLayout();
            // 
            // prmPanelRALMEFENImmzLink
            // 
            this.prmPanelRALMEFENImmzLink.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmPanelRALMEFENImmzLink.AutoScroll = true;
            this.prmPanelRALMEFENImmzLink.Controls.Add(this.prmTextBoxCorepointPRODURL);
            this.prmPanelRALMEFENImmzLink.Controls.Add(this.prmLabelCorepointPRODURL);
            this.prmPanelRALMEFENImmzLink.Controls.Add(this.findControlServiceSite);
            this.prmPanelRALMEFENImmzLink.Controls.Add(this.prmLabelFacilityID);
            this.prmPanelRALMEFENImmzLink.Controls.Add(this.prmTextBoxFacilityID);
            this.prmPanelRALMEFENImmzLink.Controls.Add(this.prmTextBoxFacilityName);
            this.prmPanelRALMEFENImmzLink.Controls.Add(this.prmLabelFacilityName);
            this.prmPanelRALMEFENImmzLink.Controls.Add(this.prmTextBoxCorepointTestURL);
            this.prmPanelRALMEFENImmzLink.Controls.Add(this.prmLabelCorepointTestURL);
            this.prmPanelRALMEFENImmzLink.Controls.Add(this.prmTextBoxSubscriberID);
            this.prmPanelRALMEFENImmzLink.Controls.Add(this.prmLabelSubscriberID);
            this.prmPanelRALMEFENImmzLink.Controls.Add(this.prmLabelPassword);
            this.prmPanelRALMEFENImmzLink.Controls.Add(this.prmLabelLicenseKey);
            this.prmPanelRALMEFENImmzLink.Controls.Add(this.prmTextBoxPassword);
            this.prmPanelRALMEFENImmzLink.Controls.Add(this.prmTextBoxLicenseKey);
            this.prmPanelRALMEFENImmzLink.Controls.Add(this.prmTextBoxBaseURL);
            this.prmPanelRALMEFENImmzLink.Controls.Add(this.prmLabelBaseURL);
            this.prmPanelRALMEFENImmzLink.Location = new System.Drawing.Point(0, 23);
            this.prmPanelRALMEFENImmzLink.Name = "prmPanelRALMEFENImmzLink";
            this.prmPanelRALMEFENImmzLink.Size = new System.Drawing.Size(622, 252);
            this.prmPanelRALMEFENImmzLink.TabIndex = 3;
            // 
            // prmTextBoxCorepointPRODURL
            // 
            this.prmTextBoxCorepointPRODURL.Location = new System.Drawing.Point(113, 102);
            this.prmTextBoxCorepointPRODURL.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxCorepointPRODURL.Name = "prmTextBoxCorepointPRODURL";
            this.prmTextBoxCorepointPRODURL.Padding = new System.Windows.Forms.Padding(2);
            this.prmTextBoxCorepointPRODURL.ReadOnly = true;
            this.prmTextBoxCorepointPRODURL.Size = new System.Drawing.Size(433, 22);
            this.prmTextBoxCorepointPRODURL.TabIndex = 18;
            // 
            // prmLabelCorepointPRODURL
            // 
            this.prmLabelCorepointPRODURL.AutoSize = true;
            this.prmLabelCorepointPRODURL.Location = new System.Drawing.Point(3, 111);
            this.prmLabelCorepointPRODURL.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.prmLabelCorepointPRODURL.Name = "prmLabelCorepointPRODURL";
            this.prmLabelCorepointPRODURL.Size = new System.Drawing.Size(111, 13);
            this.prmLabelCorepointPRODURL.TabIndex = 17;
            this.prmLabelCorepointPRODURL.Text = "Corepoint PROD URL";
            this.prmLabelCorepointPRODURL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findControlServiceSite
            // 
            this.findControlServiceSite.BackColor = System.Drawing.Color.White;
            this.findControlServiceSite.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findControlServiceSite.ColumnName = "";
            this.findControlServiceSite.ControlContextKey = "";
            this.findControlServiceSite.FindTableName = "ListServiceSite";
            this.findControlServiceSite.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findControlServiceSite.LabelText = "Service Site";
            this.findControlServiceSite.LeftSideOffset = 72;
            this.findControlServiceSite.Location = new System.Drawing.Point(7, 13);
            this.findControlServiceSite.Name = "findControlServiceSite";
            this.findControlServiceSite.NameColumnName = "";
            this.findControlServiceSite.RelationTable = "ListServiceSite";
            this.findControlServiceSite.Size = new System.Drawing.Size(294, 32);
            this.findControlServiceSite.StoreSelectedItemProperties = true;
            this.findControlServiceSite.TabIndex = 16;
            this.findControlServiceSite.ToolTipText = "";
            this.findControlServiceSite.SelectionChanged += new System.EventHandler(this.findControlServiceSite_SelectionChanged);
            // 
            // prmLabelFacilityID
            // 
            this.prmLabelFacilityID.AutoSize = true;
            this.prmLabelFacilityID.Location = new System.Drawing.Point(4, 201);
            this.prmLabelFacilityID.Name = "prmLabelFacilityID";
            this.prmLabelFacilityID.Size = new System.Drawing.Size(50, 13);
            this.prmLabelFacilityID.TabIndex = 15;
            this.prmLabelFacilityID.Text = "FacilityID";
            this.prmLabelFacilityID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxFacilityID
            // 
            this.prmTextBoxFacilityID.Location = new System.Drawing.Point(89, 192);
            this.prmTextBoxFacilityID.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxFacilityID.Name = "prmTextBoxFacilityID";
            this.prmTextBoxFacilityID.Padding = new System.Windows.Forms.Padding(2);
            this.prmTextBoxFacilityID.Size = new System.Drawing.Size(110, 22);
            this.prmTextBoxFacilityID.TabIndex = 14;
            // 
            // prmTextBoxFacilityName
            // 
            this.prmTextBoxFacilityName.Location = new System.Drawing.Point(325, 192);
            this.prmTextBoxFacilityName.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxFacilityName.Name = "prmTextBoxFacilityName";
            this.prmTextBoxFacilityName.Padding = new System.Windows.Forms.Padding(2);
            this.prmTextBoxFacilityName.Size = new System.Drawing.Size(161, 22);
            this.prmTextBoxFacilityName.TabIndex = 13;
            // 
            // prmLabelFacilityName
            // 
            this.prmLabelFacilityName.AutoSize = true;
            this.prmLabelFacilityName.Location = new System.Drawing.Point(252, 201);
            this.prmLabelFacilityName.Name = "prmLabelFacilityName";
            this.prmLabelFacilityName.Size = new System.Drawing.Size(67, 13);
            this.prmLabelFacilityName.TabIndex = 12;
            this.prmLabelFacilityName.Text = "FacilityName";
            this.prmLabelFacilityName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxCorepointTestURL
            // 
            this.prmTextBoxCorepointTestURL.Location = new System.Drawing.Point(113, 76);
            this.prmTextBoxCorepointTestURL.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxCorepointTestURL.Name = "prmTextBoxCorepointTestURL";
            this.prmTextBoxCorepointTestURL.Padding = new System.Windows.Forms.Padding(2);
            this.prmTextBoxCorepointTestURL.ReadOnly = true;
            this.prmTextBoxCorepointTestURL.Size = new System.Drawing.Size(433, 20);
            this.prmTextBoxCorepointTestURL.TabIndex = 11;
            // 
            // prmLabelCorepointTestURL
            // 
            this.prmLabelCorepointTestURL.AutoSize = true;
            this.prmLabelCorepointTestURL.Location = new System.Drawing.Point(4, 83);
            this.prmLabelCorepointTestURL.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.prmLabelCorepointTestURL.Name = "prmLabelCorepointTestURL";
            this.prmLabelCorepointTestURL.Size = new System.Drawing.Size(101, 13);
            this.prmLabelCorepointTestURL.TabIndex = 10;
            this.prmLabelCorepointTestURL.Text = "Corepoint Test URL";
            this.prmLabelCorepointTestURL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxSubscriberID
            // 
            this.prmTextBoxSubscriberID.Location = new System.Drawing.Point(89, 164);
            this.prmTextBoxSubscriberID.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxSubscriberID.Name = "prmTextBoxSubscriberID";
            this.prmTextBoxSubscriberID.Padding = new System.Windows.Forms.Padding(2);
            this.prmTextBoxSubscriberID.Size = new System.Drawing.Size(110, 22);
            this.prmTextBoxSubscriberID.TabIndex = 9;
            // 
            // prmLabelSubscriberID
            // 
            this.prmLabelSubscriberID.AutoSize = true;
            this.prmLabelSubscriberID.Location = new System.Drawing.Point(4, 173);
            this.prmLabelSubscriberID.Name = "prmLabelSubscriberID";
            this.prmLabelSubscriberID.Size = new System.Drawing.Size(71, 13);
            this.prmLabelSubscriberID.TabIndex = 8;
            this.prmLabelSubscriberID.Text = "Subscriber ID";
            this.prmLabelSubscriberID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelPassword
            // 
            this.prmLabelPassword.AutoSize = true;
            this.prmLabelPassword.Location = new System.Drawing.Point(252, 173);
            this.prmLabelPassword.Name = "prmLabelPassword";
            this.prmLabelPassword.Size = new System.Drawing.Size(53, 13);
            this.prmLabelPassword.TabIndex = 7;
            this.prmLabelPassword.Text = "Password";
            this.prmLabelPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelLicenseKey
            // 
            this.prmLabelLicenseKey.AutoSize = true;
            this.prmLabelLicenseKey.Location = new System.Drawing.Point(3, 137);
            this.prmLabelLicenseKey.Name = "prmLabelLicenseKey";
            this.prmLabelLicenseKey.Size = new System.Drawing.Size(65, 13);
            this.prmLabelLicenseKey.TabIndex = 6;
            this.prmLabelLicenseKey.Text = "License Key";
            this.prmLabelLicenseKey.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxPassword
            // 
            this.prmTextBoxPassword.Location = new System.Drawing.Point(325, 164);
            this.prmTextBoxPassword.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxPassword.Name = "prmTextBoxPassword";
            this.prmTextBoxPassword.Padding = new System.Windows.Forms.Padding(2);
            this.prmTextBoxPassword.Size = new System.Drawing.Size(161, 22);
            this.prmTextBoxPassword.TabIndex = 5;
            // 
            // prmTextBoxLicenseKey
            // 
            this.prmTextBoxLicenseKey.Location = new System.Drawing.Point(113, 130);
            this.prmTextBoxLicenseKey.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxLicenseKey.Name = "prmTextBoxLicenseKey";
            this.prmTextBoxLicenseKey.Padding = new System.Windows.Forms.Padding(2);
            this.prmTextBoxLicenseKey.ReadOnly = true;
            this.prmTextBoxLicenseKey.Size = new System.Drawing.Size(433, 20);
            this.prmTextBoxLicenseKey.TabIndex = 4;
            // 
            // prmTextBoxBaseURL
            // 
            this.prmTextBoxBaseURL.Location = new System.Drawing.Point(113, 51);
            this.prmTextBoxBaseURL.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxBaseURL.Name = "prmTextBoxBaseURL";
            this.prmTextBoxBaseURL.Padding = new System.Windows.Forms.Padding(2);
            this.prmTextBoxBaseURL.ReadOnly = true;
            this.prmTextBoxBaseURL.Size = new System.Drawing.Size(433, 19);
            this.prmTextBoxBaseURL.TabIndex = 3;
            // 
            // prmLabelBaseURL
            // 
            this.prmLabelBaseURL.AutoSize = true;
            this.prmLabelBaseURL.Location = new System.Drawing.Point(4, 57);
            this.prmLabelBaseURL.Name = "prmLabelBaseURL";
            this.prmLabelBaseURL.Size = new System.Drawing.Size(53, 13);
            this.prmLabelBaseURL.TabIndex = 2;
            this.prmLabelBaseURL.Text = "BaseURL";
            this.prmLabelBaseURL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlRALMEFENImmsLinkCredentials
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.prmPanelRALMEFENImmzLink);
            this.Name = "ControlRALMEFENImmsLinkCredentials";
            this.Size = new System.Drawing.Size(625, 249);
            this.prmPanelRALMEFENImmzLink.ResumeLayout(false);
            this.prmPanelRALMEFENImmzLink.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCorepointPRODURL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findControlServiceSite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxFacilityID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxFacilityName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCorepointTestURL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxSubscriberID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxLicenseKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxBaseURL)).EndInit();
            this.ResumeLayout(false);

		}
        #endregion
    }
}
