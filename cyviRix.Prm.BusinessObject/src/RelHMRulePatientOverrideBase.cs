namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using System.Runtime;
	using Neo.Core;
	using Neo.Framework;

	/// <summary>
    /// Class for managing business object RelHMRulePatientOverride
    /// </summary>
    
	[ExcludeFromCodeCoverage]
	public class RelHMRulePatientOverrideBase: EntityObject<RelHMRulePatientOverride>
	{
		/// <summary>
		/// Constructor used when an object is created through data base request.
		/// </summary>
		/// <param name="aRow"></param>
		/// <param name="aContext"></param>
		public RelHMRulePatientOverrideBase(DataRow aRow, ObjectContext aContext): base(aRow, aContext)
		{
			// Defaults are filled only for a newly created row; rows loaded from the database keep
			// their stored values, including DBNull, so a loaded record can still read as
			// incomplete.
			if (this.IsCreated)
			{
				// Row writes go through the context's write lock keyed by table name, so other
				// readers of the same table never see a half-initialised row.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
				{
					// A new record gets its own key here when none was supplied, so
					// RelHMRulePatientOverrideUid is never DBNull after creation.
					if (Row["RelHMRulePatientOverrideUid"] == DBNull.Value) Row["RelHMRulePatientOverrideUid"] = Guid.NewGuid();
					if (Row["AgeFrom"] == DBNull.Value) Row["AgeFrom"] = (int)0;
					if (Row["AgeTo"] == DBNull.Value) Row["AgeTo"] = (int)0;
					if (Row["RecurFrom"] == DBNull.Value) Row["RecurFrom"] = (short)0;
					if (Row["RecurTo"] == DBNull.Value) Row["RecurTo"] = (short)0;
					if (Row["LimitRecurrences"] == DBNull.Value) Row["LimitRecurrences"] = (bool)false;
					if (Row["MaxRecurrence"] == DBNull.Value) Row["MaxRecurrence"] = (int)0;
					if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = (bool)false;
					// UserDefined starts at 1 while every other numeric default is 0, so a record
					// created in code counts as user defined unless the caller changes it.
					if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = (int)1;
				});
			}
			
			// Relations are registered for loaded rows as well as new ones; the names must match
			// the relation names in the entity map or GetRelationInfo will not find them.
			this.AddRelation("AgeTimeType", this.EntityMap.GetRelationInfo("AgeTimeType"));
			this.AddRelation("HMRule", this.EntityMap.GetRelationInfo("HMRule"));
			this.AddRelation("Patient", this.EntityMap.GetRelationInfo("Patient"));
			this.AddRelation("RecurTimeType", this.EntityMap.GetRelationInfo("RecurTimeType"));
		}
	
		/// <summary>
		/// Strongly typed method for getting and setting values in property, DataRow field RelHMRulePatientOverrideUid.
		/// </summary>
		public virtual System.Guid RelHMRulePatientOverrideUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("RelHMRulePatientOverrideUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("RelHMRulePatientOverrideUid", value, true);
			}
		}
		
		/// <summary>
		/// Strongly typed method for getting and setting values in property, DataRow field PatientUid.
		/// </summary>
		public virtual System.Guid PatientUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("PatientUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("PatientUid", value, true);
			}
		}
		
		/// <summary>
		/// Strongly typed method for getting and setting values in property, DataRow field HMRuleUid.
		/// </summary>
		public virtual System.Guid HMRuleUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("HMRuleUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("HMRuleUid", value, true);
			}
		}
		
		/// <summary>
		/// Strongly typed method for getting and setting values in property, DataRow field AgeFrom.
		/// </summary>
		public virtual int AgeFrom
		{
			get
			{
				return this.GetRowValue<int>("AgeFrom", true);
			}
			set
			{
				this.SetRowValue<int>("AgeFrom", value, true);
			}
		}
		
		/// <summary>
		/// Strongly typed method for getting and setting values in property, DataRow field AgeTo.
		/// </summary>
		public virtual int AgeTo
		{
			get
			{
				return this.GetRowValue<int>("AgeTo", true);
			}
			set
			{
				this.SetRowValue<int>("AgeTo", value, true);
			}
		}
		
		/// <summary>
		/// Strongly typed method for getting and setting values in property, DataRow field AgeTimeTypeUid.
		/// </summary>
		public virtual System.Guid AgeTimeTypeUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("AgeTimeTypeUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("AgeTimeTypeUid", value, false);
			}
		}
		
		/// <summary>
		/// Strongly typed method for getting and setting values in property, DataRow field RecurFrom.
		/// </summary>
		public virtual short RecurFrom
		{
			get
			{
				return this.GetRowValue<short>("RecurFrom", true);
			}
			set
			{
				this.SetRowValue<short>("RecurFrom", value, true);
			}
		}
		
		/// <summary>
		/// Strongly typed method for getting and setting values in property, DataRow field RecurTo.
		/// </summary>
		public virtual short RecurTo
		{
			get
			{
				return this.GetRowValue<short>("RecurTo", true);
			}
			set
			{
				this.SetRowValue<short>("RecurTo", value, true);
			}
		}
		
		/// <summary>
		/// Strongly typed method for getting and setting values in property, DataRow field RecurTimeTypeUid.
		/// </summary>
		public virtual System.Guid RecurTimeTypeUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("RecurTimeTypeUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("RecurTimeTypeUid", value, false);
			}
		}
		
		/// <summary>
		/// Strongly typed method for getting and setting values in property, DataRow field LimitRecurrences.
		/// </summary>
		public virtual bool LimitRecurrences
		{
			get
			{
				return this.GetRowValue<bool>("LimitRecurrences", true);
			}
			set
			{
				this.SetRowValue<bool>("LimitRecurrences", value, true);
			}
		}
		
		/// <summary>
		/// Strongly typed method for getting and setting values in property, DataRow field MaxRecurrence.
		/// </summary>
		public virtual int MaxRecurrence
		{
			get
			{
				return this.GetRowValue<int>("MaxRecurrence", true);
			}
			set
			{
				this.SetRowValue<int>("MaxRecurrence", value, true);
			}
		}
		
		/// <summary>
		/// Strongly typed method for getting and setting values in property, DataRow field Inactive.
		/// </summary>
		public virtual bool Inactive
		{
			get
			{
				return this.GetRowValue<bool>("Inactive", true);
			}
			set
			{
				this.SetRowValue<bool>("Inactive", value, true);
			}
		}
		
		/// <summary>
		/// Strongly typed method for getting and setting values in property, DataRow field UserDefined.
		/// </summary>
		public virtual int UserDefined
		{
			get
			{
				return this.GetRowValue<int>("UserDefined", true);
			}
			set
			{
				this.SetRowValue<int>("UserDefined", value, true);
			}
		}
		
		/// <summary>
		/// Strongly typed method for getting and setting values in property, DataRow field LastModifiedDate.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get
			{
				DateTime _d = this.GetRowValue<DateTime>("LastModifiedDate", true);
				// Stored values are UTC and shown as local time; DateTime.MinValue passes through
				// unconverted because converting it could move it below the valid range.
				if(_d == DateTime.MinValue) return _d; else return _d.ToLocalTime();
			}
			set
			{
				// The value is treated as local and stored as UTC, so a setter and a later getter
				// round-trip to the same local time.
				DateTime _d = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				this.SetRowValue<DateTime>("LastModifiedDate", _d == DateTime.MinValue? _d: _d.ToUniversalTime(), true);
			}
		}
		
		/// <summary>
		/// Strongly typed method for getting and setting values in property, DataRow field LastModifiedByUid.
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}

		/// <summary>
		/// Strongly typed method for getting and setting associated object in property, TableName ListTimeType.
		/// </summary>
		public virtual ListTimeType AgeTimeType
		{
			get
			{				
				// Only the key read happens under the read lock; the related lookup runs after the
				// lock is released.
				object _fk = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					return Row["AgeTimeTypeUid"];
				});

                // A DBNull key gives null rather than a lookup; Guid.Empty is not DBNull and is
                // still looked up.
                if (!_fk.Equals(DBNull.Value))
					return (ListTimeType)GetRelatedObject("ListTimeType", _fk);
				else
					return null;
			}
			set
			{
				// The override column is AgeTimeTypeUid and the key on the time type record is
				// TimeTypeUid, so the column names differ on each side.
				SetRelatedObject(value, "AgeTimeTypeUid", "TimeTypeUid");
			}
		}

		/// <summary>
		/// Strongly typed method for getting and setting associated object in property, TableName ListTimeType.
		/// </summary>
		public virtual ListTimeType AgeTimeTypePreferred
		{
			get
			{				
				// Unlike AgeTimeType, this getter keeps the read lock for the whole table lookup
				// through GetObjectFromTable, not only while reading the key.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					{
						object _fk = Row["AgeTimeTypeUid"];
						if (!_fk.Equals(DBNull.Value))
							return (ListTimeType)this.Context.GetObjectFromTable<ListTimeType>(_fk);
						else
							return null;
					}
				});
			}
			set
			{
				SetRelatedObject(value, "AgeTimeTypeUid", "TimeTypeUid");
			}
		}

		/// <summary>
		/// Strongly typed method for getting and setting associated object in property, TableName ListHMRule.
		/// </summary>
		public virtual ListHMRule HMRule
		{
			get
			{				
				object _fk = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					return Row["HMRuleUid"];
				});

                if (!_fk.Equals(DBNull.Value))
					return (ListHMRule)GetRelatedObject("ListHMRule", _fk);
				else
					return null;
			}
			set
			{
				SetRelatedObject(value, "HMRuleUid", "HMRuleUid");
			}
		}

		/// <summary>
		/// Strongly typed method for getting and setting associated object in property, TableName ListHMRule.
		/// </summary>
		public virtual ListHMRule HMRulePreferred
		{
			get
			{				
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					{
						object _fk = Row["HMRuleUid"];
						if (!_fk.Equals(DBNull.Value))
							return (ListHMRule)this.Context.GetObjectFromTable<ListHMRule>(_fk);
						else
							return null;
					}
				});
			}
			set
			{
				SetRelatedObject(value, "HMRuleUid", "HMRuleUid");
			}
		}

		/// <summary>
		/// Strongly typed method for getting and setting associated object in property, TableName Patient.
		/// </summary>
		public virtual Patient Patient
		{
			get
			{				
				object _fk = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					return Row["PatientUid"];
				});

                if (!_fk.Equals(DBNull.Value))
					return (Patient)GetRelatedObject("Patient", _fk);
				else
					return null;
			}
			set
			{
				// The patient is keyed by PersonUid, so PatientUid on this record holds that
				// value.
				SetRelatedObject(value, "PatientUid", "PersonUid");
			}
		}

		/// <summary>
		/// Strongly typed method for getting and setting associated object in property, TableName Patient.
		/// </summary>
		public virtual Patient PatientPreferred
		{
			get
			{				
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					{
						object _fk = Row["PatientUid"];
						if (!_fk.Equals(DBNull.Value))
							return (Patient)this.Context.GetObjectFromTable<Patient>(_fk);
						else
							return null;
					}
				});
			}
			set
			{
				SetRelatedObject(value, "PatientUid", "PersonUid");
			}
		}

		/// <summary>
		/// Strongly typed method for getting and setting associated object in property, TableName ListTimeType.
		/// </summary>
		public virtual ListTimeType RecurTimeType
		{
			get
			{				
				object _fk = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					return Row["RecurTimeTypeUid"];
				});

                if (!_fk.Equals(DBNull.Value))
					return (ListTimeType)GetRelatedObject("ListTimeType", _fk);
				else
					return null;
			}
			set
			{
				SetRelatedObject(value, "RecurTimeTypeUid", "TimeTypeUid");
			}
		}

		/// <summary>
		/// Strongly typed method for getting and setting associated object in property, TableName ListTimeType.
		/// </summary>
		public virtual ListTimeType RecurTimeTypePreferred
		{
			get
			{				
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					{
						object _fk = Row["RecurTimeTypeUid"];
						if (!_fk.Equals(DBNull.Value))
							return (ListTimeType)this.Context.GetObjectFromTable<ListTimeType>(_fk);
						else
							return null;
					}
				});
			}
			set
			{
				SetRelatedObject(value, "RecurTimeTypeUid", "TimeTypeUid");
			}
		}

		/// <summary>
		/// Property names are compared case sensitively; an unknown name gives false rather than an
		/// error.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
			{	
				return 
				propName == "RelHMRulePatientOverrideUid"? Row["RelHMRulePatientOverrideUid"] == DBNull.Value :
				propName == "PatientUid"? Row["PatientUid"] == DBNull.Value :
				propName == "HMRuleUid"? Row["HMRuleUid"] == DBNull.Value :
				propName == "AgeFrom"? Row["AgeFrom"] == DBNull.Value :
				propName == "AgeTo"? Row["AgeTo"] == DBNull.Value :
				propName == "AgeTimeTypeUid"? Row["AgeTimeTypeUid"] == DBNull.Value :
				propName == "RecurFrom"? Row["RecurFrom"] == DBNull.Value :
				propName == "RecurTo"? Row["RecurTo"] == DBNull.Value :
				propName == "RecurTimeTypeUid"? Row["RecurTimeTypeUid"] == DBNull.Value :
				propName == "LimitRecurrences"? Row["LimitRecurrences"] == DBNull.Value :
				propName == "MaxRecurrence"? Row["MaxRecurrence"] == DBNull.Value :
				propName == "Inactive"? Row["Inactive"] == DBNull.Value :
				propName == "UserDefined"? Row["UserDefined"] == DBNull.Value :
				propName == "LastModifiedDate"? Row["LastModifiedDate"] == DBNull.Value :
				propName == "LastModifiedByUid"? Row["LastModifiedByUid"] == DBNull.Value :
				false;
			});
		}
		
		/// <summary>
		/// AgeTimeTypeUid, RecurTimeTypeUid, LastModifiedDate and LastModifiedByUid may be DBNull
		/// on a complete record; every other column must hold a value. This reads Row without
		/// taking the table lock.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return 
				Row["RelHMRulePatientOverrideUid"] != DBNull.Value &&
				Row["PatientUid"] != DBNull.Value &&
				Row["HMRuleUid"] != DBNull.Value &&
				Row["AgeFrom"] != DBNull.Value &&
				Row["AgeTo"] != DBNull.Value &&
				Row["RecurFrom"] != DBNull.Value &&
				Row["RecurTo"] != DBNull.Value &&
				Row["LimitRecurrences"] != DBNull.Value &&
				Row["MaxRecurrence"] != DBNull.Value &&
				Row["Inactive"] != DBNull.Value &&
				Row["UserDefined"] != DBNull.Value &&
				true;			
			}
		}

		public override object GetProperty(string propName)
		{
			switch (propName)
		    {		
				case "RelHMRulePatientOverrideUid":  return this.RelHMRulePatientOverrideUid;
				case "PatientUid":  return this.PatientUid;
				case "HMRuleUid":  return this.HMRuleUid;
				// Nullable columns give null when DBNull instead of the typed default, so a caller
				// can tell an unset 0 apart from a stored 0.
				case "AgeFrom":  return this.Row["AgeFrom"] == DBNull.Value ? null : (object)this.AgeFrom;
				case "AgeTo":  return this.Row["AgeTo"] == DBNull.Value ? null : (object)this.AgeTo;
				// Guid columns are returned through their typed property with no DBNull check,
				// unlike the numeric columns above.
				case "AgeTimeTypeUid":  return this.AgeTimeTypeUid;
				case "RecurFrom":  return this.Row["RecurFrom"] == DBNull.Value ? null : (object)this.RecurFrom;
				case "RecurTo":  return this.Row["RecurTo"] == DBNull.Value ? null : (object)this.RecurTo;
				case "RecurTimeTypeUid":  return this.RecurTimeTypeUid;
				case "LimitRecurrences":  return this.Row["LimitRecurrences"] == DBNull.Value ? null : (object)this.LimitRecurrences;
				case "MaxRecurrence":  return this.Row["MaxRecurrence"] == DBNull.Value ? null : (object)this.MaxRecurrence;
				case "Inactive":  return this.Row["Inactive"] == DBNull.Value ? null : (object)this.Inactive;
				case "UserDefined":  return this.Row["UserDefined"] == DBNull.Value ? null : (object)this.UserDefined;
				case "LastModifiedDate":  return this.Row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate;
				case "LastModifiedByUid":  return this.LastModifiedByUid;
				case "AgeTimeType":  return this.AgeTimeType;
				case "HMRule":  return this.HMRule;
				case "Patient":  return this.Patient;
				case "RecurTimeType":  return this.RecurTimeType;
				default: return base.GetProperty(propName);
			}
		}
		
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{		
				case "RelHMRulePatientOverrideUid":
					// A null for a Guid column is stored as Guid.Empty, not DBNull.
					this.RelHMRulePatientOverrideUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
		
				case "PatientUid":
					this.PatientUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
		
				case "HMRuleUid":
					this.HMRuleUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
		
				case "AgeFrom":
					// A null value writes DBNull straight to the row under the write lock,
					// skipping the typed setter.
					if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return this.Row["AgeFrom"] = DBNull.Value; }); break; }
					// Convert.ChangeType throws for values that do not convert to int, for example
					// a non-numeric string or a number out of range.
					this.AgeFrom = (int)Convert.ChangeType(value, typeof(int));
					break;
		
				case "AgeTo":
					if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return this.Row["AgeTo"] = DBNull.Value; }); break; }
					this.AgeTo = (int)Convert.ChangeType(value, typeof(int));
					break;
		
				case "AgeTimeTypeUid":
					this.AgeTimeTypeUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
		
				case "RecurFrom":
					if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return this.Row["RecurFrom"] = DBNull.Value; }); break; }
					// The value must fit in a short; 40000 makes Convert.ChangeType throw an
					// OverflowException.
					this.RecurFrom = (short)Convert.ChangeType(value, typeof(short));
					break;
		
				case "RecurTo":
					if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return this.Row["RecurTo"] = DBNull.Value; }); break; }
					this.RecurTo = (short)Convert.ChangeType(value, typeof(short));
					break;
		
				case "RecurTimeTypeUid":
					this.RecurTimeTypeUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
		
				case "LimitRecurrences":
					if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return this.Row["LimitRecurrences"] = DBNull.Value; }); break; }
					this.LimitRecurrences = (bool)Convert.ChangeType(value, typeof(bool));
					break;
		
				case "MaxRecurrence":
					if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return this.Row["MaxRecurrence"] = DBNull.Value; }); break; }
					this.MaxRecurrence = (int)Convert.ChangeType(value, typeof(int));
					break;
		
				case "Inactive":
					if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return this.Row["Inactive"] = DBNull.Value; }); break; }
					this.Inactive = (bool)Convert.ChangeType(value, typeof(bool));
					break;
		
				case "UserDefined":
					if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return this.Row["UserDefined"] = DBNull.Value; }); break; }
					this.UserDefined = (int)Convert.ChangeType(value, typeof(int));
					break;
		
				case "LastModifiedDate":
					if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return this.Row["LastModifiedDate"] = DBNull.Value; }); break; }
					this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;
		
				case "LastModifiedByUid":
					this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
		
				default: base.SetProperty(propName, value); break;
			}
		}
	}
}
