/*
 * Wraps one DataRow of user-setting columns as an EntityObject and exposes each column as a typed
 * property that reads and writes the row through GetRowValue and SetRowValue. When the row is
 * newly created, the constructor fills defaults under the context's write lock. It then registers
 * four relation objects and fourteen lookup relations, which back the foreign-key properties in
 * the Relateds region. Twenty columns hold serialized UidList or SelectionColor values. Their
 * properties cache a live instance that is built on first read, dropped by the setter or
 * ReloadProperties, and written back to the row by Validate before base validation runs.
 * GetProperty, SetProperty and IsDBNullValue give string-keyed access to the same columns, turning
 * DBNull into null for scalar values; unknown names fall back to the base class, except in
 * IsDBNullValue, which answers false.
 */
using System;
using System.Data;
using Neo.Framework;
using Neo.Core;
using System.Xml.Serialization;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListUserSettingBase : EntityObject<ListUserSetting>, IHasCustomType
	{
		/// <summary>
		/// The four relation objects are created once in the constructor and never replaced, so the
		/// getters in the Relations region always return the instance that was registered with
		/// AddRelation.
		/// </summary>
		private readonly RelFormLayoutUserSettingRelation _RelFormLayoutUserSettingUserSetting;
		private readonly RelFormTitleUserSettingRelation _RelFormTitleUserSettingUserSetting;
		private readonly RelUIConfigurationUserSettingRelation _RelUIConfigurationUserSettingUserSetting;
		private readonly UserPRMRelation _UserPRMUserSetting;
		/// <summary>
		/// These fields cache the objects behind the XML-backed columns. Null means no instance has
		/// been built yet. The matching getter builds one on demand; the setter and
		/// ReloadProperties drop it; Validate serializes whichever ones are non-null into their
		/// columns. They are protected, so a subclass sees the same cache.
		/// </summary>
		protected UidList clinicalNoteTypes;
		protected UidList attachmentAddIns;
		protected UidList patientDemographicAddIns;
		protected UidList noteAddIns;
		protected UidList vitalsAddIns;
		protected UidList patientToolbarAddIns;
		protected UidList desktopAddIns;
		protected UidList appointmentAddIns;
		protected UidList patientDemographicsPrint;
		protected UidList notePrint;
		protected UidList oPSPrint;
		protected UidList rPNPrint;
		protected UidList patientPrint;
		/// <summary>
		/// The four colour fields follow the same cache lifecycle as the UidList fields above, but
		/// they hold SelectionColor instances stored in the SelectionColor, RequiredColor,
		/// PatientInputColor and BorderColor columns.
		/// </summary>
		protected SelectionColor selectionColor;
		protected SelectionColor requiredColor;
		protected SelectionColor patientInputColor;
		protected SelectionColor borderColor;
		protected UidList rxConsentMedication;
		protected UidList fncCompleteNoteValidatorAddIns;
		protected UidList fHIRClientAddIns;
		#region Constructor

		/// <summary>
		/// Builds the entity around an existing row and context. It seeds defaults only when
		/// IsCreated is true. It then registers relations by name, so every name passed to
		/// emap.GetRelationInfo must exist in the entity map for this table.
		/// </summary>
		public ListUserSettingBase(DataRow aRow, ObjectContext aContext) 
			: base(aRow, aContext)
		{
			// Defaults are applied only to a newly created row; a row loaded from storage keeps
			// its nulls as they are. Each assignment is guarded by a DBNull test, so a value the
			// caller already placed in the new row is never overwritten.
			if(IsCreated)
			{
				// The defaults are written inside the table-wide write lock because other members
				// (the Related getters, IsDBNullValue and the null branch of SetProperty) touch
				// the same row under that lock from possibly different threads.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// A created row receives a fresh Guid key unless one was supplied, so two
					// created rows do not share a UserSettingUid unless a caller assigns the same
					// value to both.
					if (row["UserSettingUid"] == DBNull.Value) row["UserSettingUid"] = Guid.NewGuid();
					if (row["Inactive"] == DBNull.Value) row["Inactive"] = false;
					// MinWidth gets the int 100 and FontSize the double literal 10d, matching the
					// int and double types that the MinWidth and FontSize properties read back.
					if (row["MinWidth"] == DBNull.Value) row["MinWidth"] = 100;
					if (row["FontSize"] == DBNull.Value) row["FontSize"] = 10d;
					if (row["UseNewOPSRPN"] == DBNull.Value) row["UseNewOPSRPN"] = true;
					if (row["JobEngineStatus"] == DBNull.Value) row["JobEngineStatus"] = false;
					if (row["MasterServerStatus"] == DBNull.Value) row["MasterServerStatus"] = false;
					if (row["CacheServerStatus"] == DBNull.Value) row["CacheServerStatus"] = false;
					if (row["AutoCapitalization"] == DBNull.Value) row["AutoCapitalization"] = true;
					if (row["AutoComplete"] == DBNull.Value) row["AutoComplete"] = true;
					if (row["TryDelete"] == DBNull.Value) row["TryDelete"] = true;
					if (row["VoiceRecording"] == DBNull.Value) row["VoiceRecording"] = true;
					// InkInput and DockingStyle start at 0 and UserDefined at 1; all three are
					// read back as short by their properties.
					if (row["InkInput"] == DBNull.Value) row["InkInput"] = 0;
					if (row["DockingStyle"] == DBNull.Value) row["DockingStyle"] = 0;
					if (row["AllowCPO"] == DBNull.Value) row["AllowCPO"] = false;
					if (row["AutoCheckCPOGeneration"] == DBNull.Value) row["AutoCheckCPOGeneration"] = false;
					if (row["WarnOnCancelNote"] == DBNull.Value) row["WarnOnCancelNote"] = true;
					if (row["UserDefined"] == DBNull.Value) row["UserDefined"] = 1;
					if (row["MaximizeForms"] == DBNull.Value) row["MaximizeForms"] = false;
					if (row["BackgroundSave"] == DBNull.Value) row["BackgroundSave"] = true;
					if (row["UseNewOPS"] == DBNull.Value) row["UseNewOPS"] = false;
					if (row["DisplayPrinterDialog"] == DBNull.Value) row["DisplayPrinterDialog"] = false;
					if (row["ProcessHMRulesOnNoteSave"] == DBNull.Value) row["ProcessHMRulesOnNoteSave"] = true;
					if (row["StandardHistoryDisplay"] == DBNull.Value) row["StandardHistoryDisplay"] = false;
					if (row["IncludeEMInMFU"] == DBNull.Value) row["IncludeEMInMFU"] = false;
					if (row["MultiWindow"] == DBNull.Value) row["MultiWindow"] = true;
					if (row["CheckoutEducationForm"] == DBNull.Value) row["CheckoutEducationForm"] = false;
					if (row["CheckoutVisitReceipt"] == DBNull.Value) row["CheckoutVisitReceipt"] = false;
					if (row["CheckoutSuperbill"] == DBNull.Value) row["CheckoutSuperbill"] = false;
					if (row["CheckoutUncheckAll"] == DBNull.Value) row["CheckoutUncheckAll"] = false;
					// The creation stamp is stored as UTC; the LastModifiedDate getter converts it
					// to local time when it is read, so the value a caller sees depends on the
					// machine's time zone.
					if (row["LastModifiedDate"] == DBNull.Value) row["LastModifiedDate"] = DateTime.UtcNow;
					// Every column that IsComplete requires gets a default here except Name, so a
					// freshly created row reports IsComplete false until Name is set.
					// LastModifiedDate is defaulted although IsComplete does not check it.
					if (row["HomepageDisplayAgeYearsMonths"] == DBNull.Value) row["HomepageDisplayAgeYearsMonths"] = false;
				});
			}

			// This relation is the only one of the four constructed with Rule.Cascade as its
			// second rule argument; the other three pass Rule.None twice.
			_RelFormLayoutUserSettingUserSetting = new RelFormLayoutUserSettingRelation(this, "RelFormLayoutUserSettingUserSetting", Rule.None, Rule.Cascade);
			// Registration pairs the relation object with the metadata found in emap under the
			// same name; the string given to the constructor and the one given to AddRelation must
			// stay identical.
			this.AddRelation("RelFormLayoutUserSettingUserSetting", emap.GetRelationInfo("RelFormLayoutUserSettingUserSetting"), _RelFormLayoutUserSettingUserSetting);
			_RelFormTitleUserSettingUserSetting = new RelFormTitleUserSettingRelation(this, "RelFormTitleUserSettingUserSetting", Rule.None, Rule.None);
			this.AddRelation("RelFormTitleUserSettingUserSetting", emap.GetRelationInfo("RelFormTitleUserSettingUserSetting"), _RelFormTitleUserSettingUserSetting);
			_RelUIConfigurationUserSettingUserSetting = new RelUIConfigurationUserSettingRelation(this, "RelUIConfigurationUserSettingUserSetting", Rule.None, Rule.None);
			this.AddRelation("RelUIConfigurationUserSettingUserSetting", emap.GetRelationInfo("RelUIConfigurationUserSettingUserSetting"), _RelUIConfigurationUserSettingUserSetting);
			// The relation stored in _UserPRMUserSetting is registered under the name
			// UserPRMUserSetting and is exposed read-only through the property of the same name.
			_UserPRMUserSetting = new UserPRMRelation(this, "UserPRMUserSetting", Rule.None, Rule.None);
			this.AddRelation("UserPRMUserSetting", emap.GetRelationInfo("UserPRMUserSetting"), _UserPRMUserSetting);
						// The fourteen lookup relations are registered without a relation object.
						// Each name matches a property in the Relateds region and a case in
						// GetProperty, so renaming one requires changing all three places.
						AddRelation("VisitSaveAddIn", emap.GetRelationInfo("VisitSaveAddIn"));
			AddRelation("RxConsentAttachmentType", emap.GetRelationInfo("RxConsentAttachmentType"));
			AddRelation("ReceiveCDASection", emap.GetRelationInfo("ReceiveCDASection"));
			AddRelation("ClinicCenter", emap.GetRelationInfo("ClinicCenter"));
			AddRelation("OPSPrintButton", emap.GetRelationInfo("OPSPrintButton"));
			AddRelation("RPNPrintButton", emap.GetRelationInfo("RPNPrintButton"));
			AddRelation("FormattingTemplate", emap.GetRelationInfo("FormattingTemplate"));
			AddRelation("RxConsentFormattingTemplate", emap.GetRelationInfo("RxConsentFormattingTemplate"));
			AddRelation("CheckoutPlanTemplate", emap.GetRelationInfo("CheckoutPlanTemplate"));
			AddRelation("HomepageConfiguration", emap.GetRelationInfo("HomepageConfiguration"));
			AddRelation("HMRule", emap.GetRelationInfo("HMRule"));
			AddRelation("KdbConfiguration", emap.GetRelationInfo("KdbConfiguration"));
			AddRelation("ServiceProcedureAddIn", emap.GetRelationInfo("ServiceProcedureAddIn"));
			AddRelation("SuperbillChargeProcessorAddIn", emap.GetRelationInfo("SuperbillChargeProcessorAddIn"));
		}
		#endregion //Constructor

		#region Public Properties

		/// <summary>
		/// This is the only Guid column seeded at creation (with Guid.NewGuid) and one of those
		/// IsComplete requires. Unlike the other Guid setters, its SetRowValue call passes true as
		/// the third argument.
		/// </summary>
		public virtual System.Guid UserSettingUid
		{
			get { return GetRowValue<System.Guid>("UserSettingUid", false); }
			set{ SetRowValue<System.Guid>("UserSettingUid", value, true);}
		}

		/// <summary>
		/// ExternalID is optional: it has no creation default, IsComplete ignores it, and
		/// GetProperty reports a DBNull column as null.
		/// </summary>
		public virtual string ExternalID
		{
			get { return GetRowValue<string>("ExternalID", false); }
			set{ SetRowValue<string>("ExternalID", value, false);}
		}

		/// <summary>
		/// New rows start with Inactive false. Through SetProperty, passing null writes DBNull
		/// directly instead of false, which makes IsComplete false again.
		/// </summary>
		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive", true); }
			set{ SetRowValue<bool>("Inactive", value, true);}
		}

		/// <summary>
		/// IsComplete requires Name, but the constructor gives it no default, so it must be set
		/// explicitly before the entity counts as complete.
		/// </summary>
		public virtual string Name
		{
			get { return GetRowValue<string>("Name", true); }
			set{ SetRowValue<string>("Name", value, true);}
		}

		/// <summary>
		/// This column is shared with the ClinicCenter and ClinicCenterPreferred properties;
		/// assigning either of them changes this value, and assigning this changes what they
		/// resolve.
		/// </summary>
		public virtual System.Guid ClinicCenterUid
		{
			get { return GetRowValue<System.Guid>("ClinicCenterUid", false); }
			set{ SetRowValue<System.Guid>("ClinicCenterUid", value, false);}
		}

		/// <summary>
		/// A list of Guids stored in the ClinicalNoteTypes column in serialized form, with a live
		/// instance cached in clinicalNoteTypes between reads.
		/// </summary>
		public virtual UidList ClinicalNoteTypes
		{
			// The getter never returns null: on first access it builds a UidList bound to this
			// entity and the column name, and later reads return that same cached instance until
			// the setter or ReloadProperties clears it.
			get
			{ if(clinicalNoteTypes == null){clinicalNoteTypes = new UidList(this, "ClinicalNoteTypes");}
			return clinicalNoteTypes;
			}
			// Assigning replaces the cached list by serializing the new value into the row rather
			// than caching the passed instance; the next read builds a fresh UidList through the
			// getter.
			set
			{
				// The old cached instance is detached from CustomTypePropertyChanged before it is
				// discarded, so edits to a list that is no longer cached stop reaching this
				// entity's handler.
				if (clinicalNoteTypes != null) {((System.ComponentModel.INotifyPropertyChanged)clinicalNoteTypes).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);clinicalNoteTypes = null; }

				// The branch depends only on the static type UidList, so it takes the same path on
				// every call. When UidList derives from XmlProperty, a null value stores null in
				// the column, and anything else stores value.Serialize(). Otherwise
				// SerializationLib.ToXml is used.
				if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(UidList)))
					SetRowValue<UidList>("ClinicalNoteTypes", value == null ? null : value.Serialize(), false);
				else
					SetRowValue<UidList>("ClinicalNoteTypes", Neo.Core.Util.SerializationLib.ToXml(this.ClinicalNoteTypes), false);
			}
		}

		/// <summary>
		/// This Guid column is shared with FormattingTemplate and FormattingTemplatePreferred,
		/// which resolve it to a ListFormattingTemplate by its FormattingTemplateUid key.
		/// </summary>
		public virtual System.Guid FormattingTemplateUid
		{
			get { return GetRowValue<System.Guid>("FormattingTemplateUid", false); }
			set{ SetRowValue<System.Guid>("FormattingTemplateUid", value, false);}
		}

		/// <summary>
		/// A plain string column with no default; GetProperty maps a DBNull value to null.
		/// </summary>
		public virtual string NoteSingleColumn
		{
			get { return GetRowValue<string>("NoteSingleColumn", false); }
			set{ SetRowValue<string>("NoteSingleColumn", value, false);}
		}

		/// <summary>
		/// New rows start at 100. SetProperty converts other numeric or string inputs with
		/// Convert.ChangeType, so for example the string "250" stores 250, while "wide" throws
		/// FormatException.
		/// </summary>
		public virtual int MinWidth
		{
			get { return GetRowValue<int>("MinWidth", true); }
			set{ SetRowValue<int>("MinWidth", value, true);}
		}

		/// <summary>
		/// New rows start at 10. SetProperty converts its input to double, so an int such as 12
		/// becomes 12.0 before it reaches SetRowValue.
		/// </summary>
		public virtual double FontSize
		{
			get { return GetRowValue<double>("FontSize", true); }
			set{ SetRowValue<double>("FontSize", value, true);}
		}

		/// <summary>
		/// A required flag that starts true on new rows; IsComplete fails if it is set to DBNull
		/// through SetProperty.
		/// </summary>
		public virtual bool UseNewOPSRPN
		{
			get { return GetRowValue<bool>("UseNewOPSRPN", true); }
			set{ SetRowValue<bool>("UseNewOPSRPN", value, true);}
		}

		/// <summary>
		/// Same cache-and-serialize pattern as ClinicalNoteTypes, backed by the AttachmentAddIns
		/// column; IsDBNullValue reports false for it whatever the column holds.
		/// </summary>
		public virtual UidList AttachmentAddIns
		{
			get
			{ if(attachmentAddIns == null){attachmentAddIns = new UidList(this, "AttachmentAddIns");}
			return attachmentAddIns;
			}
			set
			{
				if (attachmentAddIns != null) {((System.ComponentModel.INotifyPropertyChanged)attachmentAddIns).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);attachmentAddIns = null; }

				if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(UidList)))
					SetRowValue<UidList>("AttachmentAddIns", value == null ? null : value.Serialize(), false);
				else
					SetRowValue<UidList>("AttachmentAddIns", Neo.Core.Util.SerializationLib.ToXml(this.AttachmentAddIns), false);
			}
		}

		public virtual UidList PatientDemographicAddIns
		{
			get
			{ if(patientDemographicAddIns == null){patientDemographicAddIns = new UidList(this, "PatientDemographicAddIns");}
			return patientDemographicAddIns;
			}
			set
			{
				if (patientDemographicAddIns != null) {((System.ComponentModel.INotifyPropertyChanged)patientDemographicAddIns).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);patientDemographicAddIns = null; }

				if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(UidList)))
					SetRowValue<UidList>("PatientDemographicAddIns", value == null ? null : value.Serialize(), false);
				else
					SetRowValue<UidList>("PatientDemographicAddIns", Neo.Core.Util.SerializationLib.ToXml(this.PatientDemographicAddIns), false);
			}
		}

		public virtual UidList NoteAddIns
		{
			get
			{ if(noteAddIns == null){noteAddIns = new UidList(this, "NoteAddIns");}
			return noteAddIns;
			}
			set
			{
				if (noteAddIns != null) {((System.ComponentModel.INotifyPropertyChanged)noteAddIns).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);noteAddIns = null; }

				if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(UidList)))
					SetRowValue<UidList>("NoteAddIns", value == null ? null : value.Serialize(), false);
				else
					SetRowValue<UidList>("NoteAddIns", Neo.Core.Util.SerializationLib.ToXml(this.NoteAddIns), false);
			}
		}

		/// <summary>
		/// Despite its similar name, this is a plain string column, not a UidList, so it has no
		/// cached instance and is not touched by Validate or ReloadProperties.
		/// </summary>
		public virtual string AppointmentNoteAddIn
		{
			get { return GetRowValue<string>("AppointmentNoteAddIn", false); }
			set{ SetRowValue<string>("AppointmentNoteAddIn", value, false);}
		}

		/// <summary>
		/// A cached UidList backed by the VitalsAddIns column. Its lifecycle is identical to the
		/// other list properties: built lazily, cleared on assignment, serialized by Validate.
		/// </summary>
		public virtual UidList VitalsAddIns
		{
			get
			{ if(vitalsAddIns == null){vitalsAddIns = new UidList(this, "VitalsAddIns");}
			return vitalsAddIns;
			}
			set
			{
				if (vitalsAddIns != null) {((System.ComponentModel.INotifyPropertyChanged)vitalsAddIns).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);vitalsAddIns = null; }

				if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(UidList)))
					SetRowValue<UidList>("VitalsAddIns", value == null ? null : value.Serialize(), false);
				else
					SetRowValue<UidList>("VitalsAddIns", Neo.Core.Util.SerializationLib.ToXml(this.VitalsAddIns), false);
			}
		}

		public virtual UidList PatientToolbarAddIns
		{
			get
			{ if(patientToolbarAddIns == null){patientToolbarAddIns = new UidList(this, "PatientToolbarAddIns");}
			return patientToolbarAddIns;
			}
			set
			{
				if (patientToolbarAddIns != null) {((System.ComponentModel.INotifyPropertyChanged)patientToolbarAddIns).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);patientToolbarAddIns = null; }

				if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(UidList)))
					SetRowValue<UidList>("PatientToolbarAddIns", value == null ? null : value.Serialize(), false);
				else
					SetRowValue<UidList>("PatientToolbarAddIns", Neo.Core.Util.SerializationLib.ToXml(this.PatientToolbarAddIns), false);
			}
		}

		public virtual UidList DesktopAddIns
		{
			get
			{ if(desktopAddIns == null){desktopAddIns = new UidList(this, "DesktopAddIns");}
			return desktopAddIns;
			}
			set
			{
				if (desktopAddIns != null) {((System.ComponentModel.INotifyPropertyChanged)desktopAddIns).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);desktopAddIns = null; }

				if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(UidList)))
					SetRowValue<UidList>("DesktopAddIns", value == null ? null : value.Serialize(), false);
				else
					SetRowValue<UidList>("DesktopAddIns", Neo.Core.Util.SerializationLib.ToXml(this.DesktopAddIns), false);
			}
		}

		public virtual UidList AppointmentAddIns
		{
			get
			{ if(appointmentAddIns == null){appointmentAddIns = new UidList(this, "AppointmentAddIns");}
			return appointmentAddIns;
			}
			set
			{
				if (appointmentAddIns != null) {((System.ComponentModel.INotifyPropertyChanged)appointmentAddIns).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);appointmentAddIns = null; }

				if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(UidList)))
					SetRowValue<UidList>("AppointmentAddIns", value == null ? null : value.Serialize(), false);
				else
					SetRowValue<UidList>("AppointmentAddIns", Neo.Core.Util.SerializationLib.ToXml(this.AppointmentAddIns), false);
			}
		}

		/// <summary>
		/// The Guid value is shared with the SuperbillChargeProcessorAddIn properties, which
		/// resolve it to a ListAddIn through the AddInUid key.
		/// </summary>
		public virtual System.Guid SuperbillChargeProcessorAddInUid
		{
			get { return GetRowValue<System.Guid>("SuperbillChargeProcessorAddInUid", false); }
			set{ SetRowValue<System.Guid>("SuperbillChargeProcessorAddInUid", value, false);}
		}

		public virtual System.Guid ServiceProcedureAddInUid
		{
			get { return GetRowValue<System.Guid>("ServiceProcedureAddInUid", false); }
			set{ SetRowValue<System.Guid>("ServiceProcedureAddInUid", value, false);}
		}

		/// <summary>
		/// The key is shared with VisitSaveAddIn and VisitSaveAddInPreferred. Three different Guid
		/// columns in this class point at ListAddIn rows: this one, ServiceProcedureAddInUid and
		/// SuperbillChargeProcessorAddInUid.
		/// </summary>
		public virtual System.Guid VisitSaveAddInUid
		{
			get { return GetRowValue<System.Guid>("VisitSaveAddInUid", false); }
			set{ SetRowValue<System.Guid>("VisitSaveAddInUid", value, false);}
		}

		/// <summary>
		/// The first of five print-related lists (PatientDemographicsPrint, NotePrint, OPSPrint,
		/// RPNPrint, PatientPrint), each cached and serialized exactly like ClinicalNoteTypes.
		/// </summary>
		public virtual UidList PatientDemographicsPrint
		{
			get
			{ if(patientDemographicsPrint == null){patientDemographicsPrint = new UidList(this, "PatientDemographicsPrint");}
			return patientDemographicsPrint;
			}
			set
			{
				if (patientDemographicsPrint != null) {((System.ComponentModel.INotifyPropertyChanged)patientDemographicsPrint).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);patientDemographicsPrint = null; }

				if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(UidList)))
					SetRowValue<UidList>("PatientDemographicsPrint", value == null ? null : value.Serialize(), false);
				else
					SetRowValue<UidList>("PatientDemographicsPrint", Neo.Core.Util.SerializationLib.ToXml(this.PatientDemographicsPrint), false);
			}
		}

		public virtual UidList NotePrint
		{
			get
			{ if(notePrint == null){notePrint = new UidList(this, "NotePrint");}
			return notePrint;
			}
			set
			{
				if (notePrint != null) {((System.ComponentModel.INotifyPropertyChanged)notePrint).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);notePrint = null; }

				if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(UidList)))
					SetRowValue<UidList>("NotePrint", value == null ? null : value.Serialize(), false);
				else
					SetRowValue<UidList>("NotePrint", Neo.Core.Util.SerializationLib.ToXml(this.NotePrint), false);
			}
		}

		public virtual UidList OPSPrint
		{
			get
			{ if(oPSPrint == null){oPSPrint = new UidList(this, "OPSPrint");}
			return oPSPrint;
			}
			set
			{
				if (oPSPrint != null) {((System.ComponentModel.INotifyPropertyChanged)oPSPrint).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);oPSPrint = null; }

				if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(UidList)))
					SetRowValue<UidList>("OPSPrint", value == null ? null : value.Serialize(), false);
				else
					SetRowValue<UidList>("OPSPrint", Neo.Core.Util.SerializationLib.ToXml(this.OPSPrint), false);
			}
		}

		public virtual UidList RPNPrint
		{
			get
			{ if(rPNPrint == null){rPNPrint = new UidList(this, "RPNPrint");}
			return rPNPrint;
			}
			set
			{
				if (rPNPrint != null) {((System.ComponentModel.INotifyPropertyChanged)rPNPrint).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);rPNPrint = null; }

				if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(UidList)))
					SetRowValue<UidList>("RPNPrint", value == null ? null : value.Serialize(), false);
				else
					SetRowValue<UidList>("RPNPrint", Neo.Core.Util.SerializationLib.ToXml(this.RPNPrint), false);
			}
		}

		public virtual UidList PatientPrint
		{
			get
			{ if(patientPrint == null){patientPrint = new UidList(this, "PatientPrint");}
			return patientPrint;
			}
			set
			{
				if (patientPrint != null) {((System.ComponentModel.INotifyPropertyChanged)patientPrint).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);patientPrint = null; }

				if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(UidList)))
					SetRowValue<UidList>("PatientPrint", value == null ? null : value.Serialize(), false);
				else
					SetRowValue<UidList>("PatientPrint", Neo.Core.Util.SerializationLib.ToXml(this.PatientPrint), false);
			}
		}

		/// <summary>
		/// JobEngineStatus, MasterServerStatus and CacheServerStatus all default to false on new
		/// rows and are all required by IsComplete.
		/// </summary>
		public virtual bool JobEngineStatus
		{
			get { return GetRowValue<bool>("JobEngineStatus", true); }
			set{ SetRowValue<bool>("JobEngineStatus", value, true);}
		}

		public virtual bool MasterServerStatus
		{
			get { return GetRowValue<bool>("MasterServerStatus", true); }
			set{ SetRowValue<bool>("MasterServerStatus", value, true);}
		}

		public virtual bool CacheServerStatus
		{
			get { return GetRowValue<bool>("CacheServerStatus", true); }
			set{ SetRowValue<bool>("CacheServerStatus", value, true);}
		}

		/// <summary>
		/// AutoCapitalization, AutoComplete, TryDelete and VoiceRecording all default to true on
		/// creation.
		/// </summary>
		public virtual bool AutoCapitalization
		{
			get { return GetRowValue<bool>("AutoCapitalization", true); }
			set{ SetRowValue<bool>("AutoCapitalization", value, true);}
		}

		public virtual bool AutoComplete
		{
			get { return GetRowValue<bool>("AutoComplete", true); }
			set{ SetRowValue<bool>("AutoComplete", value, true);}
		}

		public virtual bool TryDelete
		{
			get { return GetRowValue<bool>("TryDelete", true); }
			set{ SetRowValue<bool>("TryDelete", value, true);}
		}

		public virtual bool VoiceRecording
		{
			get { return GetRowValue<bool>("VoiceRecording", true); }
			set{ SetRowValue<bool>("VoiceRecording", value, true);}
		}

		/// <summary>
		/// Stored and read as short; SetProperty narrows its input with Convert.ChangeType, so a
		/// value outside -32768..32767, such as 40000, throws OverflowException.
		/// </summary>
		public virtual short InkInput
		{
			get { return GetRowValue<short>("InkInput", true); }
			set{ SetRowValue<short>("InkInput", value, true);}
		}

		public virtual short DockingStyle
		{
			get { return GetRowValue<short>("DockingStyle", true); }
			set{ SetRowValue<short>("DockingStyle", value, true);}
		}

		/// <summary>
		/// An optional string with no default and no IsComplete check.
		/// </summary>
		public virtual string StartupSound
		{
			get { return GetRowValue<string>("StartupSound", false); }
			set{ SetRowValue<string>("StartupSound", value, false);}
		}

		/// <summary>
		/// The property has the same name as its type. C# resolves the new SelectionColor(...)
		/// expression in the getter to the type, not the property, so the lazy construction works
		/// as it does for the lists.
		/// </summary>
		public virtual SelectionColor SelectionColor
		{
			get
			{ if(selectionColor == null){selectionColor = new SelectionColor(this, "SelectionColor");}
			return selectionColor;
			}
			set
			{
				if (selectionColor != null) {((System.ComponentModel.INotifyPropertyChanged)selectionColor).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);selectionColor = null; }

				// This test uses typeof(SelectionColor) and is therefore fixed per type, exactly
				// as the UidList setters test typeof(UidList).
				if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(SelectionColor)))
					SetRowValue<SelectionColor>("SelectionColor", value == null ? null : value.Serialize(), false);
				else
					SetRowValue<SelectionColor>("SelectionColor", Neo.Core.Util.SerializationLib.ToXml(this.SelectionColor), false);
			}
		}

		/// <summary>
		/// A second SelectionColor column with its own cache field; it is independent of
		/// SelectionColor even though they share a type.
		/// </summary>
		public virtual SelectionColor RequiredColor
		{
			get
			{ if(requiredColor == null){requiredColor = new SelectionColor(this, "RequiredColor");}
			return requiredColor;
			}
			set
			{
				if (requiredColor != null) {((System.ComponentModel.INotifyPropertyChanged)requiredColor).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);requiredColor = null; }

				if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(SelectionColor)))
					SetRowValue<SelectionColor>("RequiredColor", value == null ? null : value.Serialize(), false);
				else
					SetRowValue<SelectionColor>("RequiredColor", Neo.Core.Util.SerializationLib.ToXml(this.RequiredColor), false);
			}
		}

		public virtual SelectionColor PatientInputColor
		{
			get
			{ if(patientInputColor == null){patientInputColor = new SelectionColor(this, "PatientInputColor");}
			return patientInputColor;
			}
			set
			{
				if (patientInputColor != null) {((System.ComponentModel.INotifyPropertyChanged)patientInputColor).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);patientInputColor = null; }

				if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(SelectionColor)))
					SetRowValue<SelectionColor>("PatientInputColor", value == null ? null : value.Serialize(), false);
				else
					SetRowValue<SelectionColor>("PatientInputColor", Neo.Core.Util.SerializationLib.ToXml(this.PatientInputColor), false);
			}
		}

		public virtual SelectionColor BorderColor
		{
			get
			{ if(borderColor == null){borderColor = new SelectionColor(this, "BorderColor");}
			return borderColor;
			}
			set
			{
				if (borderColor != null) {((System.ComponentModel.INotifyPropertyChanged)borderColor).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);borderColor = null; }

				if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(SelectionColor)))
					SetRowValue<SelectionColor>("BorderColor", value == null ? null : value.Serialize(), false);
				else
					SetRowValue<SelectionColor>("BorderColor", Neo.Core.Util.SerializationLib.ToXml(this.BorderColor), false);
			}
		}

		public virtual bool AllowCPO
		{
			get { return GetRowValue<bool>("AllowCPO", true); }
			set{ SetRowValue<bool>("AllowCPO", value, true);}
		}

		public virtual bool AutoCheckCPOGeneration
		{
			get { return GetRowValue<bool>("AutoCheckCPOGeneration", true); }
			set{ SetRowValue<bool>("AutoCheckCPOGeneration", value, true);}
		}

		public virtual bool WarnOnCancelNote
		{
			get { return GetRowValue<bool>("WarnOnCancelNote", true); }
			set{ SetRowValue<bool>("WarnOnCancelNote", value, true);}
		}

		/// <summary>
		/// Although named like a flag, it is a short that defaults to 1 on creation and is required
		/// by IsComplete.
		/// </summary>
		public virtual short UserDefined
		{
			get { return GetRowValue<short>("UserDefined", true); }
			set{ SetRowValue<short>("UserDefined", value, true);}
		}

		/// <summary>
		/// An optional free-text column.
		/// </summary>
		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes", false); }
			set{ SetRowValue<string>("Notes", value, false);}
		}

		public virtual bool MaximizeForms
		{
			get { return GetRowValue<bool>("MaximizeForms", true); }
			set{ SetRowValue<bool>("MaximizeForms", value, true);}
		}

		public virtual bool BackgroundSave
		{
			get { return GetRowValue<bool>("BackgroundSave", true); }
			set{ SetRowValue<bool>("BackgroundSave", value, true);}
		}

		/// <summary>
		/// UseNewOPS defaults to false while UseNewOPSRPN defaults to true; they are separate
		/// columns with no code here linking their values.
		/// </summary>
		public virtual bool UseNewOPS
		{
			get { return GetRowValue<bool>("UseNewOPS", true); }
			set{ SetRowValue<bool>("UseNewOPS", value, true);}
		}

		public virtual bool DisplayPrinterDialog
		{
			get { return GetRowValue<bool>("DisplayPrinterDialog", true); }
			set{ SetRowValue<bool>("DisplayPrinterDialog", value, true);}
		}

		public virtual bool ProcessHMRulesOnNoteSave
		{
			get { return GetRowValue<bool>("ProcessHMRulesOnNoteSave", true); }
			set{ SetRowValue<bool>("ProcessHMRulesOnNoteSave", value, true);}
		}

		/// <summary>
		/// The third Guid column that resolves to a ListFormattingTemplate, alongside
		/// FormattingTemplateUid and RxConsentFormattingTemplateUid; each is read independently by
		/// its own Related property.
		/// </summary>
		public virtual System.Guid CheckoutPlanTemplateUid
		{
			get { return GetRowValue<System.Guid>("CheckoutPlanTemplateUid", false); }
			set{ SetRowValue<System.Guid>("CheckoutPlanTemplateUid", value, false);}
		}

		/// <summary>
		/// RPNPrintButtonUid and OPSPrintButtonUid both point at ListCustomNotePrint rows through
		/// CustomNotePrintUid.
		/// </summary>
		public virtual System.Guid RPNPrintButtonUid
		{
			get { return GetRowValue<System.Guid>("RPNPrintButtonUid", false); }
			set{ SetRowValue<System.Guid>("RPNPrintButtonUid", value, false);}
		}

		public virtual System.Guid OPSPrintButtonUid
		{
			get { return GetRowValue<System.Guid>("OPSPrintButtonUid", false); }
			set{ SetRowValue<System.Guid>("OPSPrintButtonUid", value, false);}
		}

		public virtual System.Guid RxConsentFormattingTemplateUid
		{
			get { return GetRowValue<System.Guid>("RxConsentFormattingTemplateUid", false); }
			set{ SetRowValue<System.Guid>("RxConsentFormattingTemplateUid", value, false);}
		}

		public virtual System.Guid RxConsentAttachmentTypeUid
		{
			get { return GetRowValue<System.Guid>("RxConsentAttachmentTypeUid", false); }
			set{ SetRowValue<System.Guid>("RxConsentAttachmentTypeUid", value, false);}
		}

		/// <summary>
		/// A cached UidList in the RxConsentMedication column, serialized on Validate like the
		/// other lists.
		/// </summary>
		public virtual UidList RxConsentMedication
		{
			get
			{ if(rxConsentMedication == null){rxConsentMedication = new UidList(this, "RxConsentMedication");}
			return rxConsentMedication;
			}
			set
			{
				if (rxConsentMedication != null) {((System.ComponentModel.INotifyPropertyChanged)rxConsentMedication).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);rxConsentMedication = null; }

				if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(UidList)))
					SetRowValue<UidList>("RxConsentMedication", value == null ? null : value.Serialize(), false);
				else
					SetRowValue<UidList>("RxConsentMedication", Neo.Core.Util.SerializationLib.ToXml(this.RxConsentMedication), false);
			}
		}

		public virtual bool StandardHistoryDisplay
		{
			get { return GetRowValue<bool>("StandardHistoryDisplay", true); }
			set{ SetRowValue<bool>("StandardHistoryDisplay", value, true);}
		}

		/// <summary>
		/// An optional string; nothing in this class parses or interprets its content.
		/// </summary>
		public virtual string OtherSettings
		{
			get { return GetRowValue<string>("OtherSettings", false); }
			set{ SetRowValue<string>("OtherSettings", value, false);}
		}

		/// <summary>
		/// This Guid column has no matching Related property and no lookup relation registered in
		/// the constructor, so it is only readable and writable as a raw Guid.
		/// </summary>
		public virtual System.Guid ShowRVUSearchingCPTUid
		{
			get { return GetRowValue<System.Guid>("ShowRVUSearchingCPTUid", false); }
			set{ SetRowValue<System.Guid>("ShowRVUSearchingCPTUid", value, false);}
		}

		public virtual bool IncludeEMInMFU
		{
			get { return GetRowValue<bool>("IncludeEMInMFU", true); }
			set{ SetRowValue<bool>("IncludeEMInMFU", value, true);}
		}

		public virtual bool MultiWindow
		{
			get { return GetRowValue<bool>("MultiWindow", true); }
			set{ SetRowValue<bool>("MultiWindow", value, true);}
		}

		public virtual bool CheckoutEducationForm
		{
			get { return GetRowValue<bool>("CheckoutEducationForm", true); }
			set{ SetRowValue<bool>("CheckoutEducationForm", value, true);}
		}

		public virtual bool CheckoutVisitReceipt
		{
			get { return GetRowValue<bool>("CheckoutVisitReceipt", true); }
			set{ SetRowValue<bool>("CheckoutVisitReceipt", value, true);}
		}

		public virtual bool CheckoutSuperbill
		{
			get { return GetRowValue<bool>("CheckoutSuperbill", true); }
			set{ SetRowValue<bool>("CheckoutSuperbill", value, true);}
		}

		public virtual bool CheckoutUncheckAll
		{
			get { return GetRowValue<bool>("CheckoutUncheckAll", true); }
			set{ SetRowValue<bool>("CheckoutUncheckAll", value, true);}
		}

		public virtual string EditorFont
		{
			get { return GetRowValue<string>("EditorFont", false); }
			set{ SetRowValue<string>("EditorFont", value, false);}
		}

		public virtual UidList FncCompleteNoteValidatorAddIns
		{
			get
			{ if(fncCompleteNoteValidatorAddIns == null){fncCompleteNoteValidatorAddIns = new UidList(this, "FncCompleteNoteValidatorAddIns");}
			return fncCompleteNoteValidatorAddIns;
			}
			set
			{
				if (fncCompleteNoteValidatorAddIns != null) {((System.ComponentModel.INotifyPropertyChanged)fncCompleteNoteValidatorAddIns).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);fncCompleteNoteValidatorAddIns = null; }

				if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(UidList)))
					SetRowValue<UidList>("FncCompleteNoteValidatorAddIns", value == null ? null : value.Serialize(), false);
				else
					SetRowValue<UidList>("FncCompleteNoteValidatorAddIns", Neo.Core.Util.SerializationLib.ToXml(this.FncCompleteNoteValidatorAddIns), false);
			}
		}

		public virtual System.Guid KdbConfigurationUid
		{
			get { return GetRowValue<System.Guid>("KdbConfigurationUid", false); }
			set{ SetRowValue<System.Guid>("KdbConfigurationUid", value, false);}
		}

		public virtual System.Guid ReceiveCDASectionUid
		{
			get { return GetRowValue<System.Guid>("ReceiveCDASectionUid", false); }
			set{ SetRowValue<System.Guid>("ReceiveCDASectionUid", value, false);}
		}

		/// <summary>
		/// Like ShowRVUSearchingCPTUid, this column has no Related property that resolves it to an
		/// object.
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set{ SetRowValue<System.Guid>("LastModifiedByUid", value, false);}
		}

		/// <summary>
		/// Stores UTC and presents local time. Both directions leave DateTime.MinValue unchanged,
		/// so that sentinel round-trips exactly instead of being shifted by the local offset.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// The row value is read through GetRowValue before conversion; the comparison
				// below runs on that raw value.
				var value = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// ToLocalTime treats a value with Kind Utc or Unspecified as UTC. For example, a
				// stored 12:00 read on a UTC+2 machine returns 14:00.
				return value == DateTime.MinValue ? value : value.ToLocalTime();
			}
			set
			{
				// The incoming value is already a DateTime, so this conversion leaves it as it is.
				var newValue = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
				// ToUniversalTime treats Kind Local or Unspecified as local time. For example,
				// 14:00 set on a UTC+2 machine is stored as 12:00, which the getter turns back
				// into 14:00.
				SetRowValue<System.DateTime>("LastModifiedDate", newValue == DateTime.MinValue ? newValue : newValue.ToUniversalTime(), true);
			}
		}

		public virtual System.Guid HomepageConfigurationUid
		{
			get { return GetRowValue<System.Guid>("HomepageConfigurationUid", false); }
			set{ SetRowValue<System.Guid>("HomepageConfigurationUid", value, false);}
		}

		/// <summary>
		/// The last cached UidList, backed by the FHIRClientAddIns column and handled in
		/// ReloadProperties and Validate like the others.
		/// </summary>
		public virtual UidList FHIRClientAddIns
		{
			get
			{ if(fHIRClientAddIns == null){fHIRClientAddIns = new UidList(this, "FHIRClientAddIns");}
			return fHIRClientAddIns;
			}
			set
			{
				if (fHIRClientAddIns != null) {((System.ComponentModel.INotifyPropertyChanged)fHIRClientAddIns).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);fHIRClientAddIns = null; }

				if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(UidList)))
					SetRowValue<UidList>("FHIRClientAddIns", value == null ? null : value.Serialize(), false);
				else
					SetRowValue<UidList>("FHIRClientAddIns", Neo.Core.Util.SerializationLib.ToXml(this.FHIRClientAddIns), false);
			}
		}

		/// <summary>
		/// Defaults to false on creation and is the last column checked by IsComplete.
		/// </summary>
		public virtual bool HomepageDisplayAgeYearsMonths
		{
			get { return GetRowValue<bool>("HomepageDisplayAgeYearsMonths", true); }
			set{ SetRowValue<bool>("HomepageDisplayAgeYearsMonths", value, true);}
		}


		/// <summary>
		/// This Guid column is shared with HMRule and HMRulePreferred.
		/// </summary>
		public virtual System.Guid HMRuleUid
		{
			get { return GetRowValue<System.Guid>("HMRuleUid", false); }
			set{ SetRowValue<System.Guid>("HMRuleUid", value, false);}
		}

		#endregion // Public Properties

		#region Relateds
		/// <summary>
		/// Resolves VisitSaveAddInUid to a ListAddIn. Returns null when the column is DBNull;
		/// otherwise it hands the raw key to GetRelatedObject with the type name ListAddIn.
		/// </summary>
		public virtual ListAddIn VisitSaveAddIn
		{
			get
			{
				// Only the column read happens inside the read lock. The lookup in
				// GetRelatedObject runs after the lock has been released.
				var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => row["VisitSaveAddInUid"]);
				return value == DBNull.Value ? null : (ListAddIn)GetRelatedObject("ListAddIn", value);
			}
			// SetRelatedObject receives the local column VisitSaveAddInUid and the related key
			// name AddInUid; the same pair is used by the Preferred variant.
			set{ SetRelatedObject(value, "VisitSaveAddInUid", "AddInUid");}
		}
		/// <summary>
		/// Resolves the same column as VisitSaveAddIn, but by another route:
		/// Context.GetObjectFromTable with LoadRules.Preferred.
		/// </summary>
		public virtual ListAddIn VisitSaveAddInPreferred
		{
			get
			{
				// Unlike the plain getter, the whole lookup, column read included, runs inside the
				// read lock, and the lambda's result is returned directly.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object value = row["VisitSaveAddInUid"];
					return value == DBNull.Value ? null : Context.GetObjectFromTable<ListAddIn>(value,  Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred); 
				});
			}
			set{ SetRelatedObject(value, "VisitSaveAddInUid", "AddInUid");}
		}

		/// <summary>
		/// Resolves RxConsentAttachmentTypeUid to a ListAttachmentType by the AttachmentTypeUid
		/// key, with the same DBNull-to-null rule as the other Related getters.
		/// </summary>
		public virtual ListAttachmentType RxConsentAttachmentType
		{
			get
			{
				var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => row["RxConsentAttachmentTypeUid"]);
				return value == DBNull.Value ? null : (ListAttachmentType)GetRelatedObject("ListAttachmentType", value);
			}
			set{ SetRelatedObject(value, "RxConsentAttachmentTypeUid", "AttachmentTypeUid");}
		}
		public virtual ListAttachmentType RxConsentAttachmentTypePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object value = row["RxConsentAttachmentTypeUid"];
					return value == DBNull.Value ? null : Context.GetObjectFromTable<ListAttachmentType>(value,  Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred); 
				});
			}
			set{ SetRelatedObject(value, "RxConsentAttachmentTypeUid", "AttachmentTypeUid");}
		}

		/// <summary>
		/// Resolves ReceiveCDASectionUid to a ListCDASection through the CDASectionUid key.
		/// </summary>
		public virtual ListCDASection ReceiveCDASection
		{
			get
			{
				var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => row["ReceiveCDASectionUid"]);
				return value == DBNull.Value ? null : (ListCDASection)GetRelatedObject("ListCDASection", value);
			}
			set{ SetRelatedObject(value, "ReceiveCDASectionUid", "CDASectionUid");}
		}
		public virtual ListCDASection ReceiveCDASectionPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object value = row["ReceiveCDASectionUid"];
					return value == DBNull.Value ? null : Context.GetObjectFromTable<ListCDASection>(value,  Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred); 
				});
			}
			set{ SetRelatedObject(value, "ReceiveCDASectionUid", "CDASectionUid");}
		}

		/// <summary>
		/// The local and related key columns share the name ClinicCenterUid, so the setter passes
		/// the same string twice.
		/// </summary>
		public virtual ListClinicCenter ClinicCenter
		{
			get
			{
				var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => row["ClinicCenterUid"]);
				return value == DBNull.Value ? null : (ListClinicCenter)GetRelatedObject("ListClinicCenter", value);
			}
			set{ SetRelatedObject(value, "ClinicCenterUid", "ClinicCenterUid");}
		}
		public virtual ListClinicCenter ClinicCenterPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object value = row["ClinicCenterUid"];
					return value == DBNull.Value ? null : Context.GetObjectFromTable<ListClinicCenter>(value,  Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred); 
				});
			}
			set{ SetRelatedObject(value, "ClinicCenterUid", "ClinicCenterUid");}
		}

		/// <summary>
		/// OPSPrintButton and RPNPrintButton both resolve to ListCustomNotePrint; only the source
		/// column differs (OPSPrintButtonUid vs RPNPrintButtonUid).
		/// </summary>
		public virtual ListCustomNotePrint OPSPrintButton
		{
			get
			{
				var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => row["OPSPrintButtonUid"]);
				return value == DBNull.Value ? null : (ListCustomNotePrint)GetRelatedObject("ListCustomNotePrint", value);
			}
			set{ SetRelatedObject(value, "OPSPrintButtonUid", "CustomNotePrintUid");}
		}
		public virtual ListCustomNotePrint OPSPrintButtonPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object value = row["OPSPrintButtonUid"];
					return value == DBNull.Value ? null : Context.GetObjectFromTable<ListCustomNotePrint>(value,  Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred); 
				});
			}
			set{ SetRelatedObject(value, "OPSPrintButtonUid", "CustomNotePrintUid");}
		}

		public virtual ListCustomNotePrint RPNPrintButton
		{
			get
			{
				var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => row["RPNPrintButtonUid"]);
				return value == DBNull.Value ? null : (ListCustomNotePrint)GetRelatedObject("ListCustomNotePrint", value);
			}
			set{ SetRelatedObject(value, "RPNPrintButtonUid", "CustomNotePrintUid");}
		}
		public virtual ListCustomNotePrint RPNPrintButtonPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object value = row["RPNPrintButtonUid"];
					return value == DBNull.Value ? null : Context.GetObjectFromTable<ListCustomNotePrint>(value,  Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred); 
				});
			}
			set{ SetRelatedObject(value, "RPNPrintButtonUid", "CustomNotePrintUid");}
		}

		/// <summary>
		/// FormattingTemplate, RxConsentFormattingTemplate and CheckoutPlanTemplate all return
		/// ListFormattingTemplate and all map to the FormattingTemplateUid key. Each reads its own
		/// column, so the three can point at different templates.
		/// </summary>
		public virtual ListFormattingTemplate FormattingTemplate
		{
			get
			{
				var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => row["FormattingTemplateUid"]);
				return value == DBNull.Value ? null : (ListFormattingTemplate)GetRelatedObject("ListFormattingTemplate", value);
			}
			set{ SetRelatedObject(value, "FormattingTemplateUid", "FormattingTemplateUid");}
		}
		public virtual ListFormattingTemplate FormattingTemplatePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object value = row["FormattingTemplateUid"];
					return value == DBNull.Value ? null : Context.GetObjectFromTable<ListFormattingTemplate>(value,  Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred); 
				});
			}
			set{ SetRelatedObject(value, "FormattingTemplateUid", "FormattingTemplateUid");}
		}

		public virtual ListFormattingTemplate RxConsentFormattingTemplate
		{
			get
			{
				var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => row["RxConsentFormattingTemplateUid"]);
				return value == DBNull.Value ? null : (ListFormattingTemplate)GetRelatedObject("ListFormattingTemplate", value);
			}
			set{ SetRelatedObject(value, "RxConsentFormattingTemplateUid", "FormattingTemplateUid");}
		}
		public virtual ListFormattingTemplate RxConsentFormattingTemplatePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object value = row["RxConsentFormattingTemplateUid"];
					return value == DBNull.Value ? null : Context.GetObjectFromTable<ListFormattingTemplate>(value,  Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred); 
				});
			}
			set{ SetRelatedObject(value, "RxConsentFormattingTemplateUid", "FormattingTemplateUid");}
		}

		public virtual ListFormattingTemplate CheckoutPlanTemplate
		{
			get
			{
				var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => row["CheckoutPlanTemplateUid"]);
				return value == DBNull.Value ? null : (ListFormattingTemplate)GetRelatedObject("ListFormattingTemplate", value);
			}
			set{ SetRelatedObject(value, "CheckoutPlanTemplateUid", "FormattingTemplateUid");}
		}
		public virtual ListFormattingTemplate CheckoutPlanTemplatePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object value = row["CheckoutPlanTemplateUid"];
					return value == DBNull.Value ? null : Context.GetObjectFromTable<ListFormattingTemplate>(value,  Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred); 
				});
			}
			set{ SetRelatedObject(value, "CheckoutPlanTemplateUid", "FormattingTemplateUid");}
		}

		/// <summary>
		/// The type here is ListGroupUIConfiguration and the related key is
		/// GroupUIConfigurationUid, unlike most pairs, where the local and remote column names
		/// match.
		/// </summary>
		public virtual ListGroupUIConfiguration HomepageConfiguration
		{
			get
			{
				var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => row["HomepageConfigurationUid"]);
				return value == DBNull.Value ? null : (ListGroupUIConfiguration)GetRelatedObject("ListGroupUIConfiguration", value);
			}
			set{ SetRelatedObject(value, "HomepageConfigurationUid", "GroupUIConfigurationUid");}
		}
		public virtual ListGroupUIConfiguration HomepageConfigurationPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object value = row["HomepageConfigurationUid"];
					return value == DBNull.Value ? null : Context.GetObjectFromTable<ListGroupUIConfiguration>(value,  Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred); 
				});
			}
			set{ SetRelatedObject(value, "HomepageConfigurationUid", "GroupUIConfigurationUid");}
		}

		/// <summary>
		/// Resolves HMRuleUid to a ListHMRule through the key of the same name.
		/// </summary>
		public virtual ListHMRule HMRule
		{
			get
			{
				var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => row["HMRuleUid"]);
				return value == DBNull.Value ? null : (ListHMRule)GetRelatedObject("ListHMRule", value);
			}
			set{ SetRelatedObject(value, "HMRuleUid", "HMRuleUid");}
		}
		public virtual ListHMRule HMRulePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object value = row["HMRuleUid"];
					return value == DBNull.Value ? null : Context.GetObjectFromTable<ListHMRule>(value,  Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred); 
				});
			}
			set{ SetRelatedObject(value, "HMRuleUid", "HMRuleUid");}
		}

		/// <summary>
		/// Resolves KdbConfigurationUid to a ListKdbConfiguration; null when the column is DBNull.
		/// </summary>
		public virtual ListKdbConfiguration KdbConfiguration
		{
			get
			{
				var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => row["KdbConfigurationUid"]);
				return value == DBNull.Value ? null : (ListKdbConfiguration)GetRelatedObject("ListKdbConfiguration", value);
			}
			set{ SetRelatedObject(value, "KdbConfigurationUid", "KdbConfigurationUid");}
		}
		public virtual ListKdbConfiguration KdbConfigurationPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object value = row["KdbConfigurationUid"];
					return value == DBNull.Value ? null : Context.GetObjectFromTable<ListKdbConfiguration>(value,  Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred); 
				});
			}
			set{ SetRelatedObject(value, "KdbConfigurationUid", "KdbConfigurationUid");}
		}

		/// <summary>
		/// ServiceProcedureAddIn and SuperbillChargeProcessorAddIn both resolve to ListAddIn
		/// through AddInUid, reading different local columns.
		/// </summary>
		public virtual ListAddIn ServiceProcedureAddIn
		{
			get
			{
				var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => row["ServiceProcedureAddInUid"]);
				return value == DBNull.Value ? null : (ListAddIn)GetRelatedObject("ListAddIn", value);
			}
			set{ SetRelatedObject(value, "ServiceProcedureAddInUid", "AddInUid");}
		}
		public virtual ListAddIn ServiceProcedureAddInPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object value = row["ServiceProcedureAddInUid"];
					return value == DBNull.Value ? null : Context.GetObjectFromTable<ListAddIn>(value,  Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred); 
				});
			}
			set{ SetRelatedObject(value, "ServiceProcedureAddInUid", "AddInUid");}
		}

		public virtual ListAddIn SuperbillChargeProcessorAddIn
		{
			get
			{
				var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => row["SuperbillChargeProcessorAddInUid"]);
				return value == DBNull.Value ? null : (ListAddIn)GetRelatedObject("ListAddIn", value);
			}
			set{ SetRelatedObject(value, "SuperbillChargeProcessorAddInUid", "AddInUid");}
		}
		public virtual ListAddIn SuperbillChargeProcessorAddInPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object value = row["SuperbillChargeProcessorAddInUid"];
					return value == DBNull.Value ? null : Context.GetObjectFromTable<ListAddIn>(value,  Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred); 
				});
			}
			set{ SetRelatedObject(value, "SuperbillChargeProcessorAddInUid", "AddInUid");}
		}


		#endregion //Relateds

		#region Relations
		/// <summary>
		/// The four relation getters return the readonly fields set in the constructor; they never
		/// return null once construction has finished.
		/// </summary>
		public RelFormLayoutUserSettingRelation RelFormLayoutUserSettingUserSetting
		{	
			get
			{
				return _RelFormLayoutUserSettingUserSetting;
			}
		}		
		public RelFormTitleUserSettingRelation RelFormTitleUserSettingUserSetting
		{	
			get
			{
				return _RelFormTitleUserSettingUserSetting;
			}
		}		
		public RelUIConfigurationUserSettingRelation RelUIConfigurationUserSettingUserSetting
		{	
			get
			{
				return _RelUIConfigurationUserSettingUserSetting;
			}
		}		
		/// <summary>
		/// Gives access to the UserPRMRelation registered under the name UserPRMUserSetting.
		/// </summary>
		public UserPRMRelation UserPRMUserSetting
		{	
			get
			{
				return _UserPRMUserSetting;
			}
		}		
		#endregion //Relations



		/// <summary>
		/// Answers whether the named column is DBNull, checking the name against each known column
		/// in turn inside the read lock.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
		 {
				if (propName == "UserSettingUid") return (row["UserSettingUid"] == DBNull.Value);
				if (propName == "ExternalID") return (row["ExternalID"] == DBNull.Value);
				if (propName == "Inactive") return (row["Inactive"] == DBNull.Value);
				if (propName == "Name") return (row["Name"] == DBNull.Value);
				if (propName == "ClinicCenterUid") return (row["ClinicCenterUid"] == DBNull.Value);
				// Custom-type properties always report false, even when the underlying column is
				// DBNull, because their getters can always build an instance.
				if (propName == "ClinicalNoteTypes") return false;
				if (propName == "FormattingTemplateUid") return (row["FormattingTemplateUid"] == DBNull.Value);
				if (propName == "NoteSingleColumn") return (row["NoteSingleColumn"] == DBNull.Value);
				if (propName == "MinWidth") return (row["MinWidth"] == DBNull.Value);
				if (propName == "FontSize") return (row["FontSize"] == DBNull.Value);
				if (propName == "UseNewOPSRPN") return (row["UseNewOPSRPN"] == DBNull.Value);
				// Same rule as above: each list or colour property (AttachmentAddIns, NoteAddIns
				// and so on) answers false without reading the row.
				if (propName == "AttachmentAddIns") return false;
				if (propName == "PatientDemographicAddIns") return false;
				if (propName == "NoteAddIns") return false;
				if (propName == "AppointmentNoteAddIn") return (row["AppointmentNoteAddIn"] == DBNull.Value);
				if (propName == "VitalsAddIns") return false;
				if (propName == "PatientToolbarAddIns") return false;
				if (propName == "DesktopAddIns") return false;
				if (propName == "AppointmentAddIns") return false;
				if (propName == "SuperbillChargeProcessorAddInUid") return (row["SuperbillChargeProcessorAddInUid"] == DBNull.Value);
				if (propName == "ServiceProcedureAddInUid") return (row["ServiceProcedureAddInUid"] == DBNull.Value);
				if (propName == "VisitSaveAddInUid") return (row["VisitSaveAddInUid"] == DBNull.Value);
				if (propName == "PatientDemographicsPrint") return false;
				if (propName == "NotePrint") return false;
				if (propName == "OPSPrint") return false;
				if (propName == "RPNPrint") return false;
				if (propName == "PatientPrint") return false;
				if (propName == "JobEngineStatus") return (row["JobEngineStatus"] == DBNull.Value);
				if (propName == "MasterServerStatus") return (row["MasterServerStatus"] == DBNull.Value);
				if (propName == "CacheServerStatus") return (row["CacheServerStatus"] == DBNull.Value);
				if (propName == "AutoCapitalization") return (row["AutoCapitalization"] == DBNull.Value);
				if (propName == "AutoComplete") return (row["AutoComplete"] == DBNull.Value);
				if (propName == "TryDelete") return (row["TryDelete"] == DBNull.Value);
				if (propName == "VoiceRecording") return (row["VoiceRecording"] == DBNull.Value);
				if (propName == "InkInput") return (row["InkInput"] == DBNull.Value);
				if (propName == "DockingStyle") return (row["DockingStyle"] == DBNull.Value);
				if (propName == "StartupSound") return (row["StartupSound"] == DBNull.Value);
				// The four SelectionColor properties also answer false unconditionally.
				if (propName == "SelectionColor") return false;
				if (propName == "RequiredColor") return false;
				if (propName == "PatientInputColor") return false;
				if (propName == "BorderColor") return false;
				if (propName == "AllowCPO") return (row["AllowCPO"] == DBNull.Value);
				if (propName == "AutoCheckCPOGeneration") return (row["AutoCheckCPOGeneration"] == DBNull.Value);
				if (propName == "WarnOnCancelNote") return (row["WarnOnCancelNote"] == DBNull.Value);
				if (propName == "UserDefined") return (row["UserDefined"] == DBNull.Value);
				if (propName == "Notes") return (row["Notes"] == DBNull.Value);
				if (propName == "MaximizeForms") return (row["MaximizeForms"] == DBNull.Value);
				if (propName == "BackgroundSave") return (row["BackgroundSave"] == DBNull.Value);
				if (propName == "UseNewOPS") return (row["UseNewOPS"] == DBNull.Value);
				if (propName == "DisplayPrinterDialog") return (row["DisplayPrinterDialog"] == DBNull.Value);
				if (propName == "ProcessHMRulesOnNoteSave") return (row["ProcessHMRulesOnNoteSave"] == DBNull.Value);
				if (propName == "CheckoutPlanTemplateUid") return (row["CheckoutPlanTemplateUid"] == DBNull.Value);
				if (propName == "RPNPrintButtonUid") return (row["RPNPrintButtonUid"] == DBNull.Value);
				if (propName == "OPSPrintButtonUid") return (row["OPSPrintButtonUid"] == DBNull.Value);
				if (propName == "RxConsentFormattingTemplateUid") return (row["RxConsentFormattingTemplateUid"] == DBNull.Value);
				if (propName == "RxConsentAttachmentTypeUid") return (row["RxConsentAttachmentTypeUid"] == DBNull.Value);
				if (propName == "RxConsentMedication") return false;
				if (propName == "StandardHistoryDisplay") return (row["StandardHistoryDisplay"] == DBNull.Value);
				if (propName == "OtherSettings") return (row["OtherSettings"] == DBNull.Value);
				if (propName == "ShowRVUSearchingCPTUid") return (row["ShowRVUSearchingCPTUid"] == DBNull.Value);
				if (propName == "IncludeEMInMFU") return (row["IncludeEMInMFU"] == DBNull.Value);
				if (propName == "MultiWindow") return (row["MultiWindow"] == DBNull.Value);
				if (propName == "CheckoutEducationForm") return (row["CheckoutEducationForm"] == DBNull.Value);
				if (propName == "CheckoutVisitReceipt") return (row["CheckoutVisitReceipt"] == DBNull.Value);
				if (propName == "CheckoutSuperbill") return (row["CheckoutSuperbill"] == DBNull.Value);
				if (propName == "CheckoutUncheckAll") return (row["CheckoutUncheckAll"] == DBNull.Value);
				if (propName == "EditorFont") return (row["EditorFont"] == DBNull.Value);
				if (propName == "FncCompleteNoteValidatorAddIns") return false;
				if (propName == "KdbConfigurationUid") return (row["KdbConfigurationUid"] == DBNull.Value);
				if (propName == "ReceiveCDASectionUid") return (row["ReceiveCDASectionUid"] == DBNull.Value);
				if (propName == "LastModifiedByUid") return (row["LastModifiedByUid"] == DBNull.Value);
				if (propName == "LastModifiedDate") return (row["LastModifiedDate"] == DBNull.Value);
				if (propName == "HomepageConfigurationUid") return (row["HomepageConfigurationUid"] == DBNull.Value);
				if (propName == "FHIRClientAddIns") return false;
				if (propName == "HomepageDisplayAgeYearsMonths") return (row["HomepageDisplayAgeYearsMonths"] == DBNull.Value);
				if (propName == "HMRuleUid") return (row["HMRuleUid"] == DBNull.Value);
				
				// A name matching none of the branches, including Related names such as
				// ClinicCenter, returns false here instead of being passed to the base class as
				// GetProperty and SetProperty do.
				return false; 
			});
		}

		/// <summary>
		/// Returns true if all required fields on this object are set
		/// </summary>
		/// <returns>Returns TRUE if all required fields have values and FALSE otherwise</returns>
		public override bool IsComplete { get { return
			(row["UserSettingUid"] != DBNull.Value) && 
			(row["Inactive"] != DBNull.Value) && 
			(row["Name"] != DBNull.Value) && 
			(row["MinWidth"] != DBNull.Value) && 
			(row["FontSize"] != DBNull.Value) && 
			(row["UseNewOPSRPN"] != DBNull.Value) && 
			(row["JobEngineStatus"] != DBNull.Value) && 
			(row["MasterServerStatus"] != DBNull.Value) && 
			(row["CacheServerStatus"] != DBNull.Value) && 
			(row["AutoCapitalization"] != DBNull.Value) && 
			(row["AutoComplete"] != DBNull.Value) && 
			(row["TryDelete"] != DBNull.Value) && 
			(row["VoiceRecording"] != DBNull.Value) && 
			(row["InkInput"] != DBNull.Value) && 
			(row["DockingStyle"] != DBNull.Value) && 
			(row["AllowCPO"] != DBNull.Value) && 
			(row["AutoCheckCPOGeneration"] != DBNull.Value) && 
			(row["WarnOnCancelNote"] != DBNull.Value) && 
			(row["UserDefined"] != DBNull.Value) && 
			(row["MaximizeForms"] != DBNull.Value) && 
			(row["BackgroundSave"] != DBNull.Value) && 
			(row["UseNewOPS"] != DBNull.Value) && 
			(row["DisplayPrinterDialog"] != DBNull.Value) && 
			(row["ProcessHMRulesOnNoteSave"] != DBNull.Value) && 
			(row["StandardHistoryDisplay"] != DBNull.Value) && 
			(row["IncludeEMInMFU"] != DBNull.Value) && 
			(row["MultiWindow"] != DBNull.Value) && 
			(row["CheckoutEducationForm"] != DBNull.Value) && 
			(row["CheckoutVisitReceipt"] != DBNull.Value) && 
			(row["CheckoutSuperbill"] != DBNull.Value) && 
			(row["CheckoutUncheckAll"] != DBNull.Value) && 
			(row["HomepageDisplayAgeYearsMonths"] != DBNull.Value);  } }


		#region GetProperty, SetProperty, ReloadProperties
		/// <summary>
		/// Returns a property's value as object by name. Scalar columns that are DBNull give null
		/// instead of a type default. Custom types return the cached instance (building it if
		/// needed). Related names return the resolved object. Unknown names go to base.GetProperty.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				// Guid properties are returned straight from their getters without a DBNull test,
				// so this method never turns a missing Guid into null.
				case "UserSettingUid":{ return this.UserSettingUid; }
				// Strings are tested for DBNull first. For example, with ExternalID unset, the
				// result is null.
				case "ExternalID":{ return row["ExternalID"] == DBNull.Value ? null : this.ExternalID; }
				// The (object) cast gives both branches of the conditional a common type. For
				// example, a DBNull Inactive column yields null, and a stored true yields a boxed
				// true.
				case "Inactive":{ return row["Inactive"] == DBNull.Value ? null : (object)this.Inactive; }
				case "Name":{ return row["Name"] == DBNull.Value ? null : this.Name; }
				case "ClinicCenterUid":{ return this.ClinicCenterUid; }
				// Reading a list by name also creates and caches it if it was not cached yet, so a
				// later Validate will serialize it.
				case "ClinicalNoteTypes":{ return this.ClinicalNoteTypes; }
				case "FormattingTemplateUid":{ return this.FormattingTemplateUid; }
				case "NoteSingleColumn":{ return row["NoteSingleColumn"] == DBNull.Value ? null : this.NoteSingleColumn; }
				case "MinWidth":{ return row["MinWidth"] == DBNull.Value ? null : (object)this.MinWidth; }
				case "FontSize":{ return row["FontSize"] == DBNull.Value ? null : (object)this.FontSize; }
				case "UseNewOPSRPN":{ return row["UseNewOPSRPN"] == DBNull.Value ? null : (object)this.UseNewOPSRPN; }
				case "AttachmentAddIns":{ return this.AttachmentAddIns; }
				case "PatientDemographicAddIns":{ return this.PatientDemographicAddIns; }
				case "NoteAddIns":{ return this.NoteAddIns; }
				case "AppointmentNoteAddIn":{ return row["AppointmentNoteAddIn"] == DBNull.Value ? null : this.AppointmentNoteAddIn; }
				case "VitalsAddIns":{ return this.VitalsAddIns; }
				case "PatientToolbarAddIns":{ return this.PatientToolbarAddIns; }
				case "DesktopAddIns":{ return this.DesktopAddIns; }
				case "AppointmentAddIns":{ return this.AppointmentAddIns; }
				case "SuperbillChargeProcessorAddInUid":{ return this.SuperbillChargeProcessorAddInUid; }
				case "ServiceProcedureAddInUid":{ return this.ServiceProcedureAddInUid; }
				case "VisitSaveAddInUid":{ return this.VisitSaveAddInUid; }
				case "PatientDemographicsPrint":{ return this.PatientDemographicsPrint; }
				case "NotePrint":{ return this.NotePrint; }
				case "OPSPrint":{ return this.OPSPrint; }
				case "RPNPrint":{ return this.RPNPrint; }
				case "PatientPrint":{ return this.PatientPrint; }
				case "JobEngineStatus":{ return row["JobEngineStatus"] == DBNull.Value ? null : (object)this.JobEngineStatus; }
				case "MasterServerStatus":{ return row["MasterServerStatus"] == DBNull.Value ? null : (object)this.MasterServerStatus; }
				case "CacheServerStatus":{ return row["CacheServerStatus"] == DBNull.Value ? null : (object)this.CacheServerStatus; }
				case "AutoCapitalization":{ return row["AutoCapitalization"] == DBNull.Value ? null : (object)this.AutoCapitalization; }
				case "AutoComplete":{ return row["AutoComplete"] == DBNull.Value ? null : (object)this.AutoComplete; }
				case "TryDelete":{ return row["TryDelete"] == DBNull.Value ? null : (object)this.TryDelete; }
				case "VoiceRecording":{ return row["VoiceRecording"] == DBNull.Value ? null : (object)this.VoiceRecording; }
				case "InkInput":{ return row["InkInput"] == DBNull.Value ? null : (object)this.InkInput; }
				case "DockingStyle":{ return row["DockingStyle"] == DBNull.Value ? null : (object)this.DockingStyle; }
				case "StartupSound":{ return row["StartupSound"] == DBNull.Value ? null : this.StartupSound; }
				case "SelectionColor":{ return this.SelectionColor; }
				case "RequiredColor":{ return this.RequiredColor; }
				case "PatientInputColor":{ return this.PatientInputColor; }
				case "BorderColor":{ return this.BorderColor; }
				case "AllowCPO":{ return row["AllowCPO"] == DBNull.Value ? null : (object)this.AllowCPO; }
				case "AutoCheckCPOGeneration":{ return row["AutoCheckCPOGeneration"] == DBNull.Value ? null : (object)this.AutoCheckCPOGeneration; }
				case "WarnOnCancelNote":{ return row["WarnOnCancelNote"] == DBNull.Value ? null : (object)this.WarnOnCancelNote; }
				case "UserDefined":{ return row["UserDefined"] == DBNull.Value ? null : (object)this.UserDefined; }
				case "Notes":{ return row["Notes"] == DBNull.Value ? null : this.Notes; }
				case "MaximizeForms":{ return row["MaximizeForms"] == DBNull.Value ? null : (object)this.MaximizeForms; }
				case "BackgroundSave":{ return row["BackgroundSave"] == DBNull.Value ? null : (object)this.BackgroundSave; }
				case "UseNewOPS":{ return row["UseNewOPS"] == DBNull.Value ? null : (object)this.UseNewOPS; }
				case "DisplayPrinterDialog":{ return row["DisplayPrinterDialog"] == DBNull.Value ? null : (object)this.DisplayPrinterDialog; }
				case "ProcessHMRulesOnNoteSave":{ return row["ProcessHMRulesOnNoteSave"] == DBNull.Value ? null : (object)this.ProcessHMRulesOnNoteSave; }
				case "CheckoutPlanTemplateUid":{ return this.CheckoutPlanTemplateUid; }
				case "RPNPrintButtonUid":{ return this.RPNPrintButtonUid; }
				case "OPSPrintButtonUid":{ return this.OPSPrintButtonUid; }
				case "RxConsentFormattingTemplateUid":{ return this.RxConsentFormattingTemplateUid; }
				case "RxConsentAttachmentTypeUid":{ return this.RxConsentAttachmentTypeUid; }
				case "RxConsentMedication":{ return this.RxConsentMedication; }
				case "StandardHistoryDisplay":{ return row["StandardHistoryDisplay"] == DBNull.Value ? null : (object)this.StandardHistoryDisplay; }
				case "OtherSettings":{ return row["OtherSettings"] == DBNull.Value ? null : this.OtherSettings; }
				case "ShowRVUSearchingCPTUid":{ return this.ShowRVUSearchingCPTUid; }
				case "IncludeEMInMFU":{ return row["IncludeEMInMFU"] == DBNull.Value ? null : (object)this.IncludeEMInMFU; }
				case "MultiWindow":{ return row["MultiWindow"] == DBNull.Value ? null : (object)this.MultiWindow; }
				case "CheckoutEducationForm":{ return row["CheckoutEducationForm"] == DBNull.Value ? null : (object)this.CheckoutEducationForm; }
				case "CheckoutVisitReceipt":{ return row["CheckoutVisitReceipt"] == DBNull.Value ? null : (object)this.CheckoutVisitReceipt; }
				case "CheckoutSuperbill":{ return row["CheckoutSuperbill"] == DBNull.Value ? null : (object)this.CheckoutSuperbill; }
				case "CheckoutUncheckAll":{ return row["CheckoutUncheckAll"] == DBNull.Value ? null : (object)this.CheckoutUncheckAll; }
				case "EditorFont":{ return row["EditorFont"] == DBNull.Value ? null : this.EditorFont; }
				case "FncCompleteNoteValidatorAddIns":{ return this.FncCompleteNoteValidatorAddIns; }
				case "KdbConfigurationUid":{ return this.KdbConfigurationUid; }
				case "ReceiveCDASectionUid":{ return this.ReceiveCDASectionUid; }
				case "LastModifiedByUid":{ return this.LastModifiedByUid; }
				// The DBNull test runs on the raw column; otherwise the value passes through the
				// getter and comes back in local time.
				case "LastModifiedDate":{ return row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate; }
				case "HomepageConfigurationUid":{ return this.HomepageConfigurationUid; }
				case "FHIRClientAddIns":{ return this.FHIRClientAddIns; }
				case "HomepageDisplayAgeYearsMonths":{ return row["HomepageDisplayAgeYearsMonths"] == DBNull.Value ? null : (object)this.HomepageDisplayAgeYearsMonths; }
				case "HMRuleUid":{ return this.HMRuleUid; }
				// The fourteen Related names resolve through the plain getters, not the Preferred
				// variants, so the lookup goes through GetRelatedObject.
				case "VisitSaveAddIn":{ return this.VisitSaveAddIn; }
				case "RxConsentAttachmentType":{ return this.RxConsentAttachmentType; }
				case "ReceiveCDASection":{ return this.ReceiveCDASection; }
				case "ClinicCenter":{ return this.ClinicCenter; }
				case "OPSPrintButton":{ return this.OPSPrintButton; }
				case "RPNPrintButton":{ return this.RPNPrintButton; }
				case "FormattingTemplate":{ return this.FormattingTemplate; }
				case "RxConsentFormattingTemplate":{ return this.RxConsentFormattingTemplate; }
				case "CheckoutPlanTemplate":{ return this.CheckoutPlanTemplate; }
				case "HomepageConfiguration":{ return this.HomepageConfiguration; }
				case "HMRule":{ return this.HMRule; }
				case "KdbConfiguration":{ return this.KdbConfiguration; }
				case "ServiceProcedureAddIn":{ return this.ServiceProcedureAddIn; }
				case "SuperbillChargeProcessorAddIn":{ return this.SuperbillChargeProcessorAddIn; }
				default:
				{
					// Names not handled here, including every Preferred property, are delegated to
					// the base class.
					return base.GetProperty(propName);
				}
			}
		} 
		/// <summary>
		/// Sets a property by name. For scalar columns, null writes DBNull directly under the write
		/// lock, bypassing the typed setter. Other values are converted with Convert.ChangeType and
		/// assigned through the property. Custom types are cast directly; unknown names go to
		/// base.SetProperty.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			 switch(propName)
			{
				// For Guid columns, null becomes Guid.Empty instead of DBNull. Because
				// Convert.ChangeType does not parse strings into Guid, a Guid string throws
				// InvalidCastException, so callers must pass an actual Guid.
				case "UserSettingUid":{ this.UserSettingUid = (System.Guid)Convert.ChangeType((object)value == null? System.Guid.Empty:value, typeof(System.Guid)); break; }
				// On the null path the lambda writes row["ExternalID"] inside
				// PerformUsingWriteLock; a non-null value goes through the ExternalID setter and
				// SetRowValue.
				case "ExternalID":{ if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["ExternalID"] = DBNull.Value);} else{ this.ExternalID = (string)Convert.ChangeType(value, typeof(string));} break; }
				case "Inactive":{ if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["Inactive"] = DBNull.Value);} else{ this.Inactive = (bool)Convert.ChangeType(value, typeof(bool));} break; }
				case "Name":{ if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["Name"] = DBNull.Value);} else{ this.Name = (string)Convert.ChangeType(value, typeof(string));} break; }
				case "ClinicCenterUid":{ this.ClinicCenterUid = (System.Guid)Convert.ChangeType((object)value == null? System.Guid.Empty:value, typeof(System.Guid)); break; }
				// A direct cast, so passing anything other than a UidList or null throws
				// InvalidCastException; null reaches the setter and stores null in the column.
				case "ClinicalNoteTypes":{ this.ClinicalNoteTypes = (UidList)value; break; }
				case "FormattingTemplateUid":{ this.FormattingTemplateUid = (System.Guid)Convert.ChangeType((object)value == null? System.Guid.Empty:value, typeof(System.Guid)); break; }
				case "NoteSingleColumn":{ if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["NoteSingleColumn"] = DBNull.Value);} else{ this.NoteSingleColumn = (string)Convert.ChangeType(value, typeof(string));} break; }
				// Convert.ChangeType handles widening and parsing. For example, the long 80 or the
				// string "80" both store 80, while 3000000000L throws OverflowException.
				case "MinWidth":{ if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["MinWidth"] = DBNull.Value);} else{ this.MinWidth = (int)Convert.ChangeType(value, typeof(int));} break; }
				case "FontSize":{ if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["FontSize"] = DBNull.Value);} else{ this.FontSize = (double)Convert.ChangeType(value, typeof(double));} break; }
				case "UseNewOPSRPN":{ if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["UseNewOPSRPN"] = DBNull.Value);} else{ this.UseNewOPSRPN = (bool)Convert.ChangeType(value, typeof(bool));} break; }
				case "AttachmentAddIns":{ this.AttachmentAddIns = (UidList)value; break; }
				case "PatientDemographicAddIns":{ this.PatientDemographicAddIns = (UidList)value; break; }
				case "NoteAddIns":{ this.NoteAddIns = (UidList)value; break; }
				case "AppointmentNoteAddIn":{ if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["AppointmentNoteAddIn"] = DBNull.Value);} else{ this.AppointmentNoteAddIn = (string)Convert.ChangeType(value, typeof(string));} break; }
				case "VitalsAddIns":{ this.VitalsAddIns = (UidList)value; break; }
				case "PatientToolbarAddIns":{ this.PatientToolbarAddIns = (UidList)value; break; }
				case "DesktopAddIns":{ this.DesktopAddIns = (UidList)value; break; }
				case "AppointmentAddIns":{ this.AppointmentAddIns = (UidList)value; break; }
				case "SuperbillChargeProcessorAddInUid":{ this.SuperbillChargeProcessorAddInUid = (System.Guid)Convert.ChangeType((object)value == null? System.Guid.Empty:value, typeof(System.Guid)); break; }
				case "ServiceProcedureAddInUid":{ this.ServiceProcedureAddInUid = (System.Guid)Convert.ChangeType((object)value == null? System.Guid.Empty:value, typeof(System.Guid)); break; }
				case "VisitSaveAddInUid":{ this.VisitSaveAddInUid = (System.Guid)Convert.ChangeType((object)value == null? System.Guid.Empty:value, typeof(System.Guid)); break; }
				case "PatientDemographicsPrint":{ this.PatientDemographicsPrint = (UidList)value; break; }
				case "NotePrint":{ this.NotePrint = (UidList)value; break; }
				case "OPSPrint":{ this.OPSPrint = (UidList)value; break; }
				case "RPNPrint":{ this.RPNPrint = (UidList)value; break; }
				case "PatientPrint":{ this.PatientPrint = (UidList)value; break; }
				case "JobEngineStatus":{ if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["JobEngineStatus"] = DBNull.Value);} else{ this.JobEngineStatus = (bool)Convert.ChangeType(value, typeof(bool));} break; }
				case "MasterServerStatus":{ if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["MasterServerStatus"] = DBNull.Value);} else{ this.MasterServerStatus = (bool)Convert.ChangeType(value, typeof(bool));} break; }
				case "CacheServerStatus":{ if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["CacheServerStatus"] = DBNull.Value);} else{ this.CacheServerStatus = (bool)Convert.ChangeType(value, typeof(bool));} break; }
				case "AutoCapitalization":{ if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["AutoCapitalization"] = DBNull.Value);} else{ this.AutoCapitalization = (bool)Convert.ChangeType(value, typeof(bool));} break; }
				case "AutoComplete":{ if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["AutoComplete"] = DBNull.Value);} else{ this.AutoComplete = (bool)Convert.ChangeType(value, typeof(bool));} break; }
				case "TryDelete":{ if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["TryDelete"] = DBNull.Value);} else{ this.TryDelete = (bool)Convert.ChangeType(value, typeof(bool));} break; }
				case "VoiceRecording":{ if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["VoiceRecording"] = DBNull.Value);} else{ this.VoiceRecording = (bool)Convert.ChangeType(value, typeof(bool));} break; }
				case "InkInput":{ if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["InkInput"] = DBNull.Value);} else{ this.InkInput = (short)Convert.ChangeType(value, typeof(short));} break; }
				case "DockingStyle":{ if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["DockingStyle"] = DBNull.Value);} else{ this.DockingStyle = (short)Convert.ChangeType(value, typeof(short));} break; }
				case "StartupSound":{ if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["StartupSound"] = DBNull.Value);} else{ this.StartupSound = (string)Convert.ChangeType(value, typeof(string));} break; }
				// The colour properties take their values by direct cast, like the lists, so only
				// a SelectionColor or null is accepted.
				case "SelectionColor":{ this.SelectionColor = (SelectionColor)value; break; }
				case "RequiredColor":{ this.RequiredColor = (SelectionColor)value; break; }
				case "PatientInputColor":{ this.PatientInputColor = (SelectionColor)value; break; }
				case "BorderColor":{ this.BorderColor = (SelectionColor)value; break; }
				case "AllowCPO":{ if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["AllowCPO"] = DBNull.Value);} else{ this.AllowCPO = (bool)Convert.ChangeType(value, typeof(bool));} break; }
				case "AutoCheckCPOGeneration":{ if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["AutoCheckCPOGeneration"] = DBNull.Value);} else{ this.AutoCheckCPOGeneration = (bool)Convert.ChangeType(value, typeof(bool));} break; }
				case "WarnOnCancelNote":{ if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["WarnOnCancelNote"] = DBNull.Value);} else{ this.WarnOnCancelNote = (bool)Convert.ChangeType(value, typeof(bool));} break; }
				case "UserDefined":{ if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["UserDefined"] = DBNull.Value);} else{ this.UserDefined = (short)Convert.ChangeType(value, typeof(short));} break; }
				case "Notes":{ if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["Notes"] = DBNull.Value);} else{ this.Notes = (string)Convert.ChangeType(value, typeof(string));} break; }
				case "MaximizeForms":{ if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["MaximizeForms"] = DBNull.Value);} else{ this.MaximizeForms = (bool)Convert.ChangeType(value, typeof(bool));} break; }
				case "BackgroundSave":{ if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["BackgroundSave"] = DBNull.Value);} else{ this.BackgroundSave = (bool)Convert.ChangeType(value, typeof(bool));} break; }
				case "UseNewOPS":{ if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["UseNewOPS"] = DBNull.Value);} else{ this.UseNewOPS = (bool)Convert.ChangeType(value, typeof(bool));} break; }
				case "DisplayPrinterDialog":{ if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["DisplayPrinterDialog"] = DBNull.Value);} else{ this.DisplayPrinterDialog = (bool)Convert.ChangeType(value, typeof(bool));} break; }
				case "ProcessHMRulesOnNoteSave":{ if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["ProcessHMRulesOnNoteSave"] = DBNull.Value);} else{ this.ProcessHMRulesOnNoteSave = (bool)Convert.ChangeType(value, typeof(bool));} break; }
				case "CheckoutPlanTemplateUid":{ this.CheckoutPlanTemplateUid = (System.Guid)Convert.ChangeType((object)value == null? System.Guid.Empty:value, typeof(System.Guid)); break; }
				case "RPNPrintButtonUid":{ this.RPNPrintButtonUid = (System.Guid)Convert.ChangeType((object)value == null? System.Guid.Empty:value, typeof(System.Guid)); break; }
				case "OPSPrintButtonUid":{ this.OPSPrintButtonUid = (System.Guid)Convert.ChangeType((object)value == null? System.Guid.Empty:value, typeof(System.Guid)); break; }
				case "RxConsentFormattingTemplateUid":{ this.RxConsentFormattingTemplateUid = (System.Guid)Convert.ChangeType((object)value == null? System.Guid.Empty:value, typeof(System.Guid)); break; }
				case "RxConsentAttachmentTypeUid":{ this.RxConsentAttachmentTypeUid = (System.Guid)Convert.ChangeType((object)value == null? System.Guid.Empty:value, typeof(System.Guid)); break; }
				case "RxConsentMedication":{ this.RxConsentMedication = (UidList)value; break; }
				case "StandardHistoryDisplay":{ if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["StandardHistoryDisplay"] = DBNull.Value);} else{ this.StandardHistoryDisplay = (bool)Convert.ChangeType(value, typeof(bool));} break; }
				case "OtherSettings":{ if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["OtherSettings"] = DBNull.Value);} else{ this.OtherSettings = (string)Convert.ChangeType(value, typeof(string));} break; }
				case "ShowRVUSearchingCPTUid":{ this.ShowRVUSearchingCPTUid = (System.Guid)Convert.ChangeType((object)value == null? System.Guid.Empty:value, typeof(System.Guid)); break; }
				case "IncludeEMInMFU":{ if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["IncludeEMInMFU"] = DBNull.Value);} else{ this.IncludeEMInMFU = (bool)Convert.ChangeType(value, typeof(bool));} break; }
				case "MultiWindow":{ if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["MultiWindow"] = DBNull.Value);} else{ this.MultiWindow = (bool)Convert.ChangeType(value, typeof(bool));} break; }
				case "CheckoutEducationForm":{ if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["CheckoutEducationForm"] = DBNull.Value);} else{ this.CheckoutEducationForm = (bool)Convert.ChangeType(value, typeof(bool));} break; }
				case "CheckoutVisitReceipt":{ if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["CheckoutVisitReceipt"] = DBNull.Value);} else{ this.CheckoutVisitReceipt = (bool)Convert.ChangeType(value, typeof(bool));} break; }
				case "CheckoutSuperbill":{ if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["CheckoutSuperbill"] = DBNull.Value);} else{ this.CheckoutSuperbill = (bool)Convert.ChangeType(value, typeof(bool));} break; }
				case "CheckoutUncheckAll":{ if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["CheckoutUncheckAll"] = DBNull.Value);} else{ this.CheckoutUncheckAll = (bool)Convert.ChangeType(value, typeof(bool));} break; }
				case "EditorFont":{ if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["EditorFont"] = DBNull.Value);} else{ this.EditorFont = (string)Convert.ChangeType(value, typeof(string));} break; }
				case "FncCompleteNoteValidatorAddIns":{ this.FncCompleteNoteValidatorAddIns = (UidList)value; break; }
				case "KdbConfigurationUid":{ this.KdbConfigurationUid = (System.Guid)Convert.ChangeType((object)value == null? System.Guid.Empty:value, typeof(System.Guid)); break; }
				case "ReceiveCDASectionUid":{ this.ReceiveCDASectionUid = (System.Guid)Convert.ChangeType((object)value == null? System.Guid.Empty:value, typeof(System.Guid)); break; }
				case "LastModifiedByUid":{ this.LastModifiedByUid = (System.Guid)Convert.ChangeType((object)value == null? System.Guid.Empty:value, typeof(System.Guid)); break; }
				// The converted value goes through the LastModifiedDate setter, so a local time is
				// turned into UTC before it is stored; null clears the column instead.
				case "LastModifiedDate":{ if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["LastModifiedDate"] = DBNull.Value);} else{ this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));} break; }
				case "HomepageConfigurationUid":{ this.HomepageConfigurationUid = (System.Guid)Convert.ChangeType((object)value == null? System.Guid.Empty:value, typeof(System.Guid)); break; }
				case "FHIRClientAddIns":{ this.FHIRClientAddIns = (UidList)value; break; }
				case "HomepageDisplayAgeYearsMonths":{ if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["HomepageDisplayAgeYearsMonths"] = DBNull.Value);} else{ this.HomepageDisplayAgeYearsMonths = (bool)Convert.ChangeType(value, typeof(bool));} break; }
				case "HMRuleUid":{ this.HMRuleUid = (System.Guid)Convert.ChangeType((object)value == null? System.Guid.Empty:value, typeof(System.Guid)); break; }

				default:
				{
					// Names outside this switch, including the Related properties and their
					// Preferred variants, are passed to the base class unchanged.
					base.SetProperty(propName, value);
					break;
				}
			}		
		}
		/// <summary>
		/// Drops all twenty cached list and colour instances, detaching each from
		/// CustomTypePropertyChanged, so the next property read builds fresh ones. It writes
		/// nothing to the row.
		/// </summary>
		public virtual void ReloadProperties()
		{
			// Each field is handled separately and only when non-null, so a property that was
			// never read costs nothing here.
			if(clinicalNoteTypes != null) {((System.ComponentModel.INotifyPropertyChanged)clinicalNoteTypes).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);clinicalNoteTypes = null; }
			if(attachmentAddIns != null) {((System.ComponentModel.INotifyPropertyChanged)attachmentAddIns).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);attachmentAddIns = null; }
			if(patientDemographicAddIns != null) {((System.ComponentModel.INotifyPropertyChanged)patientDemographicAddIns).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);patientDemographicAddIns = null; }
			if(noteAddIns != null) {((System.ComponentModel.INotifyPropertyChanged)noteAddIns).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);noteAddIns = null; }
			if(vitalsAddIns != null) {((System.ComponentModel.INotifyPropertyChanged)vitalsAddIns).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);vitalsAddIns = null; }
			if(patientToolbarAddIns != null) {((System.ComponentModel.INotifyPropertyChanged)patientToolbarAddIns).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);patientToolbarAddIns = null; }
			if(desktopAddIns != null) {((System.ComponentModel.INotifyPropertyChanged)desktopAddIns).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);desktopAddIns = null; }
			if(appointmentAddIns != null) {((System.ComponentModel.INotifyPropertyChanged)appointmentAddIns).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);appointmentAddIns = null; }
			if(patientDemographicsPrint != null) {((System.ComponentModel.INotifyPropertyChanged)patientDemographicsPrint).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);patientDemographicsPrint = null; }
			if(notePrint != null) {((System.ComponentModel.INotifyPropertyChanged)notePrint).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);notePrint = null; }
			if(oPSPrint != null) {((System.ComponentModel.INotifyPropertyChanged)oPSPrint).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);oPSPrint = null; }
			if(rPNPrint != null) {((System.ComponentModel.INotifyPropertyChanged)rPNPrint).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);rPNPrint = null; }
			if(patientPrint != null) {((System.ComponentModel.INotifyPropertyChanged)patientPrint).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);patientPrint = null; }
			if(selectionColor != null) {((System.ComponentModel.INotifyPropertyChanged)selectionColor).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);selectionColor = null; }
			if(requiredColor != null) {((System.ComponentModel.INotifyPropertyChanged)requiredColor).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);requiredColor = null; }
			if(patientInputColor != null) {((System.ComponentModel.INotifyPropertyChanged)patientInputColor).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);patientInputColor = null; }
			if(borderColor != null) {((System.ComponentModel.INotifyPropertyChanged)borderColor).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);borderColor = null; }
			if(rxConsentMedication != null) {((System.ComponentModel.INotifyPropertyChanged)rxConsentMedication).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);rxConsentMedication = null; }
			if(fncCompleteNoteValidatorAddIns != null) {((System.ComponentModel.INotifyPropertyChanged)fncCompleteNoteValidatorAddIns).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);fncCompleteNoteValidatorAddIns = null; }
			if(fHIRClientAddIns != null) {((System.ComponentModel.INotifyPropertyChanged)fHIRClientAddIns).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);fHIRClientAddIns = null; }
		} 
		#endregion

		/// <summary>
		/// Before base validation, serializes every cached list and colour instance into its row
		/// column, so the row reflects edits made to those live objects.
		/// </summary>
		public override void Validate()
		{
			// Only cached instances are written. A column whose property was never read since the
			// last reset keeps its stored text.
			if(clinicalNoteTypes != null) {row["ClinicalNoteTypes"] = clinicalNoteTypes.Serialize(); }
			if(attachmentAddIns != null) {row["AttachmentAddIns"] = attachmentAddIns.Serialize(); }
			if(patientDemographicAddIns != null) {row["PatientDemographicAddIns"] = patientDemographicAddIns.Serialize(); }
			if(noteAddIns != null) {row["NoteAddIns"] = noteAddIns.Serialize(); }
			if(vitalsAddIns != null) {row["VitalsAddIns"] = vitalsAddIns.Serialize(); }
			if(patientToolbarAddIns != null) {row["PatientToolbarAddIns"] = patientToolbarAddIns.Serialize(); }
			if(desktopAddIns != null) {row["DesktopAddIns"] = desktopAddIns.Serialize(); }
			if(appointmentAddIns != null) {row["AppointmentAddIns"] = appointmentAddIns.Serialize(); }
			if(patientDemographicsPrint != null) {row["PatientDemographicsPrint"] = patientDemographicsPrint.Serialize(); }
			if(notePrint != null) {row["NotePrint"] = notePrint.Serialize(); }
			if(oPSPrint != null) {row["OPSPrint"] = oPSPrint.Serialize(); }
			if(rPNPrint != null) {row["RPNPrint"] = rPNPrint.Serialize(); }
			if(patientPrint != null) {row["PatientPrint"] = patientPrint.Serialize(); }
			if(selectionColor != null) {row["SelectionColor"] = selectionColor.Serialize(); }
			if(requiredColor != null) {row["RequiredColor"] = requiredColor.Serialize(); }
			if(patientInputColor != null) {row["PatientInputColor"] = patientInputColor.Serialize(); }
			if(borderColor != null) {row["BorderColor"] = borderColor.Serialize(); }
			if(rxConsentMedication != null) {row["RxConsentMedication"] = rxConsentMedication.Serialize(); }
			if(fncCompleteNoteValidatorAddIns != null) {row["FncCompleteNoteValidatorAddIns"] = fncCompleteNoteValidatorAddIns.Serialize(); }
			if(fHIRClientAddIns != null) {row["FHIRClientAddIns"] = fHIRClientAddIns.Serialize(); }
			// The base check runs last, so it sees the row with all cached custom types already
			// serialized into it.
			base.Validate();
		}
	} // End of ListUserSettingBase class definition
} // End of namespace
