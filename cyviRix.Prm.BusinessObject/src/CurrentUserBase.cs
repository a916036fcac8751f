/*
 * Holds the logged-in user's profile as one XML document rooted at CurrentUser, and answers
 * preference, setting, license and group questions by running XPath queries against that tree.
 * Protected builders copy entity data from an ObjectContext into the tree, usually creating a
 * container element only once there is something to put in it. Public getters read the data back,
 * convert the text with ObjectHelper.ConvertType and fall back to defaults when a node is missing
 * or empty. Init throws in this class, so a subclass must override it and fill document before any
 * getter runs. Path building under //CurrentUser/Settings and //CurrentUser/Properties is kept in
 * one region, which creates missing nodes on demand and serialises access on the shared loading
 * lock. A nested class edits instant-messenger folders and contacts inside one settings element.
 */
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Framework.Xml;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Framework.Exceptions;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using cyviRix.Prm.BusinessObject.NonEntityObjects;
using cyviRix.Framework.Context;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
    /// This class is inherited by the CurrentUser class which contains the current user information for the currently logged in user.
    /// This class represents the business logic and the properties in the class are those called in to determine certain
    /// function is loaded.
    /// </summary>
	[CLSCompliant(false)]
	public class CurrentUserBase : ICurrentUserBase, IDisposable
	{
		/// <summary>
		/// The single XML tree every getter and setter here reads or edits; its root element is
		/// CurrentUser, with Properties and Settings children that the path helpers depend on.
		/// </summary>
		protected PartialThreadSafeXmlDocument document;
        /// <summary>
        /// Returned by AccessibleFinancialCenters as the same List instance, so a caller that
        /// changes the list changes what every later reader sees.
        /// </summary>
        protected List<Guid> accessibleFinancialCenterUids;
        /// <summary>
        /// Returned as the same instance by AccessibleBatchProcessType, with the same sharing as
        /// the financial center list.
        /// </summary>
        protected List<Guid> accessibleBatchProcessTypeUids;
        /// <summary>
        /// Wrapper around the instant-messenger settings element; it is exposed through
        /// InstantMessengerSettings and edits that element in place.
        /// </summary>
        protected UserInstantMessagerSettings instantMessageSettings;
        /// <summary>
        /// Lock object taken by the element and setting helpers. Monitor locks are re-entrant, so
        /// helpers that call each other under the lock on one thread do not deadlock.
        /// </summary>
        protected object loading = new object();

		#region Constructor

        /// <summary>
        /// Leaves document null; every getter dereferences it, so they can only be used after a
        /// subclass's Init has built the tree.
        /// </summary>
        public CurrentUserBase()
		{
		}

		/// <summary>
		/// Calls into the id user and sets the UserPRM entity object.
		/// </summary>
		/// <param name="userUid"></param>
		/// <param name="msg"></param>
		/// <returns></returns>
		public virtual bool Init(Guid userUid, out string msg)
		{
            // Init has no base behaviour. Subclasses must override it to load the user and fill
            // document, and must report failure through the msg out parameter.
            throw new DeveloperException("You should be overriding the base class for Init");
		}

        /// <summary>
        /// Shorthand for the plain-text form of AddProperty; the value goes in as InnerText, never
        /// parsed as markup.
        /// </summary>
        protected XmlElement AddProperty(XmlNode parent, IEntityObject eo, string propName)
        {
            return AddProperty(parent, eo, propName, false);
        }

        /// <summary>
        /// Appends a child element named after the entity property and fills it from that
        /// property's string value. It returns the element so callers can add attributes or
        /// children to it.
        /// </summary>
        protected XmlElement AddProperty(XmlNode parent, IEntityObject eo, string propName, bool isXml)
        {
            XmlElement element = document.CreateElement(propName);
            parent.AppendChild(element);
            if (isXml)
            {
                // In XML mode the property string is parsed as markup and becomes child nodes, so
                // it must be well-formed or the InnerXml assignment fails.
                element.InnerXml = eo.GetProperty<string>(propName);
            }
            else
            {
                // A database-null column still yields an element, but an empty one; GetProperty
                // then reads that empty text as default(T).
                if(!eo.IsDBNullValue(propName))
                    element.InnerText = eo.GetProperty<string>(propName);
            }
            return element;
        }

        /// <summary>
        /// Copies an entity property onto an attribute of the same name, so readers use the
        /// property name as the attribute key (for example MessageTypeUid).
        /// </summary>
        protected void SetAttribute(XmlElement element, IEntityObject eo, string propName)
	    {
            element.SetAttribute(propName, eo.GetProperty<string>(propName));
	    }

        /// <summary>
        /// Turns a list of item elements holding Uid references into a container of resolved items.
        /// Each item gets a Uid, the Name and Notes of the matching IListGeneric row, and
        /// DisplayOrder when the source has one. The container named nodeName is created only on
        /// the first qualifying uid, so a list with nothing to show adds no empty node. The
        /// optional delegate can add to each new element or veto it.
        /// </summary>
        protected void AddGenericItem(ObjectContext objectContext, XmlElement parent, XmlElement uidList, string nodeName,Type entityObjectType, SetGenericItem setGenericItem = null, bool includeGuidEmpty = false)
        {
            XmlElement genericParent = null;
            // Source items are walked in DisplayOrder order, and output elements are appended in
            // that same order.
            foreach (XmlElement uidElement in XmlUtil.GetSortedChildNodes(uidList, "item", "DisplayOrder", true))
            {
                Guid uid = XmlUtil.GetAttributeValue<Guid>(uidElement, "Uid");
                // An empty Uid is skipped unless includeGuidEmpty is set. Including it lets a
                // placeholder entry through, which GetFormattingTemplate later treats as the
                // fallback entry.
                if (uid != Guid.Empty || includeGuidEmpty)
                {
                    if (genericParent == null)
                    {
                        genericParent = document.CreateElement(nodeName);
                        parent.AppendChild(genericParent);
                    }
                    // The row is looked up by the entity type's class name as the table name. A
                    // uid with no row gives null here, and that item is dropped unless the uid is
                    // empty.
                    IListGeneric generic = objectContext.GetObjectFromTable(entityObjectType.Name, (object) uid) as IListGeneric;
                    // Kept when the row exists, or when the uid is empty (which only gets here if
                    // includeGuidEmpty is true); in the empty case there is no row to read Name
                    // and Notes from.
                    if (generic != null || uid == Guid.Empty)
                    {
                        XmlElement ae = document.CreateElement("item");
                        // The delegate runs before the element is attached or given its Uid and
                        // Name, so it can set extra attributes or inner XML first. Returning false
                        // discards the element.
                        if (setGenericItem == null || setGenericItem(uidElement, generic, ae))
                        {
                            genericParent.AppendChild(ae);
                            ae.SetAttribute("Uid", uid.ToString());
                            if (generic != null)
                            {
                                ae.SetAttribute("Name", generic.Name);
                                ae.SetAttribute("Notes", generic.Notes);
                            }
                            else
                            {
                                // With no row behind an empty uid, the name is taken from the
                                // source item's own Name attribute.
                                ae.SetAttribute("Name", XmlUtil.GetAttributeValue<string>(uidElement, "Name"));
                            }
                            // -1 is the missing-value marker here: DisplayOrder is copied only
                            // when the source item has one, so unordered sources produce no
                            // DisplayOrder attribute.
                            int displayOrder = XmlUtil.GetAttributeValue(uidElement, "DisplayOrder", -1);
                            if (displayOrder != -1)
                            {
                                ae.SetAttribute("DisplayOrder", displayOrder.ToString());
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same walk as AddGenericItem, but without any database lookup or delegate: Uid and Name
        /// are copied straight from each source item, sorted by DisplayOrder, into a lazily created
        /// container.
        /// </summary>
        protected void AddXmlListItem(ObjectContext objectContext, XmlElement parent, XmlElement uidList, string nodeName, bool includeGuidEmpty = false)
        {
            XmlElement genericParent = null;
            foreach (XmlElement uidElement in XmlUtil.GetSortedChildNodes(uidList, "item", "DisplayOrder", true))
            {
                Guid uid = XmlUtil.GetAttributeValue<Guid>(uidElement, "Uid");
                if (uid != Guid.Empty || includeGuidEmpty)
                {
                    if (genericParent == null)
                    {
                        genericParent = document.CreateElement(nodeName);
                        parent.AppendChild(genericParent);
                    }
                    XmlElement item = document.CreateElement("item");
                    genericParent.AppendChild(item);
                    item.SetAttribute("Uid", uid.ToString());
                    item.SetAttribute("Name", XmlUtil.GetAttributeValue<string>(uidElement, "Name"));
                    int displayOrder = XmlUtil.GetAttributeValue(uidElement, "DisplayOrder", -1);
                    if (displayOrder != -1)
                    {
                        item.SetAttribute("DisplayOrder", displayOrder.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Writes the add-ins linked to one add-in type through RelAddInType rows, as item children
        /// of a nodeName container. GetLocalObjects is used for the fetch, and inactive add-ins are
        /// left out. The container appears only when at least one active add-in exists.
        /// </summary>
        protected void AddAddIns(ObjectContext objectContext, XmlElement parent, Guid addInTypeUid, string nodeName)
        {
            XmlElement genericParent = null;
            FetchSpecification fs = new FetchSpecification(typeof(RelAddInType));
            fs.Qualifier = Qualifier.Format("AddInTypeUid={0}", addInTypeUid);

            foreach (RelAddInType relAddInType in objectContext.GetLocalObjects(fs))
            {
                ListAddIn addIn = relAddInType.AddIn;
                if (!addIn.Inactive)
                {
                    if (genericParent == null)
                    {
                        genericParent = document.CreateElement(nodeName);
                        parent.AppendChild(genericParent);
                    }
                    // SetAddIn repeats the inactive check and writes the full attribute set
                    // (assembly names, Data, ConfigurationData) for each kept add-in.
                    SetAddIn(objectContext, "item", genericParent, relAddInType.AddInUid);
                }
            }
        }

        /// <summary>
        /// SetGenericItem callback for add-in lists: an inactive add-in vetoes the item, and an
        /// active one adds its viewer and acquirer type names before AddGenericItem adds Uid and
        /// Name.
        /// </summary>
        protected bool SetAddInItem(XmlElement item, IListGeneric generic, XmlElement element)
        {
            ListAddIn addIn = generic as ListAddIn;
            if (addIn.Inactive)
            {
                return false;
            }

            element.SetAttribute("ViewerAssemblyQualifiedName", addIn.ViewerAssemblyQualifiedName);
            element.SetAttribute("AcquirerAssemblyQualifiedName", addIn.AcquirerAssemblyQualifiedName);

            return true;
        }

        /// <summary>
        /// SetGenericItem callback that copies the source item's child markup into the output item.
        /// GetClinicalNoteTypes later reads IncludeInCreate and the per-model formatting elements
        /// from those copied children.
        /// </summary>
        protected bool SetClinicalNoteType(XmlElement item, IListGeneric generic, XmlElement element)
        {
            element.InnerXml = item.InnerXml;
            return true;
        }

        /// <summary>
        /// Writes one add-in element called name under parent with its identity, assembly names and
        /// data strings. An empty uid or an inactive add-in writes nothing.
        /// </summary>
        protected void SetAddIn(ObjectContext objectContext, string name, XmlElement parent, Guid uid)
        {
            if (uid == Guid.Empty)
            {
                return;
            }

            ListAddIn addIn = objectContext.GetObjectFromTable<ListAddIn>((object) uid);
            if (addIn.Inactive)
            {
                return;
            }

            XmlElement element = document.CreateElement(name);
            parent.AppendChild(element);
            element.SetAttribute("Uid", uid.ToString());
            element.SetAttribute("Name", addIn.Name);
            element.SetAttribute("AcquirerAssemblyQualifiedName", addIn.AcquirerAssemblyQualifiedName);
            element.SetAttribute("ViewerAssemblyQualifiedName", addIn.ViewerAssemblyQualifiedName);
            element.SetAttribute("Data", addIn.Data);
            element.SetAttribute("ConfigurationData", addIn.ConfigurationData);
        }

        /// <summary>
        /// Appends an IntegrationPartners element listing the partners selected by the "Inactive =
        /// 0" filter, one Partner element each, with TestMode as the bool's text form.
        /// </summary>
        protected void SetIntegrationPartners(ObjectContext objectContext, XmlElement parent)
        {
            ListIntegrationPartnerFactory f = new ListIntegrationPartnerFactory(objectContext);
            IEntityObjectList<ListIntegrationPartner> partners = f.Find("Inactive = 0");

            XmlElement element = document.CreateElement("IntegrationPartners");
            foreach (ListIntegrationPartner p in partners)
            {
                XmlElement ele1 = document.CreateElement("Partner");
                element.AppendChild(ele1);
                ele1.SetAttribute("Uid", p.IntegrationPartnerUid.ToString());
                ele1.SetAttribute("Name", p.Name);
                ele1.SetAttribute("AdditionalOutboundXml", p.AdditionalOutboundXML);
                ele1.SetAttribute("TestMode", p.TestMode.ToString());
            }
            // The container is attached after it is filled, and it is attached even when no
            // partner matched.
            parent.AppendChild(element);
        }

        /// <summary>
        /// Builds the usermessagedefaults element with one usermessagedefault per stored default,
        /// keyed by MessageTypeUid and MessageSubTypeUid attributes. GetMessageUserDefaults looks
        /// for this element under //CurrentUser/Settings.
        /// </summary>
        protected XmlElement UserMessageDefaults(XmlNode parent, UserPRM user)
        {
		    //Load user messaging defaults for messages sent to select users
            XmlElement messageDefaults = document.CreateElement("usermessagedefaults");
            parent.AppendChild(messageDefaults);
            foreach (UserMessageDefault umd in user.UserMessageDefaultUser)
            {
                XmlElement item = document.CreateElement("usermessagedefault");
                messageDefaults.AppendChild(item);
                SetAttribute(item, umd, "MessageTypeUid");
                SetAttribute(item, umd, "MessageSubTypeUid");
                // Defaults is parsed as markup, so the stored text must be well-formed XML
                // fragments.
                item.InnerXml = umd.Defaults;
            }

		    return messageDefaults;
        }

        /// <summary>
        /// Reads a value by element path: under //CurrentUser/Properties when isProperty is true,
        /// otherwise directly under //CurrentUser. A missing element and an element with empty text
        /// both return default(T), so false, Guid.Empty, 0 or null can mean either unset or stored.
        /// </summary>
        protected T GetProperty<T>(string propName, bool isProperty)
        {
            // Spaces become underscores to match element names written elsewhere; for example "Job
            // Engine" looks up Job_Engine. Slashes are left as they are, so multi-step paths such
            // as StartupSound/Path still work.
            propName = propName.Replace(' ', '_');
            XmlElement element;
            if (isProperty)
            {
                element = (XmlElement)document.SelectSingleNode("//CurrentUser/Properties/" + propName);
            }
            else
            {
                element = (XmlElement)document.SelectSingleNode("//CurrentUser/" + propName);
            }
            if (element == null)
            {
                return default(T);
            }
            if (string.IsNullOrEmpty(element.InnerText))
            {
                return default(T);
            }
            // Non-empty text is converted to T by ObjectHelper.ConvertType; text that cannot be
            // converted makes that call fail rather than fall back to a default.
            return (T)ObjectHelper.ConvertType(element.InnerText, typeof(T));
        }

        /// <summary>
        /// Maps a SettingType enum value to the element name under Settings that holds that setting
        /// group.
        /// </summary>
        protected string GetSettingType(SettingType settingType)
        {
            return UserPRM.GetSettingTypeNodeName(settingType);
        }

        /// <summary>
        /// Reverse of SetDesktopControls: for each desktopcontrol element it finds the
        /// RelUserPRMDesktopControl row named by its RelUserPRMDesktopControlUid attribute and
        /// copies the primary and secondary child markup back to the row's data properties. Nothing
        /// here commits the context.
        /// </summary>
        protected void SaveDesktopData(ObjectContext objectContext)
        {
            XmlNodeList buttons = document.SelectNodes("//desktopcontrols/desktopcontrol");
            foreach (XmlElement button in buttons)
            {
                Guid relUserPRMDesktopControlUid = XmlUtil.GetAttributeValue<Guid>(button, "RelUserPRMDesktopControlUid");
                // A control whose row is no longer in the context is skipped silently.
                RelUserPRMDesktopControl relUserPRMDesktopControl = objectContext.GetObjectFromTable<RelUserPRMDesktopControl>((object) relUserPRMDesktopControlUid);
                if (relUserPRMDesktopControl != null)
                {
                    XmlElement primary = (XmlElement)button.SelectSingleNode("primary");
                    if (primary != null)
                    {
                        // Only a child that is present overwrites the row's data; an absent
                        // primary or secondary element leaves that property unchanged.
                        relUserPRMDesktopControl.PrimaryData = primary.InnerXml;
                    }
                    XmlElement secondary = (XmlElement)button.SelectSingleNode("secondary");
                    if (secondary != null)
                    {
                        relUserPRMDesktopControl.SecondaryData = secondary.InnerXml;
                    }
                }
            }
        }

        /// <summary>
        /// Reads a product parameter as bool, string, Guid or int and stores its text in a new
        /// element under parent. Any other type leaves the element empty. Boxed bool, Guid and int
        /// values are never null, so only a string result or an unsupported type gives empty text.
        /// </summary>
        protected XmlElement AddProductParameter(ObjectContext objectContext, XmlElement parent, string parameterName, Type type)
        {
            object value = null;
            if (type == typeof(bool))
            {
                value = ListProductParameter.GetParameterValue<bool>(objectContext, parameterName);
            }
            else if (type == typeof(string))
            {
                value = ListProductParameter.GetParameterValue<string>(objectContext, parameterName);
            }
            else if (type == typeof(Guid))
            {
                value = ListProductParameter.GetParameterValue<Guid>(objectContext, parameterName);
            }
            else if (type == typeof(int))
            {
                value = ListProductParameter.GetParameterValue<int>(objectContext, parameterName);
            }

            // Spaces become underscores, which is the same change GetProperty makes, so a
            // parameter added here can be read back by its original name.
            XmlElement element = document.CreateElement(parameterName.Replace(' ', '_'));
            parent.AppendChild(element);
            if (value != null)
            {
                element.InnerText = value.ToString();
            }
            return element;
        }

        /// <summary>
        /// Appends a ProviderSignature element with the signature type's name, its numeric value
        /// and today's date. Nothing is written when either argument is null.
        /// </summary>
        protected void LoadProviderSignature(Provider provider, XmlElement parent,ObjectContext objectContext)
        {
            if (provider == null || objectContext == null) return;
            XmlElement element = document.CreateElement("ProviderSignature");
            parent.AppendChild(element);
            element.SetAttribute("SignatureType", provider.SignatureTypeId.ToString());
            element.SetAttribute("SignatureTypeId", ((int)provider.SignatureTypeId).ToString());
            // The date uses the current culture's short date format, so the text differs between
            // machines with different regional settings.
            element.SetAttribute("Date", DateTime.Today.ToShortDateString());

            //Below uid maps to the value of the Provider Signature saved in NameValuePair table.
            var providerSignature = new NameValuePairFactory(objectContext).FindFirst("Name={0}", "ProviderSignature");
            if (providerSignature != null)
            {
                // The uid attribute is added only when a NameValuePair named ProviderSignature
                // exists; otherwise the element has just the type and date attributes.
                element.SetAttribute("ProviderSignatureUid", providerSignature.Value);
            }
            
        }

		#endregion

		#region Properties

		/// <summary>
		/// Gets the uid of the current user
		/// </summary>
		/// <value></value>
		public Guid CurrentUserUid
		{
			// Goes through the one-argument GetProperty, which reads
			// //CurrentUser/Properties/PersonUid; Guid.Empty means unset.
			get { return GetProperty<Guid>("PersonUid"); }
		}

		/// <summary>
		/// User's Login, this would typically be their network login
		/// </summary>
		public string Login
		{
			// Like every property below that calls GetProperty, this reads a child of Properties
			// and gives the type default when the node is missing or empty.
			get { return GetProperty<string>("Login", true); }
		}

		/// <summary>
		/// Gets the name of the user, this is the prefix + first + middle initial + last name
		/// </summary>
		/// <value></value>
		public string Name
		{
			get { return GetProperty<string>("Name", true); }
		}


        public string FullName
        {
            get { return GetProperty<string>("FullName", true); }
        }

        /// <summary>
        /// Gets whether a screen shot is taken when an exception occurs
        /// </summary>
        /// <value></value>
        public bool EnableScreenShotOnException
        {
            get { return GetProperty<bool>("EnableScreenShotOnException", true); }
        }

        /// <summary>
        /// Gets the initials of the user this is the first/last/middle initial ex. JBS
        /// </summary>
        /// <value></value>
        public string Initials
        {
            get { return GetProperty<string>("Initials", true); }
        }


        /// <summary>
        /// Gets whether this user has a license for the LANTAVIASig driver
        /// </summary>
        /// <value></value>
        public bool LANTAVIASigLicense
        {
            get { return GetProperty<bool>("LANTAVIASigLicense", true); }
        }

        public bool DralanoMobile
        {
            get { return GetProperty<bool>("DralanoMobile", true); }
        }


		/// <summary>
        /// Gets whether the job engine is running
		/// </summary>
		public bool Status_JobEngine
		{
            get { return GetProperty<bool>("JobEngineStatus", true); }
		}

		/// <summary>
        /// Gets whether the master server is running
		/// </summary>
		public bool Status_MasterServer
		{
            get { return GetProperty<bool>("MasterServerStatus", true); }
		}

		/// <summary>
		/// Gets whether the cache server is running
		/// </summary>
		public bool Status_CacheServer
		{
            get { return GetProperty<bool>("CacheServerStatus", true); }
		}

		#endregion

        #region AccessibleFinancialCenters
        /// <summary>
        ///  Gets the accessible financial centers for this user
        /// </summary>
        public List<Guid> AccessibleFinancialCenters
        {
            get
            {
                return accessibleFinancialCenterUids;
            }
        }
        #endregion

        #region  AccessibleBatchProctype

        public List<Guid> AccessibleBatchProcessType
        {
            get
            {
                return accessibleBatchProcessTypeUids;
            }
        }

        #endregion
        #region StartupSound
        public string StartupSound
        {
            // A two-step path, so the Path element nested under StartupSound is read.
            get { return GetProperty<string>("StartupSound/Path", true); }
        }
        #endregion

        #region PrintSet

        public Guid PrintSetUid
        {
            get
            {
                // GetSettingElement creates the PrintSet node when it is missing, so merely
                // reading this property can add an empty element to Settings.
                XmlElement element = GetSettingElement(SettingType.PrintSet);
                return XmlUtil.GetAttributeValue(element, "PrintSetUid", Guid.Empty);
            }
            set
            {
                XmlElement element = GetSettingElement(SettingType.PrintSet);
                // The value is stored as Guid text, which the getter parses back and defaults to
                // Guid.Empty when absent.
                element.SetAttribute("PrintSetUid", value.ToString());
            }
        }

        #endregion 

        #region InstantMessengerSettings

        public CurrentUserBase.UserInstantMessagerSettings InstantMessengerSettings
        {
            get { return instantMessageSettings; }
        }

        #endregion


        #region Metrics

        public bool DisplayMetrics
        {
            get
            {
                // Reads the DisplayMetricValues attribute of Settings/vitaldefaults, creating that
                // element if needed; a missing attribute reads as false.
                XmlElement vitalDefaultSetting = GetSettingElement("vitaldefaults");
                return XmlUtil.GetAttributeValue<bool>(vitalDefaultSetting, "DisplayMetricValues", false);
            }
            set
            {
                // asAttribute true keeps the setter writing the attribute that the getter reads,
                // unless a child element of that name already exists.
                SetSetting("vitaldefaults", "DisplayMetricValues", value.ToString(), true);
            }
        }

        #endregion

        #region OPSOptions

        public System.Collections.ArrayList OPSOption
        {
            get
            {
                // The options are kept as one semicolon-joined string; for example "A;B" comes
                // back as a two-item list. An empty or missing value returns null, not an empty
                // list.
                string options = GetSetting<string>(GetSettingType(SettingType.OPS), "Option", null);
                if (string.IsNullOrEmpty(options))
                {
                    return null;
                }
                ArrayList al = new ArrayList();
                al.AddRange(options.Split(';'));
                return al;
            }
            set
            {
                // Joins the values with ";" and no separator at the ends; for example A and B
                // become "A;B". An empty list stores "", which the getter then reports as null.
                StringBuilder item = new StringBuilder();
                foreach (string option in value)
                {
                    if (item.Length > 0)
                    {
                        item.Append(";");
                    }
                    item.Append(option);
                }
                // With asAttribute false the text goes into an Option child element, which is also
                // where GetSetting looks first.
                SetSetting(SettingType.OPS, "Option", item.ToString(), false);
            }
        }

        public System.Collections.ArrayList OPSOrder
        {
            get
            {
                string options = GetSetting<string>(GetSettingType(SettingType.OPS), "Order", null);
                if (string.IsNullOrEmpty(options))
                {
                    return null;
                }
                ArrayList al = new ArrayList();
                al.AddRange(options.Split(';'));
                return al;
            }
            set
            {
                StringBuilder item = new StringBuilder();
                foreach (string option in value)
                {
                    if (item.Length > 0)
                    {
                        item.Append(";");
                    }
                    item.Append(option);
                }
                // Stored as an Order child of the OPS setting element, joined the same way as
                // OPSOption.
                SetSetting(SettingType.OPS, "Order", item.ToString(), false);
            }
        }

        #endregion

        #region AlertsForUser

        public Guid InstantMessageStatusUid
        {
            get { return GetProperty<Guid>("InstantMessageStatusUid", true); }
        }
        #endregion


        public XmlDocument Xml
        {
            // Exposes the live tree, so changes made through this reference are seen at once by
            // every getter.
            get { return document; }
        }


        #region properties for user preferences RequiredFieldBackColor,ListSelectionForecolor, etc

        public Guid UserSettingUid
        {
            get { return GetProperty<Guid>("UserSettingUid", true); }
        }

        public Color RequiredFieldBackColor
        {
            get
            {
                // GetElement is given create as true, so this builds
                // Properties/RequiredColor/SelectionColor when it is absent. A missing attribute
                // falls back to a named colour.
                XmlElement element = GetElement("RequiredColor/SelectionColor", true);
                string backColorValue = XmlUtil.GetAttributeValue<string>(element, "BackColor", "LightGoldenrodYellow");
                ColorConverter cc = new ColorConverter();
                // ColorConverter accepts known colour names as well as other colour string forms;
                // text it cannot parse makes the conversion throw.
                return (Color)cc.ConvertFromString(backColorValue);
            }
        }

        public Color RequiredFieldForeColor
        {
            get
            {
                XmlElement element = GetElement("RequiredColor/SelectionColor", true);
                string foreColorValue = XmlUtil.GetAttributeValue<string>(element, "ForeColor", "Black");
                ColorConverter cc = new ColorConverter();
                return (Color)cc.ConvertFromString(foreColorValue);
            }
        }


        public Color ListSelectionBackColor
        {
            get
            {
                XmlElement element = GetElement("SelectionColor/SelectionColor", true);
                string backColorValue = XmlUtil.GetAttributeValue<string>(element, "BackColor", "LightSteelBlue");
                ColorConverter cc = new ColorConverter();
                return (Color)cc.ConvertFromString(backColorValue);
            }
        }

        public Color ListSelectionForeColor
        {
            get
            {
                XmlElement element = GetElement("SelectionColor/SelectionColor", true);
                string foreColorValue = XmlUtil.GetAttributeValue<string>(element, "ForeColor", "Navy");
                ColorConverter cc = new ColorConverter();
                return (Color)cc.ConvertFromString(foreColorValue);
            }
        }

        public Color PatientInputBackColor
        {
            get
            {
                XmlElement element = GetElement("PatientInputColor/SelectionColor", true);
                string backColorValue = XmlUtil.GetAttributeValue<string>(element, "BackColor", "LightSteelBlue");
                ColorConverter cc = new ColorConverter();
                return (Color)cc.ConvertFromString(backColorValue);
            }
        }

        public Color PatientInputForeColor
        {
            get
            {
                XmlElement element = GetElement("PatientInputColor/SelectionColor", true);
                string foreColorValue = XmlUtil.GetAttributeValue<string>(element, "ForeColor", "Navy");
                ColorConverter cc = new ColorConverter();
                return (Color)cc.ConvertFromString(foreColorValue);
            }
        }

        public bool TryDeleteBeforeMerge
        {
            get { return GetProperty<bool>("TryDelete", true); }
        }

        public Guid VisitSaveAddInUid
        {
            get { return GetProperty<Guid>("VisitSaveAddInUid", true); }
        }

        public bool UseNewOPSRPN
        {
            // Both UseNew flags are constants and do not depend on the document.
            get { return true; }
        }

        public bool UseNewOPS
        {
            get { return true; }
        }

        public Guid VisitAsTextTemplateUid  //returns Guid.Empty if nothing is set
        {
            // Guid.Empty here lets GetFormattingTemplate drop to its built-in visit template.
            get { return GetProperty<Guid>("FormattingTemplateUid", true); }
        }

        public Guid CheckoutPlanTemplateUid
        {
            get { return GetProperty<Guid>("CheckoutPlanTemplateUid", true); }
        }

        //RPN Print button UID, pressing this button will print the Order for this visit
        public Guid RPNPrintButtonUid
        {
            get { return GetProperty<Guid>("RPNPrintButtonUid", true); }
        }

        public Guid OPSPrintButtonUid
        {
            get { return GetProperty<Guid>("OPSPrintButtonUid", true); }
        }

        public bool DisplayPrinterDialog
        {
            get { return GetProperty<bool>("DisplayPrinterDialog", true); ; }
        }

        public bool IsProvider
        {
            get
            {
                return GetProperty<bool>("IsProvider", true); ;
            }
        }

        public string CustomerName
        {
            get
            {
                // The path starts with "./" from the document node, so it matches only when the
                // root element is named CurrentUser; an absent Customer element gives an empty
                // string.
                XmlElement element = (XmlElement)document.SelectSingleNode("./CurrentUser/License/Customer");
                if (element == null)
                {
                    return string.Empty;
                }

                return XmlUtil.GetAttributeValue<string>(element, "name", string.Empty);
            }
        }

        public string CustomerNumber
        {
            get
            {
                XmlElement element = (XmlElement)document.SelectSingleNode("./CurrentUser/License/Customer");
                if (element == null)
                {
                    return string.Empty;
                }

                return XmlUtil.GetAttributeValue<string>(element, "number", string.Empty);
            }
        }

        public Guid RxConsentFormattingTemplateUid
        {
            get { return GetProperty<Guid>("RxConsentFormattingTemplateUid", true); }
        }
        #endregion

        /// <summary>
        /// Retrieves the value of a particular property
        /// </summary>
        /// <param name="propName">Name of the property as it exists in the PRM Element Metadata for CurrentUser</param>
        /// <returns></returns>
        public T GetPropertyGeneric<T>(string propName, bool isProperty, T defaultValue = default(T))
        {
            // Same lookup as GetProperty. A missing element returns defaultValue, and an empty
            // element returns default(T).
            propName = propName.Replace(' ', '_');
            XmlElement element;
            if (isProperty)
            {
                element = (XmlElement)document.SelectSingleNode("//CurrentUser/Properties/" + propName);
            }
            else
            {
                element = (XmlElement)document.SelectSingleNode("//CurrentUser/" + propName);
            }
            if (element == null)
            {
                return defaultValue;
            }

            if (string.IsNullOrEmpty(element.InnerText))
            {
                return default(T);
            }
            return (T)ObjectHelper.ConvertType(element.InnerText, typeof(T));
        }

        public Guid? KdbConfigurationUid
        {
            // For Guid? the type default is null, so a missing or empty element reads as null
            // rather than Guid.Empty.
            get { return GetProperty<Guid?>("KdbConfigurationUid", true); }
        }

        /// <summary>
        /// Plain in-memory value, not stored in the XML document.
        /// </summary>
        public string RibbonConfiguration { get; set; }

        /// <summary>
        /// Copies the user uid and login into a small DTO taken at the moment of the call; later
        /// document changes are not reflected in it.
        /// </summary>
        public CurrentUserDto GetLoggedInUser()
        {
            return new CurrentUserDto()
            {
                UserUid = this.CurrentUserUid,
                Login = this.Login,
            };
        }

        /// <summary>
        /// Looks for a ViewMode element whose uid matches the graphic note and maps its stored name
        /// to the enum. A missing setting, a missing element or an unrecognised name all give
        /// FitWidth.
        /// </summary>
        public AttachmentBase.ViewModes GetGraphicNoteViewMode(Guid graphicNoteUid)
        {
            XmlElement graphicNoteSetting = GetSettingElement("GraphicNote");
            if (graphicNoteSetting != null)
            {
                XmlElement viewModeElement = (XmlElement)graphicNoteSetting.SelectSingleNode("//ViewMode[@uid=\"" + graphicNoteUid.ToString() + "\"]");
                if (viewModeElement != null)
                {
                    // The stored text is the enum name written by SetGraphicNoteViewMode. A saved
                    // FitWidth has no case of its own and reaches the same default.
                    switch (viewModeElement.GetAttribute("ViewMode"))
                    {
                        case "Actual":
                            return AttachmentBase.ViewModes.Actual;
                        case "Fit":
                            return AttachmentBase.ViewModes.Fit;
                        case "FitHeight":
                            return AttachmentBase.ViewModes.FitHeight;
                    }
                }
            }
            return AttachmentBase.ViewModes.FitWidth;
        }

        /// <summary>
        /// Finds or creates the ViewMode element for this note under the GraphicNote setting and
        /// overwrites its ViewMode attribute, so there is at most one entry per uid.
        /// </summary>
        public void SetGraphicNoteViewMode(Guid graphicNoteUid, AttachmentBase.ViewModes viewMode)
        {
            XmlElement graphicNoteSetting = GetSettingElement("GraphicNote");
            XmlElement viewModeElement = (XmlElement)graphicNoteSetting.SelectSingleNode("//ViewMode[@uid=\"" + graphicNoteUid.ToString() + "\"]");
            if (viewModeElement == null)
            {
                viewModeElement = document.CreateElement("ViewMode");
                viewModeElement.SetAttribute("uid", graphicNoteUid.ToString());
                graphicNoteSetting.AppendChild(viewModeElement);
            }
            viewModeElement.SetAttribute("ViewMode", viewMode.ToString());
        }

        public bool GetMessageDispaySetting(Guid messageTypeUid)
        {
            XmlElement messagingSetting = GetSettingMessagingElement(messageTypeUid);

            // A message type with no display attribute is treated as displayed; the getter may
            // still create or tag the Messaging element as a side effect.
            return XmlUtil.GetAttributeValue<bool>(messagingSetting, "display", true);
        }

        /// <summary>
        /// Writes the display flag as "True" or "False" on the element that
        /// GetSettingMessagingElement finds or creates for this type.
        /// </summary>
        public void SetMessageDisplaySetting(Guid messageTypeUid, bool display)
        {
            XmlElement messagingSetting = GetSettingMessagingElement(messageTypeUid);
            messagingSetting.SetAttribute("display", display.ToString());
        }

        private XmlElement GetSettingMessagingElement(Guid messageTypeUid)
        {
            string xPath = string.Format("//CurrentUser/Settings/{0}[@uid=\"{1}\"]",
                            GetSettingType(SettingType.Messaging), messageTypeUid);
            XmlElement messagingSetting = (XmlElement)document.SelectSingleNode(xPath);
            // When there is no element for this message type yet, an untagged Messaging setting
            // element is tagged with this uid; if it already belongs to another type, a new
            // element is added beside it so each type keeps its own display flag.
            if (messagingSetting == null)
            {
                messagingSetting = GetSettingElement(SettingType.Messaging);
                if (messagingSetting.HasAttribute("uid"))
                {
                    XmlElement created = document.CreateElement(messagingSetting.Name);
                    messagingSetting.ParentNode.AppendChild(created);
                    messagingSetting = created;
                }
                messagingSetting.SetAttribute("uid", messageTypeUid.ToString());
            }

            return messagingSetting;
        }

        /// <summary>
        /// Returns stored default markup for a message type and subtype from the
        /// usermessagedefaults settings element, or null when nothing applies.
        /// </summary>
        public string GetMessageUserDefaults(Guid messageTypeUid, Guid messageSubTypeUid)
        {
            XmlElement defaults = GetSettingElement("usermessagedefaults");
            if (defaults == null)
            {
                return null;
            }

            // First choice is an exact match on both the type and subtype attributes.
            XmlElement element = (XmlElement) defaults.SelectSingleNode(string.Format("//*[@MessageTypeUid='{0}' and @MessageSubTypeUid='{1}']", messageTypeUid.ToString(), messageSubTypeUid.ToString()));
            if (element != null)
            {
                return element.InnerXml;
            }

            // The fallbacks are tried only when a specific subtype was asked for: first the same
            // type with an empty subtype, then any entry whose type is empty. A request with an
            // empty subtype and no exact match returns null.
            if (messageSubTypeUid != Guid.Empty)
            {
                element = (XmlElement)defaults.SelectSingleNode(string.Format("//*[@MessageTypeUid='{0}' and @MessageSubTypeUid='{1}']", messageTypeUid.ToString(), Guid.Empty.ToString()));
                if (element != null)
                {
                    return element.InnerXml;
                }

                element = (XmlElement)defaults.SelectSingleNode(string.Format("//*[@MessageTypeUid='{0}']", Guid.Empty.ToString()));
                if (element != null)
                {
                    return element.InnerXml;
                }
            }
            return null;
        }

        /// <summary>
        /// Reads from //CurrentUser/practicesettings, the element LoadPracticeSettings builds; for
        /// example name "X" reads practicesettings/X.
        /// </summary>
        public T GetPracticeSetting<T>(string name)
        {
            return this.GetProperty<T>("practicesettings/" + name, false);
        }

        /// <summary>
        /// Returns false when no AuditEventConfiguration has the given Name, and also when the
        /// matching element lacks an AuditEvent attribute.
        /// </summary>
        public bool GetAuditEventConfiguration(string name)
        {
            XmlElement child = (XmlElement)document.SelectSingleNode("./CurrentUser/AuditEventConfigurations/AuditEventConfiguration[@Name='" + name + "']");
            if (child == null)
            {
                return false;
            }
            return XmlUtil.GetAttributeValue<bool>(child, "AuditEvent", false);
        }

        /// <summary>
        /// True when the first Asset with this Name has a Count above zero.
        /// </summary>
        public bool HasLicense(string productCode)
        {
            int num = this.GetLicenseCount(productCode);
            return (num > 0);
        }

        /// <summary>
        /// Uses only the first Asset element with a matching Name. A missing element or Count
        /// attribute gives 0.
        /// </summary>
        public int GetLicenseCount(string productCode)
        {
            XmlElement child = (XmlElement)document.SelectSingleNode("./CurrentUser/License/Asset[@Name=\"" + productCode + "\"]");
            if (child == null)
            {
                return 0;
            }
            return XmlUtil.GetAttributeValue<int>(child, "Count", 0);
        }

        public DateTime GetUsageEndDate(string productCode)
        {
            XmlElement child = (XmlElement)document.SelectSingleNode("./CurrentUser/License/Asset[@Name=\"" + productCode + "\"]");
            if (child == null)
            {
                return DateTime.MinValue;
            }
            return XmlUtil.GetAttributeValue<DateTime>(child, "UsageEndDate", DateTime.MinValue);
        }

        public string GetLicenseKey(string productCode)
        {
            XmlElement child = (XmlElement)document.SelectSingleNode("./CurrentUser/License/Asset[@Name=\"" + productCode + "\"]");
            if (child == null)
            {
                return string.Empty;
            }
            return XmlUtil.GetAttributeValue<string>(child, "LicenseKey", string.Empty);
        }

        /// <summary>
        /// Unlike GetLicenseKey, this visits every Asset with the product code, skips empty keys,
        /// and returns an empty array when there are none.
        /// </summary>
        public string[] GetLicenseKeys(string productCode)
        {
            XmlNodeList nodes = document.SelectNodes("./CurrentUser/License/Asset[@Name=\"" + productCode + "\"]");
            if ((nodes == null) || (nodes.Count == 0))
            {
                return new string[0];
            }
            List<string> strings = new List<string>();
            foreach (XmlElement element in nodes)
            {
                string attributeValue = XmlUtil.GetAttributeValue<string>(element, "LicenseKey", string.Empty);
                if (!string.IsNullOrEmpty(attributeValue))
                {
                    strings.Add(attributeValue);
                }
            }
            return strings.ToArray();
        }

        /// <summary>
        /// Checks whether any CONTENTDEVPARTNER asset carries the given key, comparing without
        /// regard to case; for example "abc" matches "ABC".
        /// </summary>
        public bool IsContentDevelopmentPartner(string contentLicenseKey)
        {
            XmlNodeList nodes = document.SelectNodes("./CurrentUser/License/Asset[@Name=\"CONTENTDEVPARTNER\"]");
            if ((nodes == null) || (nodes.Count == 0))
            {
                return false;
            }
            foreach (XmlElement element in nodes)
            {
                string attributeValue = XmlUtil.GetAttributeValue<string>(element, "LicenseKey", string.Empty);
                if (string.Compare(attributeValue, contentLicenseKey, true) == 0)
                {
                    return true;
                }
            }
            return false;
        }

        public XmlElement License
        {
            get
            {
                return (XmlElement)document.SelectSingleNode("./CurrentUser/License");
            }
        }


        /// <summary>
        /// Shows a modal OK box naming the unlicensed function and whom to contact.
        /// </summary>
        public static void NotifyMissingLicense(IWin32Window parent, string name, string contact = "your reseller")
        {
            MessageBox.Show(parent, "The function " + name + " is not licensed.  Please contact " + contact + " to purchase the correct license.", "Not Licensed", MessageBoxButtons.OK);
        }

        /// <summary>
        /// Returns true when the product count is positive. Otherwise it returns false and shows
        /// the not-licensed box unless suppressMessage is set.
        /// </summary>
        public bool ValidateLicense(string productCode, IWin32Window parent, string name, string contact = "your reseller", bool suppressMessage = false)
        {
            if (GetLicenseCount(productCode) > 0)
            {
                return true;
            }
            if (!suppressMessage)
            {
                NotifyMissingLicense(parent, name, contact);
            }
            return false;
        }


        ///<summary>
        /// Returns true if this user holds one of the two patient portal product codes.
        ///</summary>
        public bool ValidatePortal(IWin32Window parent)
        {
            // Both portal codes must be missing before the message is shown; a count in either one
            // passes.
            if ((GetLicenseCount("PATPORT") == 0) &&
                (GetLicenseCount("PATPORT2") == 0))
            {
                NotifyMissingLicense(parent, "Patient Portal");
                return false;
            }
            return true;
        }

        public bool ValidatePersiviaAUC(IWin32Window parent)
        {
            // Passes when any of the four codes has a non-zero count, and shows the message only
            // when all four are zero.
            if ((GetLicenseCount("540072") == 0) &&
                (GetLicenseCount("540073") == 0) &&
                (GetLicenseCount("540081") == 0) &&
                (GetLicenseCount("540083") == 0))
            {
                NotifyMissingLicense(parent, "Persivia AUC CDSM");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Takes the larger count of the first two codes checked by ValidatePersiviaAUC rather than
        /// their sum; for example counts 3 and 5 give 5.
        /// </summary>
        public int GetPersiviaAUCLicenseCount()
        {
            return Math.Max(GetLicenseCount("540072"), GetLicenseCount("540073"));
        }

        /// <summary>
        /// Same max rule over the other two codes from ValidatePersiviaAUC.
        /// </summary>
        public int GetPersiviaAUCLicenseFTECount()
        {
            return Math.Max(GetLicenseCount("540081"), GetLicenseCount("540083"));
        }

        /// <summary>
        /// Passes when either of the two codes has a count; otherwise it shows the not-licensed box
        /// and returns false.
        /// </summary>
        public bool ValidateImoIntelligentProblemList(IWin32Window parent)
        {
            if ((GetLicenseCount("540076") == 0) && (GetLicenseCount("540086") == 0))
            {
                NotifyMissingLicense(parent, "IMO – Intelligent Problem List");
                return false;
            }

            return true;
        }

        //returns the EMR or PM provider license counts element
        public XmlElement GetLicenseCount(ProviderBase.ProviderRoleIDs providerRole, ProviderBase.ProviderLicenses providerLicense)
        {
            string xpath;

            // Bit test: any value that includes the EMR flag selects the EMR counts element, and
            // every other value selects the PM one. The returned element may be null when it is
            // absent from License.
            if ((providerLicense & ProviderBase.ProviderLicenses.EMR) == ProviderBase.ProviderLicenses.EMR)
            {
                xpath = string.Format("./CurrentUser/License/EMRProviderCounts");
            }
            else
            {
                xpath = string.Format("./CurrentUser/License/PMProviderCounts");
            }

            XmlElement licenseCountRoot = (XmlElement)document.SelectSingleNode(xpath);

            return licenseCountRoot;
        }

        #region ???

        /// <summary>
        /// E-prescribing needs a positive ERX license count and the provider's own flag; the
        /// provider is read only when the license check passes.
        /// </summary>
        public bool IsePrescribingEnabled(Provider provider)
        {
            if (this.GetLicenseCount("ERX") <= 0)
            {
                return false;
            }
            else
            {
                return provider.IsePrescribingEnabled;
            }
        }

        #endregion

        /// <summary>
        /// Rebuilds the RequiredFields element from the product parameter of that name. It returns
        /// the parameter, or null when there is none. Any earlier copy is removed first, so
        /// repeated calls do not stack duplicates.
        /// </summary>
        public ListProductParameter LoadRequiredFields(ObjectContext objectContext)
        {
            // The lookup is relative to the document node, so the removal below targets a direct
            // child of the CurrentUser root element.
            XmlElement temp = document.SelectSingleNode("./CurrentUser/RequiredFields") as XmlElement;
            if (temp != null)
            {
                document.DocumentElement.RemoveChild(temp);
            }

            ListProductParameter requiredFields = new ListProductParameterFactory(objectContext).FindFirst("ParameterName={0}", "RequiredFields");
            // With no parameter row the old node is gone and nothing replaces it, so
            // GetRequiredFields finds nothing.
            if (requiredFields == null)
            {
                return null;
            }
            // An empty XMLValue returns the parameter but adds no node.
            if (string.IsNullOrEmpty(requiredFields.XMLValue))
            {
                return requiredFields;
            }

            // The stored XML is parsed in its own document and imported, because a node cannot be
            // appended to a different document without ImportNode.
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(requiredFields.XMLValue);
            temp = (XmlElement)document.ImportNode(xmlDoc.DocumentElement, true);
            document.DocumentElement.AppendChild(temp);
            return requiredFields;
        }

        /// <summary>
        /// Copies the single PracticeSettings row into a practicesettings element, one child per
        /// non-null column. GetPracticeSetting reads those children, and the LoadedPracticeSettings
        /// hook is called afterwards.
        /// </summary>
        protected void LoadPracticeSettings(XmlElement root, ObjectContext objectContext)
        {
            IEntityObjectList<PracticeSettings> objects = objectContext.GetObjects<PracticeSettings>(new FetchSpecification(typeof(PracticeSettings)));
            // More than one row throws an ApplicationException that reports the count.
            if (objects.Count > 1)
            {
                throw new ApplicationException("There should only be 1 practice setting row and there were " + objects.Count);
            }
            PracticeSettings practiceSettings;
            // With no row, a new object from the factory is used, so only columns that are
            // non-null on that new object are written.
            if (objects.Count == 0)
            {
                PracticeSettingsFactory practiceSettingsFactory = new PracticeSettingsFactory(objectContext);
                practiceSettings = practiceSettingsFactory.CreateObject();
            }
            else
            {
                practiceSettings = objects[0];
            }

            XmlElement temp = document.CreateElement("practicesettings");
            root.AppendChild(temp);

            foreach (string columnName in practiceSettings.EntityMap.Columns)
            {
                if (!practiceSettings.IsDBNullValue(columnName))
                {
                    XmlElement element = document.CreateElement(columnName);
                    temp.AppendChild(element);

                    // Columns typed XML are parsed as markup; all others are set as plain text.
                    if (practiceSettings.EntityMap.GetPropertyTypeName(columnName) == "XML")
                    {
                        element.InnerXml = practiceSettings.GetProperty<string>(columnName);
                    }
                    else
                    {
                        element.InnerText = practiceSettings.GetProperty<string>(columnName);
                    }
                }
            }

            LoadedPracticeSettings(practiceSettings);
        }

        /// <summary>
        /// Hook for subclasses, called once the practicesettings element is built, receiving the
        /// row that was used.
        /// </summary>
        protected virtual void LoadedPracticeSettings(PracticeSettings ps)
        {
        }

        /// <summary>
        /// Writes one usergroup element per row returned by UserUserGroupsFactory.FindAllObjects,
        /// with the group uid and name. IsMemberOfGroup queries these elements.
        /// </summary>
        protected void LoadUserGroups(ObjectContext objectContext, XmlElement root)
        {
            XmlElement userGroups = document.CreateElement("UserGroups");
            root.AppendChild(userGroups);

            var userGroupsForUser = new UserUserGroupsFactory(objectContext).FindAllObjects();
            foreach (var userUserGroup in userGroupsForUser)
            {
                XmlElement group = document.CreateElement("usergroup");
                userGroups.AppendChild(group);
                group.SetAttribute("UserGroupUid", userUserGroup.UserGroupUid.ToString());
                group.SetAttribute("Name", userUserGroup.Name);

            }
        }


        /// <summary>
        /// Writes the UI configurations linked to this user's setting record as item elements, in
        /// ascending DisplayOrder.
        /// </summary>
        protected void LoadFndConfigurations(XmlElement root, ObjectContext objectContext)
        {
            XmlElement exit = document.CreateElement("fndconfigurations");
            root.AppendChild(exit);

            FetchSpecification<RelUIConfigurationUserSetting> fs1;
            IEntityObjectList<RelUIConfigurationUserSetting> relUIs;
            FetchSpecification<RelUIConfigurationUserSetting> fs = new FetchSpecification<RelUIConfigurationUserSetting>(objectContext);
            // UserSettingUid is read from Properties, so that property must already be in the
            // document; otherwise the filter uses Guid.Empty.
            fs.Qualifier = Qualifier.Format("UserSettingUid = {0}", UserSettingUid);
            // The span loads the related configuration with each link row, so Name and Notes are
            // read from that related object.
            fs.Spans = new[] { "ListUIConfiguration" };
            fs.SortOrderings = new[] { new PropertyComparer("DisplayOrder", SortDirection.Ascending), };
            fs1 = fs;
            relUIs = fs1.GetObjects();

            foreach (RelUIConfigurationUserSetting relUI in relUIs)
            {
                XmlElement element = document.CreateElement("item");
                exit.AppendChild(element);

                element.SetAttribute("Uid", relUI.UIConfigurationUid.ToString());
                element.SetAttribute("Name", relUI.UIConfiguration.Name);
                element.SetAttribute("Notes", relUI.UIConfiguration.Notes);
                element.SetAttribute("DisplayOrder", relUI.DisplayOrder.ToString());
            }
        }

        /// <summary>
        /// True when a usergroup element with this uid exists. The uid is formatted with
        /// Guid.ToString(), so the stored attribute must use the same form, as LoadUserGroups
        /// writes it.
        /// </summary>
        public bool IsMemberOfGroup(Guid userGroupUid)
        {
            XmlElement child = document.SelectSingleNode("./CurrentUser/UserGroups/usergroup[@UserGroupUid='" + userGroupUid.ToString() + "']") as XmlElement;
            return (child != null);
        }

        /// <summary>
        /// Matches the group name exactly and with case, against the Name attribute written by
        /// LoadUserGroups.
        /// </summary>
        public bool IsMemberOfGroup(string name)
        {
            XmlElement child = document.SelectSingleNode("./CurrentUser/UserGroups/usergroup[@Name='" + name + "']") as XmlElement;
            return (child != null);
        }

        /// <summary>
        /// Reads //CurrentUser/clinicalnotetypes items in DisplayOrder order. GetItems creates the
        /// container when it is missing, so the result may be an empty list.
        /// </summary>
        public List<UserSettingClinicalNoteType> GetClinicalNoteTypes(string formattingModelType = null)
        {
            List<UserSettingClinicalNoteType> ret = new List<UserSettingClinicalNoteType>();
            List<XmlElement> clinicalNoteTypes = GetItems("clinicalnotetypes", false);

            foreach (XmlElement clinicalNoteType in clinicalNoteTypes)
            {
                Guid typeUid = XmlUtil.GetAttributeValue(clinicalNoteType, "Uid", Guid.Empty);
                int displayOrder = XmlUtil.GetAttributeValue(clinicalNoteType, "DisplayOrder", 0);
                string name = clinicalNoteType.GetAttribute("Name");
                // IncludeInCreate comes from a child element and defaults to true.
                bool includeInCreate = XmlUtil.GetElementValue(clinicalNoteType, "IncludeInCreate", true);

                // When a model type is given, the child element of that name supplies the
                // formatting template Uid. With no model type, or no such child, TemplateUid is
                // Guid.Empty.
                XmlElement formattingElement = formattingModelType == null ? null : XmlUtil.GetChildElement(clinicalNoteType, formattingModelType);
                Guid formattingTemplateUid = formattingElement == null ? Guid.Empty : XmlUtil.GetAttributeValue(formattingElement, "Uid", Guid.Empty);

                ret.Add(new UserSettingClinicalNoteType()
                {
                     DisplayOrder = displayOrder,
                     IncludeInCreate = includeInCreate,
                     Name = name,
                     TemplateUid = formattingTemplateUid,
                     Uid= typeUid
                });
            }

            return ret;
        }

        /// <summary>
        /// Picks the formatting template for a note type and model. A matching note type with its
        /// own template wins. Failing that, the first note-type entry with an empty Uid that has a
        /// template acts as a fallback. Failing both, a per-model default applies.
        /// </summary>
        public Guid GetFormattingTemplate(Guid clinicalNoteTypeUid, string modelType)
        {
            Guid templateUid = Guid.Empty;
            foreach (UserSettingClinicalNoteType noteType in GetClinicalNoteTypes(modelType))
            {
                if (noteType.Uid == clinicalNoteTypeUid)
                {
                    if (noteType.TemplateUid == Guid.Empty)
                    {
                        // A matching entry with no template of its own is skipped, and the search
                        // continues.
                        continue;
                    }
                    templateUid = noteType.TemplateUid;
                    break;
                }
                // An entry with an empty Uid serves as the fallback, and only while no template
                // has been chosen yet, so the first such entry with a template is kept. For
                // example, entries (empty uid, T1) then (X, T2) give T2 for X and T1 for any other
                // note type.
                if ((noteType.Uid == Guid.Empty) && (templateUid == Guid.Empty))
                {
                    templateUid = noteType.TemplateUid;
                }
            }
            // Per-model defaults. An unknown model type leaves Guid.Empty.
            if (templateUid == Guid.Empty)
            {
                switch (modelType)
                {
                    case "visittext":
                        templateUid = this.VisitAsTextTemplateUid;
                        if (templateUid.Equals(Guid.Empty))
                        {
                            templateUid = SystemGuid.DefaultVisitTemplate;
                        }
                        break;

                    case "noteapproval":
                        templateUid = SystemGuid.DefaultRPNTemplate;
                        break;

                    case "rpn":
                        // The rpn model reads FormattingTemplateUid from the FNC setting group and
                        // falls back to a system template when it is unset.
                        templateUid = this.GetSetting<Guid>(SettingType.FNC, "FormattingTemplateUid", SystemGuid.RPNVisitFormVersion2Template);
                        break;

                    case "checkoutplan":
                        templateUid = this.CheckoutPlanTemplateUid;
                        if (templateUid == Guid.Empty)
                        {
                            templateUid = SystemGuid.DefaultCheckoutTemplate;
                        }
                        break;
                }
            }
            return templateUid;
        }

        /// <summary>
        /// The form name goes through ValidXmlName so it can be used as an element name under
        /// formLayout. Null means there is no saved layout.
        /// </summary>
        public XmlElement GetFormLayout(string formName)
        {
            return (XmlElement)document.SelectSingleNode("./CurrentUser/formLayout/" + XmlUtil.ValidXmlName(formName, true));
        }

        /// <summary>
        /// Finds a Forms element by Name under the RequiredFields node loaded by
        /// LoadRequiredFields; returns null when there is none.
        /// </summary>
        public XmlElement GetRequiredFields(string name)
        {
            XmlElement child = document.SelectSingleNode("./CurrentUser/RequiredFields/Forms[@Name=\"" + name + "\"]") as XmlElement;
            return child;
        }

        /// <summary>
        /// Forwards the definition's name and default to the defaulting overload.
        /// </summary>
        public T GetOtherSettings<T>(OtherSettingDefinition<T> setting) 
        {
            T value = this.GetOtherSettings<T>(setting.Name, setting.DefaultValue);
            return value;
        }

        /// <summary>
        /// Other settings are attributes of Properties/OtherSettings; when that element is missing,
        /// default(T) is returned.
        /// </summary>
        public T GetOtherSettings<T>(string name)
        {
            XmlElement otherSettings = (XmlElement)document.SelectSingleNode("./CurrentUser/Properties/OtherSettings");
            if (otherSettings == null)
            {
                return default(T);
            }
            return XmlUtil.GetAttributeValue<T>(otherSettings, name);
        }

        /// <summary>
        /// defaultValue is cast to T, so it must be a T, or null for reference and nullable types,
        /// or the cast throws.
        /// </summary>
        public T GetOtherSettings<T>(string name, object defaultValue)
        {
            XmlElement otherSettings = (XmlElement)document.SelectSingleNode("./CurrentUser/Properties/OtherSettings");
            if (otherSettings == null)
            {
                return (T) defaultValue;
            }
            return XmlUtil.GetAttributeValue<T>(otherSettings, name, (T) defaultValue);
        }

        #region Current Batch

        /// <summary>
        /// True when the ARBatch setting holds a non-empty batch uid; reading it may create the
        /// ARBatch setting element.
        /// </summary>
        public bool HasBatchReference
        {
            get
            {
                return ARBatchUid != Guid.Empty;
            }
        }

        /// <summary>
        /// Fetches the referenced batch from the context; null when no batch uid is set.
        /// </summary>
        public ARBatch GetARBatch(ObjectContext objectContext)
        {
            if (ARBatchUid != Guid.Empty)
            {
                return new ARBatchFactory(objectContext).FindObject((object)ARBatchUid);
            }
            return null;
        }

        /// <summary>
        /// Read from the ARBatchUid attribute of Settings/ARBatch, which SetARBatch maintains.
        /// </summary>
        public Guid ARBatchUid
        {
            get
            {
                XmlElement batchUid = GetSettingElement("ARBatch");
                return XmlUtil.GetAttributeValue(batchUid, "ARBatchUid", Guid.Empty);
            }
        }

        public string ARBatchName
        {
            get
            {
                XmlElement batchElement = GetSettingElement("ARBatch");
                return XmlUtil.GetAttributeValue<string>(batchElement, "Name", null);
            }
        }

        /// <summary>
        /// Stored as a Required attribute on the element for SettingType.ARBatch; it defaults to
        /// false.
        /// </summary>
        public bool ARBatchRequired
        {
            get
            {
                XmlElement batchUid = GetSettingElement(SettingType.ARBatch);
                return XmlUtil.GetAttributeValue(batchUid, "Required", false);
            }
            set
            {
                XmlElement batchUid = GetSettingElement(SettingType.ARBatch);
                batchUid.SetAttribute("Required", value.ToString());
            }
        }

        /// <summary>
        /// Asks SuperbillProcedure for the batch a new procedure should use, starting from the
        /// current batch. When the answer is a different batch, it becomes the user's current
        /// batch.
        /// </summary>
        public ARBatch GetAutoAssignedBatchForNewSuperbillProcedure(ObjectContext objectContext, FinancialCenter financialCenter)
        {
            bool vitalsIsActive = true;
            bool orderJobEngineActive;
            // vitalsIsActive is always passed as true, and the out flag is not used here.
            ARBatch arBatch = SuperbillProcedure.GetAutoAssignedBatchForNewSuperbillProcedure(objectContext, this.CurrentUserUid, this.ARBatchUid, financialCenter,out orderJobEngineActive, vitalsIsActive);

            // A null result, or the same batch, leaves the stored batch untouched.
            if (arBatch != null && arBatch.ARBatchUid != this.ARBatchUid)
            {
                SetARBatch(arBatch);
            }
            return arBatch;
        }

        /// <summary>
        /// Stores the given batch as the user's current batch in Settings/ARBatch. A batch that is
        /// not Open, or is inactive, is treated as null, which clears the setting.
        /// </summary>
        public virtual void SetARBatch(ARBatch arbatch)
        {
            ARBatch arBatch = arbatch;
            XmlElement batchUid = GetSettingElement("ARBatch");

            Guid oldBatchUid = XmlUtil.GetAttributeValue<Guid>(batchUid, "ARBatchUid", Guid.Empty);
            if (arbatch != null)
            {
                // For example, a closed batch leads to ARBatchUid being set to Guid.Empty and Name
                // removed, even though a batch was passed in.
                if (arbatch.ARBatchState != ARBatchStateEnum.Open || arbatch.Inactive)
                {
                    arBatch = null;
                }
            }
            // An open batch already stored is left as is and nothing is rewritten.
            if (arBatch != null && arBatch.ARBatchUid == oldBatchUid)
            {
                //batch has not changed
                return;
            }

            // Clearing writes the empty Guid instead of removing the attribute, so ARBatchUid
            // reads Guid.Empty and HasBatchReference is false.
            if (arBatch == null)
            {
                batchUid.SetAttribute("ARBatchUid", Guid.Empty.ToString());
                batchUid.RemoveAttribute("Name");
            }
            else
            {
                batchUid.SetAttribute("ARBatchUid", arBatch.ARBatchUid.ToString());
                batchUid.SetAttribute("Name", arBatch.Name);
            }

        }

        #endregion

        /// <summary>
        /// Records the chosen filter uid on a Filter element keyed by control type and subtype
        /// under Settings/MedicationHxFilter, overwriting any previous value.
        /// </summary>
        public void SetPatientMedicationHistoryFilter(Guid filterUid)
        {
            const string controlType = "ControlMedicationHxFilter";
            const string controlSubType = "ControlMedicationHistory" + "Medication History";

            // The subtype constant is the two strings joined with no separator, and the stored
            // SubType attribute must match it exactly.
            string xpath = string.Format("Settings/MedicationHxFilter/Filter[@Type='{0}' and @SubType='{1}']", controlType, controlSubType);
            XmlElement filter = GetElement(xpath, false);
            filter.SetAttribute("FilterUid", filterUid.ToString());
        }

        /// <summary>
        /// Appends one desktopcontrol element per row to //CurrentUser/desktopcontrols, which
        /// GetElement creates when missing. Existing children are not removed, so calling it twice
        /// lists controls twice.
        /// </summary>
        public void SetDesktopControls(RelUserPRMDesktopControl[] relUserPRMDesktopControls)
        {
            // The RelUserPRMDesktopControlUid attribute written below is the key SaveDesktopData
            // uses to find the row again.
            XmlElement desktopcontrols = GetElement("desktopcontrols", false);
            foreach (RelUserPRMDesktopControl relUserPRMDesktopControl in relUserPRMDesktopControls)
            {
                XmlElement element = document.CreateElement("desktopcontrol");
                desktopcontrols.AppendChild(element);
                SetAttribute(element, relUserPRMDesktopControl, "DisplayOrder");
                SetAttribute(element, relUserPRMDesktopControl, "ColumnNumber");
                SetAttribute(element, relUserPRMDesktopControl, "Height");
                SetAttribute(element, relUserPRMDesktopControl, "RelUserPRMDesktopControlUid");
                // A primary or secondary child is written only when that slot has a control uid;
                // its saved data, if any, becomes the child's markup.
                if (relUserPRMDesktopControl.PrimaryDesktopControlUid != Guid.Empty)
                {
                    XmlElement primary = document.CreateElement("primary");
                    element.AppendChild(primary);
                    primary.SetAttribute("DesktopControlUid", relUserPRMDesktopControl.PrimaryDesktopControlUid.ToString());
                    primary.SetAttribute("RefreshInterval", relUserPRMDesktopControl.PrimaryRefreshInterval.ToString());
                    primary.SetAttribute("AssemblyQualifiedName", relUserPRMDesktopControl.PrimaryDesktopControl.AssemblyQualifiedName);
                    if (!string.IsNullOrEmpty(relUserPRMDesktopControl.PrimaryData))
                    {
                        primary.InnerXml = relUserPRMDesktopControl.PrimaryData;
                    }
                }
                if (relUserPRMDesktopControl.SecondaryDesktopControlUid != Guid.Empty)
                {
                    XmlElement secondary = document.CreateElement("secondary");
                    element.AppendChild(secondary);
                    secondary.SetAttribute("DesktopControlUid", relUserPRMDesktopControl.SecondaryDesktopControlUid.ToString());
                    secondary.SetAttribute("RefreshInterval", relUserPRMDesktopControl.SecondaryRefreshInterval.ToString());
                    secondary.SetAttribute("AssemblyQualifiedName", relUserPRMDesktopControl.SecondaryDesktopControl.AssemblyQualifiedName);
                    if (!string.IsNullOrEmpty(relUserPRMDesktopControl.SecondaryData))
                    {
                        secondary.InnerXml = relUserPRMDesktopControl.SecondaryData;
                    }
                }
            }
        }

        /// <summary>
        /// Uses the enum member's name as the child element name under customnoteprints; for
        /// example RPN reads ./RPN. Returns null when that child is absent.
        /// </summary>
        public XmlElement GetCustomNotePrint(CurrentUserBase.CustomNotePrint cnp)
        {
            XmlElement customNotes = GetElement("customnoteprints", false);
            XmlElement customNote = (XmlElement)customNotes.SelectSingleNode("./" + cnp);
            return customNote;
        }

        /// <summary>
        /// Returns the first report child of contextpatientprints, or null; the container is
        /// created when missing.
        /// </summary>
        public XmlElement GetPatientPrints()
        {
            XmlElement prints = GetElement("contextpatientprints", false);
            XmlElement patientPrints = (XmlElement)prints.SelectSingleNode("./report");
            return (patientPrints);
        }

        /// <summary>
        /// Uses the add-in enum member's name as the element name under addins, so a single member
        /// maps to one element, for example Vitals to ./Vitals.
        /// </summary>
        public XmlElement GetAddIn(AddIn addInType)
        {
            XmlElement currentUserAddIns = GetElement("addins", false);
            XmlElement addInElement = (XmlElement) currentUserAddIns.SelectSingleNode("./" + addInType);
            return addInElement;
        }

        /// <summary>
        /// Returns every lm element under ListMisc whose ListType equals the argument; the list is
        /// empty when none match.
        /// </summary>
        public XmlNodeList GetListMiscByListType(string sListType)
        {
            XmlNodeList xnList = document.SelectNodes("/CurrentUser/ListMisc/lm[@ListType=\"" + sListType + "\"]");

            return xnList;
        }


        /// <summary>
        /// True when any ch element has a ClearingHouseType of 4 or 5 and is not inactive. Any
        /// failure while reading, such as a missing attribute or non-numeric text, makes the whole
        /// answer false.
        /// </summary>
        public bool IsDemographicsOrEnrollmentClearinghouseActive()
        {
            bool active = false;
            try
            {
                XmlNodeList clearingHouses = document.SelectNodes("/CurrentUser/Clearinghouse/ch");

                if (clearingHouses != null && clearingHouses.Count > 0)
                {
                    int clearingHouseType = -1;

                    bool isInactive = true;
                    foreach (XmlNode node in clearingHouses)
                    {
                        // Both attributes are read by indexer, so a ch element missing either one
                        // throws, which the catch turns into false.
                        clearingHouseType = Convert.ToInt32(node.Attributes["ClearingHouseType"].Value);
                        isInactive = Convert.ToBoolean(node.Attributes["Inactive"].Value);

                        // The first active entry with one of the two type values ends the search.
                        if (clearingHouseType == 4 || clearingHouseType == 5)
                        {
                            if (!isInactive)
                            {
                                active = true;
                                break;
                            }
                        }
                    }
                }
            }
            catch
            {
                active = false;
            }

            return active;
        }

        #region Elements and getters and setters
        /// <summary>
        /// Returns Element
        /// </summary>
        /// <param name="path">Xml node to find</param>
        /// <param name="isProperty">if the element is a property or not.
        /// IMPORTANT! This will create an element path in the XML Document!!</param>
        /// <returns></returns>
        public XmlElement GetElement(string path, bool isProperty)
        {
            // Normalises path into an absolute path under //CurrentUser, or under
            // //CurrentUser/Properties when isProperty is set, and passes true as the create flag.
            // For example "desktopcontrols" with isProperty false becomes
            // //CurrentUser/desktopcontrols.
            lock (this.loading)
            {
                // A path that already starts with //CurrentUser is used unchanged and isProperty
                // is ignored.
                if (!path.StartsWith("//CurrentUser"))
                {
                    if (path.StartsWith("/"))
                    {
                        // A leading slash is kept, so "/RequiredColor" with isProperty true
                        // becomes //CurrentUser/Properties/RequiredColor.
                        path = "//CurrentUser" + (isProperty ? "/Properties" : "") + path;
                    }
                    else
                    {
                        path = "//CurrentUser/" + (isProperty ? "Properties/" : "") + path;
                    }
                }
                return XmlUtil.GetElement(document, path, true);
            }
        }

        /// <summary>
        /// Returns SortedChildNodes
        /// </summary>
        /// <param name="path">Xml path of node</param>
        /// <param name="isProperty">if the element is a property or not</param>
        /// <returns></returns>
        public List<XmlElement> GetItems(string path, bool isProperty)
        {
            // Returns the item children of the element at path, sorted by DisplayOrder; like
            // GetElement, it creates the element when it is missing.
            lock (this.loading)
            {
                XmlElement element = GetElement(path, isProperty);
                return XmlUtil.GetSortedChildNodes(element, "item", "DisplayOrder", true);
            }
        }

        /// <summary>
        /// IMPORTANT! This will create an element path in the XML Document if it does not exist!!
        /// </summary>
        /// <param name="name">the element path</param>
        /// <returns></returns>
        public XmlElement GetSettingElement(string name)
        {
            // Returns the named child of //CurrentUser/Settings, creating it as an empty element
            // when it is a simple name.
            lock (this.loading)
            {
                // The name is passed through ValidXmlName before the lookup, so lookup and
                // creation use the same element name.
                name = XmlUtil.ValidXmlName(name, true);
                XmlElement element = (XmlElement)document.SelectSingleNode("//CurrentUser/Settings/" + name);
                if (element == null)
                {
                    // Names with a predicate or several steps cannot be created as one element, so
                    // a miss returns null instead. Callers such as GetSetting check for that null.
                    if (name.Contains('[') || name.Contains('/'))
                    {
                        return null;
                    }

                    element = document.CreateElement(name);
                    XmlElement root = (XmlElement)document.SelectSingleNode("//CurrentUser/Settings");
                    // A missing Settings element throws DeveloperException, because the document
                    // has not been built as expected.
                    if (root == null)
                    {
                        throw new DeveloperException("The Settings element could not be found for the current user");
                    }
                    root.AppendChild(element);
                }
                return element;
            }
        }

        /// <summary>
        /// Returns Element
        /// </summary>
        /// <param name="path">the element path</param>
        /// <returns></returns>
        public XmlElement GetSettingElementPath(string path)
        {
            // Pure lookup under Settings; nothing is created, and a miss returns null.
            lock (this.loading)
            {
                XmlElement element = (XmlElement)this.document.SelectSingleNode("//CurrentUser/Settings/" + path);
                return element;
            }
        }

        public XmlElement GetSettingElement(SettingType settingType)
        {
            lock (this.loading)
            {
                // Maps the enum to its node name, then uses the creating lookup above.
                return GetSettingElement(this.GetSettingType(settingType));
            }
        }

        /// <summary>
        /// Returns a setting's text from a child element of that name, or else from an attribute of
        /// that name. Null means the setting element could not be found or created; an empty string
        /// means neither the child nor the attribute exists.
        /// </summary>
        public string GetSetting(string settingType, string settingName)
        {
            lock (this.loading)
            {
                XmlElement settingElement = GetSettingElement(settingType);
                if (settingElement == null)
                {
                    return null;
                }

                settingName = XmlUtil.ValidXmlName(settingName, true);
                // The child element wins over an attribute with the same name.
                XmlElement element = (XmlElement)settingElement.SelectSingleNode(settingName);
                if (element != null)
                {
                    return element.InnerText;
                }
                // GetAttribute returns an empty string for a missing attribute, which
                // GetSetting<T> turns into its default value.
                return GetSettingElement(settingType).GetAttribute(settingName);
            }
        }

        /// <summary>
        /// IMPORTANT! This will create an element path in the XML Document if it does not exist!!
        /// Gets a value from the XML document stored in the location specified by element the setting type and a given 
        /// path indicating where it resides in the XML document.  If the value cannot be found the default 
        /// value specified will be used.
        /// </summary>
        /// <param name="settingType">either the name of the element for the path or a type of setting defined in the enumeration PRMElementMetadata.SettingType</param>
        /// <param name="settingName">either the name of the leaf node or the name of the attribute to be found</param>
        /// <param name="defaultValue">value to be returned of not found in the xml document</param>
        /// <returns></returns>
        public T GetSetting<T>(string settingType, string settingName, T defaultValue)
        {
            lock (this.loading)
            {
                // Null or empty text gives defaultValue; otherwise the text is converted, and text
                // that does not convert makes the conversion throw.
                string sr = GetSetting(settingType, settingName);
                if (string.IsNullOrEmpty(sr))
                {
                    return defaultValue;
                }
                return (T)ObjectHelper.ConvertType(sr, typeof(T));
            }
        }

        public T GetSetting<T>(SettingType settingType, string settingName, T defaultValue)
        {
            lock (this.loading)
            {
                return this.GetSetting<T>(GetSettingType(settingType), settingName, defaultValue);
            }
        }

        /// <summary>
        /// Maps the enum to its element name and uses the same storage rules as the string
        /// overload.
        /// </summary>
        public void SetSetting(SettingType setttingType, string settingName, object value, bool asAttribute)
        {
            lock (this.loading)
            {
                SetSetting(GetSettingType(setttingType), settingName, value, asAttribute);
            }
        }

        public void SetSetting(string settingType, string settingName, object value)
        {
            lock (this.loading)
            {
                SetSetting(settingType, settingName, value, false);
            }
        }

        /// <summary>
        /// Writes a setting under the given settings element. A null value deletes it. Otherwise
        /// the value's ToString() text goes into an existing child element, an existing attribute,
        /// or a new attribute or child, chosen by asAttribute.
        /// </summary>
        public void SetSetting(string settingType, string settingName, object value, bool asAttribute)
        {
            lock (this.loading)
            {
                settingName = XmlUtil.ValidXmlName(settingName, true);
                XmlElement element = GetSettingElement(settingType);
                // Deleting removes the child element when there is one; otherwise it removes the
                // attribute, so only one of the two forms is removed per call.
                if (value == null)
                {
                    XmlElement rmElem = (XmlElement)element.SelectSingleNode(settingName);
                    if (rmElem != null)
                    {
                        element.RemoveChild(rmElem);
                    }
                    else
                    {
                        element.RemoveAttribute(settingName);
                    }
                    return;
                }
                XmlElement temp = (XmlElement)element.SelectSingleNode(settingName);
                // An existing child element always takes the value. Without one, an attribute is
                // used when asAttribute is true or the attribute already exists. For example,
                // value true with asAttribute true on an empty element gives the attribute "True".
                if ((temp == null) && (asAttribute || element.HasAttribute(settingName)))
                {
                    element.SetAttribute(settingName, value.ToString());
                }
                else
                {
                    // Otherwise a child element is created when needed and given the text; for
                    // example OPS Option "A;B" becomes an Option child holding A;B.
                    if (temp == null)
                    {
                        temp = element.OwnerDocument.CreateElement(settingName);
                        element.AppendChild(temp);
                    }
                    temp.InnerText = value.ToString();
                }
            }
        }

        /// <summary>
        /// Public shortcut for reading a child of //CurrentUser/Properties.
        /// </summary>
        public T GetProperty<T>(string propertyName)
        {
            return this.GetProperty<T>(propertyName, true);
        }

        #endregion

        #region GetSortedChildNodes

        /// <summary>
        /// Callback used by AddGenericItem. It receives the source item, the looked-up row (null
        /// when an empty uid was allowed through) and the new element; it returns false to drop the
        /// element.
        /// </summary>
        protected delegate bool SetGenericItem(XmlElement item, IListGeneric generic, XmlElement element);

        #endregion

		#region Dispose

		/// <summary>
		/// Nothing to release in the base class; subclasses may override it.
		/// </summary>
		public virtual void Dispose()
		{
		}

		#endregion

        #region UserInstantMessagerSettings - getter and setter methods
       
        /// <summary>
        /// Wraps one settings element and keeps instant-messenger folders as Folders/Folder
        /// elements keyed by Name, each holding Contact elements keyed by uid.
        /// </summary>
        public class UserInstantMessagerSettings
        { 
            /// <summary>
            /// All reads and edits go to this element directly, so changes show up in the owning
            /// user document.
            /// </summary>
            protected XmlElement instantMessagerSettings;

            public UserInstantMessagerSettings(XmlElement instantMessagerSettings)
            {
                this.instantMessagerSettings = instantMessagerSettings;
            }
            
            /// <summary>
            /// Builds a new list on each call, in document order; changing it does not change the
            /// folders.
            /// </summary>
            public List<string> Folders
            {
                get
                {
                    List<string> folderNames = new List<string>();
                    XmlNodeList folders = instantMessagerSettings.SelectNodes("./Folders/Folder");
                    foreach (XmlElement folderElement in folders)
                    {
                        string folderName = folderElement.GetAttribute("Name");
                        folderNames.Add(folderName);
                    }
                    return folderNames;
                }
            }


            /// <summary>
            /// GetFolder with create true adds the Folder element when it is missing; an existing
            /// folder is left as it is.
            /// </summary>
            public void AddFolder(string folderName)
            {
                GetFolder(folderName, true);
            }

            /// <summary>
            /// Removes the named folder together with its contacts, and does nothing when the
            /// folder does not exist.
            /// </summary>
            public void RemovmeltaLia(string folderName)
            {
                XmlElement folderElement = GetFolder(folderName, false);
                if (folderElement != null)
                {
                    folderElement.ParentNode.RemoveChild(folderElement);
                }
            }

            /// <summary>
            /// Returns the folder name for the specified user or the defaultFolderName if the user is not part of any folders
            /// </summary>
            /// <param name="userUid"></param>
            /// <param name="defaultFolderName"></param>
            /// <returns></returns>
            public string GetFolderForContact(Guid userUid, string defaultFolderName)
            {
                // The default is returned when no folder holds the contact; AddContactToFolder
                // passes null so that it can tell "no folder" apart.
                string folderName = defaultFolderName;
                XmlElement contactElement=null;
                // Folders are checked in document order, and the first one containing the contact
                // wins.
                foreach (string folder in this.Folders)
                {
                    contactElement = XmlUtil.GetElement(instantMessagerSettings, "./Folders/Folder[@Name='" + folder + "']/Contact[@uid='" + userUid.ToString() + "']", false);
                    if (contactElement != null)
                    {
                        folderName = folder;
                        break;
                    }
                }
                return folderName;
            }
           

            /// <summary>
            /// Renames a folder in place. It returns false without changing anything when a folder
            /// already uses newName.
            /// </summary>
            public bool RenammeltaLia(string oldName, string newName)
            {
                if (GetFolder(newName, false) != null)
                {
                    return false;
                }
                XmlElement item = GetFolder(oldName, false);
                item.SetAttribute("Name", newName);
                return true;
            }

            /// <summary>
            /// Moves a contact: it is removed from the folder that now holds it, if any, and then a
            /// folder/contact path for the target folder is created, which creates the folder too
            /// if needed.
            /// </summary>
            public void AddContactToFolder(Guid userUid, string folderName)
            {
                XmlElement contactElement;

                //find and remove the contact from an existing folder if it exists
                string currentFolder = GetFolderForContact(userUid,null);
                // Null here means the contact is in no folder, so there is nothing to remove
                // before adding.
                if (currentFolder != null)
                {
                    contactElement = XmlUtil.GetElement(instantMessagerSettings, "./Folders/Folder[@Name='" + currentFolder + "']/Contact[@uid='" + userUid.ToString() + "']", false);
                    contactElement.ParentNode.RemoveChild(contactElement);
                }
                //now add the contact in the new folder
                XmlUtil.GetElement(instantMessagerSettings, "./Folders/Folder[@Name='" + folderName + "']/Contact[@uid='" + userUid.ToString() + "']", true);
            }

            /// <summary>
            /// Looks up a folder by exact Name, and creates it when create is true; otherwise a
            /// missing folder gives null.
            /// </summary>
            protected XmlElement GetFolder(string folderName, bool create)
            {
                return XmlUtil.GetElement(instantMessagerSettings, "./Folders/Folder[@Name='" + folderName + "']", create);
            }
        }

        #endregion

        #region Properties Gets the simple enumerations for CurrentUser.AddInTypes/CustomNotePrints, etc

        /// <summary>
        /// Valid CurrentUser Addin types
        /// </summary>
        [Flags]
        public enum AddIn
        {
            /// <summary>
            /// Members take implicit values 0 through 10. GetAddIn uses a member's name as the
            /// element name under addins, so members are used one at a time.
            /// </summary>
            Attachment,
            PatientDemographic,
            Note,
            Vitals,
            PatientToolbar,
            Desktop,
            Appointment,
            OrderObservation,
            FNC_Slider,
            FNC_SPSO,
            FncCompleteNoteValidatorAddins
        }

        /// <summary>
        /// Valid CurrentUser Custom Note Prints types
        /// </summary>
        [Flags]
        public enum CustomNotePrint
        {
            /// <summary>
            /// Member names double as element names under customnoteprints, read by
            /// GetCustomNotePrint.
            /// </summary>
            Progress,
            OPS,
            RPN,
            PatientDemographics,
        }
        #endregion
    }
}
