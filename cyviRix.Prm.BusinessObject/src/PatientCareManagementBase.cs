/*
 * Wraps one data row of a patient care management record as a typed entity and adds a typed
 * collection class for relations that hold such records. When a new row is built, the constructor
 * fills three default columns under the context's write lock and registers the named relations.
 * Scalar properties read and write row columns. Related-object properties read a key column under
 * the context's read lock and resolve the matching entity through the context. GetProperty,
 * SetProperty and IsDBNullValue route string property names to those members, turning DBNull into
 * null.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Entity base for one patient care management row. ExcludeFromCodeCoverage keeps coverage
	/// tools from counting it. Every row access outside the typed getters and setters goes through
	/// EntityObjectLock, keyed by the mapped table name.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class PatientCareManagementBase : EntityObject<PatientCareManagement>
	{
		public PatientCareManagementBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are filled only for newly created rows. Rows loaded from storage keep their
			// stored values, including nulls.
			if (this.IsCreated)
			{
				// Each default is written only when the column is still DBNull, so a value already
				// on the row wins. Each of the three defaults takes its own write lock rather than
				// sharing one.
				EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => {if (Row["PatientCareManagementUid"] == DBNull.Value) Row["PatientCareManagementUid"] = System.Guid.NewGuid();});
				// The default is stamped in UTC, which matches the LastModifiedDate setter. The
				// getter converts it back to local time.
				EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => {if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;});
				// A false default means a new row meets the ForCertification part of IsComplete
				// without the caller setting it.
				EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => {if (Row["ForCertification"] == DBNull.Value) Row["ForCertification"] = false;});
            }

			// The diagnosis relation is built with update rule None and delete rule Cascade. The
			// same instance is stored in the field and handed to AddRelation, so the registered
			// relation and the public property share one object.
			this._RelPatientCareManagementDiagnosisPatientCareManagement = new RelPatientCareManagementDiagnosisRelation(this, "RelPatientCareManagementDiagnosisPatientCareManagement", Rule.None, Rule.Cascade);
			this.AddRelation<RelPatientCareManagementDiagnosis>("RelPatientCareManagementDiagnosisPatientCareManagement", emap.GetRelationInfo("RelPatientCareManagementDiagnosisPatientCareManagement"), this._RelPatientCareManagementDiagnosisPatientCareManagement);
			// The other relations are registered by name only, using the relation info from emap.
			// These names match the relation keys that GetProperty handles.
			this.AddRelation("CareCoordinator", emap.GetRelationInfo("CareCoordinator"));
			this.AddRelation("CareType", emap.GetRelationInfo("CareType"));
			this.AddRelation("Consent", emap.GetRelationInfo("Consent"));
			this.AddRelation("QMB", emap.GetRelationInfo("QMB"));
			this.AddRelation("Status", emap.GetRelationInfo("Status"));
			this.AddRelation("APCMLevel", emap.GetRelationInfo("APCMLevel"));
			this.AddRelation("MedicalServicesProvider", emap.GetRelationInfo("MedicalServicesProvider"));
			this.AddRelation("Patient", emap.GetRelationInfo("Patient"));
			this.AddRelation("Provider", emap.GetRelationInfo("Provider"));
        }

		/// <summary>
		/// The setters for PatientCareManagementUid and PatientUid pass an extra true flag to
		/// SetRowValue. So do LastModifiedDate and ForCertification. The other setters do not pass
		/// it.
		/// </summary>
		public virtual Guid PatientCareManagementUid { get => GetRowValue<Guid>("PatientCareManagementUid"); set => SetRowValue<Guid>("PatientCareManagementUid", value, true); }
		public virtual Guid PatientUid { get => GetRowValue<Guid>("PatientUid"); set => SetRowValue<Guid>("PatientUid", value, true); }
		public virtual string Location { get => GetRowValue<string>("Location"); set => SetRowValue<string>("Location", value); }
		/// <summary>
		/// Date properties are exposed as NeoDate, but the setter stores value.DateTime in the row.
		/// </summary>
		public virtual NeoDate EffectiveDate { get => GetRowValue<NeoDate>("EffectiveDate"); set => SetRowValue<NeoDate>("EffectiveDate", value.DateTime); }
		public virtual NeoDate ExpirationDate { get => GetRowValue<NeoDate>("ExpirationDate"); set => SetRowValue<NeoDate>("ExpirationDate", value.DateTime); }
		public virtual NeoDate RequestDate { get => GetRowValue<NeoDate>("RequestDate"); set => SetRowValue<NeoDate>("RequestDate", value.DateTime); }
		/// <summary>
		/// Guid key columns have no null handling of their own. A DBNull column is read through
		/// GetRowValue&lt;Guid&gt;. Through SetProperty, a null becomes Guid.Empty.
		/// </summary>
		public virtual Guid StatusUid { get => GetRowValue<Guid>("StatusUid"); set => SetRowValue<Guid>("StatusUid", value); }
		public virtual Guid MedicalServicesProviderUid { get => GetRowValue<Guid>("MedicalServicesProviderUid"); set => SetRowValue<Guid>("MedicalServicesProviderUid", value); }
		public virtual Guid ProviderUid { get => GetRowValue<Guid>("ProviderUid"); set => SetRowValue<Guid>("ProviderUid", value); }
		public virtual Guid CareTypeUid { get => GetRowValue<Guid>("CareTypeUid"); set => SetRowValue<Guid>("CareTypeUid", value); }
		public virtual string Notes { get => GetRowValue<string>("Notes"); set => SetRowValue<string>("Notes", value); }
		/// <summary>
		/// Stored as UTC and shown as local time. DateTime.MinValue passes through both ways
		/// unchanged. Example in a UTC+2 zone: setting 10:00 local stores 08:00, and reading
		/// converts 08:00 back to 10:00.
		/// </summary>
		public virtual DateTime LastModifiedDate { get { var _date = GetRowValue<DateTime>("LastModifiedDate", true); return _date == DateTime.MinValue ? _date : _date.ToLocalTime(); } set { var _date = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", _date == DateTime.MinValue ? _date : _date.ToUniversalTime(), true); } }
		public virtual Guid LastModifiedByUid { get => GetRowValue<Guid>("LastModifiedByUid"); set => SetRowValue<Guid>("LastModifiedByUid", value); }
		/// <summary>
		/// The getter passes true as a second argument to GetRowValue, as LastModifiedDate does.
		/// </summary>
		public virtual bool ForCertification { get => GetRowValue<bool>("ForCertification", true); set => SetRowValue<bool>("ForCertification", value, true); }
		public virtual Guid CareCoordinatorUid { get => GetRowValue<Guid>("CareCoordinatorUid"); set => SetRowValue<Guid>("CareCoordinatorUid", value); }
		public virtual Guid ConsentUid { get => GetRowValue<Guid>("ConsentUid"); set => SetRowValue<Guid>("ConsentUid", value); }
		public virtual Guid QMBUid { get => GetRowValue<Guid>("QMBUid"); set => SetRowValue<Guid>("QMBUid", value); }
		public virtual Guid APCMLevelUid { get => GetRowValue<Guid>("APCMLevelUid"); set => SetRowValue<Guid>("APCMLevelUid", value); }

        /// <summary>
        /// Every related entity has two getters that share one setter. This plain getter reads the
        /// key column under the read lock, then calls GetRelatedObject with the entity name outside
        /// the lock. A DBNull key gives null. The setter links the value through SetRelatedObject,
        /// from the local key column to the target's key column, here CareCoordinatorUid to
        /// PersonUid.
        /// </summary>
        public virtual UserPRM CareCoordinator { get => EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => Row["CareCoordinatorUid"]) is object _tmp && _tmp != DBNull.Value ? (UserPRM)GetRelatedObject("UserPRM", _tmp) : null; set => SetRelatedObject(value, "CareCoordinatorUid", "PersonUid"); }
		/// <summary>
		/// The Preferred variant resolves the entity inside the read lock, through
		/// GetObjectFromTable with LoadRules.Preferred, instead of GetRelatedObject. A DBNull key
		/// still gives null.
		/// </summary>
		public virtual UserPRM CareCoordinatorPreferred { get => EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => {var _tmp = Row["CareCoordinatorUid"]; return _tmp != DBNull.Value ? this.Context.GetObjectFromTable<UserPRM>(_tmp, ObjectContext.LoadRules.Preferred) : null;}); set => SetRelatedObject(value, "CareCoordinatorUid", "PersonUid"); }
		/// <summary>
		/// CareType, Consent and QMB all resolve to ListMisc through its MiscUid key, each from its
		/// own local column.
		/// </summary>
		public virtual ListMisc CareType { get => EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => Row["CareTypeUid"]) is object _tmp && _tmp != DBNull.Value ? (ListMisc)GetRelatedObject("ListMisc", _tmp) : null; set => SetRelatedObject(value, "CareTypeUid", "MiscUid"); }
		public virtual ListMisc CareTypePreferred { get => EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => {var _tmp = Row["CareTypeUid"]; return _tmp != DBNull.Value ? this.Context.GetObjectFromTable<ListMisc>(_tmp, ObjectContext.LoadRules.Preferred) : null;}); set => SetRelatedObject(value, "CareTypeUid", "MiscUid"); }
		public virtual ListMisc Consent { get => EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => Row["ConsentUid"]) is object _tmp && _tmp != DBNull.Value ? (ListMisc)GetRelatedObject("ListMisc", _tmp) : null; set => SetRelatedObject(value, "ConsentUid", "MiscUid"); }
		public virtual ListMisc ConsentPreferred { get => EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => {var _tmp = Row["ConsentUid"]; return _tmp != DBNull.Value ? this.Context.GetObjectFromTable<ListMisc>(_tmp, ObjectContext.LoadRules.Preferred) : null;}); set => SetRelatedObject(value, "ConsentUid", "MiscUid"); }
		public virtual ListMisc QMB { get => EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => Row["QMBUid"]) is object _tmp && _tmp != DBNull.Value ? (ListMisc)GetRelatedObject("ListMisc", _tmp) : null; set => SetRelatedObject(value, "QMBUid", "MiscUid"); }
		public virtual ListMisc QMBPreferred { get => EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => {var _tmp = Row["QMBUid"]; return _tmp != DBNull.Value ? this.Context.GetObjectFromTable<ListMisc>(_tmp, ObjectContext.LoadRules.Preferred) : null;}); set => SetRelatedObject(value, "QMBUid", "MiscUid"); }
		/// <summary>
		/// The status key column maps to PatientCareManagementStatusUid on the target, not to a
		/// column of the same name.
		/// </summary>
		public virtual ListPatientCareManagementStatus Status { get => EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => Row["StatusUid"]) is object _tmp && _tmp != DBNull.Value ? (ListPatientCareManagementStatus)GetRelatedObject("ListPatientCareManagementStatus", _tmp) : null; set => SetRelatedObject(value, "StatusUid", "PatientCareManagementStatusUid"); }
		public virtual ListPatientCareManagementStatus StatusPreferred { get => EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => {var _tmp = Row["StatusUid"]; return _tmp != DBNull.Value ? this.Context.GetObjectFromTable<ListPatientCareManagementStatus>(_tmp, ObjectContext.LoadRules.Preferred) : null;}); set => SetRelatedObject(value, "StatusUid", "PatientCareManagementStatusUid"); }
		/// <summary>
		/// APCMLevel resolves against ListUserDefinedData through UserDefinedDataUid.
		/// </summary>
		public virtual ListUserDefinedData APCMLevel { get => EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => Row["APCMLevelUid"]) is object _tmp && _tmp != DBNull.Value ? (ListUserDefinedData)GetRelatedObject("ListUserDefinedData", _tmp) : null; set => SetRelatedObject(value, "APCMLevelUid", "UserDefinedDataUid"); }
		public virtual ListUserDefinedData APCMLevelPreferred { get => EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => {var _tmp = Row["APCMLevelUid"]; return _tmp != DBNull.Value ? this.Context.GetObjectFromTable<ListUserDefinedData>(_tmp, ObjectContext.LoadRules.Preferred) : null;}); set => SetRelatedObject(value, "APCMLevelUid", "UserDefinedDataUid"); }
		/// <summary>
		/// The provider organisation is matched through the target's CorporationUid column.
		/// </summary>
		public virtual MedicalServicesProvider MedicalServicesProvider { get => EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => Row["MedicalServicesProviderUid"]) is object _tmp && _tmp != DBNull.Value ? (MedicalServicesProvider)GetRelatedObject("MedicalServicesProvider", _tmp) : null; set => SetRelatedObject(value, "MedicalServicesProviderUid", "CorporationUid"); }
		public virtual MedicalServicesProvider MedicalServicesProviderPreferred { get => EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => {var _tmp = Row["MedicalServicesProviderUid"]; return _tmp != DBNull.Value ? this.Context.GetObjectFromTable<MedicalServicesProvider>(_tmp, ObjectContext.LoadRules.Preferred) : null;}); set => SetRelatedObject(value, "MedicalServicesProviderUid", "CorporationUid"); }
		/// <summary>
		/// Patient and Provider, like CareCoordinator, both match the target's PersonUid, each from
		/// its own local key column.
		/// </summary>
		public virtual Patient Patient { get => EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => Row["PatientUid"]) is object _tmp && _tmp != DBNull.Value ? (Patient)GetRelatedObject("Patient", _tmp) : null; set => SetRelatedObject(value, "PatientUid", "PersonUid"); }
		public virtual Patient PatientPreferred { get => EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => {var _tmp = Row["PatientUid"]; return _tmp != DBNull.Value ? this.Context.GetObjectFromTable<Patient>(_tmp, ObjectContext.LoadRules.Preferred) : null;}); set => SetRelatedObject(value, "PatientUid", "PersonUid"); }
		public virtual Provider Provider { get => EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => Row["ProviderUid"]) is object _tmp && _tmp != DBNull.Value ? (Provider)GetRelatedObject("Provider", _tmp) : null; set => SetRelatedObject(value, "ProviderUid", "PersonUid"); }
		public virtual Provider ProviderPreferred { get => EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => {var _tmp = Row["ProviderUid"]; return _tmp != DBNull.Value ? this.Context.GetObjectFromTable<Provider>(_tmp, ObjectContext.LoadRules.Preferred) : null;}); set => SetRelatedObject(value, "ProviderUid", "PersonUid"); }

        /// <summary>
        /// Assigned once in the constructor. The same instance is registered with AddRelation.
        /// </summary>
        private readonly RelPatientCareManagementDiagnosisRelation _RelPatientCareManagementDiagnosisPatientCareManagement;
		public RelPatientCareManagementDiagnosisRelation RelPatientCareManagementDiagnosisPatientCareManagement { get => this._RelPatientCareManagementDiagnosisPatientCareManagement; }

				/// <summary>
				/// Only the listed column names are tested against DBNull, under the read lock. Any
				/// other name returns false without calling the base class, including relation
				/// names such as "Patient".
				/// </summary>
				public override bool IsDBNullValue(string propName) => EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => propName switch{"PatientCareManagementUid"=> Row["PatientCareManagementUid"] == DBNull.Value, "PatientUid"=> Row["PatientUid"] == DBNull.Value, "Location"=> Row["Location"] == DBNull.Value, "EffectiveDate"=> Row["EffectiveDate"] == DBNull.Value, "ExpirationDate"=> Row["ExpirationDate"] == DBNull.Value, "RequestDate"=> Row["RequestDate"] == DBNull.Value, "StatusUid"=> Row["StatusUid"] == DBNull.Value, "MedicalServicesProviderUid"=> Row["MedicalServicesProviderUid"] == DBNull.Value, "ProviderUid"=> Row["ProviderUid"] == DBNull.Value, "CareTypeUid"=> Row["CareTypeUid"] == DBNull.Value, "Notes"=> Row["Notes"] == DBNull.Value, "LastModifiedDate"=> Row["LastModifiedDate"] == DBNull.Value, "LastModifiedByUid"=> Row["LastModifiedByUid"] == DBNull.Value, "ForCertification"=> Row["ForCertification"] == DBNull.Value, "CareCoordinatorUid"=> Row["CareCoordinatorUid"] == DBNull.Value, "ConsentUid"=> Row["ConsentUid"] == DBNull.Value, "QMBUid"=> Row["QMBUid"] == DBNull.Value, "APCMLevelUid"=> Row["APCMLevelUid"] == DBNull.Value, _ => false,});
		/// <summary>
		/// A row is complete only when PatientCareManagementUid, PatientUid and ForCertification
		/// are all non-null. For a new row the constructor fills the first and the last, so
		/// completeness then depends on PatientUid being set.
		/// </summary>
		public override bool IsComplete { get => (!(this.Row["PatientCareManagementUid"] == DBNull.Value )&& !(this.Row["PatientUid"] == DBNull.Value )&& !(this.Row["ForCertification"] == DBNull.Value )); }
				/// <summary>
				/// String columns, dates, LastModifiedDate and ForCertification return null when
				/// DBNull. Guid columns always go through their typed getters. Relation names
				/// return the plain related entity, not the Preferred one. Unknown names fall
				/// through to the base class. Example: "Notes" on a DBNull column gives null, while
				/// "StatusUid" gives whatever GetRowValue&lt;Guid&gt; yields.
				/// </summary>
				public override object GetProperty(string propName) => propName switch{"PatientCareManagementUid"=> PatientCareManagementUid, "PatientUid"=> PatientUid, "Location"=> Row["Location"] != DBNull.Value ? Location : null, "EffectiveDate"=> Row["EffectiveDate"] != DBNull.Value ? EffectiveDate : null, "ExpirationDate"=> Row["ExpirationDate"] != DBNull.Value ? ExpirationDate : null, "RequestDate"=> Row["RequestDate"] != DBNull.Value ? RequestDate : null, "StatusUid"=> StatusUid, "MedicalServicesProviderUid"=> MedicalServicesProviderUid, "ProviderUid"=> ProviderUid, "CareTypeUid"=> CareTypeUid, "Notes"=> Row["Notes"] != DBNull.Value ? Notes : null, "LastModifiedDate"=> Row["LastModifiedDate"] != DBNull.Value ? LastModifiedDate : null, "LastModifiedByUid"=> LastModifiedByUid, "ForCertification"=> Row["ForCertification"] != DBNull.Value ? ForCertification : null, "CareCoordinatorUid"=> CareCoordinatorUid, "ConsentUid"=> ConsentUid, "QMBUid"=> QMBUid, "APCMLevelUid"=> APCMLevelUid, "CareCoordinator"=> CareCoordinator, "CareType"=> CareType, "Consent"=> Consent, "QMB"=> QMB, "Status"=> Status, "APCMLevel"=> APCMLevel, "MedicalServicesProvider"=> this.MedicalServicesProvider, "Patient"=> this.Patient, "Provider"=> this.Provider, _ => base.GetProperty(propName),};
		/// <summary>
		/// Routes a name to the matching setter. Unknown names go to the base class.
		/// </summary>
		public override void SetProperty(string propName, object value) { switch(propName)	{
		// A null value becomes Guid.Empty, so this path never writes DBNull to a Guid column.
		// Convert.ChangeType returns a Guid value unchanged but does not parse a string into a
		// Guid.
		case "PatientCareManagementUid": PatientCareManagementUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
		case "PatientUid": PatientUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
		// A null value writes DBNull straight into the row under the write lock, skipping the
		// typed setter. A non-null value is converted to string and passed through the Location
		// setter.
		case "Location": if(value == null) EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["Location"] = DBNull.Value); else Location = (string)Convert.ChangeType(value, typeof(string)); break;
		// A non-null value is wrapped in a new NeoDate, and the setter then stores its DateTime.
		case "EffectiveDate": if(value == null) EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["EffectiveDate"] = DBNull.Value); else EffectiveDate = new NeoDate(value); break;
		case "ExpirationDate": if(value == null) EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["ExpirationDate"] = DBNull.Value); else ExpirationDate = new NeoDate(value); break;
		case "RequestDate": if(value == null) EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["RequestDate"] = DBNull.Value); else RequestDate = new NeoDate(value); break;
		case "StatusUid": StatusUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
		case "MedicalServicesProviderUid": MedicalServicesProviderUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
		case "ProviderUid": ProviderUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
		case "CareTypeUid": CareTypeUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
		case "Notes": if(value == null) EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["Notes"] = DBNull.Value); else Notes = (string)Convert.ChangeType(value, typeof(string)); break;
		// A non-null value goes through the LastModifiedDate property, so it is converted to UTC
		// before storing. A null value writes DBNull without conversion.
		case "LastModifiedDate": if(value == null) EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break;
		case "LastModifiedByUid": LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
		// Writing null here leaves ForCertification as DBNull, which makes IsComplete return
		// false.
		case "ForCertification": if(value == null) EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["ForCertification"] = DBNull.Value); else ForCertification = (bool)Convert.ChangeType(value, typeof(bool)); break;
		case "CareCoordinatorUid": CareCoordinatorUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
		case "ConsentUid": ConsentUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
		case "QMBUid": QMBUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
		case "APCMLevelUid": APCMLevelUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
		// Names not handled here, such as relation names, are passed to the base class.
		default: base.SetProperty(propName, value); break;}}
	}

	/// <summary>
	/// Typed relation collection for PatientCareManagement entities. It adds list copies and a
	/// typed Find on top of ObjectRelationBase.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class PatientCareManagementRelation : ObjectRelationBase<PatientCareManagement>
	{
		public PatientCareManagementRelation(IEntityObject eo, string aRelation) : base(eo,aRelation) {}
		/// <summary>
		/// This overload also passes the System.Data update and delete rules to the base relation.
		/// </summary>
		public PatientCareManagementRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo,aRelation,updateRule,deleteRule) {}

		/// <summary>
		/// Each list method creates a fresh list from the EntityMapFactory and fills it from the
		/// relation. This one also makes the copy read-only.
		/// </summary>
		public IEntityObjectList<PatientCareManagement> GetReadOnlyList() { IEntityObjectList<PatientCareManagement> childObjects = ObjectContext.EntityMapFactory.CreateEntityList<PatientCareManagement>(); CopyToListAndMakeReadOnly(childObjects); return childObjects; }
		/// <summary>
		/// Copies the related objects and sorts them by one property name in the given direction.
		/// </summary>
		public IEntityObjectList<PatientCareManagement> GetSortedList(string propName, SortDirection dir) { IEntityObjectList<PatientCareManagement> childObjects = ObjectContext.EntityMapFactory.CreateEntityList<PatientCareManagement>(); CopyToListAndSort(childObjects, propName, dir); return childObjects; }
		/// <summary>
		/// Copies and sorts by several property names in the given direction.
		/// </summary>
		public IEntityObjectList<PatientCareManagement> GetSortedList(string[] propertyNames, SortDirection dir) { IEntityObjectList<PatientCareManagement> childObjects = ObjectContext.EntityMapFactory.CreateEntityList<PatientCareManagement>(); CopyToListAndSort(childObjects, propertyNames, dir); return childObjects; }
		/// <summary>
		/// Copies and sorts with a caller-supplied IComparer.
		/// </summary>
		public IEntityObjectList<PatientCareManagement> GetSortedList(System.Collections.IComparer comparer) { IEntityObjectList<PatientCareManagement> childObjects = ObjectContext.EntityMapFactory.CreateEntityList<PatientCareManagement>(); CopyToListAndSort(childObjects, comparer); return childObjects; }
		/// <summary>
		/// Passes the qualifier format and parameters to base Find and casts the result to the
		/// typed list interface. The cast throws if the base returns another list type.
		/// </summary>
		public IEntityObjectList<PatientCareManagement> Find(string qualifierFormat, params object[] parameters) { return (IEntityObjectList<PatientCareManagement>)base.Find(qualifierFormat, parameters); }
	}
}
