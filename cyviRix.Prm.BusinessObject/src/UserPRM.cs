/*
 * Holds a user's settings as an in-memory XML document loaded from the Settings column, and
 * SaveSettingsXml writes it back as text. Settings are grouped under child elements of the
 * Settings root, one per SettingType, and each group element is created on first access. Text
 * values live in CDATA child elements and other values in attributes. The user is tied to Person
 * and Provider records through PersonUid: creation makes sure a Person exists, provider checks
 * look up a Provider with that uid, and deletion is refused while messages are assigned, with
 * group memberships removed before the user. InitFinancialCenterSecurity rebuilds a list of
 * allowed financial center uids from access control rows.
 */
using System.Collections.Generic;
using System.Linq;
using Neo.Core;
using System;
using System.Collections;
using System.Xml;
using cyviRix.Framework.Xml;
using Neo.Framework;
using cyviRix.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class UserPRM : UserPRMBase
	{
		protected internal UserPRM(System.Data.DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			// A null Settings column starts with an empty Settings root in memory only; the column
			// stays null until something calls SaveSettingsXml.
			if (IsDBNullValue("Settings"))
			{
				_settingsXml.LoadXml("<Settings/>");
				return;
			}
			// Malformed Settings text also falls back to an empty root, so one bad value does not
			// stop the row from loading; an ArgumentNullException is rethrown unchanged.
			try
			{
				_settingsXml.LoadXml(Settings);
			}
			catch (ArgumentNullException)
			{
				throw;
			}
			catch (Exception)
			{
				_settingsXml.LoadXml("<Settings/>");
			}
		}

		/// <summary>
		/// Runs on the create lifecycle; for a new user it creates a Person with the same uid when
		/// none is found, so the user and its Person share PersonUid.
		/// </summary>
		[LifecycleCreate]
		private void OnCreate()
		{
			if (IsCreated)
			{
				var personFactory = new PersonFactory(Context);
				if (personFactory.FindObject(PersonUid) == null)
					personFactory.CreateObject(PersonUid);
			}
		}

		/// <summary>
		/// Working copy of the Settings column; accessors change it in place, and only
		/// SaveSettingsXml copies its OuterXml back into Settings.
		/// </summary>
		private XmlDocument _settingsXml = new XmlDocument();
		/// <summary>
		/// Financial center uids filled by InitFinancialCenterSecurity, each held at most once.
		/// </summary>
		private ArrayList _accessibleFinancialCenters = new ArrayList();

		/// <summary>
		/// Falls back to Login when the stored value is null or empty, e.g. base "" with Login
		/// "user1" gives "user1"; the setter stores exactly what it is given.
		/// </summary>
		public override string ExternalID
		{
			get { return string.IsNullOrEmpty(base.ExternalID) ? this.Login : base.ExternalID; }
			set { base.ExternalID = value; }
		}

		/// <summary>
		/// Queries the Provider table by PersonUid with ForceReload on every read, and returns
		/// "Provider" when a row is found and "USER" otherwise.
		/// </summary>
		public string Type
		{
			get
			{
				if (Context.GetObjectFromTable<Provider>(this.PersonUid, ObjectContext.LoadRules.ForceReload) != null)
				{
					return "Provider";
				}
				return "USER";
			}
		}

		public bool ARBatchRequired
		{
			get
			{
				// Read through XmlUtil from the Required attribute of the ARBatch element, with
				// false passed as the fallback value.
				var arBatchRequiredElement = XmlUtil.GetElement(SettingsXml, "//Settings/ARBatch", true);
				return arBatchRequiredElement.GetAttributeValue("Required", false);
			}
			set
			{
				// Writes "True" or "False" into the in-memory document only; the Settings text
				// changes on the next SaveSettingsXml call.
				var arBatchRequiredElement = XmlUtil.GetElement(SettingsXml, "//Settings/ARBatch", true);
				arBatchRequiredElement.SetAttribute("Required", value.ToString());
			}
		}

		/// <summary>
		/// Cleaning goes to the related Person rather than to the base class, with the same flag.
		/// </summary>
		public override void Clean(bool removeForeignKeyReferences = true)
		{
			Person.Clean(removeForeignKeyReferences);
		}

		/// <summary>
		/// Lets name-based callers read the computed Type and ARBatchRequired values; every other
		/// name goes to the base lookup.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "Type":
					return Type;
				case "ARBatchRequired":
					return ARBatchRequired;
			}
			return base.GetProperty(propName);
		}

		public override void SetProperty(string propName, object value)
		{
			// A non-bool value throws InvalidCastException here, and null throws
			// NullReferenceException when it is unboxed; after setting, the name is still passed
			// on to the base.
			if (propName == "ARBatchRequired")
				ARBatchRequired = (bool)value;

			base.SetProperty(propName, value);
		}

		public override void Delete()
		{
			// An already-deleted user returns at once, so a second call does nothing.
			if (IsDeleted)
				return;

			UserGroupMemberFactory userGroupMemberFactory = new UserGroupMemberFactory(Context);

			IEntityObjectList<MessageUser> messages = new MessageUserFactory(Context).Find("UserUid={0}", PersonUid);
			// Checked before any membership is deleted, so a refused delete leaves group
			// memberships in place.
			if (messages.Any())
				throw new ApplicationException("One or more messages are assigned to this user.  Messages must be reassigned before " +
				                               "user can be deleted.");

			// Memberships that reference this user are deleted before the user itself.
			IEntityObjectList<UserGroupMember> userGroupMembers = userGroupMemberFactory.Find("MemberUserUid = {0}",
			                                                                                  PersonUid);
			foreach (UserGroupMember userGroupMember in userGroupMembers)
				userGroupMember.Delete();

			base.Delete();
		}

		#region " Helper Functions "

		// helper functions to make things easier
		private string GetString(SettingType type, string attribName)
		{
			// Reads the inner text of a child element of the setting group, found by using the
			// given name as an XPath, and returns "" when no such element exists; this pairs with
			// the string overload of SetAttribute.
			var node = GetSettingsElement(type).SelectSingleNode(attribName);

			return node == null ? "" : node.InnerText;
		}

		private Guid GetGuid(SettingType type, string attribName)
		{
			string s = GetSettingsElement(type).GetAttribute(attribName);
			// XmlElement.GetAttribute returns "" for a missing attribute, which gives Guid.Empty;
			// text that is not a guid throws FormatException.
			return (s == null || s == "") ? Guid.Empty : new Guid(s);
		}

		private int GetNumber(SettingType type, string attribName)
		{
			string s = GetSettingsElement(type).GetAttribute(attribName);
			// A missing attribute gives 0; non-numeric text throws FormatException, and values
			// beyond the Int32 range throw OverflowException.
			return (s == null || s == "") ? 0 : Convert.ToInt32(s, 10);
		}

		private bool GetBool(SettingType type, string attribName)
		{
			string s = GetSettingsElement(type).GetAttribute(attribName);
			// True only for the exact text "True", as produced by true.ToString(); "true" or "1"
			// read as false.
			return (s == null || s == "") ? false : (s == true.ToString());
		}

		/// <summary>
		/// Chosen for non-string values such as a Guid; it stores ToString() as an attribute, which
		/// GetGuid, GetNumber or GetBool read back, then saves at once. A null value throws.
		/// </summary>
		private void SetAttribute(SettingType type, string sName, object sValue)
		{
			GetSettingsElement(type).SetAttribute(sName, sValue.ToString());
			SaveSettingsXml();
		}

		/// <summary>
		/// String values take this overload and become a CDATA child element that GetString reads
		/// back. Any existing child with that name is removed first so only one copy remains, e.g.
		/// ShowIndex true stores &lt;ShowIndex&gt;&lt;![CDATA[1]]&gt;&lt;/ShowIndex&gt;.
		/// </summary>
		private void SetAttribute(SettingType type, string sName, string sValue)
		{
			var sXmlElem = GetSettingsElement(type);

			XmlNode myNode = sXmlElem.SelectSingleNode(sName);

			if (myNode != null)
				sXmlElem.RemoveChild(myNode);

			sXmlElem.AppendChild(CreateCDataNode(sName, sValue));

			SaveSettingsXml();
		}

		private XmlElement CreateCDataNode(string NodeName, string Value)
		{
			// Built from _settingsXml so it can be appended into that document; AppendChild
			// rejects a node that belongs to another document.
			XmlElement xNode = _settingsXml.CreateElement(NodeName);
			XmlCDataSection xData = _settingsXml.CreateCDataSection(Value);

			xNode.AppendChild(xData);

			return xNode;
		}

		#endregion

		#region " Static Functions "

		public static bool IsProvider(ObjectContext objectContext, Guid userPrmUid)
		{
			Provider provider;
			return IsProvider(objectContext, userPrmUid, out provider);
		}

		public static bool IsProvider(ObjectContext objectContext, Guid userPrmUid, out Provider relatedProvider)
		{
			relatedProvider = null;

			// A user uid of Guid.Empty, or one with no UserPRM row, returns false and leaves the
			// provider null.
			if (userPrmUid.Equals(Guid.Empty))
				return false;

			var userPRM = new UserPRMFactory(objectContext).FindObject(userPrmUid);
			if (userPRM == null)
				return false;

			return userPRM.IsProvider(out relatedProvider);
		}

		public bool IsProvider()
		{
			Provider p;
			return IsProvider(out p);
		}

		public bool IsProvider(out Provider relatedProvider)
		{
			var providerFactory = new ProviderFactory(Context);
			// A provider counts as related when its uid equals this user's PersonUid.
			relatedProvider = providerFactory.FindObject(PersonUid);
			return relatedProvider != null;
		}

		#endregion

		#region " Public Functions "

		public void SaveSettingsXml()
		{
			string rawXML = _settingsXml.OuterXml;

			// Assigns Settings only when the serialized text differs, so an unchanged document
			// leaves the property untouched.
			if (rawXML != Settings)
				Settings = _settingsXml.OuterXml;
		}

		public XmlElement GetSettingElement(string name)
		{
			// Returns the first child that matches the name as an XPath, or appends a new empty
			// element; the new element reaches Settings only when SaveSettingsXml runs.
			var element = (XmlElement)SettingsElement.SelectSingleNode(name);

			if (element != null) return element;

			// Create if not found.
			element = SettingsXml.CreateElement(name);
			SettingsElement.AppendChild(element);
			return element;
		}

		public void ResetUserSettings()
		{
			// Discards the in-memory document, including unsaved changes, and stores an empty
			// Settings root.
			_settingsXml.LoadXml("<Settings/>");
			SaveSettingsXml();
		}

		public void ReloadSettings()
		{
			// Unlike the constructor, this method lets LoadXml throw XmlException on malformed
			// Settings text instead of resetting.
			if (String.IsNullOrEmpty(Settings))
				ResetUserSettings();
			else
				_settingsXml.LoadXml(Settings);
		}

		#endregion

		#region " Setting Types "

		/// <summary>
		/// Maps each SettingType to its element name. Most cases use fixed text: WaitingList maps
		/// to WaitingListSlider and Spreadsheet maps to SpreadSheet. The grouped cases use the enum
		/// name itself, and any other value throws ApplicationException.
		/// </summary>
		internal static string GetSettingTypeNodeName(SettingType type)
		{
			string name;
			switch (type)
			{
				case SettingType.Desktop:
					name = "Desktop";
					break;
				case SettingType.Scheduler:
					name = "Scheduler";
					break;
				case SettingType.Messaging:
					name = "Messaging";
					break;
				case SettingType.OPS:
					name = "OPS";
					break;
				case SettingType.PrintSet:
					name = "PrintSet";
					break;
				case SettingType.FNC:
					name = "FNC";
					break;
				case SettingType.ARBatch:
					name = "ARBatch";
					break;
				case SettingType.WaitingList:
					name = "WaitingListSlider";
					break;
				case SettingType.Diagnosis:
					name = "Diagnosis";
					break;
				case SettingType.Spreadsheet:
					name = "SpreadSheet";
					break;
				case SettingType.Superbill:
					name = "Superbill";
					break;
				case SettingType.Transaction:
					name = "Transaction";
					break;
				case SettingType.GeneralNote:
					name = "GeneralNote";
					break;
				case SettingType.FND:
					name = "FND";
					break;
				case SettingType.AngularHomepage:
					name = "AngularHomepage";
					break;
				case SettingType.AngularListEditor:
					name = "AngularListEditor";
					break;
				case SettingType.AppointmentClipboard:
				case SettingType.ColumnDefinition:
				case SettingType.NoteType:
				case SettingType.PractitionerNoteType:
				case SettingType.GeneralNoteTypes:
				case SettingType.FindControlUserBehavior:
				case SettingType.AppointmentBook:
					name = type.ToString();
					break;
				default:
					throw new ApplicationException("Invalid SettingType!");
			}
			return name;
		}

		public XmlElement GetSettingsElement(SettingType type)
		{
			// e.g. SettingType.OPS resolves to the OPS child of the root, which is created on
			// first use.
			string name = GetSettingTypeNodeName(type);
			return GetSettingElement(name);
		}

		#endregion

		#region " Financial Center Security "

		public void InitFinancialCenterSecurity(ObjectContext objectContext)
		{
			lock (_accessibleFinancialCenters)
			{
				// Rebuilt on each call from access control rows for the financial center security
				// object, fetched through the given context's GetLocalObjects; rows whose center
				// is missing or inactive are skipped.
				_accessibleFinancialCenters = new ArrayList();

				var accessControlFactory = new AccessControlFactory(objectContext);
				var fetchSpecification = new FetchSpecification(accessControlFactory.EntityMap);
				fetchSpecification.Qualifier = Qualifier.Format("ObjectUid={0}", SystemGuid.FinancialCenterDataSecurityUid);

				IEntityObjectList<AccessControl> accessControls = (IEntityObjectList<AccessControl>)accessControlFactory.Context.GetLocalObjects(fetchSpecification);

				FinancialCenterFactory fcFactory = new FinancialCenterFactory(objectContext);

				foreach (AccessControl accessControl in accessControls)
				{
					FinancialCenter fc = (FinancialCenter)fcFactory.FindObject(accessControl.ParentObjectUid);
					if (fc != null && !fc.Inactive)
					{
						// An Allow permission adds the center once. A null or None permission
						// removes an earlier add, so the result depends on row order. Any other
						// permission leaves the list unchanged.
						if (accessControl.Permission == (int)SecurityMask.SecurityMaskValues.Allow && !_accessibleFinancialCenters.Contains(accessControl.ParentObjectUid))
							_accessibleFinancialCenters.Add(accessControl.ParentObjectUid);
						else if (!accessControl.PermissionNull.HasValue || accessControl.Permission == SecurityMask.MASK_NONE)
						{
							if (_accessibleFinancialCenters.Contains(accessControl.ParentObjectUid))
								_accessibleFinancialCenters.Remove(accessControl.ParentObjectUid);
						}
					}
				}
			}
		}

		#endregion

		#region " Public Properties "

		public XmlDocument SettingsXml
		{
			get { return _settingsXml; }
			set
			{
				// Replacing the document saves its text into Settings at once.
				_settingsXml = value;
				SaveSettingsXml();
			}
		}

		public XmlElement SettingsElement
		{
			// Root of the settings document, under which every setting group element lives.
			get { return _settingsXml.DocumentElement; }
		}

		#endregion

        #region " Open Patient Summary "

         public ArrayList OPSOrder
		{
			get
			{
				// Stored as one ';'-separated CDATA value, so "A;B" reads back as two items. An
				// empty value gives an empty list, and an item that contains ';' reads back as
				// several items.
				string strOrder = GetString(SettingType.OPS, "Order");
				ArrayList opsOrder = new ArrayList();

				string[] arrOrder = strOrder.Split(';');
				if (strOrder != "")
				{
					foreach (string s in arrOrder)
						opsOrder.Add(s);
				}
				return opsOrder;
			}
			set
			{
				string strOrder = "";
				// Joins the items with ';' in order, e.g. [A, B] becomes "A;B"; a null list
				// throws.
				for (int i = 0; i < value.Count; i++)
					strOrder += (i == 0 ? "" : ";") + value[i];
				SetAttribute(SettingType.OPS, "Order", strOrder);
			}
		}

		/// <summary>
		/// Stored as "1" or "0" text; any other or missing value reads as false, and each setter
		/// saves immediately. The flags that follow in this region keep the same rule.
		/// </summary>
		public bool ShowIndex
		{
			get
			{
				string s = GetString(SettingType.OPS, "ShowIndex");
				return (s == "1") ? true : false;
			}
			set { SetAttribute(SettingType.OPS, "ShowIndex", (value) ? "1" : "0"); }
		}

		public bool OPSTerseStyle
		{
			get
			{
				String s = GetString(SettingType.OPS, "OPSTerseStyle");
				return (s == "1");
			}
			set { SetAttribute(SettingType.OPS, "OPSTerseStyle", (value) ? "1" : "0"); }
		}

		public bool ShowAddendumNote
		{
			get
			{
				string s = GetString(SettingType.OPS, "ShowAddendumNote");
				return (s == "1") ? true : false;
			}
			set { SetAttribute(SettingType.OPS, "ShowAddendumNote", (value) ? "1" : "0"); }
		}

		/// <summary>
		/// Goes through the object overload, so the guid is kept as an attribute rather than a
		/// child element; a missing value reads as Guid.Empty.
		/// </summary>
		public Guid OPSMedicationHxSortFilterUid
		{
			get { return GetGuid(SettingType.OPS, "OPSMedicationHxSortFilterUid"); }
			set { SetAttribute(SettingType.OPS, "OPSMedicationHxSortFilterUid", value); }
		}


		public bool IncludePrivateVisits
		{
			get
			{
				string s = GetString(SettingType.OPS, "IncludePrivateVisits");
				return (s == "1") ? true : false;
			}
			set { SetAttribute(SettingType.OPS, "IncludePrivateVisits", (value ? "1" : "0")); }
		}

		public bool IncludeStrikeOutVisits
		{
			get
			{
				string s = GetString(SettingType.OPS, "IncludeStrikeOutVisits");
				return (s == "1") ? true : false;
			}
			set { SetAttribute(SettingType.OPS, "IncludeStrikeOutVisits", (value ? "1" : "0")); }
		}

		public bool IncludeLabVisits
		{
			get
			{
				string s = GetString(SettingType.OPS, "IncludeLabVisits");
				return (s == "1") ? true : false;
			}
			set { SetAttribute(SettingType.OPS, "IncludeLabVisits", (value ? "1" : "0")); }
		}

		public bool IncludeRefillVisits
		{
			get
			{
				string s = GetString(SettingType.OPS, "IncludeRefillVisits");
				return (s == "1") ? true : false;
			}
			set { SetAttribute(SettingType.OPS, "IncludeRefillVisits", (value ? "1" : "0")); }
		}

		public bool IncludeVisitConfidentialComments
		{
			get
			{
				string s = GetString(SettingType.OPS, "IncludeVisitConfidentialComments");
				return (s == "1") ? true : false;
			}
			set { SetAttribute(SettingType.OPS, "IncludeVisitConfidentialComments", (value) ? "1" : "0"); }
		}

		#endregion

	}
}
