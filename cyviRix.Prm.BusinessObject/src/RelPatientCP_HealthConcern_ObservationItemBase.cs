/*
 * Wraps one DataRow of the RelPatientCP_HealthConcern_ObservationItem table, which links a health
 * concern history row to an observation item and an observation order. For newly created rows, the
 * constructor fills in a new key and a UTC timestamp, then registers three relations. Scalar
 * properties read and write the row through GetRowValue and SetRowValue. Relation properties read
 * the foreign key under the context's per-table read lock and resolve it to the related object.
 * GetProperty and SetProperty dispatch by name to these accessors and fall back to the base class.
 * LastModifiedDate is stored in UTC and exposed in local time.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Security.Permissions;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using Neo;

#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class RelPatientCP_HealthConcern_ObservationItemBase : EntityObject<RelPatientCP_HealthConcern_ObservationItem>
	{
        public RelPatientCP_HealthConcern_ObservationItemBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            // Rows loaded from storage keep their values; only newly created rows get defaults,
            // and each default is written under the table's write lock.
            if (IsCreated)
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // Only empty cells are filled, so a key or date set before this point is kept.
                    if (Row["RelPatientCP_HealthConcern_ObservationItemUid"] == System.DBNull.Value)
                    {
                        Row["RelPatientCP_HealthConcern_ObservationItemUid"] = Guid.NewGuid();
                    }
                    if (Row["LastModifiedDate"] == System.DBNull.Value)
                    {
                        // Stored in UTC, matching the conversion done by the LastModifiedDate
                        // setter.
                        Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    }
                });
            }

            // These names are resolved through the entity map, so each one must match a relation
            // name defined there.
            AddRelation("ObservationItem", EntityMap.GetRelationInfo("ObservationItem"));
            AddRelation("ObservationOrder", EntityMap.GetRelationInfo("ObservationOrder"));
            AddRelation("PatientCP_HealthConcernHistory", EntityMap.GetRelationInfo("PatientCP_HealthConcernHistory"));
        }

		#region Property Accessors
		public virtual System.Guid RelPatientCP_HealthConcern_ObservationItemUid
		{
			get { return GetRowValue<System.Guid>("RelPatientCP_HealthConcern_ObservationItemUid", false);  }
			set { SetRowValue<System.Guid>("RelPatientCP_HealthConcern_ObservationItemUid", value, true);  }
		}
 
		public virtual System.Guid PatientCP_HealthConcernHistoryUid
		{
			get { return GetRowValue<System.Guid>("PatientCP_HealthConcernHistoryUid", false);  }
			set { SetRowValue<System.Guid>("PatientCP_HealthConcernHistoryUid", value, true);  }
		}
 
		public virtual System.Guid ObservationItemUid
		{
			get { return GetRowValue<System.Guid>("ObservationItemUid", false);  }
			set { SetRowValue<System.Guid>("ObservationItemUid", value, true);  }
		}
 
		public virtual System.Guid ObservationOrderUid
		{
			get { return GetRowValue<System.Guid>("ObservationOrderUid", false);  }
			set { SetRowValue<System.Guid>("ObservationOrderUid", value, false);  }
		}
 
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false);  }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false);  }
		}
 
		public virtual System.DateTime LastModifiedDate
		{
			get { 
				// DateTime.MinValue is passed through unconverted, so an unset date does not
				// shift; any other value is turned from stored UTC into local time, for example
				// 12:00 stored is read as 14:00 in a UTC+2 zone.
				var val = GetRowValue<System.DateTime>("LastModifiedDate", true); 
				return val != System.DateTime.MinValue ? val.ToLocalTime() : val; 
			 }
			set { 
				// The reverse of the getter: 14:00 local in a UTC+2 zone is stored as 12:00, while
				// MinValue is stored unchanged; a value whose Kind is already Utc is not shifted
				// again by ToUniversalTime.
				var val = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", val == System.DateTime.MinValue ? val : val.ToUniversalTime(), true);
			 }
		}
 
	
	#endregion

		#region Object Relation Properties
		/// <summary>
		/// Returns an object from the table 'ListObservationItem' which is related to 'ObservationItem'
		/// </summary>
		/// <remarks>
		/// Usage Pattern:
		/// if (X.ObservationItem == null) {
		///   // no associated object
		/// }
		/// else {
		///   // ...
		/// }    
		/// </remarks>
		public virtual ListObservationItem ObservationItem
		{ get { 
			// The foreign key is read under the read lock; DBNull gives null, otherwise the object
			// is fetched from the ListObservationItem table even though the property is named
			// ObservationItem.
			var val = Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, () => Row["ObservationItemUid"]);
			return (val != DBNull.Value) ? (ListObservationItem)GetRelatedObject("ListObservationItem", val) : null;
		} 
		set { SetRelatedObject(value, "ObservationItemUid", "ObservationItemUid"); } }

		/// <summary>
		/// Unlike the plain property, the lookup runs inside the read lock and loads through
		/// GetObjectFromTable with the Preferred load rule; its setter is the same.
		/// </summary>
		public virtual ListObservationItem ObservationItemPreferred {get {return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, () => { var val = Row["ObservationItemUid"]; return (val != DBNull.Value) ? Context.GetObjectFromTable<ListObservationItem>(val, ObjectContext.LoadRules.Preferred) : null; } );} set { SetRelatedObject(value, "ObservationItemUid", "ObservationItemUid"); } }
		/// <summary>
		/// Returns an object from the table 'ObservationOrder' which is related to 'ObservationOrder'
		/// </summary>
		/// <remarks>
		/// Usage Pattern:
		/// if (X.ObservationOrder == null) {
		///   // no associated object
		/// }
		/// else {
		///   // ...
		/// }    
		/// </remarks>
		public virtual ObservationOrder ObservationOrder
		{ get { 
			// Same pattern as ObservationItem, over the nullable ObservationOrderUid column.
			var val = Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, () => Row["ObservationOrderUid"]);
			return (val != DBNull.Value) ? (ObservationOrder)GetRelatedObject("ObservationOrder", val) : null;
		} 
		set { SetRelatedObject(value, "ObservationOrderUid", "ObservationOrderUid"); } }

		public virtual ObservationOrder ObservationOrderPreferred {get {return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, () => { var val = Row["ObservationOrderUid"]; return (val != DBNull.Value) ? Context.GetObjectFromTable<ObservationOrder>(val, ObjectContext.LoadRules.Preferred) : null; } );} set { SetRelatedObject(value, "ObservationOrderUid", "ObservationOrderUid"); } }
		/// <summary>
		/// Returns an object from the table 'PatientCP_HealthConcernHistory' which is related to 'PatientCP_HealthConcernHistory'
		/// </summary>
		/// <remarks>
		/// Usage Pattern:
		/// if (X.PatientCP_HealthConcernHistory == null) {
		///   // no associated object
		/// }
		/// else {
		///   // ...
		/// }    
		/// </remarks>
		public virtual PatientCP_HealthConcernHistory PatientCP_HealthConcernHistory
		{ get { 
			// Same pattern again, resolved from the PatientCP_HealthConcernHistory table.
			var val = Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, () => Row["PatientCP_HealthConcernHistoryUid"]);
			return (val != DBNull.Value) ? (PatientCP_HealthConcernHistory)GetRelatedObject("PatientCP_HealthConcernHistory", val) : null;
		} 
		set { SetRelatedObject(value, "PatientCP_HealthConcernHistoryUid", "PatientCP_HealthConcernHistoryUid"); } }

		public virtual PatientCP_HealthConcernHistory PatientCP_HealthConcernHistoryPreferred {get {return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, () => { var val = Row["PatientCP_HealthConcernHistoryUid"]; return (val != DBNull.Value) ? Context.GetObjectFromTable<PatientCP_HealthConcernHistory>(val, ObjectContext.LoadRules.Preferred) : null; } );} set { SetRelatedObject(value, "PatientCP_HealthConcernHistoryUid", "PatientCP_HealthConcernHistoryUid"); } }
		#endregion

		#region Object Methods
		/// <summary>
		/// Checks the raw cell under the read lock, so a stored DBNull can be told apart from
		/// whatever GetRowValue would return for it; unknown names return false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
            return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, () =>
            {
                switch (propName)
                {
                    case "RelPatientCP_HealthConcern_ObservationItemUid":
                        return Row["RelPatientCP_HealthConcern_ObservationItemUid"] == System.DBNull.Value;
                    case "PatientCP_HealthConcernHistoryUid":
                        return Row["PatientCP_HealthConcernHistoryUid"] == System.DBNull.Value;
                    case "ObservationItemUid":
                        return Row["ObservationItemUid"] == System.DBNull.Value;
                    case "ObservationOrderUid":
                        return Row["ObservationOrderUid"] == System.DBNull.Value;
                    case "LastModifiedByUid":
                        return Row["LastModifiedByUid"] == System.DBNull.Value;
                    case "LastModifiedDate":
                        return Row["LastModifiedDate"] == System.DBNull.Value;
                    default:
                        return false;
                }
            }
            );
		}

        public override bool IsComplete {
            get
            {
                // Only the key, the health concern history and the observation item are checked;
                // ObservationOrderUid, LastModifiedByUid and LastModifiedDate may still be empty.
                return (Row["RelPatientCP_HealthConcern_ObservationItemUid"] != System.DBNull.Value && Row["PatientCP_HealthConcernHistoryUid"] != System.DBNull.Value && Row["ObservationItemUid"] != System.DBNull.Value);
            }
        }

		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "RelPatientCP_HealthConcern_ObservationItemUid":
					return this.RelPatientCP_HealthConcern_ObservationItemUid;
				case "PatientCP_HealthConcernHistoryUid":
					return this.PatientCP_HealthConcernHistoryUid;
				case "ObservationItemUid":
					return this.ObservationItemUid;
				case "ObservationOrderUid":
					return this.ObservationOrderUid;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "LastModifiedDate":
					// An empty date cell gives null instead of going through the local-time
					// getter.
					return (Row["LastModifiedDate"] == System.DBNull.Value) ? null : (object)this.LastModifiedDate;
				// Relation names are accepted too and return the related object, so callers can
				// pass either column or relation names.
				case "ObservationItem":
					return this.ObservationItem;
				case "ObservationOrder":
					return this.ObservationOrder;
				case "PatientCP_HealthConcernHistory":
					return this.PatientCP_HealthConcernHistory;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Sets the property represneted by the specifed object to the specified value
		/// </summary>
		/// <param name="propName">The name of the property to set</param>
		/// <param name="value">The new value of the property</param>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "RelPatientCP_HealthConcern_ObservationItemUid":
					// Null becomes Guid.Empty, not DBNull. A non-null value must already be a
					// Guid, because Convert.ChangeType cannot turn other types such as string into
					// Guid and throws.
					this.RelPatientCP_HealthConcern_ObservationItemUid = value == null ? System.Guid.Empty : (System.Guid)System.Convert.ChangeType(value, typeof(System.Guid));
					break;
				case "PatientCP_HealthConcernHistoryUid":
					this.PatientCP_HealthConcernHistoryUid = value == null ? System.Guid.Empty : (System.Guid)System.Convert.ChangeType(value, typeof(System.Guid));
					break;
				case "ObservationItemUid":
					this.ObservationItemUid = value == null ? System.Guid.Empty : (System.Guid)System.Convert.ChangeType(value, typeof(System.Guid));
					break;
				case "ObservationOrderUid":
					this.ObservationOrderUid = value == null ? System.Guid.Empty : (System.Guid)System.Convert.ChangeType(value, typeof(System.Guid));
					break;
				case "LastModifiedByUid":
					this.LastModifiedByUid = value == null ? System.Guid.Empty : (System.Guid)System.Convert.ChangeType(value, typeof(System.Guid));
					break;
				case "LastModifiedDate":
					// Null is written to the cell directly as DBNull under the write lock, so
					// GetProperty later returns null for it.
					if (value == null) { 
						Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => { return Row["LastModifiedDate"]=System.DBNull.Value;}); 
					} else { 
						// Non-null values go through the property setter so they are converted to
						// UTC before being stored.
						this.LastModifiedDate = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
					}
					break;
				default:
					// Names not handled here, including the relation names, go to the base class.
					base.SetProperty(propName, value);
					break;
			}
		}
		#endregion
	}
}
#pragma warning restore 1591
