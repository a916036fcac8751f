/*
 * A base entity wraps one RelFilterUserPRM DataRow owned by an ObjectContext. It exposes typed
 * properties for the row's columns and navigation to the related ListFilter and UserPRM objects.
 * Row access goes through GetRowValue/SetRowValue or through the context's EntityObjectLock, which
 * is keyed by table name: a read lock for relation keys and null checks, a write lock for defaults
 * and null assignments. When the row is newly created, the constructor fills in defaults and then
 * registers the two relations. LastModifiedDate is stored in UTC and returned in local time.
 * GetProperty and SetProperty give access by name and map between DBNull and .NET null.
 */
#region Using Directives

using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm;

#endregion

namespace cyviRix.Prm.BusinessObject
{
    #region RelFilterUserPRMBase
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelFilterUserPRMBase : EntityObject<RelFilterUserPRM>
	{

        #region Constructor
		public RelFilterUserPRMBase(System.Data.DataRow aRow, ObjectContext aContext) : base( aRow, aContext )
		{
			// Defaults are applied only to newly created rows, and each one only where the column
			// is still DBNull, so values the caller already set are kept. The write lock keeps the
			// three assignments together.
			if ( IsCreated )
			{
				Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate()
				{
					//set uid default value
					if ( aRow["RelFilterUserPRMUid"] == System.DBNull.Value ) aRow["RelFilterUserPRMUid"] = System.Guid.NewGuid();
					//set value of attribute
					if ( aRow["SubType"] == System.DBNull.Value ) aRow["SubType"] = "";
					// initially put any now() default cols
					if ( aRow["LastModifiedDate"] == System.DBNull.Value ) aRow["LastModifiedDate"] = System.DateTime.UtcNow;
				} );
			}
			// Relation info is fetched from the entity map by name and registered after the
			// defaults, so it is in place for all rows, new or loaded.
			AddRelation("Filter", base.EntityMap.GetRelationInfo("Filter"));
			AddRelation("UserPrm", base.EntityMap.GetRelationInfo("UserPrm"));
		}
        #endregion

        #region Attributes
		public virtual System.Guid RelFilterUserPRMUid
		{
			get
			{
				return GetRowValue<System.Guid>("RelFilterUserPRMUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("RelFilterUserPRMUid", value, true);
			}
		}

		/// <summary>
		/// Type gets no constructor default, so it must be set before IsComplete can return true.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return GetRowValue<string>("Type", true);
			}
			set
			{
				SetRowValue<string>("Type", value, true);
			}
		}

		/// <summary>
		/// The constructor fills SubType in for new rows, which satisfies the SubType check in
		/// IsComplete.
		/// </summary>
		public virtual string SubType
		{
			get
			{
				return GetRowValue<string>("SubType", true);
			}
			set
			{
				SetRowValue<string>("SubType", value, true);
			}
		}

		public virtual System.Guid FilterUid
		{
			get
			{
				return GetRowValue<System.Guid>("FilterUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("FilterUid", value, true);
			}
		}

		public virtual System.Guid UserPrmUid
		{
			get
			{
				return GetRowValue<System.Guid>("UserPrmUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("UserPrmUid", value, true);
			}
		}

		/// <value>
		/// System property that shows identity of the last broker to manipulate this object.
		/// </value>
		/// <returns>System.Guid</returns>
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
		
		/// <value>
		/// System property that shows the date that the object was last modified.
		/// </value>
		/// <returns>System.DateTime</returns>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				System.DateTime retVal = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// DateTime.MinValue passes through unconverted in both directions, so an unset
				// value is not shifted by the local offset. For example, a stored 12:00 UTC reads
				// as 14:00 on a UTC+2 machine.
				if ( retVal != DateTime.MinValue ) return retVal.ToLocalTime();
				return retVal;
			}
			set
			{
				System.DateTime newVal = ( System.DateTime )Convert.ChangeType( value, typeof( System.DateTime ) );
				// ToUniversalTime treats a value of kind Unspecified as local time, so 14:00 set
				// on a UTC+2 machine is stored as 12:00.
				SetRowValue<System.DateTime>("LastModifiedDate", newVal == DateTime.MinValue ? newVal : newVal.ToUniversalTime(), true);
			}
		}
        #endregion

		#region Preferred Relation Filter
		public virtual ListFilter Filter
		{
			get
			{
				// Only reading the key is done under the read lock; the object is then resolved
				// outside it through GetRelatedObject by table name. A DBNull key returns null.
				object relationkey = Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, delegate()
				{
					return Row["FilterUid"];
				} );
				if ( relationkey != System.DBNull.Value )
				{
					return ( ListFilter )GetRelatedObject("ListFilter", relationkey);
				}
				return null;
			}
			set
			{
				// Copies the related object's FilterUid into this row's FilterUid column.
				SetRelatedObject( value, "FilterUid", "FilterUid" );
			}
		}

		/// <summary>
		/// Gets or sets the object related to this instance by the Filter preferred relation.
		/// </summary>
		public virtual ListFilter FilterPreferred
		{
			get
			{
				// Unlike Filter, the whole lookup runs inside the read lock and loads through
				// GetObjectFromTable with LoadRules.Preferred.
				return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, delegate()
				{
					object relationkey = Row["FilterUid"];
					if ( relationkey != System.DBNull.Value )
					{
						return	Context.GetObjectFromTable<ListFilter>( relationkey, 
							ObjectContext.LoadRules.Preferred);
					}
					return null;
				} );
			}
			set
			{
				SetRelatedObject( value, "FilterUid", "FilterUid" );
			}
		}
		#endregion Preferred Relation Filter


		#region Preferred Relation UserPrm
		public virtual UserPRM UserPrm
		{
			get
			{
				object relationkey = Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, delegate()
				{
					return Row["UserPrmUid"];
				} );
				if ( relationkey != System.DBNull.Value )
				{
					return ( UserPRM )GetRelatedObject("UserPRM", relationkey);
				}
				return null;
			}
			set
			{
				// The related UserPRM's PersonUid is written into this row's UserPrmUid column.
				SetRelatedObject( value, "UserPrmUid", "PersonUid" );
			}
		}

		/// <summary>
		/// Gets or sets the object related to this instance by the UserPrm preferred relation.
		/// </summary>
		public virtual UserPRM UserPrmPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, delegate()
				{
					object relationkey = Row["UserPrmUid"];
					if ( relationkey != System.DBNull.Value )
					{
						return	Context.GetObjectFromTable<UserPRM>( relationkey, 
							ObjectContext.LoadRules.Preferred);
					}
					return null;
				} );
			}
			set
			{
				SetRelatedObject( value, "UserPrmUid", "PersonUid" );
			}
		}
		#endregion Preferred Relation UserPrm
		
        #region Utility
		/// <summary>
		/// Returns true when the current value of the given property <b>in the database</b> is DBNull.
		/// It does not check for current edits in this object.
		/// </summary>
		/// <param name="propName">A value from the PropertyName enum.</param>
		/// <returns>True if the db value is DBNull.</returns>
		public override bool IsDBNullValue(string propName)
		{
			// Names that are not one of the seven columns, including relation names, return false
			// instead of throwing.
			return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, delegate()
			{
				switch (propName)
				{
				case "RelFilterUserPRMUid":
					return Row["RelFilterUserPRMUid"] == System.DBNull.Value;
				case "Type":
					return Row["Type"] == System.DBNull.Value;
				case "SubType":
					return Row["SubType"] == System.DBNull.Value;
				case "FilterUid":
					return Row["FilterUid"] == System.DBNull.Value;
				case "UserPrmUid":
					return Row["UserPrmUid"] == System.DBNull.Value;
				case "LastModifiedByUid":
					return Row["LastModifiedByUid"] == System.DBNull.Value;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == System.DBNull.Value;
				default:
					return false;
				}
			} );
		}

		/// <summary>
		/// Returns true when all non-defaulted, non-nullable properties have been set to non-null values.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// Checks five columns: the key, Type, SubType, FilterUid and UserPrmUid.
				// LastModifiedByUid and LastModifiedDate are not checked.
				return Row["RelFilterUserPRMUid"] != System.DBNull.Value && 
					Row["Type"] != System.DBNull.Value && 
					Row["SubType"] != System.DBNull.Value && 
					Row["FilterUid"] != System.DBNull.Value && 
					Row["UserPrmUid"] != System.DBNull.Value;
			}
		}
        #endregion

		#region Convenience
		/// <summary>
		/// Convenience method for obtaining a property value. Returns DBNull as .NET null.
		/// </summary>
		public override object GetProperty( string propName )
		{
			switch (propName)
			{
			case "RelFilterUserPRMUid":
				// The Guid properties are returned through their getters without a DBNull check.
				// Type, SubType and LastModifiedDate return null when DBNull.
				return RelFilterUserPRMUid;
			case "Type":
				return Row["Type"] == System.DBNull.Value ? null : (object)Type;
			case "SubType":
				return Row["SubType"] == System.DBNull.Value ? null : (object)SubType;
			case "FilterUid":
				return FilterUid;
			case "UserPrmUid":
				return UserPrmUid;
			case "LastModifiedByUid":
				return LastModifiedByUid;
			case "LastModifiedDate":
				// Goes through the getter, so the value is returned in local time.
				return Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)LastModifiedDate;
			case "Filter":
				return Filter;
			case "UserPrm":
				return UserPrm;
			default: 
				return base.GetProperty( propName );
			}
		}

		/// <summary>
		/// Convenience method for setting a property value. .NET null is stored as DBNull.
		/// </summary>
		public override void SetProperty( string propName, object value )
		{
			switch (propName)
			{
			case "RelFilterUserPRMUid":
				// For Guid properties, null is stored as Guid.Empty through the setter, not as
				// DBNull.
				RelFilterUserPRMUid = (value == null) ? System.Guid.Empty : (System.Guid) Convert.ChangeType( value, typeof( System.Guid ) );
				break;
			case "Type":
				if (value == null) {
					// Null for a string or date column writes DBNull straight into the row under
					// the write lock, bypassing the property setter.
					Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate()
					{
						return Row["Type"] = System.DBNull.Value;
					} );
				} else {
					Type = (string) Convert.ChangeType( value, typeof( string ) );
				}
				break;
			case "SubType":
				if (value == null) {
					Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate()
					{
						return Row["SubType"] = System.DBNull.Value;
					} );
				} else {
					SubType = (string) Convert.ChangeType( value, typeof( string ) );
				}
				break;
			case "FilterUid":
				FilterUid = (value == null) ? System.Guid.Empty : (System.Guid) Convert.ChangeType( value, typeof( System.Guid ) );
				break;
			case "UserPrmUid":
				UserPrmUid = (value == null) ? System.Guid.Empty : (System.Guid) Convert.ChangeType( value, typeof( System.Guid ) );
				break;
			case "LastModifiedByUid":
				LastModifiedByUid = (value == null) ? System.Guid.Empty : (System.Guid) Convert.ChangeType( value, typeof( System.Guid ) );
				break;
			case "LastModifiedDate":
				if (value == null) {
					Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate()
					{
						return Row["LastModifiedDate"] = System.DBNull.Value;
					} );
				} else {
					// Uses the property setter, so the value is converted to UTC before storage.
					LastModifiedDate =  (System.DateTime) Convert.ChangeType( value, typeof( System.DateTime ) ) ;
				}
				break;
			default:
				// Relation names and any other names go to the base implementation.
				base.SetProperty( propName, value );
				break;
			}
		}
		#endregion
	}
	#endregion
}
