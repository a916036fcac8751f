/*
 * Exposes one family-history DataRow as a typed entity, which the framework's EntityObject base
 * ties to an ObjectContext. Scalar properties read and write columns through
 * GetRowValue/SetRowValue, date-time columns are stored in UTC and returned in local time, and
 * foreign-key columns resolve to related Patient, Provider, Visit and ListHxRelationship objects.
 * String-keyed GetProperty, SetProperty and IsDBNullValue dispatch on column names so generic code
 * can reach the same columns. Direct row access runs inside the context's EntityObjectLock, keyed
 * by the table name. The two TimeFrame values are cached in fields and serialized back into the
 * row by their setters and by Validate, which does this before calling base.Validate.
 */
#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
    using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	/// <summary>
	/// This object represents the properties and methods of a PatientFamilyHistory.
	/// </summary>
    [ExcludeFromCodeCoverage]
	public class PatientFamilyHistoryBase : EntityObject<PatientFamilyHistory>, IHasCustomType
	{		
#region Constructors

		/// <summary>
		/// This method creates a new instance of this object.
		/// </summary>
		public PatientFamilyHistoryBase(DataRow aRow, ObjectContext aContext)
          : base(aRow, aContext)
		{
			
			
			// Defaults are filled only for newly created objects, and only where a column is still
			// DBNull, so any value already in the row is kept. The whole block runs under one
			// write lock keyed by the table name. HxRelationshipUid and PatientUid get no default,
			// so IsComplete stays false for a new object until both are set.
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
                
                // A new Guid key is generated only when none was supplied. A key already placed in
                // the row before construction survives.
                if (row["PatientFamilyHistoryUid"] == DBNull.Value)
				    row["PatientFamilyHistoryUid"] = Guid.NewGuid();
				if (row["IsMaternal"] == DBNull.Value)
				    row["IsMaternal"] = false;
				if (row["IsPaternal"] == DBNull.Value)
				    row["IsPaternal"] = false;
				if (row["NoKnownDisease"] == DBNull.Value)
				    row["NoKnownDisease"] = false;
				if (row["Unknown"] == DBNull.Value)
				    row["Unknown"] = false;
				if (row["IsDelete"] == DBNull.Value)
				    row["IsDelete"] = false;
				if (row["DisplayOrder"] == DBNull.Value)
				    row["DisplayOrder"] = 0;
				// Both timestamps default to DateTime.UtcNow, which matches the UTC form that the
				// RecordDateTime and LastModifiedDate setters write.
				if (row["RecordDateTime"] == DBNull.Value)
				    row["RecordDateTime"] = DateTime.UtcNow;
				if (row["IsPatientInput"] == DBNull.Value)
				    row["IsPatientInput"] = false;
				if (row["LastModifiedDate"] == DBNull.Value)
				    row["LastModifiedDate"] = DateTime.UtcNow;});
			}
			
			// The two child-collection relations are built once and kept in readonly fields, so
			// their getters below return the same instance for the object's lifetime. The disease
			// relation passes Rule.Cascade as its second rule, where the health-concern relation
			// passes Rule.None for both.
			_PatientCP_HealthConcernHistoryPatientFamilyHistory = new PatientCP_HealthConcernHistoryRelation(this, "PatientCP_HealthConcernHistoryPatientFamilyHistory", Rule.None, Rule.None);
			this.AddRelation<PatientCP_HealthConcernHistory>("PatientCP_HealthConcernHistoryPatientFamilyHistory", EntityMap.GetRelationInfo("PatientCP_HealthConcernHistoryPatientFamilyHistory"), _PatientCP_HealthConcernHistoryPatientFamilyHistory);
			_PatientFamilyHistoryDiseasePatientFamilyHistory = new PatientFamilyHistoryDiseaseRelation(this, "PatientFamilyHistoryDiseasePatientFamilyHistory", Rule.None, Rule.Cascade);
			this.AddRelation<PatientFamilyHistoryDisease>("PatientFamilyHistoryDiseasePatientFamilyHistory", EntityMap.GetRelationInfo("PatientFamilyHistoryDiseasePatientFamilyHistory"), _PatientFamilyHistoryDiseasePatientFamilyHistory);
			
			
			// These many-to-one relations are registered by name with their EntityMap info and no
			// relation object. The properties in the Relationships region resolve them from the
			// matching foreign-key columns.
			AddRelation("HxRelationship", EntityMap.GetRelationInfo("HxRelationship"));
			AddRelation("Patient", EntityMap.GetRelationInfo("Patient"));
			AddRelation("Provider", EntityMap.GetRelationInfo("Provider"));
			AddRelation("Visit", EntityMap.GetRelationInfo("Visit"));
		}
#endregion

		#region Public Properties
		
		public virtual Guid PatientFamilyHistoryUid
		{
			get
			{
				return GetRowValue<Guid>("PatientFamilyHistoryUid", false);
			}
			set
			{
				SetRowValue<Guid>("PatientFamilyHistoryUid", value, true);
			}
		}
		
		/// <summary>
		/// The key columns that IsComplete requires, together with the flag, order and
		/// LastModifiedDate columns, pass true as the last SetRowValue argument. VisitUid,
		/// ProviderUid and the other optional columns pass false.
		/// </summary>
		public virtual Guid HxRelationshipUid
		{
			get
			{
				return GetRowValue<Guid>("HxRelationshipUid", false);
			}
			set
			{
				SetRowValue<Guid>("HxRelationshipUid", value, true);
			}
		}
		
		public virtual Guid PatientUid
		{
			get
			{
				return GetRowValue<Guid>("PatientUid", false);
			}
			set
			{
				SetRowValue<Guid>("PatientUid", value, true);
			}
		}
		
		public virtual Guid VisitUid
		{
			get
			{
				return GetRowValue<Guid>("VisitUid", false);
			}
			set
			{
				SetRowValue<Guid>("VisitUid", value, false);
			}
		}
		
		public virtual Guid ProviderUid
		{
			get
			{
				return GetRowValue<Guid>("ProviderUid", false);
			}
			set
			{
				SetRowValue<Guid>("ProviderUid", value, false);
			}
		}
		
		public virtual string Name
		{
			get
			{
				return GetRowValue<string>("Name", false);
			}
			set
			{
				SetRowValue<string>("Name", value, false);
			}
		}
		
        /// <summary>
        /// Holds the cached TimeFrame, with null meaning not yet built. The getter builds it
        /// lazily, the setter and ReloadProperties reset it to null, and Validate serializes it
        /// into the row when it is non-null.
        /// </summary>
        protected TimeFrame birthTimeFrame;
		
		/// <summary>
		/// This method returns the assigned TimeFrame typed object for the property, BirthTimeFrame.
		/// </summary>
		public virtual TimeFrame BirthTimeFrame
		{
			// The first read constructs a TimeFrame bound to this entity and the "BirthTimeFrame"
			// column. Later reads return that same instance, so edits made on it accumulate until
			// Validate or the setter writes the column.
			get
			{
				if (birthTimeFrame == null)
				{
					birthTimeFrame = new TimeFrame(this, "BirthTimeFrame");
				}
				
				return birthTimeFrame;
			}
			set
			{
				// The handler is detached before the old instance is dropped, so a discarded
				// TimeFrame no longer raises CustomTypePropertyChanged on this entity. The passed
				// value is not cached; the next get constructs a fresh TimeFrame.
				if (birthTimeFrame != null) birthTimeFrame.PropertyChanged -= CustomTypePropertyChanged;
				birthTimeFrame = null;
                // The test depends only on the two types, so the same branch runs on every call.
                // In the first branch, a null value writes null through the ?. operator. The
                // second branch serializes the BirthTimeFrame getter, which, with the field just
                // cleared, builds a new instance rather than using value.
                if (typeof(XmlProperty).IsAssignableFrom(typeof(TimeFrame)))
                    SetRowValue<TimeFrame>("BirthTimeFrame", value?.Serialize(), false);
                else
				    SetRowValue<TimeFrame>("BirthTimeFrame", SerializationLib.ToXml(BirthTimeFrame), false);
			}
		}
		
		public virtual NeoDate BirthDate
		{
			get
			{
				return GetRowValue<NeoDate>("BirthDate", false);
			}
			set
			{
				SetRowValue<NeoDate>("BirthDate", value.DateTime, false);
			}
		}
		
        /// <summary>
        /// Caches the death TimeFrame with the same lifecycle as birthTimeFrame: it is built lazily
        /// by the getter, cleared by the setter and ReloadProperties, and written back by Validate.
        /// </summary>
        protected TimeFrame deathTimeFrame;
		
		/// <summary>
		/// This method returns the assigned TimeFrame typed object for the property, DeathTimeFrame.
		/// </summary>
		public virtual TimeFrame DeathTimeFrame
		{
			get
			{
				if (deathTimeFrame == null)
				{
					deathTimeFrame = new TimeFrame(this, "DeathTimeFrame");
				}
				
				return deathTimeFrame;
			}
			set
			{
				// The handler is detached and the cache is cleared, exactly as in the
				// BirthTimeFrame setter. Only the serialized form of value reaches the row.
				if (deathTimeFrame != null) deathTimeFrame.PropertyChanged -= CustomTypePropertyChanged;
				deathTimeFrame = null;
                // As for BirthTimeFrame, one branch is fixed by the types. The second branch
                // serializes a freshly built DeathTimeFrame, not value.
                if (typeof(XmlProperty).IsAssignableFrom(typeof(TimeFrame)))
                    SetRowValue<TimeFrame>("DeathTimeFrame", value?.Serialize(), false);
                else
				    SetRowValue<TimeFrame>("DeathTimeFrame", SerializationLib.ToXml(DeathTimeFrame), false);
			}
		}
		
		public virtual NeoDate DeathDate
		{
			get
			{
				return GetRowValue<NeoDate>("DeathDate", false);
			}
			set
			{
				SetRowValue<NeoDate>("DeathDate", value.DateTime, false);
			}
		}
		
		public virtual bool IsMaternal
		{
			get
			{
				return GetRowValue<bool>("IsMaternal", true);
			}
			set
			{
				SetRowValue<bool>("IsMaternal", value, true);
			}
		}
		
		public virtual bool IsPaternal
		{
			get
			{
				return GetRowValue<bool>("IsPaternal", true);
			}
			set
			{
				SetRowValue<bool>("IsPaternal", value, true);
			}
		}
		
		public virtual bool NoKnownDisease
		{
			get
			{
				return GetRowValue<bool>("NoKnownDisease", true);
			}
			set
			{
				SetRowValue<bool>("NoKnownDisease", value, true);
			}
		}
		
		public virtual bool Unknown
		{
			get
			{
				return GetRowValue<bool>("Unknown", true);
			}
			set
			{
				SetRowValue<bool>("Unknown", value, true);
			}
		}
		
		public virtual bool IsDelete
		{
			get
			{
				return GetRowValue<bool>("IsDelete", true);
			}
			set
			{
				SetRowValue<bool>("IsDelete", value, true);
			}
		}
		
		public virtual string Notes
		{
			get
			{
				return GetRowValue<string>("Notes", false);
			}
			set
			{
				SetRowValue<string>("Notes", value, false);
			}
		}
		
		public virtual int DisplayOrder
		{
			get
			{
				return GetRowValue<int>("DisplayOrder", true);
			}
			set
			{
				SetRowValue<int>("DisplayOrder", value, true);
			}
		}
		
		/// <summary>
		/// The column holds UTC, and the getter converts it to local time. A DataRow DateTime
		/// usually has Unspecified kind, which ToLocalTime treats as UTC. For example, a stored
		/// 12:00 read at UTC+2 returns 14:00. DateTime.MinValue is passed through unchanged in both
		/// directions, so the empty sentinel is never shifted.
		/// </summary>
		public virtual DateTime RecordDateTime
		{
			get
			{
				var value = GetRowValue<DateTime>("RecordDateTime", false);
				return (value == DateTime.MinValue) ? value : value.ToLocalTime();
			}
			set
			{
                // Convert.ChangeType returns the same DateTime here. ToUniversalTime treats a
                // Local or Unspecified value as local and shifts it, so 14:00 at UTC+2 is stored
                // as 12:00, while a value of Utc kind is stored as is.
                var _value = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("RecordDateTime", (_value == DateTime.MinValue) ? _value : _value.ToUniversalTime(), false);
			}
		}
		
		/// <summary>
		/// Gives a nullable view of RecordDateTime that separates DBNull (null) from a stored
		/// value. The stored value is returned through RecordDateTime, so it is already converted
		/// to local time.
		/// </summary>
		public virtual DateTime? RecordDateTimeNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(emap.TableName, delegate {
                    var value = row["RecordDateTime"];
                    if (value == DBNull.Value)
                        return null;
                    else
                        return RecordDateTime;
                });
			}
			set
			{
				// A null value writes DBNull directly, because the non-nullable setter cannot
				// express it. Any other value goes through RecordDateTime so that the UTC
				// conversion and MinValue rule still apply.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
                    if (value == null) 
                        row["RecordDateTime"] = DBNull.Value;
                    else
                        RecordDateTime = value.Value;});
			}
		}
		
		public virtual NeoDate ActiveDate
		{
			get
			{
				return GetRowValue<NeoDate>("ActiveDate", false);
			}
			set
			{
				SetRowValue<NeoDate>("ActiveDate", value.DateTime, false);
			}
		}
		
		public virtual NeoDate InactiveDate
		{
			get
			{
				return GetRowValue<NeoDate>("InactiveDate", false);
			}
			set
			{
				SetRowValue<NeoDate>("InactiveDate", value.DateTime, false);
			}
		}
		
		public virtual bool IsPatientInput
		{
			get
			{
				return GetRowValue<bool>("IsPatientInput", true);
			}
			set
			{
				SetRowValue<bool>("IsPatientInput", value, true);
			}
		}
		
		public virtual Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<Guid>("LastModifiedByUid", value, false);
			}
		}
		
		/// <summary>
		/// Follows the same UTC storage, local-time read and MinValue pass-through as
		/// RecordDateTime, but passes true to GetRowValue and SetRowValue.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get
			{
				var value = GetRowValue<DateTime>("LastModifiedDate", true);
				return (value == DateTime.MinValue) ? value : value.ToLocalTime();
			}
			set
			{
                var _value = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("LastModifiedDate", (_value == DateTime.MinValue) ? _value : _value.ToUniversalTime(), true);
			}
		}
		
		public virtual string NotesHTML
		{
			get
			{
				return GetRowValue<string>("NotesHTML", false);
			}
			set
			{
				SetRowValue<string>("NotesHTML", value, false);
			}
		}
		#endregion
		
		#region Relationships
		
		    		/// <summary>
		    		/// Only the foreign-key read is held under the read lock; resolving the object
		    		/// with GetRelatedObject happens after the lock is released. A DBNull key
		    		/// yields null rather than a lookup. The setter pairs this row's
		    		/// HxRelationshipUid column with the related object's key name.
		    		/// </summary>
		    		public virtual ListHxRelationship HxRelationship
		{
			get
			{
                var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                    return row["HxRelationshipUid"]; });
				if (value != DBNull.Value)
				    return ((ListHxRelationship)(GetRelatedObject("ListHxRelationship", value)));
				else
				    return null;
			}
			set
			{
				SetRelatedObject(value, "HxRelationshipUid", "HxRelationshipUid");
			}
		}
		
		public virtual ListHxRelationship HxRelationshipPreferred
		{
			get
			{
				// This variant performs the whole lookup inside the read lock. It fetches through
				// Context.GetObjectFromTable with LoadRules.Preferred instead of GetRelatedObject.
				// Its setter is identical to that of HxRelationship.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
					var childUid = row["HxRelationshipUid"];
					if (childUid != DBNull.Value)
						return Context.GetObjectFromTable<ListHxRelationship>(childUid, ObjectContext.LoadRules.Preferred);
					else
						return null;});
			}
			set
			{
				SetRelatedObject(value, "HxRelationshipUid", "HxRelationshipUid");
			}
		}
		
		    		public virtual Patient Patient
		{
			get
			{
                var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                    return row["PatientUid"]; });
				if (value != DBNull.Value)
				    return ((Patient)(GetRelatedObject("Patient", value)));
				else
				    return null;
			}
			set
			{
				// The related Patient's key is named PersonUid, not PatientUid, so this pairs the
				// two names explicitly. Provider does the same below.
				SetRelatedObject(value, "PatientUid", "PersonUid");
			}
		}
		
		public virtual Patient PatientPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
					var childUid = row["PatientUid"];
					if (childUid != DBNull.Value)
						return Context.GetObjectFromTable<Patient>(childUid, ObjectContext.LoadRules.Preferred);
					else
						return null;});
			}
			set
			{
				SetRelatedObject(value, "PatientUid", "PersonUid");
			}
		}
		
		    		public virtual Provider Provider
		{
			get
			{
                var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                    return row["ProviderUid"]; });
				if (value != DBNull.Value)
				    return ((Provider)(GetRelatedObject("Provider", value)));
				else
				    return null;
			}
			set
			{
				SetRelatedObject(value, "ProviderUid", "PersonUid");
			}
		}
		
		public virtual Provider ProviderPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
					var childUid = row["ProviderUid"];
					if (childUid != DBNull.Value)
						return Context.GetObjectFromTable<Provider>(childUid, ObjectContext.LoadRules.Preferred);
					else
						return null;});
			}
			set
			{
				SetRelatedObject(value, "ProviderUid", "PersonUid");
			}
		}
		
		    		public virtual Visit Visit
		{
			get
			{
                var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                    return row["VisitUid"]; });
				if (value != DBNull.Value)
				    return ((Visit)(GetRelatedObject("Visit", value)));
				else
				    return null;
			}
			set
			{
				SetRelatedObject(value, "VisitUid", "VisitUid");
			}
		}
		
		public virtual Visit VisitPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
					var childUid = row["VisitUid"];
					if (childUid != DBNull.Value)
						return Context.GetObjectFromTable<Visit>(childUid, ObjectContext.LoadRules.Preferred);
					else
						return null;});
			}
			set
			{
				SetRelatedObject(value, "VisitUid", "VisitUid");
			}
		}
		
				
		/// <summary>
		/// This field is assigned only in the constructor and registered there with AddRelation. It
		/// is therefore never null once construction finishes.
		/// </summary>
		private readonly PatientCP_HealthConcernHistoryRelation _PatientCP_HealthConcernHistoryPatientFamilyHistory;
		public PatientCP_HealthConcernHistoryRelation PatientCP_HealthConcernHistoryPatientFamilyHistory
		{
			get { return _PatientCP_HealthConcernHistoryPatientFamilyHistory; }
		}
		
		
		private readonly PatientFamilyHistoryDiseaseRelation _PatientFamilyHistoryDiseasePatientFamilyHistory;
		public PatientFamilyHistoryDiseaseRelation PatientFamilyHistoryDiseasePatientFamilyHistory
		{
			get { return _PatientFamilyHistoryDiseasePatientFamilyHistory; }
		}
		

		
		#endregion
		
		#region " IsNull "
		
		/// <summary>
		/// Reports whether a column holds DBNull, reading it under the read lock. The two TimeFrame
		/// names always report false, and so does any unrecognised name. A misspelled property
		/// therefore looks like a non-null column rather than raising an error.
		/// </summary>
		public override bool IsDBNullValue(string propName) 
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
				switch(propName)
				{
					
					case "PatientFamilyHistoryUid":
						return (row["PatientFamilyHistoryUid"] == DBNull.Value);
					case "HxRelationshipUid":
						return (row["HxRelationshipUid"] == DBNull.Value);
					case "PatientUid":
						return (row["PatientUid"] == DBNull.Value);
					case "VisitUid":
						return (row["VisitUid"] == DBNull.Value);
					case "ProviderUid":
						return (row["ProviderUid"] == DBNull.Value);
					case "Name":
						return (row["Name"] == DBNull.Value);
					case "BirthTimeFrame":
						return false;
					case "BirthDate":
						return (row["BirthDate"] == DBNull.Value);
					case "DeathTimeFrame":
						return false;
					case "DeathDate":
						return (row["DeathDate"] == DBNull.Value);
					case "IsMaternal":
						return (row["IsMaternal"] == DBNull.Value);
					case "IsPaternal":
						return (row["IsPaternal"] == DBNull.Value);
					case "NoKnownDisease":
						return (row["NoKnownDisease"] == DBNull.Value);
					case "Unknown":
						return (row["Unknown"] == DBNull.Value);
					case "IsDelete":
						return (row["IsDelete"] == DBNull.Value);
					case "Notes":
						return (row["Notes"] == DBNull.Value);
					case "DisplayOrder":
						return (row["DisplayOrder"] == DBNull.Value);
					case "RecordDateTime":
						return (row["RecordDateTime"] == DBNull.Value);
					case "ActiveDate":
						return (row["ActiveDate"] == DBNull.Value);
					case "InactiveDate":
						return (row["InactiveDate"] == DBNull.Value);
					case "IsPatientInput":
						return (row["IsPatientInput"] == DBNull.Value);
					case "LastModifiedByUid":
						return (row["LastModifiedByUid"] == DBNull.Value);
					case "LastModifiedDate":
						return (row["LastModifiedDate"] == DBNull.Value);
					case "NotesHTML":
						return (row["NotesHTML"] == DBNull.Value);
					default:
						return false;
				}});
		}
		
		public override bool IsComplete
		{
			get
			{
				// Returns true only when the key, HxRelationshipUid, PatientUid and every flag and
				// DisplayOrder column are non-null. Of these, the constructor defaults all except
				// the two foreign keys.
				return (row["PatientFamilyHistoryUid"] != DBNull.Value) 
				    && (row["HxRelationshipUid"] != DBNull.Value) 
				    && (row["PatientUid"] != DBNull.Value) 
				    && (row["IsMaternal"] != DBNull.Value) 
				    && (row["IsPaternal"] != DBNull.Value) 
				    && (row["NoKnownDisease"] != DBNull.Value) 
				    && (row["Unknown"] != DBNull.Value) 
				    && (row["IsDelete"] != DBNull.Value) 
				    && (row["DisplayOrder"] != DBNull.Value) 
				    && (row["IsPatientInput"] != DBNull.Value);
			}
		}
		
		#endregion
		
		#region " GetProperty/SetProperty "
		
		/// <summary>
		/// Nullable columns map DBNull to null and otherwise box the typed value; Name returns null
		/// rather than a string when its column is DBNull. The Guid columns and the TimeFrames are
		/// returned without a DBNull check. The four relation names return related objects, and any
		/// other name falls through to base.GetProperty.
		/// </summary>
		public override object GetProperty(String propName)
		{
			switch(propName)
			{
				
				case "PatientFamilyHistoryUid":
					return PatientFamilyHistoryUid;
				case "HxRelationshipUid":
					return HxRelationshipUid;
				case "PatientUid":
					return PatientUid;
				case "VisitUid":
					return VisitUid;
				case "ProviderUid":
					return ProviderUid;
				case "Name":
					return (row["Name"] != DBNull.Value) ? Name : null;
				case "BirthTimeFrame":
					return BirthTimeFrame;
				case "BirthDate":
					return (row["BirthDate"] != DBNull.Value) ? (object)BirthDate : null;
				case "DeathTimeFrame":
					return DeathTimeFrame;
				case "DeathDate":
					return (row["DeathDate"] != DBNull.Value) ? (object)DeathDate : null;
				case "IsMaternal":
					return (row["IsMaternal"] != DBNull.Value) ? (object)IsMaternal : null;
				case "IsPaternal":
					return (row["IsPaternal"] != DBNull.Value) ? (object)IsPaternal : null;
				case "NoKnownDisease":
					return (row["NoKnownDisease"] != DBNull.Value) ? (object)NoKnownDisease : null;
				case "Unknown":
					return (row["Unknown"] != DBNull.Value) ? (object)Unknown : null;
				case "IsDelete":
					return (row["IsDelete"] != DBNull.Value) ? (object)IsDelete : null;
				case "Notes":
					return (row["Notes"] != DBNull.Value) ? Notes : null;
				case "DisplayOrder":
					return (row["DisplayOrder"] != DBNull.Value) ? (object)DisplayOrder : null;
				case "RecordDateTime":
					return (row["RecordDateTime"] != DBNull.Value) ? (object)RecordDateTime : null;
				case "ActiveDate":
					return (row["ActiveDate"] != DBNull.Value) ? (object)ActiveDate : null;
				case "InactiveDate":
					return (row["InactiveDate"] != DBNull.Value) ? (object)InactiveDate : null;
				case "IsPatientInput":
					return (row["IsPatientInput"] != DBNull.Value) ? (object)IsPatientInput : null;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					return (row["LastModifiedDate"] != DBNull.Value) ? (object)LastModifiedDate : null;
				case "NotesHTML":
					return (row["NotesHTML"] != DBNull.Value) ? NotesHTML : null;
					
				case "HxRelationship":
					return HxRelationship;
				case "Patient":
					return Patient;
				case "Provider":
					return Provider;
				case "Visit":
					return Visit;
			}
			
			return base.GetProperty(propName);
		}
		
		/// <summary>
		/// For most columns, a null value writes DBNull straight into the row under the write lock,
		/// bypassing the typed setter. The Guid columns instead coerce null to Guid.Empty, so this
		/// path never sets them to DBNull. Any other value is converted with Convert.ChangeType, so
		/// "5" becomes 5 for DisplayOrder, and "abc" for a bool column throws FormatException.
		/// Relation names such as "Patient" are not handled here and go to base.SetProperty.
		/// </summary>
		public override void SetProperty(String propName, object value)
		{
			switch(propName)
			{
				
				case "PatientFamilyHistoryUid":
					// A Guid value passes through Convert.ChangeType unchanged, because the types
					// already match. A Guid given as a string throws InvalidCastException, because
					// string has no conversion to Guid.
					PatientFamilyHistoryUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "HxRelationshipUid":
					HxRelationshipUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "PatientUid":
					PatientUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "VisitUid":
					VisitUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "ProviderUid":
					ProviderUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "Name":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return row["Name"] = DBNull.Value; }); }
					else Name = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "BirthTimeFrame":
					// The cast accepts only a TimeFrame or null. Any other type throws
					// InvalidCastException before the setter runs.
					BirthTimeFrame = (TimeFrame)value;
					break;
				case "BirthDate":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return row["BirthDate"] = DBNull.Value; }); }
					else BirthDate = new NeoDate(value);
					break;
				case "DeathTimeFrame":
					DeathTimeFrame = (TimeFrame)value;
					break;
				case "DeathDate":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return row["DeathDate"] = DBNull.Value; }); }
					else DeathDate = new NeoDate(value);
					break;
				case "IsMaternal":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return row["IsMaternal"] = DBNull.Value; }); }
					else IsMaternal = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "IsPaternal":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return row["IsPaternal"] = DBNull.Value; }); }
					else IsPaternal = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "NoKnownDisease":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return row["NoKnownDisease"] = DBNull.Value; }); }
					else NoKnownDisease = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "Unknown":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return row["Unknown"] = DBNull.Value; }); }
					else Unknown = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "IsDelete":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return row["IsDelete"] = DBNull.Value; }); }
					else IsDelete = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "Notes":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return row["Notes"] = DBNull.Value; }); }
					else Notes = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "DisplayOrder":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return row["DisplayOrder"] = DBNull.Value; }); }
					else DisplayOrder = (int)Convert.ChangeType(value, typeof(int));
					break;
				case "RecordDateTime":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return row["RecordDateTime"] = DBNull.Value; }); }
					else RecordDateTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "ActiveDate":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return row["ActiveDate"] = DBNull.Value; }); }
					else ActiveDate = new NeoDate(value);
					break;
				case "InactiveDate":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return row["InactiveDate"] = DBNull.Value; }); }
					else InactiveDate = new NeoDate(value);
					break;
				case "IsPatientInput":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return row["IsPatientInput"] = DBNull.Value; }); }
					else IsPatientInput = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "LastModifiedDate":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return row["LastModifiedDate"] = DBNull.Value; }); }
					else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "NotesHTML":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return row["NotesHTML"] = DBNull.Value; }); }
					else NotesHTML = (string)Convert.ChangeType(value, typeof(string));
					break;
					
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
		
		#endregion

		#region Methods

        /// <summary>
        /// Detaches and drops both cached TimeFrames, so the next property read constructs new
        /// instances. Any state held only in the dropped instances is no longer reachable through
        /// BirthTimeFrame or DeathTimeFrame.
        /// </summary>
        public virtual void ReloadProperties()
        {
            if (birthTimeFrame != null) birthTimeFrame.PropertyChanged -= CustomTypePropertyChanged;
            birthTimeFrame = null;
            if (deathTimeFrame != null) deathTimeFrame.PropertyChanged -= CustomTypePropertyChanged;
            deathTimeFrame = null;
        }
        
        /// <summary>
        /// Writes each cached TimeFrame's serialized form straight into its column before
        /// base.Validate runs, so base validation sees edits made on those instances. A TimeFrame
        /// that was never read, or was reset, leaves its column untouched.
        /// </summary>
        public override void Validate()
        {
            if (birthTimeFrame != null)
                row["BirthTimeFrame"] = (object)birthTimeFrame.Serialize(); 
            if (deathTimeFrame != null)
                row["DeathTimeFrame"] = (object)deathTimeFrame.Serialize(); 
            base.Validate();
        }

		#endregion
		
		}
		
}
#pragma warning restore 1591
