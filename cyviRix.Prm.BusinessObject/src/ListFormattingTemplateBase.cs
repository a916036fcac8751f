/*
 * Wraps one ADO.NET DataRow of a formatting-template table as a typed entity, with a property for
 * each column and navigation properties for linked rows. On a newly created row the constructor
 * first fills defaults into required columns that are still DBNull. It then registers the relation
 * objects that link other entities to this template. Typed getters and setters go through
 * GetRowValue and SetRowValue, while the navigation getters read a Uid column and look up the
 * matching object. GetProperty, SetProperty and IsDBNullValue route column names to these
 * properties and turn DBNull into null. Access to Row is guarded by Context.EntityObjectLock,
 * keyed on emap.TableName.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using Neo.Framework;
	using Neo.Core;
	using cyviRix.Framework;

	#region ListFormattingTemplate class:

	/// <summary>
	/// Base entity parameterized by ListFormattingTemplate, the type its self-referencing
	/// navigation properties return; all row access goes through the inherited Row, Context and
	/// emap members.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListFormattingTemplateBase : EntityObject<ListFormattingTemplate>
	{
		#region Construction / Prevent creation of empty object:
		/// <summary>
		/// Fifteen readonly relation objects, one per registered relation, built once in the
		/// constructor and handed out unchanged by the matching getters below; several share a
		/// relation type but differ in the relation name they were created with.
		/// </summary>
		private readonly AttachmentRelation _AttachmentFormattingTemplate;
		private readonly CollectionStatusLevelRelation _CollectionStatusLevelEnteringLetterModel;
		private readonly FinancialCenterRelation _FinancialCenterStatementModel;
		private readonly InsuranceCarrierRelation _InsuranceCarrierEnglishFormattingTemplate;
		private readonly InsuranceCarrierRelation _InsuranceCarrierSpanishFormattingTemplate;
		private readonly ListFormattingTemplateRelation _ListFormattingTemplateAuxiliaryLinkToPrimaryFormattingTemplate;
		private readonly ListUserSettingRelation _ListUserSettingFormattingTemplate;
		private readonly ListUserSettingRelation _ListUserSettingRxConsentFormattingTemplate;
		private readonly ListUserSettingRelation _ListUserSettingCheckoutPlanTemplate;
		private readonly PracticeSettingsRelation _PracticeSettingsStatementModel;
		private readonly RelDpnGroupOrderActionRelation _RelDpnGroupOrderActionBodyFormattingTemplate;
		private readonly RelDpnGroupOrderActionRelation _RelDpnGroupOrderActionHeaderFormattingTemplate;
		private readonly RelDpnGroupOrderActionAttachmentRelation _RelDpnGroupOrderActionAttachmentAttachmentFormattingTemplate;
		private readonly RelPatientProviderCDAFormattingRelation _RelPatientProviderCDAFormattingFormattingTemplate;
		private readonly VisitCompleteNoteRelation _VisitCompleteNoteFormattingTemplate;
		/// <summary>
		/// Passes the row and context to the base, fills defaults only when IsCreated is true, and
		/// then registers relations on every construction, whether the row is new or loaded.
		/// </summary>
		public ListFormattingTemplateBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			if (IsCreated)
			{
				// The defaults are written inside one write lock on the table name, so readers
				// taking the same lock see either none or all of them.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// Each default only replaces DBNull, so a Uid or flag already placed in the
					// new row is kept; here an existing FormattingTemplateUid survives and only a
					// missing one gets a fresh Guid.
					if (Row["FormattingTemplateUid"] == DBNull.Value){
						Row["FormattingTemplateUid"] = Guid.NewGuid();
					}
					if (Row["Inactive"] == DBNull.Value)
					{
						Row["Inactive"] = false;
					}
					if (Row["RequireAudit"] == DBNull.Value)
					{
						Row["RequireAudit"] = false;
					}
					if (Row["QualifiesAsClinicalSummary"] == DBNull.Value)
					{
						Row["QualifiesAsClinicalSummary"] = false;
					}
					if (Row["UserDefined"] == DBNull.Value)
					{
						// UserDefined is the only numeric default, 1, while every other flag here
						// defaults to false; the UserDefined property reads it back as a short.
						Row["UserDefined"] = 1;
					}
					if (Row["IsTextCompatible"] == DBNull.Value)
					{
						Row["IsTextCompatible"] = false;
					}
					if (Row["LastModifiedDate"] == DBNull.Value)
					{
						// Written straight to Row as UTC, bypassing the LastModifiedDate setter,
						// which would otherwise convert the value itself; this matches that
						// setter, which always stores UTC apart from MinValue.
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}
					if (Row["IsPersonNotification"] == DBNull.Value)
					{
						Row["IsPersonNotification"] = false;
					}
					if (Row["IsPersonNotificationConfigured"] == DBNull.Value)
					{
						Row["IsPersonNotificationConfigured"] = false;
					}
					if (Row["IsReadOnly"] == DBNull.Value)
					{
						Row["IsReadOnly"] = false;
					}
				});
			}
			// Each relation is built with this entity, its relation name and two Rule values, then
			// registered with AddRelation under the same name and the info emap returns for it;
			// the name must match in all three places.
			_AttachmentFormattingTemplate = new AttachmentRelation(this, "AttachmentFormattingTemplate", Rule.None, Rule.None);
			AddRelation("AttachmentFormattingTemplate", emap.GetRelationInfo("AttachmentFormattingTemplate"), _AttachmentFormattingTemplate);
			this._CollectionStatusLevelEnteringLetterModel = new CollectionStatusLevelRelation(this, "CollectionStatusLevelEnteringLetterModel", Rule.None, Rule.None);
			AddRelation("CollectionStatusLevelEnteringLetterModel", emap.GetRelationInfo("CollectionStatusLevelEnteringLetterModel"), this._CollectionStatusLevelEnteringLetterModel);
			this._FinancialCenterStatementModel = new FinancialCenterRelation(this, "FinancialCenterStatementModel", Rule.None, Rule.None);
			AddRelation("FinancialCenterStatementModel", emap.GetRelationInfo("FinancialCenterStatementModel"), this._FinancialCenterStatementModel);
			this._InsuranceCarrierEnglishFormattingTemplate = new InsuranceCarrierRelation(this, "InsuranceCarrierEnglishFormattingTemplate", Rule.None, Rule.None);
			AddRelation("InsuranceCarrierEnglishFormattingTemplate", emap.GetRelationInfo("InsuranceCarrierEnglishFormattingTemplate"), this._InsuranceCarrierEnglishFormattingTemplate);
			this._InsuranceCarrierSpanishFormattingTemplate = new InsuranceCarrierRelation(this, "InsuranceCarrierSpanishFormattingTemplate", Rule.None, Rule.None);
			AddRelation("InsuranceCarrierSpanishFormattingTemplate", emap.GetRelationInfo("InsuranceCarrierSpanishFormattingTemplate"), this._InsuranceCarrierSpanishFormattingTemplate);
			this._ListFormattingTemplateAuxiliaryLinkToPrimaryFormattingTemplate = new ListFormattingTemplateRelation(this, "ListFormattingTemplateAuxiliaryLinkToPrimaryFormattingTemplate", Rule.None, Rule.None);
			AddRelation("ListFormattingTemplateAuxiliaryLinkToPrimaryFormattingTemplate", emap.GetRelationInfo("ListFormattingTemplateAuxiliaryLinkToPrimaryFormattingTemplate"), this._ListFormattingTemplateAuxiliaryLinkToPrimaryFormattingTemplate);
			this._ListUserSettingFormattingTemplate = new ListUserSettingRelation(this, "ListUserSettingFormattingTemplate", Rule.None, Rule.None);
			AddRelation("ListUserSettingFormattingTemplate", emap.GetRelationInfo("ListUserSettingFormattingTemplate"), this._ListUserSettingFormattingTemplate);
			this._ListUserSettingRxConsentFormattingTemplate = new ListUserSettingRelation(this, "ListUserSettingRxConsentFormattingTemplate", Rule.None, Rule.None);
			AddRelation("ListUserSettingRxConsentFormattingTemplate", emap.GetRelationInfo("ListUserSettingRxConsentFormattingTemplate"), this._ListUserSettingRxConsentFormattingTemplate);
			this._ListUserSettingCheckoutPlanTemplate = new ListUserSettingRelation(this, "ListUserSettingCheckoutPlanTemplate", Rule.None, Rule.None);
			AddRelation("ListUserSettingCheckoutPlanTemplate", emap.GetRelationInfo("ListUserSettingCheckoutPlanTemplate"), this._ListUserSettingCheckoutPlanTemplate);
			this._PracticeSettingsStatementModel = new PracticeSettingsRelation(this, "PracticeSettingsStatementModel", Rule.None, Rule.None);
			AddRelation("PracticeSettingsStatementModel", emap.GetRelationInfo("PracticeSettingsStatementModel"), this._PracticeSettingsStatementModel);
			this._RelDpnGroupOrderActionBodyFormattingTemplate = new RelDpnGroupOrderActionRelation(this, "RelDpnGroupOrderActionBodyFormattingTemplate", Rule.None, Rule.None);
			AddRelation("RelDpnGroupOrderActionBodyFormattingTemplate", emap.GetRelationInfo("RelDpnGroupOrderActionBodyFormattingTemplate"), this._RelDpnGroupOrderActionBodyFormattingTemplate);
			this._RelDpnGroupOrderActionHeaderFormattingTemplate = new RelDpnGroupOrderActionRelation(this, "RelDpnGroupOrderActionHeaderFormattingTemplate", Rule.None, Rule.None);
			AddRelation("RelDpnGroupOrderActionHeaderFormattingTemplate", emap.GetRelationInfo("RelDpnGroupOrderActionHeaderFormattingTemplate"), this._RelDpnGroupOrderActionHeaderFormattingTemplate);
			this._RelDpnGroupOrderActionAttachmentAttachmentFormattingTemplate = new RelDpnGroupOrderActionAttachmentRelation(this, "RelDpnGroupOrderActionAttachmentAttachmentFormattingTemplate", Rule.None, Rule.None);
			AddRelation("RelDpnGroupOrderActionAttachmentAttachmentFormattingTemplate", emap.GetRelationInfo("RelDpnGroupOrderActionAttachmentAttachmentFormattingTemplate"), this._RelDpnGroupOrderActionAttachmentAttachmentFormattingTemplate);
			this._RelPatientProviderCDAFormattingFormattingTemplate = new RelPatientProviderCDAFormattingRelation(this, "RelPatientProviderCDAFormattingFormattingTemplate", Rule.None, Rule.None);
			AddRelation("RelPatientProviderCDAFormattingFormattingTemplate", emap.GetRelationInfo("RelPatientProviderCDAFormattingFormattingTemplate"), this._RelPatientProviderCDAFormattingFormattingTemplate);
            // This is the only relation built with Rule.Cascade as its second rule; every other
            // one passes Rule.None twice.
            this._VisitCompleteNoteFormattingTemplate = new VisitCompleteNoteRelation(this, "VisitCompleteNoteFormattingTemplate", Rule.None, Rule.Cascade);
			AddRelation("VisitCompleteNoteFormattingTemplate", emap.GetRelationInfo("VisitCompleteNoteFormattingTemplate"), this._VisitCompleteNoteFormattingTemplate);
			// These two registrations pass no relation object; they are the outgoing links that
			// the navigation properties resolve from AuxiliaryLinkToPrimaryFormattingTemplateUid
			// and AttachmentTypeUid.
			AddRelation("AuxiliaryLinkToPrimaryFormattingTemplate", emap.GetRelationInfo("AuxiliaryLinkToPrimaryFormattingTemplate"));
			AddRelation("AttachmentType", emap.GetRelationInfo("AttachmentType"));

		}
		#endregion
		#region PROPERTIES:

		/// <summary>
		/// Key column of the row; the self-link setters use it as the column to match on the
		/// referenced template.
		/// </summary>
		public virtual Guid FormattingTemplateUid
		{
			get
			{
				return GetRowValue<Guid>("FormattingTemplateUid");
			}
			set
			{
				SetRowValue("FormattingTemplateUid", value, isRequired: true);
			}
		}

		public virtual string ExternalID
		{
			get
			{
				return GetRowValue<string>("ExternalID");
			}
			set
			{
				SetRowValue("ExternalID", value);
			}
		}

		/// <summary>
		/// Required flag that the constructor defaults to false on creation; the setter passes
		/// isRequired: true, as do the other flags.
		/// </summary>
		public virtual bool Inactive
		{
			get
			{
				return GetRowValue<bool>("Inactive", true);
			}
			set
			{
				SetRowValue("Inactive", value, isRequired: true);
			}
		}

		/// <summary>
		/// Required like the flags, but with no constructor default, so a newly created row stays
		/// incomplete under IsComplete until a name is set.
		/// </summary>
		public virtual string Name
		{
			get
			{
				return GetRowValue<string>("Name", true);
			}
			set
			{
				SetRowValue("Name", value, isRequired: true);
			}
		}

		public virtual string RootObjectType
		{
			get
			{
				return GetRowValue<string>("RootObjectType");
			}
			set
			{
				SetRowValue("RootObjectType", value);
			}
		}

		public virtual string Template
		{
			get
			{
				return GetRowValue<string>("Template");
			}
			set
			{
				SetRowValue("Template", value);
			}
		}

		public virtual string TemplateParameters
		{
			get
			{
				return GetRowValue<string>("TemplateParameters");
			}
			set
			{
				SetRowValue("TemplateParameters", value);
			}
		}

		public virtual string FieldParameters
		{
			get
			{
				return GetRowValue<string>("FieldParameters");
			}
			set
			{
				SetRowValue("FieldParameters", value);
			}
		}

		public virtual string Notes
		{
			get
			{
				return GetRowValue<string>("Notes");
			}
			set
			{
				SetRowValue("Notes", value);
			}
		}

		/// <summary>
		/// Holds the key that the AttachmentType navigation properties resolve; it is not required.
		/// </summary>
		public virtual Guid AttachmentTypeUid
		{
			get
			{
				return GetRowValue<Guid>("AttachmentTypeUid");
			}
			set
			{
				SetRowValue("AttachmentTypeUid", value);
			}
		}

		public virtual bool RequireAudit
		{
			get
			{
				return GetRowValue<bool>("RequireAudit", true);
			}
			set
			{
				SetRowValue("RequireAudit", value, isRequired: true);
			}
		}

		public virtual bool QualifiesAsClinicalSummary
		{
			get
			{
				return GetRowValue<bool>("QualifiesAsClinicalSummary", true);
			}
			set
			{
				SetRowValue("QualifiesAsClinicalSummary", value, isRequired: true);
			}
		}

		/// <summary>
		/// Stored and read as a short; through SetProperty a value outside the short range, such as
		/// 70000, makes Convert.ChangeType throw an OverflowException.
		/// </summary>
		public virtual short UserDefined
		{
			get
			{
				return GetRowValue<short>("UserDefined", true);
			}
			set
			{
				SetRowValue("UserDefined", value, isRequired: true);
			}
		}

		public virtual bool IsTextCompatible
		{
			get
			{
				return GetRowValue<bool>("IsTextCompatible", true);
			}
			set
			{
				SetRowValue("IsTextCompatible", value, isRequired: true);
			}
		}

		public virtual Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<Guid>("LastModifiedByUid");
			}
			set
			{
				SetRowValue("LastModifiedByUid", value);
			}
		}

		/// <summary>
		/// Stored in UTC and shown in local time; in a zone at UTC-5, setting 10:00 local stores
		/// 15:00, and reading it back gives 10:00 again.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get
			{
			 	DateTime converted = GetRowValue<DateTime>("LastModifiedDate", true);
			 	// DateTime.MinValue works as an unset marker and is returned unconverted, so it
			 	// never shifts by the local offset.
			 	return converted == DateTime.MinValue ? converted : converted.ToLocalTime();
			}
			set
			{
			 	// Convert.ChangeType returns a DateTime argument unchanged; ToUniversalTime then
			 	// converts Local and Unspecified kinds and leaves a Utc value as it is.
			 	DateTime converted = (DateTime)Convert.ChangeType(value, typeof(DateTime));
			 	SetRowValue("LastModifiedDate", converted == DateTime.MinValue ? converted : converted.ToUniversalTime(), isRequired: true);
			}
		}

		/// <summary>
		/// Raw key of another template in the same table; the two
		/// AuxiliaryLinkToPrimaryFormattingTemplate properties resolve it into an object.
		/// </summary>
		public virtual Guid AuxiliaryLinkToPrimaryFormattingTemplateUid
		{
			get
			{
				return GetRowValue<Guid>("AuxiliaryLinkToPrimaryFormattingTemplateUid");
			}
			set
			{
				SetRowValue("AuxiliaryLinkToPrimaryFormattingTemplateUid", value);
			}
		}

		public virtual bool IsPersonNotification
		{
			get
			{
				return GetRowValue<bool>("IsPersonNotification", true);
			}
			set
			{
				SetRowValue("IsPersonNotification", value, isRequired: true);
			}
		}

		public virtual bool IsPersonNotificationConfigured
		{
			get
			{
				return GetRowValue<bool>("IsPersonNotificationConfigured", true);
			}
			set
			{
				SetRowValue("IsPersonNotificationConfigured", value, isRequired: true);
			}
		}

		public virtual bool IsReadOnly
		{
			get
			{
				return GetRowValue<bool>("IsReadOnly", true);
			}
			set
			{
				SetRowValue("IsReadOnly", value, isRequired: true);
			}
		}

		/// <summary>
		/// Self-reference to another template in the same table, found through the Uid column; it
		/// returns null when that column is DBNull.
		/// </summary>
		public virtual ListFormattingTemplate AuxiliaryLinkToPrimaryFormattingTemplate
		{
			get
			{
				// Only the column read runs under the read lock; the lock is released before
				// GetRelatedObject performs the lookup by type name.
				object __obj = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["AuxiliaryLinkToPrimaryFormattingTemplateUid"]);
				if (__obj != DBNull.Value)
				{
					return (ListFormattingTemplate)GetRelatedObject("ListFormattingTemplate", __obj);
				}
				return null;
			}
			set
			{
				// Writes the key of the given template into the local Uid column, taking it from
				// that template's FormattingTemplateUid.
				SetRelatedObject(value, "AuxiliaryLinkToPrimaryFormattingTemplateUid", "FormattingTemplateUid");
			}
		}

		/// <summary>
		/// Reads the same column as the plain self-link and also returns null when it is DBNull.
		/// </summary>
		public virtual ListFormattingTemplate AuxiliaryLinkToPrimaryFormattingTemplatePreferred
		{
			get
			{
				// Unlike the plain getter, this variant resolves the related object inside the
				// read lock. It restricts the lookup with LoadRules.LocalOnly and
				// LoadRules.Preferred.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object __obj = Row["AuxiliaryLinkToPrimaryFormattingTemplateUid"];
					if (__obj != DBNull.Value)
					{
						return Context.GetObjectFromTable<ListFormattingTemplate>(__obj, ObjectContext.LoadRules.LocalOnly | ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set
			{
				// Same setter as the plain self-link property, so both properties always write the
				// same column.
				SetRelatedObject(value, "AuxiliaryLinkToPrimaryFormattingTemplateUid", "FormattingTemplateUid");
			}
		}

		/// <summary>
		/// Navigation to the attachment type named by AttachmentTypeUid; it returns null without a
		/// lookup when that column is DBNull.
		/// </summary>
		public virtual ListAttachmentType AttachmentType
		{
			get
			{
				object __obj = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["AttachmentTypeUid"]);
				if (__obj != DBNull.Value)
				{
					return (ListAttachmentType)GetRelatedObject("ListAttachmentType", __obj);
				}
				return null;
			}
			set
			{
				// Local and referenced key columns share the name AttachmentTypeUid, so the
				// related object's AttachmentTypeUid is copied into this row.
				SetRelatedObject(value, "AttachmentTypeUid", "AttachmentTypeUid");
			}
		}

		/// <summary>
		/// Lock-held variant of AttachmentType that uses the same LocalOnly and Preferred load
		/// rules as the preferred self-link; its setter matches the plain property.
		/// </summary>
		public virtual ListAttachmentType AttachmentTypePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object __obj = Row["AttachmentTypeUid"];
					if (__obj != DBNull.Value)
					{
						return Context.GetObjectFromTable<ListAttachmentType>(__obj, ObjectContext.LoadRules.LocalOnly | ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "AttachmentTypeUid", "AttachmentTypeUid");
			}
		}

		/// <summary>
		/// Each relation getter returns the instance created in the constructor, so repeated calls
		/// give the same object.
		/// </summary>
		public AttachmentRelation AttachmentFormattingTemplate
		{
			get { return this._AttachmentFormattingTemplate; }
		}

		public CollectionStatusLevelRelation CollectionStatusLevelEnteringLetterModel
		{
			get { return this._CollectionStatusLevelEnteringLetterModel; }
		}

		public FinancialCenterRelation FinancialCenterStatementModel
		{
			get { return this._FinancialCenterStatementModel; }
		}

		public InsuranceCarrierRelation InsuranceCarrierEnglishFormattingTemplate
		{
			get { return this._InsuranceCarrierEnglishFormattingTemplate; }
		}

		public InsuranceCarrierRelation InsuranceCarrierSpanishFormattingTemplate
		{
			get { return this._InsuranceCarrierSpanishFormattingTemplate; }
		}

		public ListFormattingTemplateRelation ListFormattingTemplateAuxiliaryLinkToPrimaryFormattingTemplate
		{
			get { return this._ListFormattingTemplateAuxiliaryLinkToPrimaryFormattingTemplate; }
		}

		public ListUserSettingRelation ListUserSettingFormattingTemplate
		{
			get { return this._ListUserSettingFormattingTemplate; }
		}

		public ListUserSettingRelation ListUserSettingRxConsentFormattingTemplate
		{
			get { return this._ListUserSettingRxConsentFormattingTemplate; }
		}

		public ListUserSettingRelation ListUserSettingCheckoutPlanTemplate
		{
			get { return this._ListUserSettingCheckoutPlanTemplate; }
		}

		public PracticeSettingsRelation PracticeSettingsStatementModel
		{
			get { return this._PracticeSettingsStatementModel; }
		}

		public RelDpnGroupOrderActionRelation RelDpnGroupOrderActionBodyFormattingTemplate
		{
			get { return this._RelDpnGroupOrderActionBodyFormattingTemplate; }
		}

		public RelDpnGroupOrderActionRelation RelDpnGroupOrderActionHeaderFormattingTemplate
		{
			get { return this._RelDpnGroupOrderActionHeaderFormattingTemplate; }
		}

		public RelDpnGroupOrderActionAttachmentRelation RelDpnGroupOrderActionAttachmentAttachmentFormattingTemplate
		{
			get { return this._RelDpnGroupOrderActionAttachmentAttachmentFormattingTemplate; }
		}

		public RelPatientProviderCDAFormattingRelation RelPatientProviderCDAFormattingFormattingTemplate
		{
			get { return this._RelPatientProviderCDAFormattingFormattingTemplate; }
		}

		/// <summary>
		/// Exposes the relation registered with Rule.Cascade in the constructor.
		/// </summary>
		public VisitCompleteNoteRelation VisitCompleteNoteFormattingTemplate
		{
			get { return this._VisitCompleteNoteFormattingTemplate; }
		}
		#endregion
		#region Generic methods:
		/// <summary>
		/// Answers under the read lock for the twenty column names through a chain of conditionals;
		/// any other name, including navigation names such as AttachmentType, falls to the last
		/// branch and yields false without consulting the base class.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				propName == "FormattingTemplateUid" ? Row["FormattingTemplateUid"] == DBNull.Value : propName == "ExternalID" ? Row["ExternalID"] == DBNull.Value : propName == "Inactive" ? Row["Inactive"] == DBNull.Value : propName == "Name" ? Row["Name"] == DBNull.Value : propName == "RootObjectType" ? Row["RootObjectType"] == DBNull.Value : propName == "Template" ? Row["Template"] == DBNull.Value : propName == "TemplateParameters" ? Row["TemplateParameters"] == DBNull.Value : propName == "FieldParameters" ? Row["FieldParameters"] == DBNull.Value : propName == "Notes" ? Row["Notes"] == DBNull.Value : propName == "AttachmentTypeUid" ? Row["AttachmentTypeUid"] == DBNull.Value : propName == "RequireAudit" ? Row["RequireAudit"] == DBNull.Value : propName == "QualifiesAsClinicalSummary" ? Row["QualifiesAsClinicalSummary"] == DBNull.Value : propName == "UserDefined" ? Row["UserDefined"] == DBNull.Value : propName == "IsTextCompatible" ? Row["IsTextCompatible"] == DBNull.Value : propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value : propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value : propName == "AuxiliaryLinkToPrimaryFormattingTemplateUid" ? Row["AuxiliaryLinkToPrimaryFormattingTemplateUid"] == DBNull.Value : propName == "IsPersonNotification" ? Row["IsPersonNotification"] == DBNull.Value : propName == "IsPersonNotificationConfigured" ? Row["IsPersonNotificationConfigured"] == DBNull.Value : propName == "IsReadOnly" && Row["IsReadOnly"] == DBNull.Value
			);
		}

		/// <summary>
		/// True only when all ten required columns hold values; LastModifiedDate, ExternalID, the
		/// text columns and the Uid links are not checked.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return Row["FormattingTemplateUid"] != DBNull.Value && Row["Inactive"] != DBNull.Value && Row["Name"] != DBNull.Value && Row["RequireAudit"] != DBNull.Value && Row["QualifiesAsClinicalSummary"] != DBNull.Value && Row["UserDefined"] != DBNull.Value && Row["IsTextCompatible"] != DBNull.Value && Row["IsPersonNotification"] != DBNull.Value && Row["IsPersonNotificationConfigured"] != DBNull.Value && Row["IsReadOnly"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Maps column and navigation names to their typed properties and falls back to
		/// base.GetProperty for any other name; most columns return null for DBNull, so callers can
		/// tell an unset flag from false.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				// The four Guid columns skip the DBNull check and return whatever Guid the typed
				// getter produces, never null.
				case "FormattingTemplateUid":
					return FormattingTemplateUid;
				case "ExternalID":
					if (Row["ExternalID"] == DBNull.Value)
					{
						return null;
					}
					return ExternalID;
				case "Inactive":
					// An unset Inactive returns null here, whereas the Inactive property itself
					// gives a bool.
					if (Row["Inactive"] == DBNull.Value)
					{
						return null;
					}
					return Inactive;
				case "Name":
					if (Row["Name"] == DBNull.Value)
					{
						return null;
					}
					return Name;
				case "RootObjectType":
					if (Row["RootObjectType"] == DBNull.Value)
					{
						return null;
					}
					return RootObjectType;
				case "Template":
					if (Row["Template"] == DBNull.Value)
					{
						return null;
					}
					return Template;
				case "TemplateParameters":
					if (Row["TemplateParameters"] == DBNull.Value)
					{
						return null;
					}
					return TemplateParameters;
				case "FieldParameters":
					if (Row["FieldParameters"] == DBNull.Value)
					{
						return null;
					}
					return FieldParameters;
				case "Notes":
					if (Row["Notes"] == DBNull.Value)
					{
						return null;
					}
					return Notes;
				case "AttachmentTypeUid":
					return AttachmentTypeUid;
				case "RequireAudit":
					if (Row["RequireAudit"] == DBNull.Value)
					{
						return null;
					}
					return RequireAudit;
				case "QualifiesAsClinicalSummary":
					if (Row["QualifiesAsClinicalSummary"] == DBNull.Value)
					{
						return null;
					}
					return QualifiesAsClinicalSummary;
				case "UserDefined":
					if (Row["UserDefined"] == DBNull.Value)
					{
						return null;
					}
					return UserDefined;
				case "IsTextCompatible":
					if (Row["IsTextCompatible"] == DBNull.Value)
					{
						return null;
					}
					return IsTextCompatible;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				// A set value comes back through the property, so it is already converted to local
				// time.
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value)
					{
						return null;
					}
					return LastModifiedDate;
				case "AuxiliaryLinkToPrimaryFormattingTemplateUid":
					return AuxiliaryLinkToPrimaryFormattingTemplateUid;
				case "IsPersonNotification":
					if (Row["IsPersonNotification"] == DBNull.Value)
					{
						return null;
					}
					return IsPersonNotification;
				case "IsPersonNotificationConfigured":
					if (Row["IsPersonNotificationConfigured"] == DBNull.Value)
					{
						return null;
					}
					return IsPersonNotificationConfigured;
				case "IsReadOnly":
					if (Row["IsReadOnly"] == DBNull.Value)
					{
						return null;
					}
					return IsReadOnly;
				// Navigation entries return the resolved object, or null when the Uid column is
				// DBNull; the Preferred variants have no entry and go to the base.
				case "AuxiliaryLinkToPrimaryFormattingTemplate":
					return AuxiliaryLinkToPrimaryFormattingTemplate;
				case "AttachmentType":
					return AttachmentType;
			}
			return base.GetProperty(propName);
		}

		/// <summary>
		/// Converts the value with Convert.ChangeType and assigns it through the typed setter;
		/// unknown names go to base.SetProperty.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "FormattingTemplateUid":
					// For the Guid columns, null becomes Guid.Empty and still passes through the
					// setter; Convert.ChangeType returns a Guid argument as is, and a value it
					// cannot convert makes it throw.
					FormattingTemplateUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					return;
				case "ExternalID":
					// For the other columns, null writes DBNull straight into the row under the
					// write lock, bypassing the typed setter and its isRequired argument.
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value);
						return;
					}
					ExternalID = (string)Convert.ChangeType(value, typeof(string));
					return;
				case "Inactive":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
						return;
					}
					// A bool column accepts convertible input, so 1 stores true and the string
					// "False" stores false.
					Inactive = (bool)Convert.ChangeType(value, typeof(bool));
					return;
				case "Name":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value);
						return;
					}
					Name = (string)Convert.ChangeType(value, typeof(string));
					return;
				case "RootObjectType":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RootObjectType"] = DBNull.Value);
						return;
					}
					RootObjectType = (string)Convert.ChangeType(value, typeof(string));
					return;
				case "Template":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Template"] = DBNull.Value);
						return;
					}
					Template = (string)Convert.ChangeType(value, typeof(string));
					return;
				case "TemplateParameters":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["TemplateParameters"] = DBNull.Value);
						return;
					}
					TemplateParameters = (string)Convert.ChangeType(value, typeof(string));
					return;
				case "FieldParameters":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["FieldParameters"] = DBNull.Value);
						return;
					}
					FieldParameters = (string)Convert.ChangeType(value, typeof(string));
					return;
				case "Notes":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
						return;
					}
					Notes = (string)Convert.ChangeType(value, typeof(string));
					return;
				case "AttachmentTypeUid":
					AttachmentTypeUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					return;
				case "RequireAudit":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RequireAudit"] = DBNull.Value);
						return;
					}
					RequireAudit = (bool)Convert.ChangeType(value, typeof(bool));
					return;
				case "QualifiesAsClinicalSummary":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["QualifiesAsClinicalSummary"] = DBNull.Value);
						return;
					}
					QualifiesAsClinicalSummary = (bool)Convert.ChangeType(value, typeof(bool));
					return;
				case "UserDefined":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
						return;
					}
					// Convert.ChangeType to short is checked, so 70000 throws instead of wrapping.
					UserDefined = (short)Convert.ChangeType(value, typeof(short));
					return;
				case "IsTextCompatible":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["IsTextCompatible"] = DBNull.Value);
						return;
					}
					IsTextCompatible = (bool)Convert.ChangeType(value, typeof(bool));
					return;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					return;
				case "LastModifiedDate":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
						return;
					}
					// After conversion, the LastModifiedDate setter turns the value into UTC
					// unless it is MinValue.
					LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					return;
				case "AuxiliaryLinkToPrimaryFormattingTemplateUid":
					AuxiliaryLinkToPrimaryFormattingTemplateUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					return;
				case "IsPersonNotification":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["IsPersonNotification"] = DBNull.Value);
						return;
					}
					IsPersonNotification = (bool)Convert.ChangeType(value, typeof(bool));
					return;
				case "IsPersonNotificationConfigured":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["IsPersonNotificationConfigured"] = DBNull.Value);
						return;
					}
					IsPersonNotificationConfigured = (bool)Convert.ChangeType(value, typeof(bool));
					return;
				case "IsReadOnly":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["IsReadOnly"] = DBNull.Value);
						return;
					}
					IsReadOnly = (bool)Convert.ChangeType(value, typeof(bool));
					return;
			}
			// Reached only for names the switch does not handle, including the navigation
			// properties, which SetProperty does not route.
			base.SetProperty(propName, value);
		}
		#endregion
	}
	#endregion
}
