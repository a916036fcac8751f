/*********************************************************************
 * CODE GENERATION WARNING
 * 
 * This file is created by transforming ListEduFormBase.cs
 * 
 * Please be aware that all change will be destroyed!
 * 
 * Please do not modify this file.
 * 
 * ******************************************************************/

#region Using Directives

using System;
using System.ComponentModel;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;


#endregion

#region Custom Using Directives


#endregion // Custom Using Directives


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Wraps one data row of an education-form table as a typed entity, together with a typed
	/// relation collection and a factory for loading and creating such entities. The entity class
	/// maps each column to a property over the row, fills default values when a new row is created,
	/// and registers its child relations and four lookup links by name with the base entity. Row
	/// reads and writes outside the typed setters go through a per-table read or write lock keyed
	/// by the entity map's table name. String-keyed GetProperty, SetProperty and IsDBNullValue
	/// dispatch property names to the typed members, turning nulls into DBNull or Guid.Empty. The
	/// PatientCommunications column is exposed as a cached UidList wrapper that is serialized back
	/// into the row before validation and dropped by ReloadProperties.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListEduFormBase : EntityObject<ListEduForm>, IHasCustomType
	{
		#region Constructors
		#region Constructors - General

		/// <summary>
		/// Builds the entity over an existing or newly created row. Defaults are filled only when
		/// the base reports the row as created. Afterwards it wires up seven typed child relations
		/// plus four untyped lookup links, whatever the row's state.
		/// </summary>
		public ListEduFormBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			if (this.IsCreated)
			{
				// The defaults are written under the write lock for this table's name, the same
				// key the getters below use for their read locks.
				this.Context.EntityObjectLock.PerformUsingWriteLock (this.EntityMap.TableName,
				delegate {
				// Set default values for a newly created row.
				if (this.Row["EduFormUid"] == DBNull.Value)
				{
					// Each default is applied only when the column still holds DBNull, so a value
					// already placed in the row before construction is kept. For example, a row
					// created with a preset EduFormUid keeps that key, and only the other empty
					// columns get defaults.
					this.Row["EduFormUid"] = System.Guid.NewGuid();
				}
				if (this.Row["Inactive"] == DBNull.Value)
				{
					this.Row["Inactive"] = false;
				}
				if (this.Row["UserDefined"] == DBNull.Value)
				{
					// Stored as the int 1, later read through the Int16 UserDefined property.
					this.Row["UserDefined"] = 1;
				}
				if (this.Row["LastModifiedDate"] == DBNull.Value)
				{
					// The timestamp is stored in UTC; the LastModifiedDate getter converts it to
					// local time when it is read.
					this.Row["LastModifiedDate"] = DateTime.UtcNow;
				}

				});
			}
			// Each typed relation is kept in a readonly field for the public accessor and also
			// registered by name with the base, with its metadata taken from the entity map. The
			// constructor's last two arguments are the update and delete rules: this one passes
			// Rule.None for both.
			_CppEduFormEduForm = new CppEduFormRelation(this, "CppEduFormEduForm", Rule.None, Rule.None);
			this.AddRelation<CppEduForm>("CppEduFormEduForm", EntityMap.GetRelationInfo("CppEduFormEduForm"), _CppEduFormEduForm);
			_MedicationSIGEduForm = new MedicationSIGRelation(this, "MedicationSIGEduForm", Rule.None, Rule.None);
			this.AddRelation<MedicationSIG>("MedicationSIGEduForm", EntityMap.GetRelationInfo("MedicationSIGEduForm"), _MedicationSIGEduForm);
			// Unlike the CppEduForm, MedicationSIG and VisitEduForm relations, this one and the
			// next three pass Rule.Cascade as the delete rule.
			_ProviderEduFormEduForm = new ProviderEduFormRelation(this, "ProviderEduFormEduForm", Rule.None, Rule.Cascade);
			this.AddRelation<ProviderEduForm>("ProviderEduFormEduForm", EntityMap.GetRelationInfo("ProviderEduFormEduForm"), _ProviderEduFormEduForm);
			_RelCaseTypePhaseEduFormEduForm = new RelCaseTypePhaseEduFormRelation(this, "RelCaseTypePhaseEduFormEduForm", Rule.None, Rule.Cascade);
			this.AddRelation<RelCaseTypePhaseEduForm>("RelCaseTypePhaseEduFormEduForm", EntityMap.GetRelationInfo("RelCaseTypePhaseEduFormEduForm"), _RelCaseTypePhaseEduFormEduForm);
			_RelEduFormAssociationEduForm = new RelEduFormAssociationRelation(this, "RelEduFormAssociationEduForm", Rule.None, Rule.Cascade);
			this.AddRelation<RelEduFormAssociation>("RelEduFormAssociationEduForm", EntityMap.GetRelationInfo("RelEduFormAssociationEduForm"), _RelEduFormAssociationEduForm);
			_ScheduledEduFormEduForm = new ScheduledEduFormRelation(this, "ScheduledEduFormEduForm", Rule.None, Rule.Cascade);
			this.AddRelation<ScheduledEduForm>("ScheduledEduFormEduForm", EntityMap.GetRelationInfo("ScheduledEduFormEduForm"), _ScheduledEduFormEduForm);
			_VisitEduFormEduForm = new VisitEduFormRelation(this, "VisitEduFormEduForm", Rule.None, Rule.None);
			this.AddRelation<VisitEduForm>("VisitEduFormEduForm", EntityMap.GetRelationInfo("VisitEduFormEduForm"), _VisitEduFormEduForm);
			// These four links get no typed collection. They are resolved one object at a time
			// through the foreign-key columns in the convenience properties below.
			this.AddRelation("Attachment", EntityMap.GetRelationInfo("Attachment"));
			this.AddRelation("Language", EntityMap.GetRelationInfo("Language"));
			this.AddRelation("PQRIMeasure", EntityMap.GetRelationInfo("PQRIMeasure"));
			this.AddRelation("Procedure", EntityMap.GetRelationInfo("Procedure"));
		}

		#endregion // Constructors - General
		#endregion // Constructors


		#region Public Properties


		#region EduFormUid

		public virtual System.Guid EduFormUid
		{
			get
			{
				return GetRowValue<System.Guid>("EduFormUid", false); // PK field
			}
			set
			{
				SetRowValue<System.Guid>("EduFormUid", value, true); // PK field
			}
		}

		#endregion // EduFormUid

		#region ExternalID

		public virtual System.String ExternalID
		{
			get
			{
				return GetRowValue<System.String>("ExternalID", false);
			}
			set
			{
				SetRowValue<System.String>("ExternalID", value, false);
			}
		}

		#endregion // ExternalID

		#region Inactive

		public virtual System.Boolean Inactive
		{
			get
			{
				return GetRowValue<System.Boolean>("Inactive", true);
			}
			set
			{
				SetRowValue<System.Boolean>("Inactive", value, true);
			}
		}

		#endregion // Inactive

		#region Name

		public virtual System.String Name
		{
			get
			{
				return GetRowValue<System.String>("Name", true);
			}
			set
			{
				SetRowValue<System.String>("Name", value, true);
			}
		}

		#endregion // Name

		#region Notes

		public virtual System.String Notes
		{
			get
			{
				return GetRowValue<System.String>("Notes", false);
			}
			set
			{
				SetRowValue<System.String>("Notes", value, false);
			}
		}

		#endregion // Notes

		#region PQRIMeasureUid

		public virtual System.Guid PQRIMeasureUid
		{
			get
			{
				return GetRowValue<System.Guid>("PQRIMeasureUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("PQRIMeasureUid", value, false);
			}
		}

		#endregion // PQRIMeasureUid

		#region VendorID

		public virtual System.String VendorID
		{
			get
			{
				return GetRowValue<System.String>("VendorID", false);
			}
			set
			{
				SetRowValue<System.String>("VendorID", value, false);
			}
		}

		#endregion // VendorID

		#region AttachmentUid

		public virtual System.Guid AttachmentUid
		{
			get
			{
				return GetRowValue<System.Guid>("AttachmentUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("AttachmentUid", value, false);
			}
		}

		#endregion // AttachmentUid

		#region XSLFileName

		public virtual System.String XSLFileName
		{
			get
			{
				return GetRowValue<System.String>("XSLFileName", false);
			}
			set
			{
				SetRowValue<System.String>("XSLFileName", value, false);
			}
		}

		#endregion // XSLFileName

		#region PatientCommunications

		/// <summary>
		/// Cache for the PatientCommunications wrapper. Null means no wrapper has been built yet.
		/// The setter and ReloadProperties reset it to null, and Validate writes it back to the row
		/// only when it is non-null.
		/// </summary>
		protected UidList patientCommunications;

		/// <summary>
		/// The getter builds the wrapper on first access from this entity and the column name, then
		/// returns the same instance until the cache is reset.
		/// </summary>
		public virtual UidList PatientCommunications
		{
			get
			{
				if (patientCommunications == null)
				{
					patientCommunications = new UidList(this, "PatientCommunications");
				}
				return patientCommunications;
			}
			// Detaches the change handler from the old wrapper, clears the cache, and writes a
			// serialized string into the column. The next get therefore builds a new wrapper
			// rather than returning the assigned object.
			set
			{
				// Remove the "PropertyChanged" event for an old XmlElement
				INotifyPropertyChanged oldValue = patientCommunications;
				if (oldValue != null)
				{
					oldValue.PropertyChanged -= CustomTypePropertyChanged;
				}
				// Assign new value to the Custom Type wrapper class.
				patientCommunications = null;

				string stringValue;
				// The type check has a fixed result for these two types. When UidList is an
				// XmlProperty, the assigned value serializes itself, and a null value stores null.
				if (typeof(XmlProperty).IsAssignableFrom(typeof(UidList)))
				{
					stringValue = value != null ? value.Serialize() : null;
				}
				else
				{
					stringValue = SerializationLib.ToXml(this.PatientCommunications);
				}
				SetRowValue<UidList>("PatientCommunications", stringValue, false);
			}
		}

		#endregion // PatientCommunications

		#region UserDefined

		public virtual System.Int16 UserDefined
		{
			get
			{
				return GetRowValue<System.Int16>("UserDefined", true);
			}
			set
			{
				SetRowValue<System.Int16>("UserDefined", value, true);
			}
		}

		#endregion // UserDefined

		#region LastModifiedDate

		/// <summary>
		/// The column holds UTC, while the property exposes local time. For example, with a +02:00
		/// offset, a stored 10:00 UTC reads as 12:00 local.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				System.DateTime utcValue = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// DateTime.MinValue is passed through unconverted, so an unset sentinel is not
				// shifted by the time-zone offset.
				return utcValue != System.DateTime.MinValue ? utcValue.ToLocalTime() : utcValue;
			}
			set
			{
				// The incoming local time is converted to UTC before it is stored, and MinValue
				// again passes through as is. A value whose Kind is already Utc is left unchanged
				// by ToUniversalTime.
				System.DateTime dtValue = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", dtValue != System.DateTime.MinValue ? dtValue.ToUniversalTime() : dtValue, true);
 			}
		}

		#endregion // LastModifiedDate

		#region LastModifiedByUid

		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}

		#endregion // LastModifiedByUid

		#region LicenseCode

		public virtual System.String LicenseCode
		{
			get
			{
				return GetRowValue<System.String>("LicenseCode", false);
			}
			set
			{
				SetRowValue<System.String>("LicenseCode", value, false);
			}
		}

		#endregion // LicenseCode

		#region LanguageUid

		public virtual System.Guid LanguageUid
		{
			get
			{
				return GetRowValue<System.Guid>("LanguageUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("LanguageUid", value, true);
			}
		}

		#endregion // LanguageUid

		#region DocumentMetadata

		public virtual System.String DocumentMetadata
		{
			get
			{
				return GetRowValue<System.String>("DocumentMetadata", false);
			}
			set
			{
				SetRowValue<System.String>("DocumentMetadata", value, false);
			}
		}

		#endregion // DocumentMetadata

		#region ProcedureUid

		public virtual System.Guid ProcedureUid
		{
			get
			{
				return GetRowValue<System.Guid>("ProcedureUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("ProcedureUid", value, false);
			}
		}

		#endregion // ProcedureUid
		#endregion // Public Properties


		#region "Convenience" property for accessing related data

		#region Attachment

		/// <summary>
		/// Reads the foreign key under the table read lock, then resolves the related object
		/// through the base after the lock is released. A DBNull key gives null.
		/// </summary>
		public virtual Attachment Attachment
		{
			get
			{
				object uid = Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, delegate { return this.Row["AttachmentUid"]; }); // using FK column
				return uid != DBNull.Value ? ((Attachment)GetRelatedObject("Attachment", uid)) : null;
			}
			set
			{
				SetRelatedObject(value, "AttachmentUid", "AttachmentUid");
			}
		}
		/// <summary>
		/// Unlike Attachment, the whole lookup, including the context fetch with
		/// LoadRules.Preferred, runs inside the read lock. The setter is the same as Attachment's.
		/// </summary>
		public virtual Attachment AttachmentPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, delegate
				{
					object locValue = this.Row["AttachmentUid"]; // using FK column
														
					if (locValue != DBNull.Value)
					{
						return this.Context.GetObjectFromTable<Attachment>(locValue, ObjectContext.LoadRules.Preferred);
					}
					else
					{
						return null;
					}
				});
			}
			set
			{
				SetRelatedObject(value, "AttachmentUid", "AttachmentUid");
			}
		}

		#endregion // Attachment

		#region Language

		/// <summary>
		/// Same pattern as Attachment, keyed by the LanguageUid column.
		/// </summary>
		public virtual ListLanguage Language
		{
			get
			{
				object uid = Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, delegate { return this.Row["LanguageUid"]; }); // using FK column
				return uid != DBNull.Value ? ((ListLanguage)GetRelatedObject("ListLanguage", uid)) : null;
			}
			set
			{
				SetRelatedObject(value, "LanguageUid", "LanguageUid");
			}
		}
		/// <summary>
		/// Same as AttachmentPreferred, loading a ListLanguage with the Preferred load rule.
		/// </summary>
		public virtual ListLanguage LanguagePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, delegate
				{
					object locValue = this.Row["LanguageUid"]; // using FK column
														
					if (locValue != DBNull.Value)
					{
						return this.Context.GetObjectFromTable<ListLanguage>(locValue, ObjectContext.LoadRules.Preferred);
					}
					else
					{
						return null;
					}
				});
			}
			set
			{
				SetRelatedObject(value, "LanguageUid", "LanguageUid");
			}
		}

		#endregion // Language

		#region PQRIMeasure

		/// <summary>
		/// Same pattern as Attachment, keyed by the PQRIMeasureUid column.
		/// </summary>
		public virtual ListPQRIMeasure PQRIMeasure
		{
			get
			{
				object uid = Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, delegate { return this.Row["PQRIMeasureUid"]; }); // using FK column
				return uid != DBNull.Value ? ((ListPQRIMeasure)GetRelatedObject("ListPQRIMeasure", uid)) : null;
			}
			set
			{
				SetRelatedObject(value, "PQRIMeasureUid", "PQRIMeasureUid");
			}
		}
		/// <summary>
		/// Same as AttachmentPreferred, loading a ListPQRIMeasure.
		/// </summary>
		public virtual ListPQRIMeasure PQRIMeasurePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, delegate
				{
					object locValue = this.Row["PQRIMeasureUid"]; // using FK column
														
					if (locValue != DBNull.Value)
					{
						return this.Context.GetObjectFromTable<ListPQRIMeasure>(locValue, ObjectContext.LoadRules.Preferred);
					}
					else
					{
						return null;
					}
				});
			}
			set
			{
				SetRelatedObject(value, "PQRIMeasureUid", "PQRIMeasureUid");
			}
		}

		#endregion // PQRIMeasure

		#region Procedure

		/// <summary>
		/// Same pattern as Attachment, keyed by the ProcedureUid column.
		/// </summary>
		public virtual ListProcedure Procedure
		{
			get
			{
				object uid = Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, delegate { return this.Row["ProcedureUid"]; }); // using FK column
				return uid != DBNull.Value ? ((ListProcedure)GetRelatedObject("ListProcedure", uid)) : null;
			}
			set
			{
				SetRelatedObject(value, "ProcedureUid", "ProcedureUid");
			}
		}
		/// <summary>
		/// Same as AttachmentPreferred, loading a ListProcedure.
		/// </summary>
		public virtual ListProcedure ProcedurePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, delegate
				{
					object locValue = this.Row["ProcedureUid"]; // using FK column
														
					if (locValue != DBNull.Value)
					{
						return this.Context.GetObjectFromTable<ListProcedure>(locValue, ObjectContext.LoadRules.Preferred);
					}
					else
					{
						return null;
					}
				});
			}
			set
			{
				SetRelatedObject(value, "ProcedureUid", "ProcedureUid");
			}
		}

		#endregion // Procedure
		#endregion // "Convenience" property for accessing related data

		#region Relationships

		#region CppEduFormEduForm

		/// <summary>
		/// Relation fields are readonly and assigned once in the constructor, so each accessor
		/// returns the same relation object for the entity's lifetime.
		/// </summary>
		private readonly CppEduFormRelation _CppEduFormEduForm;

		public CppEduFormRelation CppEduFormEduForm
		{
			get
			{
				return _CppEduFormEduForm;
			}
		}
		#endregion

		#region MedicationSIGEduForm

		private readonly MedicationSIGRelation _MedicationSIGEduForm;

		public MedicationSIGRelation MedicationSIGEduForm
		{
			get
			{
				return _MedicationSIGEduForm;
			}
		}
		#endregion

		#region ProviderEduFormEduForm

		private readonly ProviderEduFormRelation _ProviderEduFormEduForm;

		public ProviderEduFormRelation ProviderEduFormEduForm
		{
			get
			{
				return _ProviderEduFormEduForm;
			}
		}
		#endregion

		#region RelCaseTypePhaseEduFormEduForm

		private readonly RelCaseTypePhaseEduFormRelation _RelCaseTypePhaseEduFormEduForm;

		public RelCaseTypePhaseEduFormRelation RelCaseTypePhaseEduFormEduForm
		{
			get
			{
				return _RelCaseTypePhaseEduFormEduForm;
			}
		}
		#endregion

		#region RelEduFormAssociationEduForm

		private readonly RelEduFormAssociationRelation _RelEduFormAssociationEduForm;

		public RelEduFormAssociationRelation RelEduFormAssociationEduForm
		{
			get
			{
				return _RelEduFormAssociationEduForm;
			}
		}
		#endregion

		#region ScheduledEduFormEduForm

		private readonly ScheduledEduFormRelation _ScheduledEduFormEduForm;

		public ScheduledEduFormRelation ScheduledEduFormEduForm
		{
			get
			{
				return _ScheduledEduFormEduForm;
			}
		}
		#endregion

		#region VisitEduFormEduForm

		private readonly VisitEduFormRelation _VisitEduFormEduForm;

		public VisitEduFormRelation VisitEduFormEduForm
		{
			get
			{
				return _VisitEduFormEduForm;
			}
		}
		#endregion
		#endregion // Relationships

		#region Object Overrides

		#region IsDBNullValue

		/// <summary>
		/// Tests the raw row under the read lock, not the typed getters. PatientCommunications
		/// always reports false, and an unknown name also returns false without asking the base.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, delegate
			{
				switch (propName)
				{
					case "EduFormUid": return this.Row["EduFormUid"] == DBNull.Value;
					case "ExternalID": return this.Row["ExternalID"] == DBNull.Value;
					case "Inactive": return this.Row["Inactive"] == DBNull.Value;
					case "Name": return this.Row["Name"] == DBNull.Value;
					case "Notes": return this.Row["Notes"] == DBNull.Value;
					case "PQRIMeasureUid": return this.Row["PQRIMeasureUid"] == DBNull.Value;
					case "VendorID": return this.Row["VendorID"] == DBNull.Value;
					case "AttachmentUid": return this.Row["AttachmentUid"] == DBNull.Value;
					case "XSLFileName": return this.Row["XSLFileName"] == DBNull.Value;
					case "PatientCommunications": return false;
					case "UserDefined": return this.Row["UserDefined"] == DBNull.Value;
					case "LastModifiedDate": return this.Row["LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid": return this.Row["LastModifiedByUid"] == DBNull.Value;
					case "LicenseCode": return this.Row["LicenseCode"] == DBNull.Value;
					case "LanguageUid": return this.Row["LanguageUid"] == DBNull.Value;
					case "DocumentMetadata": return this.Row["DocumentMetadata"] == DBNull.Value;
					case "ProcedureUid": return this.Row["ProcedureUid"] == DBNull.Value;
				}
				return false;
			});
		}
		#endregion // IsDBNullValue

		#region IsComplete

		// IsComplete must be overridden in order to use the method IObjectContext.EvaluateForComplete<T>(T entity)
		public override bool IsComplete
		{
			get
			{
				// Five columns must be non-null: EduFormUid, Inactive, Name, UserDefined and
				// LanguageUid. A freshly created row gets defaults for the first, second and
				// fourth, so it counts as complete only once Name and LanguageUid are set.
				return (this.Row["EduFormUid"] != DBNull.Value && this.Row["Inactive"] != DBNull.Value && this.Row["Name"] != DBNull.Value && this.Row["UserDefined"] != DBNull.Value && this.Row["LanguageUid"] != DBNull.Value);
			}
		}

		#endregion // IsComplete

		#region GetProperty

		/// <summary>
		/// Nullable columns return null when the row holds DBNull. Value types are boxed as
		/// nullable so a missing value reads as null rather than false or zero. Guid columns are
		/// returned through their properties with no DBNull check. Relationship names return the
		/// related object, and any other name falls through to the base.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "EduFormUid": return this.EduFormUid;
				case "ExternalID": return (this.Row["ExternalID"] != DBNull.Value) ? this.ExternalID : null;
				case "Inactive": return (this.Row["Inactive"] != DBNull.Value) ? (Boolean?)this.Inactive : null;
				case "Name": return (this.Row["Name"] != DBNull.Value) ? this.Name : null;
				case "Notes": return (this.Row["Notes"] != DBNull.Value) ? this.Notes : null;
				case "PQRIMeasureUid": return this.PQRIMeasureUid;
				case "VendorID": return (this.Row["VendorID"] != DBNull.Value) ? this.VendorID : null;
				case "AttachmentUid": return this.AttachmentUid;
				case "XSLFileName": return (this.Row["XSLFileName"] != DBNull.Value) ? this.XSLFileName : null;
				case "PatientCommunications": return this.PatientCommunications;
				case "UserDefined": return (this.Row["UserDefined"] != DBNull.Value) ? (Int16?)this.UserDefined : null;
				case "LastModifiedDate": return (this.Row["LastModifiedDate"] != DBNull.Value) ? (DateTime?)this.LastModifiedDate : null;
				case "LastModifiedByUid": return this.LastModifiedByUid;
				case "LicenseCode": return (this.Row["LicenseCode"] != DBNull.Value) ? this.LicenseCode : null;
				case "LanguageUid": return this.LanguageUid;
				case "DocumentMetadata": return (this.Row["DocumentMetadata"] != DBNull.Value) ? this.DocumentMetadata : null;
				case "ProcedureUid": return this.ProcedureUid;

				#region relationship
				case "Attachment": return this.Attachment;
				case "Language": return this.Language;
				case "PQRIMeasure": return this.PQRIMeasure;
				case "Procedure": return this.Procedure;
				#endregion

				default: return base.GetProperty(propName);
			}
		}

		#endregion // GetProperty

		#region SetProperty

		/// <summary>
		/// For nullable columns, a null value writes DBNull straight into the row under the write
		/// lock, bypassing the typed setter. For Guid columns, null becomes Guid.Empty. Other
		/// values pass through Convert.ChangeType, so the string "5" for UserDefined becomes Int16
		/// 5, while a non-numeric string throws FormatException.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "EduFormUid": this.EduFormUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "ExternalID": if (value != null) this.ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
						else this.Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, delegate { return this.Row["ExternalID"] = DBNull.Value; }); break;
				case "Inactive": if (value != null) this.Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
						else this.Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, delegate { return this.Row["Inactive"] = DBNull.Value; }); break;
				case "Name": if (value != null) this.Name = (System.String)Convert.ChangeType(value, typeof(System.String));
						else this.Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, delegate { return this.Row["Name"] = DBNull.Value; }); break;
				case "Notes": if (value != null) this.Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
						else this.Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, delegate { return this.Row["Notes"] = DBNull.Value; }); break;
				case "PQRIMeasureUid": this.PQRIMeasureUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "VendorID": if (value != null) this.VendorID = (System.String)Convert.ChangeType(value, typeof(System.String));
						else this.Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, delegate { return this.Row["VendorID"] = DBNull.Value; }); break;
				case "AttachmentUid": this.AttachmentUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "XSLFileName": if (value != null) this.XSLFileName = (System.String)Convert.ChangeType(value, typeof(System.String));
						else this.Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, delegate { return this.Row["XSLFileName"] = DBNull.Value; }); break;
				// The value is cast directly with no conversion, so anything other than a UidList
				// or null throws InvalidCastException.
				case "PatientCommunications": this.PatientCommunications = (UidList)value; break;
				case "UserDefined": if (value != null) this.UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
						else this.Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, delegate { return this.Row["UserDefined"] = DBNull.Value; }); break;
				case "LastModifiedDate": if (value != null) this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
						else this.Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, delegate { return this.Row["LastModifiedDate"] = DBNull.Value; }); break;
				case "LastModifiedByUid": this.LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "LicenseCode": if (value != null) this.LicenseCode = (System.String)Convert.ChangeType(value, typeof(System.String));
						else this.Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, delegate { return this.Row["LicenseCode"] = DBNull.Value; }); break;
				case "LanguageUid": this.LanguageUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "DocumentMetadata": if (value != null) this.DocumentMetadata = (System.String)Convert.ChangeType(value, typeof(System.String));
						else this.Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, delegate { return this.Row["DocumentMetadata"] = DBNull.Value; }); break;
				case "ProcedureUid": this.ProcedureUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				default: base.SetProperty(propName, value); break;
			}
		}

		#endregion // SetProperty

		#region ReloadProperties

		/// <summary>
		/// Only PatientCommunications is cached here. Detaching the handler and nulling the cache
		/// makes the next read construct a new wrapper instead of returning the old instance.
		/// </summary>
		public virtual void ReloadProperties()
		{
			// Custom property ReloadProperties() for each XmlElement
			if (patientCommunications != null)
			{
				// Remove the "PropertyChanged" event for an old XmlElement
				INotifyPropertyChanged oldValue = patientCommunications;
				if (oldValue != null)
				{
					oldValue.PropertyChanged -= CustomTypePropertyChanged;
				}
				patientCommunications = null;
			}
		}
		#endregion // ReloadProperties

		#region Validate

		/// <summary>
		/// In-place edits to a materialized PatientCommunications list live only in the wrapper, so
		/// they are serialized into the column before base validation runs. If the wrapper was
		/// never built, the column is left untouched.
		/// </summary>
		public override void Validate()
		{
			// Serialize each custom type back to the row before validation.
			if (patientCommunications != null)
				this.row["PatientCommunications"] = patientCommunications.Serialize();
			base.Validate();
		}

		#endregion // Validate
		#endregion // Object Overrides
	}

	/// <summary>
	/// Typed view over a relation collection. Each Get method creates a new list from the entity
	/// map factory and fills it with one of the base copy helpers, so callers get a separate list
	/// object each time.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListEduFormRelation : ObjectRelationBase<ListEduForm>
	{
		#region Constructors
		/// <summary>
		/// Uses the base's default rules for updates and deletes.
		/// </summary>
		public ListEduFormRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		/// <summary>
		/// Takes explicit update and delete rules, as the entity constructor does for its child
		/// relations.
		/// </summary>
		public ListEduFormRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}
		#endregion // Constructors

		#region Collection

		#region GetReadOnlyList

		/// <summary>
		/// The returned list is made read-only by the base copy helper.
		/// </summary>
		public IEntityObjectList<ListEduForm> GetReadOnlyList()
		{
			IEntityObjectList<ListEduForm> list = ObjectContext.EntityMapFactory.CreateEntityList<ListEduForm>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		#endregion // GetReadOnlyList

		#region GetSortedList

		/// <summary>
		/// Sorts by one property name in the given direction.
		/// </summary>
		public IEntityObjectList<ListEduForm> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListEduForm> list = ObjectContext.EntityMapFactory.CreateEntityList<ListEduForm>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Sorts by several property names, all in the same direction.
		/// </summary>
		public IEntityObjectList<ListEduForm> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListEduForm> list = ObjectContext.EntityMapFactory.CreateEntityList<ListEduForm>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Sorts with a caller-supplied non-generic comparer.
		/// </summary>
		public IEntityObjectList<ListEduForm> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ListEduForm> list = ObjectContext.EntityMapFactory.CreateEntityList<ListEduForm>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		#endregion // GetSortedList

		// the Find API serves for ad hoc one time query - using the column name and value as criteria.

		public IEntityObjectList<ListEduForm> Find(string qualifierFormat, params object[] parameters)
		{
			// Runs the base query and casts the result to the typed list.
			return (IEntityObjectList<ListEduForm>) base.Find(qualifierFormat, parameters);
		}

		#endregion // Collection
	}

	/// <summary>
	/// Typed facade over the table object factory. The primary key is a single Guid, so every
	/// key-based call wraps it in a one-element object array.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListEduFormFactory : ObjectFactoryTable<ListEduForm>
	{
		#region Constructors
		public ListEduFormFactory (ObjectContext context) : base (context) { }
		#endregion // Constructors

		#region CreateObject by PkValue

		// if your database provider supports automatic key generation, pkvalue may not be accurate yet.
		public ListEduForm CreateObject(System.Guid pkvalue)
		{
			// Creates a new entity with the given key value.
			return base.CreateObject(new object[] { pkvalue });
		}

		/// <summary>
		/// Despite its name, this delegates to the base ReloadObject with the single key.
		/// </summary>
		public ListEduForm ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(new object[] { arg0 });
		}

		public IEntityObjectList<ListEduForm> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Formats the string and parameters into a Qualifier, then reuses the Qualifier overload.
		/// </summary>
		public IEntityObjectList<ListEduForm> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return this.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure with the given arguments and casts the result.
		/// </summary>
		public IEntityObjectList<ListEduForm> FetchEntityList(string sSPName,params object[] args)
		{
			return (IEntityObjectList<ListEduForm>)this.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ListEduForm> FindAllObjects()
		{
			return (IEntityObjectList<ListEduForm>) base.FindAllObjects();
		}

		#endregion // CreateObject by PkValue

		#region FindObject by PK

		/// <summary>
		/// Looks up one entity by its Guid key, wrapped as the base expects.
		/// </summary>
		public ListEduForm FindObject(Guid arg0)
		{
			return base.FindObject(new object[] { arg0 });
		}

		#endregion // FindObject by PK

		#region ReplaceEntityList(string sSPName, params object[] args)

		/// <summary>
		/// Delegates to the context rather than the factory base and casts the result.
		/// </summary>
		public IEntityObjectList<ListEduForm> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListEduForm>) this.Context.ReplaceEntityList(sSPName, args);
		}
		#endregion // ReplaceEntityList(string sSPName, params object[] args)

		#region FindWithLimit(int limit, string qualifierFormat, params object[] parameters)

		/// <summary>
		/// Builds the Qualifier the same way as Find, then passes it with the limit to the base
		/// overload.
		/// </summary>
		public IEntityObjectList<ListEduForm> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListEduForm>) FindWithLimit(limit, q);
		}

		#endregion // FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
	}
}
