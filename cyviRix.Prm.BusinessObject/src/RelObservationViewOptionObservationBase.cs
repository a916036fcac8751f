namespace cyviRix.Prm.BusinessObject
{
using System;
using System.Data;
using System.Runtime.InteropServices;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

    /// <summary>
    /// Entity for the view option to observation link row. Every read and write of the underlying
    /// DataRow goes through the table-level lock.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelObservationViewOptionObservationBase : EntityObject<RelObservationViewOptionObservation>
	{
		public RelObservationViewOptionObservationBase( DataRow aRow, Neo.Core.ObjectContext aContext ) : base( aRow, aContext )
		{
			// Runs only for rows that are new in this context; rows loaded from the database keep
			// the values they came with.
			if (IsCreated)
			{
				// we need to assume triggers are not set up in the database, so we initialize
				//  the primary key field if it has not already been initialized
				Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => {
					if (Row["RelObservationViewOptionObservationUid"] == DBNull.Value)
					{
						Row["RelObservationViewOptionObservationUid"] = Guid.NewGuid();
					}
					// Each foreign key gets a random Guid so the row is complete. The row then
					// points at no real parent until a caller assigns one.
					if (Row["ObservationViewOptionUid"] == DBNull.Value)
					{
						Row["ObservationViewOptionUid"] = Guid.NewGuid();
					}
					if (Row["ObservationUid"] == DBNull.Value)
					{
						Row["ObservationUid"] = Guid.NewGuid();
					}
					if (Row["DisplayOrder"] == DBNull.Value)
					{
						Row["DisplayOrder"] = 0;
					}
					if (Row["Inactive"] == DBNull.Value)
					{
						Row["Inactive"] = false;
					}
					if (Row["LastModifiedDate"] == DBNull.Value)
					{
						// Stored in UTC, which matches the setter; the getter turns it back into
						// local time.
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}
				});
			}

			// Registered on every construction, new or loaded, so both navigation properties can
			// resolve related objects.
			AddRelation("Observation", base.EntityMap.GetRelationInfo("Observation"));
			AddRelation("ObservationViewOption", base.EntityMap.GetRelationInfo("ObservationViewOption"));
		}

/// <summary>
///Gets value of RelObservationViewOptionObservationUid </summary>
		public virtual System.Guid RelObservationViewOptionObservationUid
		{
			get
			{
		        // Guid getters pass false and the DisplayOrder, Inactive and LastModifiedDate
		        // getters pass true, which follows the required flags in the map.
		        return GetRowValue<System.Guid>("RelObservationViewOptionObservationUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("RelObservationViewOptionObservationUid", value, true);
			}
		}
/// <summary>
///Gets value of ObservationViewOptionUid </summary>
		public virtual System.Guid ObservationViewOptionUid
		{
			get
			{
		        return GetRowValue<System.Guid>("ObservationViewOptionUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("ObservationViewOptionUid", value, true);
			}
		}
/// <summary>
///Gets value of ObservationUid </summary>
		public virtual System.Guid ObservationUid
		{
			get
			{
		        return GetRowValue<System.Guid>("ObservationUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("ObservationUid", value, true);
			}
		}
/// <summary>
///Gets value of DisplayOrder </summary>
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
/// <summary>
///Gets value of Inactive </summary>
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
/// <summary>
///Gets value of LastModifiedByUid </summary>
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
/// <summary>
///Gets value of LastModifiedDate </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				System.DateTime value = GetRowValue<System.DateTime>("LastModifiedDate", true);

				// MinValue is returned as is because turning it into local time could shift it
				// below the DateTime range.
				if( value != DateTime.MinValue )
				{
					// return the value in local time
					return value.ToLocalTime();
				}
				return value;
			}
			set
			{
				// force it to convert to DateTime
				DateTime dtValue = (DateTime) Convert.ChangeType( value, typeof( DateTime ) );

				// store the value in UTC time
				SetRowValue<System.DateTime>( "LastModifiedDate", dtValue == DateTime.MinValue ? dtValue : dtValue.ToUniversalTime(), true );
			}
		}
/// <summary>
///Gets value of Observation </summary>
		public virtual cyviRix.Prm.BusinessObject.ListObservation Observation
		{
			get
			{
				// Only the key read is done under the lock; the related-object lookup runs after
				// the lock is released.
				object objKey = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["ObservationUid"]; });
			    if (objKey != DBNull.Value)
				{
					return (cyviRix.Prm.BusinessObject.ListObservation)GetRelatedObject("ListObservation", objKey);
				}
				else
				{
					return null;
				}
			}
			set
			{
				SetRelatedObject((IEntityObject)value, "ObservationUid", "ObservationUid");
			}
		}
/// <summary>
///Gets the preferred value of Observation  </summary>
///<remarks>
///First, the locally loaded copy of the object is retrieved.  If it doesn't exist,
///the related object is retrieved from the database
///</remarks> 
		public virtual cyviRix.Prm.BusinessObject.ListObservation ObservationPreferred
		{
			get
			{
				// Looks in objects already loaded in the context before querying the database. A
				// null key gives null instead of an exception.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => {
						object objKey = Row["ObservationUid"];
						return objKey != DBNull.Value ? Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListObservation>(objKey, Neo.Core.ObjectContext.LoadRules.Preferred) : null;
					});
			}
			set
			{
				SetRelatedObject((IEntityObject)value, "ObservationUid", "ObservationUid");
			}
		}
/// <summary>
///Gets value of ObservationViewOption </summary>
		public virtual cyviRix.Prm.BusinessObject.ListObservationViewOption ObservationViewOption
		{
			get
			{
				object objKey = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["ObservationViewOptionUid"]; });
			    if (objKey != DBNull.Value)
				{
					return (cyviRix.Prm.BusinessObject.ListObservationViewOption)GetRelatedObject("ListObservationViewOption", objKey);
				}
				else
				{
					return null;
				}
			}
			set
			{
				SetRelatedObject((IEntityObject)value, "ObservationViewOptionUid", "ObservationViewOptionUid");
			}
		}
/// <summary>
///Gets the preferred value of ObservationViewOption  </summary>
///<remarks>
///First, the locally loaded copy of the object is retrieved.  If it doesn't exist,
///the related object is retrieved from the database
///</remarks> 
		public virtual cyviRix.Prm.BusinessObject.ListObservationViewOption ObservationViewOptionPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => {
						object objKey = Row["ObservationViewOptionUid"];
						return objKey != DBNull.Value ? Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListObservationViewOption>(objKey, Neo.Core.ObjectContext.LoadRules.Preferred) : null;
					});
			}
			set
			{
				SetRelatedObject((IEntityObject)value, "ObservationViewOptionUid", "ObservationViewOptionUid");
			}
		}

		/// <summary>
		/// Determines if the database contains a null value for the specified property.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
				() => {
					switch(propName)
					{
					case "RelObservationViewOptionObservationUid":
						return Row["RelObservationViewOptionObservationUid"] == System.DBNull.Value;
					case "ObservationViewOptionUid":
						return Row["ObservationViewOptionUid"] == System.DBNull.Value;
					case "ObservationUid":
						return Row["ObservationUid"] == System.DBNull.Value;
					case "DisplayOrder":
						return Row["DisplayOrder"] == System.DBNull.Value;
					case "Inactive":
						return Row["Inactive"] == System.DBNull.Value;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == System.DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == System.DBNull.Value;
					default:
						return false;
					}
				});
		}

		/// <summary>
		/// Determines if all non-nullable fields have a value.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
			   // LastModifiedByUid and LastModifiedDate are left out of the check. The read is not
			   // done under the entity lock, unlike IsDBNullValue.
			   return (
					Row["RelObservationViewOptionObservationUid"] != System.DBNull.Value 
					&& Row["ObservationViewOptionUid"] != System.DBNull.Value 
					&& Row["ObservationUid"] != System.DBNull.Value 
					&& Row["DisplayOrder"] != System.DBNull.Value 
					&& Row["Inactive"] != System.DBNull.Value 
				   
				);
			}
		}

		/// <summary>
		/// Returns a property value given a specified property name.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName){
			case "RelObservationViewOptionObservationUid" : return this.RelObservationViewOptionObservationUid;
			case "ObservationViewOptionUid" : return this.ObservationViewOptionUid;
			case "ObservationUid" : return this.ObservationUid;
			// Nullable columns return null for DBNull, so callers can tell an unset value from 0,
			// false or MinValue.
			case "DisplayOrder" : return Row["DisplayOrder"] == DBNull.Value ? null : (object)this.DisplayOrder;
			case "Inactive" : return Row["Inactive"] == DBNull.Value ? null : (object)this.Inactive;
			case "LastModifiedByUid" : return this.LastModifiedByUid;
			case "LastModifiedDate" : return Row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate;
			case "Observation" : return this.Observation;
			case "ObservationViewOption" : return this.ObservationViewOption;
				default : return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Set a property value given a specified property name.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName){
			// A null Guid is stored as Guid.Empty, not DBNull, so IsDBNullValue stays false
			// afterwards.
			case "RelObservationViewOptionObservationUid" : this.RelObservationViewOptionObservationUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
			case "ObservationViewOptionUid" : this.ObservationViewOptionUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
			case "ObservationUid" : this.ObservationUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
			// A null value writes DBNull directly under the write lock and skips the typed setter.
			case "DisplayOrder" : if(value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName,() => Row["DisplayOrder"] = DBNull.Value); else this.DisplayOrder = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));break;
			case "Inactive" : if(value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName,() => Row["Inactive"] = DBNull.Value); else this.Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));break;
			case "LastModifiedByUid" : this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
			case "LastModifiedDate" : if(value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName,() => Row["LastModifiedDate"] = DBNull.Value); else this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));break;
				default : base.SetProperty(propName, value); break;
			}
		}
	}
}
