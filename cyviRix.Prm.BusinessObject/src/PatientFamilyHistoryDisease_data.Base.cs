/*
 * Wraps one data row of a family-history disease entry as an entity object, exposing each column
 * as a typed property that reads and writes through GetRowValue and SetRowValue. Direct row access
 * is guarded by the context's per-table read/write lock. The constructor fills defaults for newly
 * created rows. String-keyed IsDBNullValue, GetProperty and SetProperty map property names onto
 * the same columns, turning DBNull into null and back. The age-at-onset time frame is cached as an
 * object and written into its column as serialized text during Validate. A relation class returns
 * copied lists of related entries, and a factory creates, reloads and queries these objects by
 * key, qualifier or stored procedure.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Data.SqlTypes;
	using System.Collections.Generic;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using cyviRix.Prm.BusinessObject;
  using System.Diagnostics.CodeAnalysis;

	using System;
	using System.Collections;
	using System.Xml.Serialization;
	
  /// <summary>
  /// Entity base whose columns live in the DataRow handed to the constructor; date-time columns are
  /// stored in UTC and shown in local time, and the AgeAtOnsetTimeFrame column holds a serialized
  /// TimeFrame.
  /// </summary>
  [ExcludeFromCodeCoverage]
	public class PatientFamilyHistoryDiseaseBase : EntityObject<PatientFamilyHistoryDisease>, IHasCustomType
	{		
		/// <summary>
		/// Cached TimeFrame for the AgeAtOnsetTimeFrame column; null means it has not been built
		/// yet or was dropped by the setter or ReloadProperties, and the getter then builds a fresh
		/// one.
		/// </summary>
		protected TimeFrame ageAtOnsetTimeFrame = null;

		/// <summary>
		/// Defaults are filled only when IsCreated is true, and only for columns still DBNull, so a
		/// new row passed in with DisplayOrder 5 keeps 5; rows loaded from storage are left
		/// untouched.
		/// </summary>
		public PatientFamilyHistoryDiseaseBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			if ( this.IsCreated )
			{
				// The write lock covers all eight default assignments together, so no reader under
				// the table lock sees a row that is only partly defaulted.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{				
					// The new key comes from Guid.NewGuid, and both timestamps use DateTime.UtcNow
					// to match the UTC storage used by the RecordDateTime and LastModifiedDate
					// setters.
					if (Row["PatientFamilyHistoryDiseaseUid"] == System.DBNull.Value) Row["PatientFamilyHistoryDiseaseUid"] = Guid.NewGuid();
					if (Row["IsDelete"] == System.DBNull.Value) Row["IsDelete"] = false;
					if (Row["IsCauseOfDeath"] == System.DBNull.Value) Row["IsCauseOfDeath"] = false;
					if (Row["Denies"] == System.DBNull.Value) Row["Denies"] = false;
					if (Row["DisplayOrder"] == System.DBNull.Value) Row["DisplayOrder"] = 0;
					if (Row["RecordDateTime"] == System.DBNull.Value) Row["RecordDateTime"] = DateTime.UtcNow;
					if (Row["IsPatientInput"] == System.DBNull.Value) Row["IsPatientInput"] = false;
					if (Row["LastModifiedDate"] == System.DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			// Both relations are registered for every instance, created or loaded, so the
			// related-object lookups below can resolve them by name.
			AddRelation("Disease", EntityMap.GetRelationInfo("Disease"));
			AddRelation("PatientFamilyHistory", EntityMap.GetRelationInfo("PatientFamilyHistory"));
		}

		public virtual System.Guid PatientFamilyHistoryDiseaseUid
		{
			get
			{
				return GetRowValue<System.Guid>("PatientFamilyHistoryDiseaseUid", false);
			}
			set
			{ 
				SetRowValue<System.Guid>("PatientFamilyHistoryDiseaseUid", value, true); 
			}
		}

		public virtual System.Guid PatientFamilyHistoryUid
		{
			get
			{
				return GetRowValue<System.Guid>("PatientFamilyHistoryUid", false);
			}
			set
			{ 
				SetRowValue<System.Guid>("PatientFamilyHistoryUid", value, true); 
			}
		}

		public virtual System.Guid DiseaseUid
		{
			get
			{
				return GetRowValue<System.Guid>("DiseaseUid", false);
			}
			set
			{ 
				SetRowValue<System.Guid>("DiseaseUid", value, true); 
			}
		}

		public virtual string Name
		{
			get
			{
				return GetRowValue<System.String>("Name", false);
			}
			set
			{ 
				SetRowValue<System.String>("Name", value, false); 
			}
		}

		/// <summary>
		/// The getter builds the TimeFrame lazily, bound to this entity and the column name, and
		/// returns the same instance on each call until something clears the cache.
		/// </summary>
		public virtual TimeFrame AgeAtOnsetTimeFrame
		{
			get
			{
				if (ageAtOnsetTimeFrame == null)
				{
					ageAtOnsetTimeFrame = new TimeFrame(this, "AgeAtOnsetTimeFrame");
				}
				return ageAtOnsetTimeFrame;
			}
			set
			{ 
				
		       // Before the cache is dropped, its PropertyChanged handler is detached from
		       // CustomTypePropertyChanged, so the discarded object no longer reports changes into
		       // this entity.
		       if (ageAtOnsetTimeFrame != null)
		       {
       
		       INotifyPropertyChanged ageAtOnsetTimeFrameINPC = ageAtOnsetTimeFrame as INotifyPropertyChanged;
		       if (ageAtOnsetTimeFrameINPC != null)
			   {
			      ageAtOnsetTimeFrameINPC.PropertyChanged -= CustomTypePropertyChanged;
			   }
		       ageAtOnsetTimeFrame = null;
		       }
			// The condition depends only on the two types, so the same branch runs on every call;
			// in the XmlProperty branch the incoming value serializes itself, and null is stored
			// as null.
			string val =
						(typeof(XmlProperty).IsAssignableFrom(typeof(TimeFrame)) )? 
						value==null? null : value.Serialize() :
		       			SerializationLib.ToXml(AgeAtOnsetTimeFrame);

				// Only the serialized string goes into the row; the cache stays null, so the next
				// read of AgeAtOnsetTimeFrame builds a new TimeFrame from this entity.
				SetRowValue<TimeFrame>("AgeAtOnsetTimeFrame", val, false); 
			}
		}

		public virtual Neo.Core.NeoDate AgeAtOnsetDate
		{
			get
			{
				return GetRowValue<Neo.Core.NeoDate>("AgeAtOnsetDate", false);
			}
			set
			{ 
				// Only the wrapped DateTime of the NeoDate is stored in the column; the same
				// pattern applies to ActiveDate and InactiveDate.
				SetRowValue<Neo.Core.NeoDate>("AgeAtOnsetDate",value.DateTime, false); 
			}
		}

		public virtual System.Boolean IsDelete
		{
			get
			{
				return GetRowValue<System.Boolean>("IsDelete", true);
			}
			set
			{ 
				SetRowValue<System.Boolean>("IsDelete", value, true); 
			}
		}

		public virtual System.Boolean IsCauseOfDeath
		{
			get
			{
				return GetRowValue<System.Boolean>("IsCauseOfDeath", true);
			}
			set
			{ 
				SetRowValue<System.Boolean>("IsCauseOfDeath", value, true); 
			}
		}

		public virtual System.Boolean Denies
		{
			get
			{
				return GetRowValue<System.Boolean>("Denies", true);
			}
			set
			{ 
				SetRowValue<System.Boolean>("Denies", value, true); 
			}
		}

		public virtual string Notes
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

		public virtual System.Int32 DisplayOrder
		{
			get
			{
				return GetRowValue<System.Int32>("DisplayOrder", true);
			}
			set
			{ 
				SetRowValue<System.Int32>("DisplayOrder", value, true); 
			}
		}

		public virtual System.DateTime RecordDateTime
		{
			get
			{
				// The stored value is UTC and is shifted to local time; for example, 12:00 stored
				// and read on a UTC+2 machine returns 14:00. DateTime.MinValue is returned
				// unshifted, so it never moves by the zone offset.
				DateTime val = GetRowValue<System.DateTime>("RecordDateTime", false);
				if ( val != DateTime.MinValue ) val = val.ToLocalTime();
				return val;
			}
			set
			{ 
				// ToUniversalTime treats Local and Unspecified kinds as local time and leaves Utc
				// kinds unchanged; MinValue is skipped, so it is stored as given.
				DateTime val = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				if ( val != DateTime.MinValue ) val = val.ToUniversalTime();
				SetRowValue<System.DateTime>("RecordDateTime",val, false); 
			}
		}

		/// <summary>
		/// Separates a DBNull column, which yields null, from a stored value. A stored value is
		/// read through RecordDateTime, so it also comes back in local time.
		/// </summary>
		public virtual System.Nullable<System.DateTime> RecordDateTimeNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<Nullable<System.DateTime>>(emap.TableName, () =>
				{				
					object oVal = Row["RecordDateTime"];
					if ( oVal == System.DBNull.Value )
						return default(Nullable<System.DateTime>);
					else
						return RecordDateTime;
				});
			}
			set
			{ 
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{				
					// Null writes DBNull straight into the row; any other value goes through the
					// RecordDateTime setter, which converts it to UTC. That setter runs inside
					// this write lock.
					if ( value == null )
						Row["RecordDateTime"] = System.DBNull.Value;
					else
						RecordDateTime =value.Value;
				});
			}
		}

		public virtual Neo.Core.NeoDate ActiveDate
		{
			get
			{
				return GetRowValue<Neo.Core.NeoDate>("ActiveDate", false);
			}
			set
			{ 
				SetRowValue<Neo.Core.NeoDate>("ActiveDate",value.DateTime, false); 
			}
		}

		public virtual Neo.Core.NeoDate InactiveDate
		{
			get
			{
				return GetRowValue<Neo.Core.NeoDate>("InactiveDate", false);
			}
			set
			{ 
				SetRowValue<Neo.Core.NeoDate>("InactiveDate",value.DateTime, false); 
			}
		}

		public virtual System.Boolean IsPatientInput
		{
			get
			{
				return GetRowValue<System.Boolean>("IsPatientInput", true);
			}
			set
			{ 
				SetRowValue<System.Boolean>("IsPatientInput", value, true); 
			}
		}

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

		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// Follows the same UTC-storage and local-display rule as RecordDateTime, including
				// the MinValue pass-through in both directions.
				DateTime val = GetRowValue<System.DateTime>("LastModifiedDate", true);
				if ( val != DateTime.MinValue ) val = val.ToLocalTime();
				return val;
			}
			set
			{ 
				DateTime val = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				if ( val != DateTime.MinValue ) val = val.ToUniversalTime();
				SetRowValue<System.DateTime>("LastModifiedDate",val, true); 
			}
		}

		public virtual string NotesHTML
		{
			get
			{
				return GetRowValue<System.String>("NotesHTML", false);
			}
			set
			{ 
				SetRowValue<System.String>("NotesHTML", value, false); 
			}
		}

		/// <summary>
		/// The foreign key is read under the read lock, and the related ListDisease is resolved
		/// after the lock is released. A DBNull key returns null without any lookup.
		/// </summary>
		public virtual ListDisease Disease
		{
			get
			{
				object oVal = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () =>
				{								
					return Row["DiseaseUid"];
				});
				if (oVal != System.DBNull.Value)
				  return (ListDisease)(GetRelatedObject("ListDisease",oVal ));
				else
				  return null;
			}
			set
			{
				// SetRelatedObject receives the DiseaseUid column names for both sides, so
				// assigning a ListDisease updates this row's DiseaseUid.
				SetRelatedObject(value,"DiseaseUid","DiseaseUid");
			}
		}

		/// <summary>
		/// Unlike Disease, this getter resolves the object inside the read lock through
		/// Context.GetObjectFromTable with LoadRules.Preferred, rather than through the registered
		/// relation.
		/// </summary>
		public virtual ListDisease DiseasePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{								
					object oVal = Row["DiseaseUid"];
					if ( oVal != System.DBNull.Value )			
		            	return Context.GetObjectFromTable<ListDisease>(oVal, ObjectContext.LoadRules.Preferred);
					else
						return null;
				});
			}
			set
			{
				SetRelatedObject(value,"DiseaseUid","DiseaseUid");
			}
		}

		/// <summary>
		/// Works like Disease, but over PatientFamilyHistoryUid: the key is read under the lock,
		/// resolved afterwards, and null is returned for DBNull.
		/// </summary>
		public virtual PatientFamilyHistory PatientFamilyHistory
		{
			get
			{
				object oVal = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () =>
				{								
					return Row["PatientFamilyHistoryUid"];
				});
				if (oVal != System.DBNull.Value)
				  return (PatientFamilyHistory)(GetRelatedObject("PatientFamilyHistory",oVal ));
				else
				  return null;
			}
			set
			{
				SetRelatedObject(value,"PatientFamilyHistoryUid","PatientFamilyHistoryUid");
			}
		}

		/// <summary>
		/// Works like DiseasePreferred, but for the owning PatientFamilyHistory, using
		/// LoadRules.Preferred inside the read lock.
		/// </summary>
		public virtual PatientFamilyHistory PatientFamilyHistoryPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{								
					object oVal = Row["PatientFamilyHistoryUid"];
					if ( oVal != System.DBNull.Value )			
		            	return Context.GetObjectFromTable<PatientFamilyHistory>(oVal, ObjectContext.LoadRules.Preferred);
					else
						return null;
				});
			}
			set
			{
				SetRelatedObject(value,"PatientFamilyHistoryUid","PatientFamilyHistoryUid");
			}
		}

  /// <summary>
  /// Reports whether a named column is DBNull, under the read lock. AgeAtOnsetTimeFrame always
  /// reports false because its getter always yields an object, and unknown names also return false.
  /// </summary>
  public override bool IsDBNullValue(string propName)
  {
    return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
    {
				switch(propName)
				{
					case "PatientFamilyHistoryDiseaseUid": return Row["PatientFamilyHistoryDiseaseUid"] == System.DBNull.Value;
					case "PatientFamilyHistoryUid": return Row["PatientFamilyHistoryUid"] == System.DBNull.Value;
					case "DiseaseUid": return Row["DiseaseUid"] == System.DBNull.Value;
					case "Name": return Row["Name"] == System.DBNull.Value;
					case "AgeAtOnsetTimeFrame": return false;
					case "AgeAtOnsetDate": return Row["AgeAtOnsetDate"] == System.DBNull.Value;
					case "IsDelete": return Row["IsDelete"] == System.DBNull.Value;
					case "IsCauseOfDeath": return Row["IsCauseOfDeath"] == System.DBNull.Value;
					case "Denies": return Row["Denies"] == System.DBNull.Value;
					case "Notes": return Row["Notes"] == System.DBNull.Value;
					case "DisplayOrder": return Row["DisplayOrder"] == System.DBNull.Value;
					case "RecordDateTime": return Row["RecordDateTime"] == System.DBNull.Value;
					case "ActiveDate": return Row["ActiveDate"] == System.DBNull.Value;
					case "InactiveDate": return Row["InactiveDate"] == System.DBNull.Value;
					case "IsPatientInput": return Row["IsPatientInput"] == System.DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == System.DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == System.DBNull.Value;
					case "NotesHTML": return Row["NotesHTML"] == System.DBNull.Value;
					default: return false;
				}
    });
  }

  /// <summary>
  /// True only when the key, both foreign keys and the five flag and order columns are non-null.
  /// The constructor's defaults fill all of these except PatientFamilyHistoryUid and DiseaseUid, so
  /// a newly created object stays incomplete until both foreign keys are set.
  /// </summary>
  public override bool IsComplete
  {
    get 
    { 
			return  Row["PatientFamilyHistoryDiseaseUid"] != System.DBNull.Value && 
			        Row["PatientFamilyHistoryUid"] != System.DBNull.Value && 
			        Row["DiseaseUid"] != System.DBNull.Value && 
			        Row["IsDelete"] != System.DBNull.Value && 
			        Row["IsCauseOfDeath"] != System.DBNull.Value && 
			        Row["Denies"] != System.DBNull.Value && 
			        Row["DisplayOrder"] != System.DBNull.Value && 
			        Row["IsPatientInput"] != System.DBNull.Value; 
    }
  }

  /// <summary>
  /// Returns a boxed property value by name. Nullable columns yield null for DBNull instead of a
  /// typed default, while the three key Guids and LastModifiedByUid are read through their
  /// properties with no DBNull check. Unknown names go to the base class.
  /// </summary>
  public override object GetProperty(string propName)
  {
    switch(propName)
    {
					case "PatientFamilyHistoryDiseaseUid": return PatientFamilyHistoryDiseaseUid;
					case "PatientFamilyHistoryUid": return PatientFamilyHistoryUid;
					case "DiseaseUid": return DiseaseUid;
					case "Name": return Row["Name"] == System.DBNull.Value ? null : (object)Name;
					case "AgeAtOnsetTimeFrame": return AgeAtOnsetTimeFrame;
					case "AgeAtOnsetDate": return Row["AgeAtOnsetDate"] == System.DBNull.Value ? null : (object)AgeAtOnsetDate;
					case "IsDelete": return Row["IsDelete"] == System.DBNull.Value ? null : (object)IsDelete;
					case "IsCauseOfDeath": return Row["IsCauseOfDeath"] == System.DBNull.Value ? null : (object)IsCauseOfDeath;
					case "Denies": return Row["Denies"] == System.DBNull.Value ? null : (object)Denies;
					case "Notes": return Row["Notes"] == System.DBNull.Value ? null : (object)Notes;
					case "DisplayOrder": return Row["DisplayOrder"] == System.DBNull.Value ? null : (object)DisplayOrder;
					case "RecordDateTime": return Row["RecordDateTime"] == System.DBNull.Value ? null : (object)RecordDateTime;
					case "ActiveDate": return Row["ActiveDate"] == System.DBNull.Value ? null : (object)ActiveDate;
					case "InactiveDate": return Row["InactiveDate"] == System.DBNull.Value ? null : (object)InactiveDate;
					case "IsPatientInput": return Row["IsPatientInput"] == System.DBNull.Value ? null : (object)IsPatientInput;
					case "LastModifiedByUid": return LastModifiedByUid;
					case "LastModifiedDate": return Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)LastModifiedDate;
					case "NotesHTML": return Row["NotesHTML"] == System.DBNull.Value ? null : (object)NotesHTML;
					case "Disease": return Disease;
					case "PatientFamilyHistory": return PatientFamilyHistory;
       	default:
			    return base.GetProperty(propName);
    }
  }

  /// <summary>
  /// Sets a property by name. For the Guid columns, null becomes Guid.Empty; for the other columns,
  /// null writes DBNull directly under the write lock and bypasses the property setters. Non-null
  /// values go through Convert.ChangeType, so passing "3" for DisplayOrder stores 3.
  /// </summary>
  public override void SetProperty(string propName, object value)
  {
    switch(propName)
    {
            case "PatientFamilyHistoryDiseaseUid": PatientFamilyHistoryDiseaseUid = (System.Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(System.Guid)); break;
            case "PatientFamilyHistoryUid": PatientFamilyHistoryUid = (System.Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(System.Guid)); break;
            case "DiseaseUid": DiseaseUid = (System.Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(System.Guid)); break;
            case "Name": {
						if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["Name"] = System.DBNull.Value; });
						else Name = (System.String)Convert.ChangeType(value, typeof(System.String)); }
						break;
		   // The value is cast directly, so it must be a TimeFrame or null; the setter then
		   // serializes it into the row.
		   case "AgeAtOnsetTimeFrame": AgeAtOnsetTimeFrame = (TimeFrame)value; break;
            case "AgeAtOnsetDate": {
						// Date columns wrap any non-null value in a new NeoDate before calling the
						// property setter; the same happens for ActiveDate and InactiveDate.
						if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["AgeAtOnsetDate"] = System.DBNull.Value; });
						else AgeAtOnsetDate = new Neo.Core.NeoDate(value); }
						break;
            case "IsDelete": {
						if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["IsDelete"] = System.DBNull.Value; });
						else IsDelete = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); }
						break;
            case "IsCauseOfDeath": {
						if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["IsCauseOfDeath"] = System.DBNull.Value; });
						else IsCauseOfDeath = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); }
						break;
            case "Denies": {
						if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["Denies"] = System.DBNull.Value; });
						else Denies = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); }
						break;
            case "Notes": {
						if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["Notes"] = System.DBNull.Value; });
						else Notes = (System.String)Convert.ChangeType(value, typeof(System.String)); }
						break;
            case "DisplayOrder": {
						if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["DisplayOrder"] = System.DBNull.Value; });
						else DisplayOrder = (System.Int32)Convert.ChangeType(value, typeof(System.Int32)); }
						break;
            case "RecordDateTime": {
						// Going through the RecordDateTime property means the value is converted
						// to UTC before storage; the LastModifiedDate case works the same way.
						if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["RecordDateTime"] = System.DBNull.Value; });
						else RecordDateTime = (DateTime)Convert.ChangeType(value, typeof(System.DateTime)); }
						break;
            case "ActiveDate": {
						if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["ActiveDate"] = System.DBNull.Value; });
						else ActiveDate = new Neo.Core.NeoDate(value); }
						break;
            case "InactiveDate": {
						if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["InactiveDate"] = System.DBNull.Value; });
						else InactiveDate = new Neo.Core.NeoDate(value); }
						break;
            case "IsPatientInput": {
						if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["IsPatientInput"] = System.DBNull.Value; });
						else IsPatientInput = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); }
						break;
            case "LastModifiedByUid": LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(System.Guid)); break;
            case "LastModifiedDate": {
						if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["LastModifiedDate"] = System.DBNull.Value; });
						else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime)); }
						break;
            case "NotesHTML": {
						if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => { return Row["NotesHTML"] = System.DBNull.Value; });
						else NotesHTML = (System.String)Convert.ChangeType(value, typeof(System.String)); }
						break;
      default: 
        base.SetProperty(propName, value);
        break;
    }
  }

    /// <summary>
    /// Detaches and drops the cached TimeFrame without writing it back, so the next
    /// AgeAtOnsetTimeFrame read rebuilds it from the current row.
    /// </summary>
    public virtual void ReloadProperties()
  {
   if (ageAtOnsetTimeFrame != null)
		{
       
       INotifyPropertyChanged ageAtOnsetTimeFrameINPC = ageAtOnsetTimeFrame as INotifyPropertyChanged;
       if (ageAtOnsetTimeFrameINPC != null)
	   {
	      ageAtOnsetTimeFrameINPC.PropertyChanged -= CustomTypePropertyChanged;
	   }
       ageAtOnsetTimeFrame = null;
		}
	}
    /// <summary>
    /// Before base validation, writes the cached TimeFrame's serialized form into the row, so
    /// changes made on the cached object itself, not through the setter, reach the column. If the
    /// time frame was never read, the column is left as it is.
    /// </summary>
    public override  void Validate()
  {
    if (ageAtOnsetTimeFrame != null)
		{
		   row["AgeAtOnsetTimeFrame"] = ageAtOnsetTimeFrame.Serialize();	
		}

		  base.Validate();
  }
	}
	
  /// <summary>
  /// Typed wrapper over a named relation from an entity to its PatientFamilyHistoryDisease rows,
  /// returning lists of the concrete entity type.
  /// </summary>
  [ExcludeFromCodeCoverage]
	public class PatientFamilyHistoryDiseaseRelation : ObjectRelationBase<PatientFamilyHistoryDisease>
	{
		public PatientFamilyHistoryDiseaseRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		public PatientFamilyHistoryDiseaseRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
		{
		}

    /// <summary>
    /// Each call creates a new list from the EntityMapFactory, copies the related objects into it
    /// and marks it read-only, so callers cannot change the relation through it.
    /// </summary>
    public IEntityObjectList<PatientFamilyHistoryDisease> GetReadOnlyList()
    {
      IEntityObjectList<PatientFamilyHistoryDisease> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientFamilyHistoryDisease>();
      base.CopyToListAndMakeReadOnly(list);
      return list;
    }

	  /// <summary>
	  /// Copies the related objects into a new list sorted by one property name in the given
	  /// direction.
	  /// </summary>
	  public IEntityObjectList<PatientFamilyHistoryDisease> GetSortedList(String propName, SortDirection dir)
    {
        IEntityObjectList<PatientFamilyHistoryDisease> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientFamilyHistoryDisease>();
        base.CopyToListAndSort(list, propName, dir);
        return list;
    }

	  /// <summary>
	  /// Sorts by several property names, all in the same direction.
	  /// </summary>
	  public IEntityObjectList<PatientFamilyHistoryDisease> GetSortedList(String[] propertyNames, SortDirection dir)
    {
        IEntityObjectList<PatientFamilyHistoryDisease> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientFamilyHistoryDisease>();
        base.CopyToListAndSort(list, propertyNames, dir);
        return list;
    }

	  /// <summary>
	  /// Sorts with a caller-supplied comparer instead of property names.
	  /// </summary>
	  public IEntityObjectList<PatientFamilyHistoryDisease> GetSortedList(System.Collections.IComparer comparer)
    {
        IEntityObjectList<PatientFamilyHistoryDisease> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientFamilyHistoryDisease>();
        base.CopyToListAndSort(list, comparer);
        return list;
    }

		/// <summary>
		/// Hides the base Find and only casts its result to the typed list.
		/// </summary>
		public new IEntityObjectList<PatientFamilyHistoryDisease> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<PatientFamilyHistoryDisease>)base.Find(qualifierFormat,parameters);
		}
	}

	/// <summary>
	/// CRUD factory for interacting with PatientFamilyHistoryDisease objects
	/// </summary>
  [ExcludeFromCodeCoverage]
	public class PatientFamilyHistoryDiseaseFactory : ObjectFactoryTable<PatientFamilyHistoryDisease>
	{
        /// <summary>
        /// Factory bound to one ObjectContext; each method wraps the key or query and delegates to
        /// ObjectFactoryTable or the context.
        /// </summary>
        public PatientFamilyHistoryDiseaseFactory(ObjectContext context): base(context)
        {
        }
        
		/// <summary>
		/// Create a new PatientFamilyHistoryDisease and add it to the ObjectContext.
		/// </summary>
    /// <param name="pkvalue">PatientFamilyHistoryDiseaseUid value of the new object.</param>
    /// <returns>New PatientFamilyHistoryDisease object</returns>
		public PatientFamilyHistoryDisease CreateObject(Guid pkvalue)
		{
			// The single Guid is wrapped in a one-element array because the base methods take
			// composite keys as object arrays; ReplaceObject and FindObject do the same.
			return base.CreateObject(new object[]{pkvalue});
		}

		/// <summary>
		/// Reloads the PatientFamilyHistoryDisease with the given primary key.
		/// </summary>
		/// <returns>PatientFamilyHistoryDisease entity business object</returns>
		public PatientFamilyHistoryDisease ReplaceObject(Guid arg0)
		{
			// Despite its name, this method calls ReloadObject on the base, refreshing the object
			// stored under that key.
			return base.ReloadObject(new object[]{arg0});
		}

		/// <summary>
		/// Searches for the PatientFamilyHistoryDisease if it already exists,
		/// otherwise, returns null.
		/// </summary>
		/// <returns>PatientFamilyHistoryDisease if it already exists and is in the table.  Returns null otherwise.</returns>
		public PatientFamilyHistoryDisease FindObject(Guid arg0)
		{
			return base.FindObject(new object[]{arg0});
		}

		/// <summary>
		/// Finds a set of PatientFamilyHistoryDisease entities using the qualifier statement.
		/// </summary>
		/// <param name="q">qualifier expression</param>
		/// <returns>a collection of PatientFamilyHistoryDisease</returns>
		public IEntityObjectList<PatientFamilyHistoryDisease> Find(Qualifier q)
		{
			// Passes the qualifier straight to the base Find.
			return base.Find(q);
		}

    // Uses qualifier format strings, where {i} replaces parameters 
	  public IEntityObjectList<PatientFamilyHistoryDisease> Find(String qualifierFormat, params object[] parameters)
    {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
    }

		/// <summary>
		/// Finds a set of PatientFamilyHistoryDisease entities using a stored procedure
		/// </summary>
		/// <param name="sSPName">name of the stored procedure</param>
		/// <param name="args">argument for the stored procedure</param>
		/// <returns>Neo.Core.IEntityObjectList<PatientFamilyHistoryDisease></returns>
		public IEntityObjectList<PatientFamilyHistoryDisease> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the named stored procedure through FindStoredProcedure and casts the result to
			// the typed list.
			return (IEntityObjectList<PatientFamilyHistoryDisease>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Finds all the PatientFamilyHistoryDisease entity business objects.
		/// </summary>
		/// <returns>Collection of PatientFamilyHistoryDisease.</returns>
		public IEntityObjectList<PatientFamilyHistoryDisease> FindAllObjects()
		{
			// Casts the base result, which holds every object of this type, to the typed list.
			return (IEntityObjectList<PatientFamilyHistoryDisease>)base.FindAllObjects();
		}
    
		/// <summary>
		/// Create an IEntityObjectList from a stored procedure
		/// </summary>
		/// <param name="sSPName">Stored procedure name</param>
		/// <param name="args">Arguments</param>
		/// <returns>Collection of PatientFamilyHistoryDisease entity business objects</returns>
	  public IEntityObjectList<PatientFamilyHistoryDisease> ReplaceEntityList(string sSPName, params object[] args)
	  {
			// Unlike FetchEntityList, this goes through Context.ReplaceEntityList rather than the
			// factory base.
			return (IEntityObjectList<PatientFamilyHistoryDisease>)Context.ReplaceEntityList(sSPName, args);
	  }
		
		public IEntityObjectList<PatientFamilyHistoryDisease> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// Builds the qualifier the same way as Find, then asks the base for at most limit
			// results.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<PatientFamilyHistoryDisease>)base.FindWithLimit(limit,q);
		}
	}
}
