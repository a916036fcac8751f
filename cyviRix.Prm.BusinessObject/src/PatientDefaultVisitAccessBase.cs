/*
 * Wraps one DataRow of the PatientDefaultVisitAccess table as an entity, with typed properties for
 * its six columns and navigation to the related user group, patient and user. Row accesses that go
 * through the context's EntityObjectLock take a read or write lock keyed by the table name.
 * LastModifiedDate is held in UTC in the row and returned in local time by the property. A newly
 * created object gets the current UTC time if no date is set. GetProperty and SetProperty route
 * string names to the typed properties and pass unknown names to the base class.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;


namespace cyviRix.Prm.BusinessObject
{

	/// <summary>
	/// Header for the base business entity for PatientDefaultVisitAccess.  This code is regenerated to remain consistent
	/// with the latest schema.
	/// </summary>

	[ExcludeFromCodeCoverage]
	public class PatientDefaultVisitAccessBase : EntityObject<PatientDefaultVisitAccess>
	{

		/// <summary>
		/// For a newly created object, stamps LastModifiedDate under the table's write lock only
		/// while it is still DBNull, so a value already on the row is kept. The three AddRelation
		/// calls then register the entity map's relation infos for every instance, new or loaded.
		/// </summary>
		public PatientDefaultVisitAccessBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				    {
				        // if the last modified date is null then set it to the current UTC time.
				        if (this.Row["LastModifiedDate"] == System.DBNull.Value)
				                            this.Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    });
			}
			AddRelation("UserGroup", EntityMap.GetRelationInfo("UserGroup"));
			AddRelation("Patient", EntityMap.GetRelationInfo("Patient"));
			AddRelation("User", EntityMap.GetRelationInfo("User"));
		}

	
		public virtual System.Guid PatientDefaultVisitAccessUid
		{
			get
			{
				return GetRowValue<System.Guid>( "PatientDefaultVisitAccessUid" , false);
			}
			set
			{
				SetRowValue<System.Guid>( "PatientDefaultVisitAccessUid" , value, true);
			}
		}

		public virtual System.Guid PatientUid
		{
			get
			{
				return GetRowValue<System.Guid>( "PatientUid" , false);
			}
			set
			{
				SetRowValue<System.Guid>( "PatientUid" , value, true);
			}
		}

		public virtual System.Guid UserUid
		{
			get
			{
				return GetRowValue<System.Guid>( "UserUid" , false);
			}
			set
			{
				SetRowValue<System.Guid>( "UserUid" , value, false);
			}
		}

		public virtual System.Guid UserGroupUid
		{
			get
			{
				return GetRowValue<System.Guid>( "UserGroupUid" , false);
			}
			set
			{
				SetRowValue<System.Guid>( "UserGroupUid" , value, false);
			}
		}

		public virtual System.DateTime LastModifiedDate
		{
			get
			{
			   	var time = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// Row values are UTC. MinValue is returned unchanged; any other value is converted
				// to local time, so 12:00 UTC reads as 14:00 on a machine at UTC+2.
				return time == System.DateTime.MinValue ? time : time.ToLocalTime();
			}
			set
			{
				var newValue = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
				// Stores UTC: a value whose Kind is Local or Unspecified is converted by
				// ToUniversalTime, a Utc value is kept as it is, and MinValue is stored unchanged.
				SetRowValue<System.DateTime>("LastModifiedDate", newValue == System.DateTime.MinValue ? newValue : newValue.ToUniversalTime(), true);
			}
		}

		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>( "LastModifiedByUid" , false);
			}
			set
			{
				SetRowValue<System.Guid>( "LastModifiedByUid" , value, false);
			}
		}


		public virtual ListUserGroup UserGroup
		{
			get
			{
			    // Only the foreign-key read happens under the read lock; the related object is
			    // fetched outside it, and a DBNull key gives null.
			    object pk = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["UserGroupUid"]);
			    return ( pk != DBNull.Value ) ? (ListUserGroup)GetRelatedObject( "ListUserGroup", pk ) : null;
	        }
			set
			{
				SetRelatedObject( value, "UserGroupUid", "UserGroupUid" );
			}
		}

		public virtual ListUserGroup UserGroupPreferred
		{
			get
			{
				// The Preferred variants keep both the key read and the context lookup inside the
				// read lock and load the object with LoadRules.Preferred.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				    {
				        var pk = Row["UserGroupUid"];
				        return pk != DBNull.Value ? (ListUserGroup) Context.GetObjectFromTable<ListUserGroup>(pk, ObjectContext.LoadRules.Preferred) : null;
				    });
			}
			set
			{
				SetRelatedObject( value, "UserGroupUid", "UserGroupUid" );
			}
		}
	
		public virtual Patient Patient
		{
			get
			{
                object pk = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["PatientUid"]);
                return (pk != DBNull.Value) ? (Patient)GetRelatedObject("Patient", pk) : null;
			}
			set
			{
				// The related patient's key column is PersonUid, so this row's PatientUid is
				// matched to it; the User setters do the same with UserUid.
				SetRelatedObject( value, "PatientUid", "PersonUid" );
			}
		}

		public virtual Patient PatientPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				    {
				       var pk = Row["PatientUid"];
                       return pk != DBNull.Value ? (Patient)Context.GetObjectFromTable<Patient>(pk, ObjectContext.LoadRules.Preferred) : null;
                    });
			}
			set
			{
				SetRelatedObject( value, "PatientUid", "PersonUid" );
			}
		}
	
		public virtual UserPRM User
		{
			get
			{
                object pk = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["UserUid"]);
                return (pk != DBNull.Value) ? (UserPRM)GetRelatedObject("UserPRM", pk) : null;
			}
			set
			{
				SetRelatedObject( value, "UserUid", "PersonUid" );
			}
		}

		public virtual UserPRM UserPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				    {
				        var pk = Row["UserUid"];
				        return pk != DBNull.Value ? (UserPRM) Context.GetObjectFromTable<UserPRM>(pk, ObjectContext.LoadRules.Preferred) : null;
				    });
			}
			set
			{
				SetRelatedObject( value, "UserUid", "PersonUid" );
			}
		}
	


		/// <summary>
		/// Checks the row under the read lock; a name that is not one of the six columns returns
		/// false instead of throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
		    return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
		        {
		            switch (propName)
		            {
		                case "PatientDefaultVisitAccessUid":
		                    return (Row["PatientDefaultVisitAccessUid"] == DBNull.Value);

		                case "PatientUid":
		                    return (Row["PatientUid"] == DBNull.Value);

		                case "UserUid":
		                    return (Row["UserUid"] == DBNull.Value);

		                case "UserGroupUid":
		                    return (Row["UserGroupUid"] == DBNull.Value);

		                case "LastModifiedDate":
		                    return (Row["LastModifiedDate"] == DBNull.Value);

		                case "LastModifiedByUid":
		                    return (Row["LastModifiedByUid"] == DBNull.Value);
		                default:
		                    return false;
		            }
		        }) ;
		}

		/// <summary>
		/// Only the key and PatientUid must be set, so UserUid and UserGroupUid may both be null
		/// here. These row reads are not wrapped in the lock.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				bool result = true;
				if(Row["PatientDefaultVisitAccessUid"] == DBNull.Value)
				{
					return false;
				}
				if(Row["PatientUid"] == DBNull.Value)
				{
					return false;
				}
				return result;
			}
		} 



		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "PatientDefaultVisitAccessUid":
					return PatientDefaultVisitAccessUid;				
				case "PatientUid":
					return PatientUid;				
				case "UserUid":
					return UserUid;				
				case "UserGroupUid":
					return UserGroupUid;				
				case "LastModifiedDate":
				   // Returns null for a DBNull date instead of going through the getter; the Guid
				   // cases return whatever GetRowValue yields for a null column.
				   if (Row["LastModifiedDate"] == DBNull.Value) return null;
					return LastModifiedDate;				
				case "LastModifiedByUid":
					return LastModifiedByUid;				

				case "UserGroup":
					return UserGroup;
				case "Patient":
					return Patient;
				case "User":
					return User;
				default:
					return base.GetProperty(propName);
			}
		}

		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "PatientDefaultVisitAccessUid":
					// A null value becomes Guid.Empty, not DBNull, for every Guid property. Other
					// values must convert through Convert.ChangeType: a Guid passes, but a Guid
					// string throws InvalidCastException.
					PatientDefaultVisitAccessUid = (System.Guid)System.Convert.ChangeType((value != null) ? value : System.Guid.Empty, typeof(System.Guid));
					break;				
				case "PatientUid":
					PatientUid = (System.Guid)System.Convert.ChangeType((value != null) ? value : System.Guid.Empty, typeof(System.Guid));
					break;				
				case "UserUid":
					UserUid = (System.Guid)System.Convert.ChangeType((value != null) ? value : System.Guid.Empty, typeof(System.Guid));
					break;				
				case "UserGroupUid":
					UserGroupUid = (System.Guid)System.Convert.ChangeType((value != null) ? value : System.Guid.Empty, typeof(System.Guid));
					break;				
				case "LastModifiedDate":
					// Null writes DBNull straight into the row under the write lock, which clears
					// the date. A non-null value goes through the setter and is stored as UTC.
					if (value == null)
					{
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					}
					else
					{
						LastModifiedDate =  (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
					}
					break;				
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid)System.Convert.ChangeType((value != null) ? value : System.Guid.Empty, typeof(System.Guid));
					break;				
				default:
					base.SetProperty( propName, value );
					break;
			}
		}

	}
}
