/*
 * Gives ClinicCenterChargeTicketDiagnosis objects typed access to their data row, plus a typed
 * wrapper for collections of related objects. The relation class copies related objects into new
 * lists made by the entity-map factory, either read-only or sorted, and casts Find results to the
 * typed list. The base entity class reads and writes columns through GetRowValue and SetRowValue,
 * and takes the context's entity-object lock on the table name around most direct row access. It
 * also resolves the two foreign keys to ListChargeTicketDiagnosis and ListClinicCenter objects.
 * GetProperty and SetProperty route access by string name through the typed properties, turning
 * null into DBNull or Guid.Empty.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
		[ExcludeFromCodeCoverage]
		public class ClinicCenterChargeTicketDiagnosisRelation : ObjectRelationBase<ClinicCenterChargeTicketDiagnosis>
		{
        		public ClinicCenterChargeTicketDiagnosisRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		public ClinicCenterChargeTicketDiagnosisRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Each call creates a new list and fills it from the relation, so the caller gets a
		/// separate read-only list.
		/// </summary>
		public IEntityObjectList<ClinicCenterChargeTicketDiagnosis> GetReadOnlyList()
		{
			IEntityObjectList<ClinicCenterChargeTicketDiagnosis> aList = ObjectContext.EntityMapFactory.CreateEntityList<ClinicCenterChargeTicketDiagnosis>();
			CopyToListAndMakeReadOnly(aList);
			return aList;
		}

		/// <summary>
		/// Copies the related objects into a fresh list and sorts that list by one property in the
		/// given direction.
		/// </summary>
		public IEntityObjectList<ClinicCenterChargeTicketDiagnosis> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ClinicCenterChargeTicketDiagnosis> aList = ObjectContext.EntityMapFactory.CreateEntityList<ClinicCenterChargeTicketDiagnosis>();
			CopyToListAndSort(aList, propName, dir);
			return aList;
		}

		/// <summary>
		/// Same as the single-property overload, but sorts by several property names.
		/// </summary>
		public IEntityObjectList<ClinicCenterChargeTicketDiagnosis> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ClinicCenterChargeTicketDiagnosis> aList = ObjectContext.EntityMapFactory.CreateEntityList<ClinicCenterChargeTicketDiagnosis>();
			CopyToListAndSort(aList, propertyNames, dir);
			return aList;
		}

		/// <summary>
		/// The sort order comes entirely from the supplied comparer.
		/// </summary>
		public IEntityObjectList<ClinicCenterChargeTicketDiagnosis> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ClinicCenterChargeTicketDiagnosis> aList = ObjectContext.EntityMapFactory.CreateEntityList<ClinicCenterChargeTicketDiagnosis>();
			CopyToListAndSort(aList, comparer);
			return aList;
		}

		/// <summary>
		/// The format string and parameters go straight to the base Find; the cast relies on it
		/// returning the typed list.
		/// </summary>
		public IEntityObjectList<ClinicCenterChargeTicketDiagnosis> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ClinicCenterChargeTicketDiagnosis>)base.Find (qualifierFormat, parameters);
		}
	}


	[ExcludeFromCodeCoverage]
	public class ClinicCenterChargeTicketDiagnosisBase : EntityObject<ClinicCenterChargeTicketDiagnosis>
	{
		/// <summary>
		/// For a newly created object, fills the key with a new Guid and LastModifiedDate with the
		/// current UTC time, but only where the row still holds DBNull, so values already in the
		/// row are kept. Both writes run under the table's write lock.
		/// </summary>
		public ClinicCenterChargeTicketDiagnosisBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated) 
			{				
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, delegate
				{
					if (Row["ClinicCenterChargeTicketDiagnosisUid"] == System.DBNull.Value)
						Row["ClinicCenterChargeTicketDiagnosisUid"] = System.Guid.NewGuid();
				
					if (Row["LastModifiedDate"] == System.DBNull.Value)
						Row["LastModifiedDate"] = System.DateTime.UtcNow;
				});
			}

			// Add relation info
			this.AddRelation("ChargeTicketDiagnosis", this.EntityMap.GetRelationInfo("ChargeTicketDiagnosis"));
			// Both relations are registered by name from the entity map after the new-row defaults
			// are in place.
			this.AddRelation("ClinicCenter", this.EntityMap.GetRelationInfo("ClinicCenter"));
		}

		public virtual System.Guid ClinicCenterChargeTicketDiagnosisUid
		{
			get
			{
				return GetRowValue<System.Guid>("ClinicCenterChargeTicketDiagnosisUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("ClinicCenterChargeTicketDiagnosisUid", value, true);
			}
		}
		
		public virtual System.Guid ClinicCenterUid
		{
			get
			{
				return GetRowValue<System.Guid>("ClinicCenterUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("ClinicCenterUid", value, true);
			}
		}
		
		public virtual System.Guid ChargeTicketDiagnosisUid
		{
			get
			{
				return GetRowValue<System.Guid>("ChargeTicketDiagnosisUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("ChargeTicketDiagnosisUid", value, true);
			}
		}
		
		public virtual System.String Name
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
				// Stored as UTC and returned as local time. DateTime.MinValue is returned
				// unconverted, so an unset date does not shift by the UTC offset. For example, in
				// a zone two hours ahead of UTC, a stored 10:00 reads back as 12:00.
				DateTime val = GetRowValue<System.DateTime>("LastModifiedDate", true); return (val == DateTime.MinValue) ? val : val.ToLocalTime();
			}
			set
			{
				// The reverse of the getter: in a zone two hours ahead of UTC, a local 12:00 is
				// stored as 10:00, and MinValue is stored unchanged.
				DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", (val == DateTime.MinValue) ? val : val.ToUniversalTime(), true);
			}
		}
		public virtual cyviRix.Prm.BusinessObject.ListChargeTicketDiagnosis ChargeTicketDiagnosis
		{
			get
			{
				// Only the key read holds the read lock; GetRelatedObject runs after the lock is
				// released. A DBNull key returns null.
				object val = EntityObjectLockExtension.PerformUsingReadLock<object>(Context.EntityObjectLock, emap.TableName, delegate
				{
					return Row["ChargeTicketDiagnosisUid"];
				});
				if (val != System.DBNull.Value)
				{
					// Looks up the related object using the "ListChargeTicketDiagnosis" name and
					// the raw key value from the row.
					return (ListChargeTicketDiagnosis)GetRelatedObject("ListChargeTicketDiagnosis", val);
				}
				return null;
			}
			set
			{
                // Copies the related object's ChargeTicketDiagnosisUid into this row's
                // ChargeTicketDiagnosisUid column.
                SetRelatedObject(value, "ChargeTicketDiagnosisUid", "ChargeTicketDiagnosisUid");
			}
		}
        
        
	/// <summary>Gets or sets the related ListChargeTicketDiagnosis object.</summary>
	/// <value>The related ListChargeTicketDiagnosis object.</value>
		public virtual cyviRix.Prm.BusinessObject.ListChargeTicketDiagnosis ChargeTicketDiagnosisPreferred
		{
			get 
			{
				// Unlike ChargeTicketDiagnosis, the lookup here runs inside the read lock and uses
				// LoadRules.Preferred.
				return EntityObjectLockExtension.PerformUsingReadLock<ListChargeTicketDiagnosis>(Context.EntityObjectLock, emap.TableName,  delegate
				{
					object val = (object)Row["ChargeTicketDiagnosisUid"];
					if (val != System.DBNull.Value) 
					{	
						return Context.GetObjectFromTable<ListChargeTicketDiagnosis>(val, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			} 
			set 
			{ 
				SetRelatedObject(value, "ChargeTicketDiagnosisUid", "ChargeTicketDiagnosisUid"); 
			}
		}
		public virtual cyviRix.Prm.BusinessObject.ListClinicCenter ClinicCenter
		{
			get
			{
				// Same pattern as ChargeTicketDiagnosis: the key is read under the lock,
				// ListClinicCenter is looked up outside it, and a DBNull ClinicCenterUid returns
				// null.
				object val = EntityObjectLockExtension.PerformUsingReadLock<object>(Context.EntityObjectLock, emap.TableName, delegate
				{
					return Row["ClinicCenterUid"];
				});
				if (val != System.DBNull.Value)
				{
					return (ListClinicCenter)GetRelatedObject("ListClinicCenter", val);
				}
				return null;
			}
			set
			{
                SetRelatedObject(value, "ClinicCenterUid", "ClinicCenterUid");
			}
		}
        
        
	/// <summary>Gets or sets the related ListClinicCenter object.</summary>
	/// <value>The related ListClinicCenter object.</value>
		public virtual cyviRix.Prm.BusinessObject.ListClinicCenter ClinicCenterPreferred
		{
			get 
			{
				// As in ChargeTicketDiagnosisPreferred, both the key read and the lookup under the
				// Preferred load rule run inside the read lock.
				return EntityObjectLockExtension.PerformUsingReadLock<ListClinicCenter>(Context.EntityObjectLock, emap.TableName,  delegate
				{
					object val = (object)Row["ClinicCenterUid"];
					if (val != System.DBNull.Value) 
					{	
						return Context.GetObjectFromTable<ListClinicCenter>(val, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			} 
			set 
			{ 
				SetRelatedObject(value, "ClinicCenterUid", "ClinicCenterUid"); 
			}
		}

		public override bool IsDBNullValue(string propName)
		{
			// Tests the raw row for DBNull under the read lock; unknown names, including relation
			// names, return false rather than throwing.
			return EntityObjectLockExtension.PerformUsingReadLock<bool>(Context.EntityObjectLock, emap.TableName, delegate
			     {
			     	switch (propName)
			     	{
			     		case "ClinicCenterChargeTicketDiagnosisUid":
			     			return (Row["ClinicCenterChargeTicketDiagnosisUid"] == System.DBNull.Value);
			     		case "ClinicCenterUid":
			     			return (Row["ClinicCenterUid"] == System.DBNull.Value);
			     		case "ChargeTicketDiagnosisUid":
			     			return (Row["ChargeTicketDiagnosisUid"] == System.DBNull.Value);
			     		case "Name":
			     			return (Row["Name"] == System.DBNull.Value);
			     		case "LastModifiedByUid":
			     			return (Row["LastModifiedByUid"] == System.DBNull.Value);
			     		case "LastModifiedDate":
			     			return (Row["LastModifiedDate"] == System.DBNull.Value);
			     		default:
			     			return false;
			     	}
			     });
		}

		public override bool IsComplete
		{
			get
			{
				// Complete once the key and both foreign-key columns are set; Name,
				// LastModifiedByUid and LastModifiedDate may still be DBNull. This check reads Row
				// without taking the lock.
				return ((Row["ClinicCenterChargeTicketDiagnosisUid"] != System.DBNull.Value) && (Row["ClinicCenterUid"] != System.DBNull.Value) && (Row["ChargeTicketDiagnosisUid"] != System.DBNull.Value));
			}
		}
		
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "ClinicCenterChargeTicketDiagnosisUid":
					return ClinicCenterChargeTicketDiagnosisUid;
				case "ClinicCenterUid":
					return ClinicCenterUid;
				case "ChargeTicketDiagnosisUid":
					return ChargeTicketDiagnosisUid;
				case "Name":
					// Name and LastModifiedDate return null when the row holds DBNull; the Guid
					// properties go straight to their getters.
					return ((Row["Name"] == System.DBNull.Value) ? null : Name);
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					return ((Row["LastModifiedDate"] == System.DBNull.Value) ? null : (object)LastModifiedDate);
				// Relation names return the related objects through the non-preferred getters.
				case "ChargeTicketDiagnosis":
					return ChargeTicketDiagnosis;
				case "ClinicCenter":
					return ClinicCenter;
				default:
					// Any other name is handed to the base class.
					return base.GetProperty (propName);
			}
		}
		
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "ClinicCenterChargeTicketDiagnosisUid":
					// For the Guid columns, null stores Guid.Empty rather than DBNull; other
					// values pass through Convert.ChangeType, so they should already be Guids.
					ClinicCenterChargeTicketDiagnosisUid = (value == null) ? System.Guid.Empty : (System.Guid)System.Convert.ChangeType(value, typeof(System.Guid));
					break;
				case "ClinicCenterUid":
					ClinicCenterUid = (value == null) ? System.Guid.Empty : (System.Guid)System.Convert.ChangeType(value, typeof(System.Guid));
					break;
				case "ChargeTicketDiagnosisUid":
					ChargeTicketDiagnosisUid = (value == null) ? System.Guid.Empty : (System.Guid)System.Convert.ChangeType(value, typeof(System.Guid));
					break;
				case "Name":
					// For Name and LastModifiedDate, null writes DBNull straight into the row
					// under the write lock, bypassing the property setter; any other value is
					// converted and set through the property.
					if (value == null)
						EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, delegate
						  { 
							object val = 
								Row["Name"] = System.DBNull.Value; 
							return val;
						});
					else
						Name = (System.String)System.Convert.ChangeType(value, typeof(System.String));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (value == null) ? System.Guid.Empty : (System.Guid)System.Convert.ChangeType(value, typeof(System.Guid));
					break;
				case "LastModifiedDate":
					if (value == null)
						EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, delegate
						  { 
							object val = 
								Row["LastModifiedDate"] = System.DBNull.Value; 
							return val;
						});
					else
						LastModifiedDate = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
					break;
				default:
					base.SetProperty (propName, value);
					break;
			}
		}
	}
}
