/*
 * Wraps one data row of a symptom/HPI link record as a typed entity, plus a relation collection
 * type that returns typed lists of such entities. When a new row is created, the constructor fills
 * default values and then registers six relations. Typed properties read and write row columns
 * through the base row helpers. The two override properties lazily build cached objects that
 * Validate serializes back into their columns. Each relation getter reads a key column under the
 * context's read lock and resolves the linked entity. GetProperty and SetProperty route property
 * names to these members and fall back to the base class for any name not listed.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using System.Data;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Reflection;
using System.Diagnostics.CodeAnalysis;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Holds the generated column, relation and name-based access members for the row. Row access
	/// inside lambdas goes through the context's per-table read or write lock.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelCCSymptomHpiBase : EntityObject<RelCCSymptomHpi>, IHasCustomType 
	{

	
		#region Constructor
		// Create Mode only 
		public RelCCSymptomHpiBase(DataRow aRow, ObjectContext aContext) : base( aRow, aContext ) 
		{
			// Defaults are filled only for newly created rows and only where a column is still
			// DBNull, so values already placed in the row are kept. A new row still lacks
			// RelCCSymptomHpiCategoryUid and HpiUid, which IsComplete requires, so the caller must
			// set both.
			if ( IsCreated ) {
				// All five checks and writes run under one write lock, so no other holder of the
				// table lock sees the row half-filled.
				base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if ( base.Row["RelCCSymptomHpiUid"] == DBNull.Value ) {
						// A fresh Guid is created only when no key was supplied, so each new row
						// gets its own identity.
						base.Row["RelCCSymptomHpiUid"] = Guid.NewGuid();
					}
					if ( base.Row["DisplayOrder"] == DBNull.Value ) {
						base.Row["DisplayOrder"] = 0;
					}
					if ( base.Row["ProcedurePerformed"] == DBNull.Value ) {
						base.Row["ProcedurePerformed"] = true;
					}
					if ( base.Row["UserDefined"] == DBNull.Value ) {
						base.Row["UserDefined"] = 1;
					}
					if ( base.Row["LastModifiedDate"] == DBNull.Value ) {
						// The date is stored as UTC, which matches the UTC conversion done by the
						// LastModifiedDate setter.
						base.Row["LastModifiedDate"] = DateTime.UtcNow;
					}
				});
			}

			#region Relations
			// The relations are registered for every instance, created or loaded, under names that
			// GetProperty also handles.
			AddRelation("AgeGroup", base.EntityMap.GetRelationInfo("AgeGroup"));
			AddRelation("Gender", base.EntityMap.GetRelationInfo("Gender"));
			AddRelation("Hpi", base.EntityMap.GetRelationInfo("Hpi"));
			AddRelation("Procedure", base.EntityMap.GetRelationInfo("Procedure"));
			AddRelation("Description", base.EntityMap.GetRelationInfo("Description"));
			AddRelation("RelCCSymptomHpiCategory", base.EntityMap.GetRelationInfo("RelCCSymptomHpiCategory"));
			#endregion
		}
		#endregion

		#region Properties
		/// <summary>
		/// The setters pass true exactly for the six columns that IsComplete requires, plus
		/// LastModifiedDate.
		/// </summary>
		public virtual Guid RelCCSymptomHpiUid {
			get { return GetRowValue<Guid>("RelCCSymptomHpiUid", false); }
			set { SetRowValue<Guid>("RelCCSymptomHpiUid", value, true); }
		}

		public virtual Guid RelCCSymptomHpiCategoryUid {
			get { return GetRowValue<Guid>("RelCCSymptomHpiCategoryUid", false); }
			set { SetRowValue<Guid>("RelCCSymptomHpiCategoryUid", value, true); }
		}

		public virtual Guid HpiUid {
			get { return GetRowValue<Guid>("HpiUid", false); }
			set { SetRowValue<Guid>("HpiUid", value, true); }
		}

		public virtual Int32 DisplayOrder {
			get { return GetRowValue<Int32>("DisplayOrder", true); }
			set { SetRowValue<Int32>("DisplayOrder", value, true); }
		}

		public virtual Guid AgeGroupUid {
			get { return GetRowValue<Guid>("AgeGroupUid", false); }
			set { SetRowValue<Guid>("AgeGroupUid", value, false); }
		}

		public virtual Guid GenderUid {
			get { return GetRowValue<Guid>("GenderUid", false); }
			set { SetRowValue<Guid>("GenderUid", value, false); }
		}

		public virtual String SnomedConceptID {
			get { return GetRowValue<String>("SnomedConceptID", false); }
			set { SetRowValue<String>("SnomedConceptID", value, false); }
		}

		public virtual Guid DescriptionUid {
			get { return GetRowValue<Guid>("DescriptionUid", false); }
			set { SetRowValue<Guid>("DescriptionUid", value, false); }
		}

		public virtual Guid ProcedureUid {
			get { return GetRowValue<Guid>("ProcedureUid", false); }
			set { SetRowValue<Guid>("ProcedureUid", value, false); }
		}

		public virtual Boolean ProcedurePerformed {
			get { return GetRowValue<Boolean>("ProcedurePerformed", true); }
			set { SetRowValue<Boolean>("ProcedurePerformed", value, true); }
		}

		public virtual String DiagnosisCode9 {
			get { return GetRowValue<String>("DiagnosisCode9", false); }
			set { SetRowValue<String>("DiagnosisCode9", value, false); }
		}

		public virtual String DiagnosisCode10 {
			get { return GetRowValue<String>("DiagnosisCode10", false); }
			set { SetRowValue<String>("DiagnosisCode10", value, false); }
		}

		public virtual String DiagnosisDescription {
			get { return GetRowValue<String>("DiagnosisDescription", false); }
			set { SetRowValue<String>("DiagnosisDescription", value, false); }
		}

		public virtual Int16 UserDefined {
			get { return GetRowValue<Int16>("UserDefined", true); }
			set { SetRowValue<Int16>("UserDefined", value, true); }
		}

		/// <summary>
		/// Holds the cached override object; it stays null until ClinicCenterOverride is first read
		/// or after ReloadProperties or the setter clears it.
		/// </summary>
		protected KdbOverride clinicCenterOverride;
		
		/// <summary>
		/// The getter builds and caches the object on first read, so later reads return the same
		/// instance and its changes persist until Validate serializes them.
		/// </summary>
		public virtual KdbOverride ClinicCenterOverride {
			get {
				if (clinicCenterOverride == null)
				{
					clinicCenterOverride = new KdbOverride(this, "ClinicCenterOverride");
				}
				return clinicCenterOverride;
			}
			set {
				// The change handler is detached from the old instance before the cache is
				// dropped, so that instance no longer raises CustomTypePropertyChanged on this
				// entity.
				if (clinicCenterOverride is INotifyPropertyChanged) ((INotifyPropertyChanged)clinicCenterOverride).PropertyChanged -= CustomTypePropertyChanged;
				clinicCenterOverride = null;
				// When KdbOverride is an XmlProperty, the serialized value is written, and a null
				// value writes null; the next get then builds a new instance because the cache is
				// now empty.
				SetRowValue<KdbOverride>("ClinicCenterOverride", typeof(XmlProperty).IsAssignableFrom(typeof(KdbOverride)) ? value?.Serialize() : SerializationLib.ToXml(this.ClinicCenterOverride), false);
			}
		}
	
		/// <summary>
		/// Holds the cached provider override object, handled in the same way as
		/// clinicCenterOverride.
		/// </summary>
		protected KdbOverride providerOverride;
		
		public virtual KdbOverride ProviderOverride {
			get {
				if (providerOverride == null)
				{
					providerOverride = new KdbOverride(this, "ProviderOverride");
				}
				return providerOverride;
			}
			set {
				// The handler is detached and the cache cleared, as for ClinicCenterOverride,
				// before the column is written.
				if (providerOverride is INotifyPropertyChanged) ((INotifyPropertyChanged)providerOverride).PropertyChanged -= CustomTypePropertyChanged;
				providerOverride = null;
				SetRowValue<KdbOverride>("ProviderOverride", typeof(XmlProperty).IsAssignableFrom(typeof(KdbOverride)) ? value?.Serialize() : SerializationLib.ToXml(this.ProviderOverride), false);
			}
		}

		public virtual Guid LastModifiedByUid {
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}

		/// <summary>
		/// The column holds UTC and the property exposes local time. For example, a stored 12:00
		/// UTC reads as 14:00 on a UTC+2 machine.
		/// </summary>
		public virtual DateTime LastModifiedDate {
			get {
				DateTime result = GetRowValue<DateTime>("LastModifiedDate", true);
				// DateTime.MinValue marks an unset date and is returned without conversion, so the
				// sentinel is not shifted by the time zone offset.
				return (result == DateTime.MinValue) ? result : result.ToLocalTime();
			}
		  set { 
				// The value is converted back to UTC before it is stored. A local 14:00 on a UTC+2
				// machine is written as 12:00, a Utc-kind value is kept as it is, and MinValue is
				// stored unchanged.
				DateTime utc = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("LastModifiedDate", utc == DateTime.MinValue ? utc : utc.ToUniversalTime(), true);
			}
		}
		#endregion

		#region Navigation Properties
		/// <summary>
		/// Only the key read is locked; the related object is then fetched outside the lock, by
		/// entity name "ListAgeGroup". A DBNull key gives null.
		/// </summary>
		public virtual ListAgeGroup AgeGroup {
			get {
				object key = base.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => base.Row["AgeGroupUid"]);
				return key == DBNull.Value ? null : (ListAgeGroup)base.GetRelatedObject("ListAgeGroup", key);
			}
			// The setter is shared with AgeGroupPreferred, so both write the AgeGroupUid column
			// through SetRelatedObject.
			set { SetRelatedObject(value, "AgeGroupUid", "AgeGroupUid"); }
		}

		/// <summary>
		/// Unlike AgeGroup, this getter holds the read lock for the whole lookup and loads through
		/// GetObjectFromTable with the Preferred load rule.
		/// </summary>
		public virtual ListAgeGroup AgeGroupPreferred {
			get {
				return base.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object key = base.Row["AgeGroupUid"];
					return (key == DBNull.Value ? null : base.Context.GetObjectFromTable<ListAgeGroup>(key, ObjectContext.LoadRules.Preferred));
				});
			}
			set { SetRelatedObject(value, "AgeGroupUid", "AgeGroupUid"); }
		}

		/// <summary>
		/// The getter follows the AgeGroup pattern, reading the GenderUid key under the lock and
		/// resolving it by entity name afterwards.
		/// </summary>
		public virtual ListGender Gender {
			get {
				object key = base.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => base.Row["GenderUid"]);
				return key == DBNull.Value ? null : (ListGender)base.GetRelatedObject("ListGender", key);
			}
			set { SetRelatedObject(value, "GenderUid", "GenderUid"); }
		}

		/// <summary>
		/// The lookup runs inside the lock with the Preferred load rule, as in AgeGroupPreferred.
		/// </summary>
		public virtual ListGender GenderPreferred {
			get {
				return base.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object key = base.Row["GenderUid"];
					return (key == DBNull.Value ? null : base.Context.GetObjectFromTable<ListGender>(key, ObjectContext.LoadRules.Preferred));
				});
			}
			set { SetRelatedObject(value, "GenderUid", "GenderUid"); }
		}

		/// <summary>
		/// The getter reads the HpiUid key under the lock and resolves it outside the lock; a
		/// DBNull key gives null.
		/// </summary>
		public virtual ListHpi Hpi {
			get {
				object key = base.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => base.Row["HpiUid"]);
				return key == DBNull.Value ? null : (ListHpi)base.GetRelatedObject("ListHpi", key);
			}
			set { SetRelatedObject(value, "HpiUid", "HpiUid"); }
		}

		/// <summary>
		/// The lookup runs inside the lock with the Preferred load rule.
		/// </summary>
		public virtual ListHpi HpiPreferred {
			get {
				return base.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object key = base.Row["HpiUid"];
					return (key == DBNull.Value ? null : base.Context.GetObjectFromTable<ListHpi>(key, ObjectContext.LoadRules.Preferred));
				});
			}
			set { SetRelatedObject(value, "HpiUid", "HpiUid"); }
		}

		/// <summary>
		/// The getter reads the ProcedureUid key under the lock and resolves it outside the lock; a
		/// DBNull key gives null.
		/// </summary>
		public virtual ListProcedure Procedure {
			get {
				object key = base.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => base.Row["ProcedureUid"]);
				return key == DBNull.Value ? null : (ListProcedure)base.GetRelatedObject("ListProcedure", key);
			}
			set { SetRelatedObject(value, "ProcedureUid", "ProcedureUid"); }
		}

		/// <summary>
		/// The lookup runs inside the lock with the Preferred load rule.
		/// </summary>
		public virtual ListProcedure ProcedurePreferred {
			get {
				return base.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object key = base.Row["ProcedureUid"];
					return (key == DBNull.Value ? null : base.Context.GetObjectFromTable<ListProcedure>(key, ObjectContext.LoadRules.Preferred));
				});
			}
			set { SetRelatedObject(value, "ProcedureUid", "ProcedureUid"); }
		}

		/// <summary>
		/// The key column is DescriptionUid, while the related entity is looked up under the name
		/// "MasterSnomedDescription".
		/// </summary>
		public virtual MasterSnomedDescription Description {
			get {
				object key = base.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => base.Row["DescriptionUid"]);
				return key == DBNull.Value ? null : (MasterSnomedDescription)base.GetRelatedObject("MasterSnomedDescription", key);
			}
			set { SetRelatedObject(value, "DescriptionUid", "DescriptionUid"); }
		}

		/// <summary>
		/// The lookup runs inside the lock with the Preferred load rule.
		/// </summary>
		public virtual MasterSnomedDescription DescriptionPreferred {
			get {
				return base.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object key = base.Row["DescriptionUid"];
					return (key == DBNull.Value ? null : base.Context.GetObjectFromTable<MasterSnomedDescription>(key, ObjectContext.LoadRules.Preferred));
				});
			}
			set { SetRelatedObject(value, "DescriptionUid", "DescriptionUid"); }
		}

		/// <summary>
		/// The key column RelCCSymptomHpiCategoryUid is required by IsComplete, so on a complete
		/// row this getter has a key to resolve.
		/// </summary>
		public virtual RelCCSymptomHpiCategory RelCCSymptomHpiCategory {
			get {
				object key = base.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => base.Row["RelCCSymptomHpiCategoryUid"]);
				return key == DBNull.Value ? null : (RelCCSymptomHpiCategory)base.GetRelatedObject("RelCCSymptomHpiCategory", key);
			}
			set { SetRelatedObject(value, "RelCCSymptomHpiCategoryUid", "RelCCSymptomHpiCategoryUid"); }
		}

		/// <summary>
		/// The lookup runs inside the lock with the Preferred load rule.
		/// </summary>
		public virtual RelCCSymptomHpiCategory RelCCSymptomHpiCategoryPreferred {
			get {
				return base.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object key = base.Row["RelCCSymptomHpiCategoryUid"];
					return (key == DBNull.Value ? null : base.Context.GetObjectFromTable<RelCCSymptomHpiCategory>(key, ObjectContext.LoadRules.Preferred));
				});
			}
			set { SetRelatedObject(value, "RelCCSymptomHpiCategoryUid", "RelCCSymptomHpiCategoryUid"); }
		}
		#endregion

		#region Methods
		/// <summary>
		/// The whole switch runs under one read lock and returns whether the named column currently
		/// holds DBNull.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return base.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			{
				switch (propName) {
					case "RelCCSymptomHpiUid": return (base.Row["RelCCSymptomHpiUid"] == DBNull.Value);
					case "RelCCSymptomHpiCategoryUid": return (base.Row["RelCCSymptomHpiCategoryUid"] == DBNull.Value);
					case "HpiUid": return (base.Row["HpiUid"] == DBNull.Value);
					case "DisplayOrder": return (base.Row["DisplayOrder"] == DBNull.Value);
					case "AgeGroupUid": return (base.Row["AgeGroupUid"] == DBNull.Value);
					case "GenderUid": return (base.Row["GenderUid"] == DBNull.Value);
					case "SnomedConceptID": return (base.Row["SnomedConceptID"] == DBNull.Value);
					case "DescriptionUid": return (base.Row["DescriptionUid"] == DBNull.Value);
					case "ProcedureUid": return (base.Row["ProcedureUid"] == DBNull.Value);
					case "ProcedurePerformed": return (base.Row["ProcedurePerformed"] == DBNull.Value);
					case "DiagnosisCode9": return (base.Row["DiagnosisCode9"] == DBNull.Value);
					case "DiagnosisCode10": return (base.Row["DiagnosisCode10"] == DBNull.Value);
					case "DiagnosisDescription": return (base.Row["DiagnosisDescription"] == DBNull.Value);
					case "UserDefined": return (base.Row["UserDefined"] == DBNull.Value);
					// The override properties are backed by lazily built objects, so they are
					// never reported as DBNull.
					case "ClinicCenterOverride": return false;
					case "ProviderOverride": return false;
					case "LastModifiedByUid": return (base.Row["LastModifiedByUid"] == DBNull.Value);
					case "LastModifiedDate": return (base.Row["LastModifiedDate"] == DBNull.Value);
				}
				// Names outside this list, including relation names, report false.
				return false;
			});
		}

		/// <summary>
		/// The six columns checked here are the ones whose setters pass true. Four of them get
		/// defaults in the constructor, so a new row becomes complete once
		/// RelCCSymptomHpiCategoryUid and HpiUid are set.
		/// </summary>
		public override bool IsComplete {
			get {
				return ( Row["RelCCSymptomHpiUid"] != DBNull.Value && Row["RelCCSymptomHpiCategoryUid"] != DBNull.Value && Row["HpiUid"] != DBNull.Value && Row["DisplayOrder"] != DBNull.Value && Row["ProcedurePerformed"] != DBNull.Value && Row["UserDefined"] != DBNull.Value);
			}
		}

		/// <summary>
		/// Guid columns return their typed value directly. Nullable columns map DBNull to null, so
		/// callers can tell an unset DisplayOrder from an order of 0.
		/// </summary>
		public override object GetProperty(string propName) {
			switch (propName) {
				case "RelCCSymptomHpiUid": return RelCCSymptomHpiUid;
				case "RelCCSymptomHpiCategoryUid": return RelCCSymptomHpiCategoryUid;
				case "HpiUid": return HpiUid;
				case "DisplayOrder": return base.Row["DisplayOrder"] == DBNull.Value ? null : (object)DisplayOrder;
				case "AgeGroupUid": return AgeGroupUid;
				case "GenderUid": return GenderUid;
				case "SnomedConceptID": return base.Row["SnomedConceptID"] == DBNull.Value ? null : SnomedConceptID;
				case "DescriptionUid": return DescriptionUid;
				case "ProcedureUid": return ProcedureUid;
				case "ProcedurePerformed": return base.Row["ProcedurePerformed"] == DBNull.Value ? null : (object)ProcedurePerformed;
				case "DiagnosisCode9": return base.Row["DiagnosisCode9"] == DBNull.Value ? null : DiagnosisCode9;
				case "DiagnosisCode10": return base.Row["DiagnosisCode10"] == DBNull.Value ? null : DiagnosisCode10;
				case "DiagnosisDescription": return base.Row["DiagnosisDescription"] == DBNull.Value ? null : DiagnosisDescription;
				case "UserDefined": return base.Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
				case "ClinicCenterOverride": return this.ClinicCenterOverride;
				case "ProviderOverride": return this.ProviderOverride;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LastModifiedDate": return base.Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
				case "AgeGroup": return AgeGroup;
				case "Gender": return Gender;
				case "Hpi": return Hpi;
				case "Procedure": return Procedure;
				case "Description": return Description;
				case "RelCCSymptomHpiCategory": return RelCCSymptomHpiCategory;
			}
			// Any name not matched here is passed to the base class.
			return base.GetProperty(propName);
		}

		/// <summary>
		/// Each value is converted with Convert.ChangeType before the typed setter runs. For
		/// example, a string "5" for DisplayOrder becomes 5, and a long 70000 for UserDefined
		/// throws OverflowException because it does not fit in Int16.
		/// </summary>
		public override void SetProperty(string propName, object value) {
			switch (propName) {
				case "RelCCSymptomHpiUid": 
					// Null becomes Guid.Empty, so Guid columns are never set back to DBNull
					// through this method. Besides a Guid, a string value throws
					// InvalidCastException, because Convert.ChangeType cannot produce a Guid from
					// a string.
					RelCCSymptomHpiUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); 
					return;
				case "RelCCSymptomHpiCategoryUid": 
					RelCCSymptomHpiCategoryUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); 
					return;
				case "HpiUid": 
					HpiUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); 
					return;
				case "DisplayOrder": 
					// Null writes DBNull straight into the row under the write lock, bypassing the
					// typed setter; this is the only way this method clears a nullable column.
					if (value == null) {
						base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => (object)(base.Row["DisplayOrder"] = DBNull.Value));
					} else {
						DisplayOrder = (Int32)Convert.ChangeType(value, typeof(Int32));
					}
					return;
				case "AgeGroupUid": 
					AgeGroupUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); 
					return;
				case "GenderUid": 
					GenderUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); 
					return;
				case "SnomedConceptID": 
					if (value == null) {
						base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => (object)(base.Row["SnomedConceptID"] = DBNull.Value));
					} else {
						SnomedConceptID = (String)Convert.ChangeType(value, typeof(String));
					}
					return;
				case "DescriptionUid": 
					DescriptionUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); 
					return;
				case "ProcedureUid": 
					ProcedureUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); 
					return;
				case "ProcedurePerformed": 
					if (value == null) {
						base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => (object)(base.Row["ProcedurePerformed"] = DBNull.Value));
					} else {
						ProcedurePerformed = (Boolean)Convert.ChangeType(value, typeof(Boolean));
					}
					return;
				case "DiagnosisCode9": 
					if (value == null) {
						base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => (object)(base.Row["DiagnosisCode9"] = DBNull.Value));
					} else {
						DiagnosisCode9 = (String)Convert.ChangeType(value, typeof(String));
					}
					return;
				case "DiagnosisCode10": 
					if (value == null) {
						base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => (object)(base.Row["DiagnosisCode10"] = DBNull.Value));
					} else {
						DiagnosisCode10 = (String)Convert.ChangeType(value, typeof(String));
					}
					return;
				case "DiagnosisDescription": 
					if (value == null) {
						base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => (object)(base.Row["DiagnosisDescription"] = DBNull.Value));
					} else {
						DiagnosisDescription = (String)Convert.ChangeType(value, typeof(String));
					}
					return;
				case "UserDefined": 
					if (value == null) {
						base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => (object)(base.Row["UserDefined"] = DBNull.Value));
					} else {
						UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16));
					}
					return;
				case "ClinicCenterOverride": 
					// A direct cast is used, so a value of another type throws
					// InvalidCastException, and null goes through the setter's null path.
					this.ClinicCenterOverride = (KdbOverride)value;
					return;
				case "ProviderOverride": 
					this.ProviderOverride = (KdbOverride)value;
					return;
				case "LastModifiedByUid": 
					LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); 
					return;
				case "LastModifiedDate": 
					if (value == null) {
						base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => (object)(base.Row["LastModifiedDate"] = DBNull.Value));
					} else {
						// The value passes through the LastModifiedDate setter, so it is stored as
						// UTC.
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					}
					return;
			}
			base.SetProperty(propName,value);
		}

		/// <summary>
		/// Drops both cached override objects and detaches their change handlers, so the next read
		/// of either property builds a new instance through its getter.
		/// </summary>
		public virtual void ReloadProperties()
		{
			if (clinicCenterOverride != null)
			{
				if (clinicCenterOverride is INotifyPropertyChanged) ((INotifyPropertyChanged)clinicCenterOverride).PropertyChanged -= CustomTypePropertyChanged;
				clinicCenterOverride = null;
			}
			if (providerOverride != null)
			{
				if (providerOverride is INotifyPropertyChanged) ((INotifyPropertyChanged)providerOverride).PropertyChanged -= CustomTypePropertyChanged;
				providerOverride = null;
			}
		}

		/// <summary>
		/// Cached overrides are serialized into their columns before base validation runs. An
		/// override never read since the last reload has no cache, so its column keeps the value it
		/// already holds.
		/// </summary>
		public override void Validate()
		{
			if (clinicCenterOverride != null)
				this.Row["ClinicCenterOverride"] = clinicCenterOverride.Serialize();
			if (providerOverride != null)
				this.Row["ProviderOverride"] = providerOverride.Serialize();
			base.Validate();
		}
		#endregion
	}

	/// <summary>
	/// Wraps a relation whose target entities are of this record type and exposes typed list views
	/// of it. Each method returns a new list from the entity map factory, so changing a returned
	/// list does not change the relation itself.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelCCSymptomHpiRelation : ObjectRelationBase<RelCCSymptomHpi>
	{
		#region Constructors
		public RelCCSymptomHpiRelation(IEntityObject eo, string aRelation) : base (eo, aRelation) { }
		public RelCCSymptomHpiRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
		#endregion

		#region Methods
		/// <summary>
		/// The relation's members are copied into a new list, which is then made read-only.
		/// </summary>
		public IEntityObjectList<RelCCSymptomHpi> GetReadOnlyList()
		{
			IEntityObjectList<RelCCSymptomHpi> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCCSymptomHpi>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// The members are copied and sorted by one property in the given direction.
		/// </summary>
		public IEntityObjectList<RelCCSymptomHpi> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RelCCSymptomHpi> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCCSymptomHpi>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// The new keyword hides the base method of the same shape so that this one can return a
		/// typed list.
		/// </summary>
		public new IEntityObjectList<RelCCSymptomHpi> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelCCSymptomHpi> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCCSymptomHpi>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// The sort order comes entirely from the supplied comparer.
		/// </summary>
		public IEntityObjectList<RelCCSymptomHpi> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<RelCCSymptomHpi> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCCSymptomHpi>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// The base query result is cast to the typed list interface.
		/// </summary>
		public new IEntityObjectList<RelCCSymptomHpi> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<RelCCSymptomHpi>)base.Find(qualifierFormat, parameters);
		}

		#endregion
	}
}
