/*
 * Wraps one DataRow of the RelGroupAppointmentPatient table as a typed object linking an
 * appointment and a patient, with optional status, account and patient-group links. Column
 * properties read and write the row through base-class helpers. Relation properties turn a stored
 * foreign-key Guid into the related object, either through the relations registered in the
 * constructor or straight from the context with the Preferred load rule. Row access is wrapped in
 * the context's read or write lock, keyed by the table name. GetProperty and SetProperty give
 * by-name access, the relation class returns lists of these objects, and the factory fetches or
 * creates them by Guid key or qualifier.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class RelGroupAppointmentPatientBase : EntityObject<RelGroupAppointmentPatient>
    {
        /// <summary>
        /// For a newly created row, this fills in a new Guid key and the current UTC time, but only
        /// where those columns are still DBNull, so any values already supplied are kept. Both
        /// writes happen inside the table's write lock. The five relations are registered for every
        /// instance, whether loaded or new, so the relation properties can later resolve them by
        /// name.
        /// </summary>
        public RelGroupAppointmentPatientBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            if (IsCreated)
            {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
				{
					if (this.Row["RelGroupAppointmentPatientUid"] == DBNull.Value) this.Row["RelGroupAppointmentPatientUid"] = System.Guid.NewGuid();
					if (this.Row["LastModifiedDate"] == DBNull.Value) this.Row["LastModifiedDate"] = DateTime.UtcNow;
				});
            }
			AddRelation("Account", this.EntityMap.GetRelationInfo("Account"));
			AddRelation("Appointment", this.EntityMap.GetRelationInfo("Appointment"));
			AddRelation("AppointmentStatus", this.EntityMap.GetRelationInfo("AppointmentStatus"));
			AddRelation("Patient", this.EntityMap.GetRelationInfo("Patient"));
			AddRelation("PatientGroup", this.EntityMap.GetRelationInfo("PatientGroup"));
        }
#region Basic Properties


public virtual System.Guid RelGroupAppointmentPatientUid
{
	get
	{
			return GetRowValue<System.Guid>("RelGroupAppointmentPatientUid", false);
	}
	set
	{
		SetRowValue<System.Guid>("RelGroupAppointmentPatientUid", value, true);
	}
}

public virtual System.Guid AppointmentUid
{
	get
	{
			return GetRowValue<System.Guid>("AppointmentUid", false);
	}
	set
	{
		SetRowValue<System.Guid>("AppointmentUid", value, true);
	}
}

public virtual System.Guid PatientUid
{
	get
	{
			return GetRowValue<System.Guid>("PatientUid", false);
	}
	set
	{
		SetRowValue<System.Guid>("PatientUid", value, true);
	}
}

public virtual System.Guid AppointmentStatusUid
{
	get
	{
			return GetRowValue<System.Guid>("AppointmentStatusUid", false);
	}
	set
	{
		SetRowValue<System.Guid>("AppointmentStatusUid", value, false);
	}
}

public virtual System.Guid AccountUid
{
	get
	{
			return GetRowValue<System.Guid>("AccountUid", false);
	}
	set
	{
		SetRowValue<System.Guid>("AccountUid", value, false);
	}
}

/// <summary>
/// Stored in UTC and shown in local time. On a machine at UTC+2, setting 10:00 local stores 08:00,
/// and reading it back returns 10:00. DateTime.MinValue skips conversion in both directions, so an
/// unset date stays MinValue instead of being shifted by the offset.
/// </summary>
public virtual System.DateTime LastModifiedDate
{
	get
	{
		DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
		return (dt == DateTime.MinValue) ? dt : dt.ToLocalTime(); 
	}
	set
	{
		DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
		SetRowValue<System.DateTime>("LastModifiedDate", (dt == DateTime.MinValue) ? dt : dt.ToUniversalTime(), true);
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

public virtual System.Guid PatientGroupUid
{
	get
	{
			return GetRowValue<System.Guid>("PatientGroupUid", false);
	}
	set
	{
		SetRowValue<System.Guid>("PatientGroupUid", value, false);
	}
}


#endregion

#region Relation Properties
		
		
/// <summary>
/// The foreign key is read inside the read lock, but the related-object lookup runs after the lock
/// is released; a DBNull key gives null. The setter passes the local column and the related
/// object's key column to SetRelatedObject.
/// </summary>
public virtual Account Account
{
	get
	{
		Object relValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
		{
			return this.Row["AccountUid"];
		});
		if (relValue != DBNull.Value)
		{
			return (Account)GetRelatedObject("Account", relValue);
        }
		return null;
	}
	set
	{
		SetRelatedObject(value, "AccountUid", "AccountUid");
	}
}

/// <summary>
/// Unlike Account, the whole lookup runs inside the read lock. The object is loaded from the
/// context with the Preferred load rule rather than through the registered relation.
/// </summary>
public virtual Account AccountPreferred
{
	get
	{
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
        {
            Object relValue = this.Row["AccountUid"];
            if (relValue != DBNull.Value)
            {
                return Context.GetObjectFromTable<Account>(relValue, ObjectContext.LoadRules.Preferred);
            }
            return null;
        });
	}
	set
	{
		SetRelatedObject(value, "AccountUid", "AccountUid");
	}
}

public virtual Appointment Appointment
{
	get
	{
		Object relValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
		{
			return this.Row["AppointmentUid"];
		});
		if (relValue != DBNull.Value)
		{
			return (Appointment)GetRelatedObject("Appointment", relValue);
        }
		return null;
	}
	set
	{
		SetRelatedObject(value, "AppointmentUid", "AppointmentUid");
	}
}

public virtual Appointment AppointmentPreferred
{
	get
	{
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
        {
            Object relValue = this.Row["AppointmentUid"];
            if (relValue != DBNull.Value)
            {
                return Context.GetObjectFromTable<Appointment>(relValue, ObjectContext.LoadRules.Preferred);
            }
            return null;
        });
	}
	set
	{
		SetRelatedObject(value, "AppointmentUid", "AppointmentUid");
	}
}

public virtual ListAppointmentStatus AppointmentStatus
{
	get
	{
		Object relValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
		{
			return this.Row["AppointmentStatusUid"];
		});
		if (relValue != DBNull.Value)
		{
			return (ListAppointmentStatus)GetRelatedObject("ListAppointmentStatus", relValue);
        }
		return null;
	}
	set
	{
		SetRelatedObject(value, "AppointmentStatusUid", "AppointmentStatusUid");
	}
}

public virtual ListAppointmentStatus AppointmentStatusPreferred
{
	get
	{
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
        {
            Object relValue = this.Row["AppointmentStatusUid"];
            if (relValue != DBNull.Value)
            {
                return Context.GetObjectFromTable<ListAppointmentStatus>(relValue, ObjectContext.LoadRules.Preferred);
            }
            return null;
        });
	}
	set
	{
		SetRelatedObject(value, "AppointmentStatusUid", "AppointmentStatusUid");
	}
}

public virtual Patient Patient
{
	get
	{
		Object relValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
		{
			return this.Row["PatientUid"];
		});
		if (relValue != DBNull.Value)
		{
			return (Patient)GetRelatedObject("Patient", relValue);
        }
		return null;
	}
	// PatientUid here is joined to the related Patient's PersonUid column, not to a column of the
	// same name.
	set
	{
		SetRelatedObject(value, "PatientUid", "PersonUid");
	}
}

public virtual Patient PatientPreferred
{
	get
	{
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
        {
            Object relValue = this.Row["PatientUid"];
            if (relValue != DBNull.Value)
            {
                return Context.GetObjectFromTable<Patient>(relValue, ObjectContext.LoadRules.Preferred);
            }
            return null;
        });
	}
	set
	{
		SetRelatedObject(value, "PatientUid", "PersonUid");
	}
}

public virtual SubFindTable PatientGroup
{
	get
	{
		Object relValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
		{
			return this.Row["PatientGroupUid"];
		});
		if (relValue != DBNull.Value)
		{
			return (SubFindTable)GetRelatedObject("SubFindTable", relValue);
        }
		return null;
	}
	// The patient group is a SubFindTable object, joined on its SubFindTableUid column.
	set
	{
		SetRelatedObject(value, "PatientGroupUid", "SubFindTableUid");
	}
}

public virtual SubFindTable PatientGroupPreferred
{
	get
	{
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
        {
            Object relValue = this.Row["PatientGroupUid"];
            if (relValue != DBNull.Value)
            {
                return Context.GetObjectFromTable<SubFindTable>(relValue, ObjectContext.LoadRules.Preferred);
            }
            return null;
        });
	}
	set
	{
		SetRelatedObject(value, "PatientGroupUid", "SubFindTableUid");
	}
}
#endregion

#region Column Info
        /// <summary>
        /// Checks the named column inside the read lock. A name that is not one of the eight
        /// columns returns false without touching the row.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return  Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                    {
                        return  propName == "RelGroupAppointmentPatientUid" ? Row["RelGroupAppointmentPatientUid"] == DBNull.Value :
                                propName == "AppointmentUid" ? Row["AppointmentUid"] == DBNull.Value :
                                propName == "PatientUid" ? Row["PatientUid"] == DBNull.Value :
                                propName == "AppointmentStatusUid" ? Row["AppointmentStatusUid"] == DBNull.Value :
                                propName == "AccountUid" ? Row["AccountUid"] == DBNull.Value :
                                propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value :
                                propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value :
                                propName == "PatientGroupUid" ? Row["PatientGroupUid"] == DBNull.Value :
    			                false;    
                    });
        }

        /// <summary>
        /// True only when the key, AppointmentUid and PatientUid all hold values; the other five
        /// columns may stay DBNull.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return  Row["RelGroupAppointmentPatientUid"] != DBNull.Value &&
                Row["AppointmentUid"] != DBNull.Value &&
                Row["PatientUid"] != DBNull.Value && true;
            }
        }
        /// <summary>
        /// By-name read. Guid columns go through their typed getters, relation names return the
        /// related object, and any other name is passed to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
			{
				case "RelGroupAppointmentPatientUid":
					return RelGroupAppointmentPatientUid; 
				case "AppointmentUid":
					return AppointmentUid; 
				case "PatientUid":
					return PatientUid; 
				case "AppointmentStatusUid":
					return AppointmentStatusUid; 
				case "AccountUid":
					return AccountUid; 
				case "LastModifiedDate":
                    // A DBNull date comes back as null instead of going through the typed getter
                    // and its local-time conversion.
                    if (Row["LastModifiedDate"] == DBNull.Value)
                    {
                        return null;
                    }
					return LastModifiedDate; 
				case "LastModifiedByUid":
					return LastModifiedByUid; 
				case "PatientGroupUid":
					return PatientGroupUid; 
				case "Account":
					return Account; 
				case "Appointment":
					return Appointment; 
				case "AppointmentStatus":
					return AppointmentStatus; 
				case "Patient":
					return Patient; 
				case "PatientGroup":
					return PatientGroup; 
				default:
				    return base.GetProperty(propName);
			}
        }
        
        /// <summary>
        /// By-name write. For Guid columns, a null value is stored as Guid.Empty, not DBNull.
        /// Convert.ChangeType returns a Guid unchanged but cannot turn other types such as a string
        /// into a Guid, so the value must already be a Guid or null.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
			{
				case "RelGroupAppointmentPatientUid":
					RelGroupAppointmentPatientUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); 
					return;
				case "AppointmentUid":
					AppointmentUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); 
					return;
				case "PatientUid":
					PatientUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); 
					return;
				case "AppointmentStatusUid":
					AppointmentStatusUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); 
					return;
				case "AccountUid":
					AccountUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); 
					return;
				case "LastModifiedDate":
                    if (value == null)
                    {
                        // Null clears the date to DBNull directly inside the write lock, bypassing
                        // the UTC conversion in the property setter.
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return this.Row["LastModifiedDate"] = DBNull.Value; });
                        return;
                    }
		 			LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); 
					return;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); 
					return;
				case "PatientGroupUid":
					PatientGroupUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); 
					return;
				default:
				    base.SetProperty (propName, value);
					return;
			}
        }     
#endregion

    }
    
    /// <summary>
    /// The set of RelGroupAppointmentPatient objects reached through a named relation of another
    /// entity. Each list method starts from a new empty list created by the entity-map factory and
    /// fills it from the relation.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class RelGroupAppointmentPatientRelation : ObjectRelationBase<RelGroupAppointmentPatient>	
	{
		public RelGroupAppointmentPatientRelation(IEntityObject eo, string aRelation)
		: base(eo, aRelation)
		{
		}

		public RelGroupAppointmentPatientRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
		: base(eo, aRelation, updateRule, deleteRule)
		{
		}
		
		/// <summary>
		/// Copies the relation's current objects into the new list and marks that list read-only.
		/// </summary>
		public IEntityObjectList<RelGroupAppointmentPatient> GetReadOnlyList()
		{
			IEntityObjectList<RelGroupAppointmentPatient> theList = ObjectContext.EntityMapFactory.CreateEntityList<RelGroupAppointmentPatient>();
			CopyToListAndMakeReadOnly(theList);
			return theList;
		}
		
		public IEntityObjectList<RelGroupAppointmentPatient> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RelGroupAppointmentPatient> theList = ObjectContext.EntityMapFactory.CreateEntityList<RelGroupAppointmentPatient>();
			CopyToListAndSort(theList, propName, dir);
			return theList;
		}

		public IEntityObjectList<RelGroupAppointmentPatient> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelGroupAppointmentPatient> theList = ObjectContext.EntityMapFactory.CreateEntityList<RelGroupAppointmentPatient>();
			CopyToListAndSort(theList, propertyNames, dir);
			return theList;
		}
		
		public IEntityObjectList<RelGroupAppointmentPatient> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<RelGroupAppointmentPatient> theList = ObjectContext.EntityMapFactory.CreateEntityList<RelGroupAppointmentPatient>();
			CopyToListAndSort(theList, comparer);
			return theList;
		}

		/// <summary>
		/// The base result is cast, via object, to the typed list interface.
		/// </summary>
		public IEntityObjectList<RelGroupAppointmentPatient> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<RelGroupAppointmentPatient>)(object)base.Find(qualifierFormat, parameters);
		}
	}
	
    /// <summary>
    /// Finds or creates RelGroupAppointmentPatient objects within the given context. The single-key
    /// methods wrap the Guid in a one-element array, matching the one-column primary key.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class RelGroupAppointmentPatientFactory : ObjectFactoryTable<RelGroupAppointmentPatient>
    {
        public RelGroupAppointmentPatientFactory(ObjectContext context)
            : base(context)
        {
        }

		public RelGroupAppointmentPatient CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[] {pkvalue});
		}
		/// <summary>
		/// Reloads the object with this key through ReloadObject.
		/// </summary>
		public RelGroupAppointmentPatient ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[] { arg0 } );
		}

		public RelGroupAppointmentPatient FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[] { arg0 });
		}
		
		public IEntityObjectList<RelGroupAppointmentPatient> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<RelGroupAppointmentPatient> Find(string qualifierFormat, params object[] parameters)
		{
			// This will raise a qualifier parser exception if any error is found
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters); 
			return base.Find(q);
		}
		
		/// <summary>
		/// Passes the stored-procedure name and arguments to FindStoredProcedure and casts the
		/// result to the typed list.
		/// </summary>
		public IEntityObjectList<RelGroupAppointmentPatient> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelGroupAppointmentPatient>)(object)base.FindStoredProcedure(sSPName, args);
		}
		
		public IEntityObjectList<RelGroupAppointmentPatient> FindAllObjects()
		{
			return base.FindAllObjects();
		}
		
		/// <summary>
		/// Goes to the context's ReplaceEntityList instead of the factory base, with the same
		/// stored-procedure name and arguments.
		/// </summary>
		public IEntityObjectList<RelGroupAppointmentPatient> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelGroupAppointmentPatient>)(object)Context.ReplaceEntityList(sSPName, args);
		}
		
		/// <summary>
		/// limit caps the number of objects fetched for the formatted qualifier.
		/// </summary>
		public IEntityObjectList<RelGroupAppointmentPatient> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// This will raise a qualifier parser exception if any error is found
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters); 
			return (IEntityObjectList<RelGroupAppointmentPatient>)(object)base.FindWithLimit(limit, q);
		}
    }
}
