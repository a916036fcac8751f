/*
 * Wraps one DataRow of a UserTileConfiguration table as a typed entity that ties a user to a tile
 * configuration. For a newly created row, the constructor fills the key, Inactive, UserDefined and
 * LastModifiedDate if they are still null, then registers the TileConfiguration and User
 * relations. Typed properties read and write row values through the base class, and the relation
 * getters turn the TileConfigurationUid and UserUid foreign keys into related objects. Several row
 * accesses run under the context's entity lock, keyed by table name. GetProperty and SetProperty
 * give name-based access that routes through the typed properties.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Runtime.Versioning;


#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class UserTileConfigurationBase: Neo.Framework.EntityObject< UserTileConfiguration >
	{
		public UserTileConfigurationBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext)
		{
			// Defaults are applied only to new rows and only to columns still null, so values
			// given at creation are kept. A fresh row gets a new GUID key, Inactive false,
			// UserDefined 1 and the current UTC time, which leaves TileConfigurationUid and
			// UserUid as the only columns IsComplete still needs.
			if(IsCreated)
			{
				// The write lock is keyed by this entity's table name, so other code that locks
				// the same table name waits while the defaults are written.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if(Row["UserTileConfigurationUid"] == System.DBNull.Value)
						Row["UserTileConfigurationUid"] = System.Guid.NewGuid();
					if(Row["Inactive"] == System.DBNull.Value)
						Row["Inactive"] = false;
					if(Row["UserDefined"] == System.DBNull.Value)
						Row["UserDefined"] = (short)1;
					if(Row["LastModifiedDate"] == System.DBNull.Value)
						Row["LastModifiedDate"] = System.DateTime.UtcNow;
				});
			}

			//Create a bi-directional many-to-one relationship
			AddRelation("TileConfiguration", base.EntityMap.GetRelationInfo("TileConfiguration"));
			//Create a bi-directional many-to-one relationship
			AddRelation("User", base.EntityMap.GetRelationInfo("User"));
		}

		#region Values

		public virtual System.Guid UserTileConfigurationUid
		{
			get
			{
				return GetRowValue<System.Guid>("UserTileConfigurationUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("UserTileConfigurationUid", value, true);
			}
		}

		public virtual System.Guid TileConfigurationUid
		{
			get
			{
				return GetRowValue<System.Guid>("TileConfigurationUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("TileConfigurationUid", value, true);
			}
		}

		public virtual System.Guid UserUid
		{
			get
			{
				return GetRowValue<System.Guid>("UserUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("UserUid", value, true);
			}
		}

		public virtual System.String Data
		{
			get
			{
				return GetRowValue<System.String>("Data", false);
			}
			set
			{
				SetRowValue<System.String>("Data", value, false);
			}
		}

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

		public virtual System.Int16 UserDefined
		{
			get
			{
				return GetRowValue<System.Int16>("UserDefined", true);
			}
			set
			{
				SetRowValue<System.Int16>("UserDefined", value, true);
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
				// The value is stored in UTC and returned as local time; DateTime.MinValue passes
				// through unchanged in both directions, so an unset value is not shifted. For
				// example, on a UTC+2 machine a stored 08:00 reads back as 10:00.
				System.DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return dt == DateTime.MinValue? dt : dt.ToLocalTime();
			}
			set
			{
				// Setting local 10:00 on a UTC+2 machine stores 08:00; ToUniversalTime treats a
				// value whose Kind is Unspecified as local.
				System.DateTime dt = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
			}
		}

		
		public virtual cyviRix.Prm.BusinessObject.ListTileConfiguration TileConfiguration
		{
			get
			{
				// Only the foreign key read is done under the read lock, and the related object is
				// looked up outside it. A DBNull key gives null.
				object fkValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => this.Row["TileConfigurationUid"]);
				if(fkValue != System.DBNull.Value)
					return (cyviRix.Prm.BusinessObject.ListTileConfiguration)GetRelatedObject(typeof(cyviRix.Prm.BusinessObject.ListTileConfiguration).Name, fkValue);
				return null;
			}
			set
			{
				SetRelatedObject(value, "TileConfigurationUid", "TileConfigurationUid");
			}
		}

		public virtual cyviRix.Prm.BusinessObject.ListTileConfiguration TileConfigurationPreferred
		{
			get
			{
				// Unlike TileConfiguration, the whole lookup, including loading with the Preferred
				// load rule, runs inside the read lock.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object fkValue = Row["TileConfigurationUid"];
					if(fkValue != System.DBNull.Value)
						return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListTileConfiguration>(fkValue,Neo.Core.ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "TileConfigurationUid", "TileConfigurationUid");
			}
		}
		public virtual cyviRix.Prm.BusinessObject.UserPRM User
		{
			get
			{
				object fkValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => this.Row["UserUid"]);
				if(fkValue != System.DBNull.Value)
					return (cyviRix.Prm.BusinessObject.UserPRM)GetRelatedObject(typeof(cyviRix.Prm.BusinessObject.UserPRM).Name, fkValue);
				return null;
			}
			set
			{
				// Pairs this row's UserUid column with the PersonUid column of the UserPRM object,
				// the key the User getter looks up by.
				SetRelatedObject(value, "UserUid", "PersonUid");
			}
		}

		public virtual cyviRix.Prm.BusinessObject.UserPRM UserPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object fkValue = Row["UserUid"];
					if(fkValue != System.DBNull.Value)
						return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.UserPRM>(fkValue,Neo.Core.ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "UserUid", "PersonUid");
			}
		}
		#endregion
		#region Derived properties

		public override bool IsDBNullValue(string propName)
		{
			// Unknown property names report false rather than throwing.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
			switch (propName) {
				case "UserTileConfigurationUid":
					return Row["UserTileConfigurationUid"] == System.DBNull.Value;
				case "TileConfigurationUid":
					return Row["TileConfigurationUid"] == System.DBNull.Value;
				case "UserUid":
					return Row["UserUid"] == System.DBNull.Value;
				case "Data":
					return Row["Data"] == System.DBNull.Value;
				case "Inactive":
					return Row["Inactive"] == System.DBNull.Value;
				case "UserDefined":
					return Row["UserDefined"] == System.DBNull.Value;
				case "LastModifiedByUid":
					return Row["LastModifiedByUid"] == System.DBNull.Value;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == System.DBNull.Value;
				default:
					return false;
			}});

		}


		/// <summary>
		/// Data, LastModifiedByUid and LastModifiedDate are not checked, so a row that has only the
		/// key, both foreign keys, Inactive and UserDefined set counts as complete.
		/// </summary>
		public override bool IsComplete
		{
			get
			{

				if ( Row["UserTileConfigurationUid"] == System.DBNull.Value ) return false;
				if ( Row["TileConfigurationUid"] == System.DBNull.Value ) return false;
				if ( Row["UserUid"] == System.DBNull.Value ) return false;
				if ( Row["Inactive"] == System.DBNull.Value ) return false;
				if ( Row["UserDefined"] == System.DBNull.Value ) return false;
				return true;
			}
		}

		#endregion

		#region Property Getters and setters

		/// <summary>
		/// Nullable columns return null when the cell holds DBNull and the boxed value otherwise,
		/// while GUID columns go straight through their typed getters. LastModifiedDate comes back
		/// in local time through its property, and the two relation names return related objects.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "UserTileConfigurationUid":
					return this.UserTileConfigurationUid;
				case "TileConfigurationUid":
					return this.TileConfigurationUid;
				case "UserUid":
					return this.UserUid;
				case "Data":
					return (Row["Data"]) == System.DBNull.Value? null:(System.String)Data;
				case "Inactive":
					return (Row["Inactive"]) == System.DBNull.Value? null:(System.Boolean?)Inactive;
				case "UserDefined":
					return (Row["UserDefined"]) == System.DBNull.Value? null:(System.Int16?)UserDefined;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "LastModifiedDate":
					return (Row["LastModifiedDate"]) == System.DBNull.Value? null:(System.DateTime?)LastModifiedDate;
                case "TileConfiguration":
                    return TileConfiguration;
                case "User":
                    return User;
                default:
                    return base.GetProperty(propName);
			}
		}

		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "UserTileConfigurationUid":
					// A null value becomes Guid.Empty before conversion, so the column is set to
					// the empty GUID rather than DBNull; a Guid value passes through
					// Convert.ChangeType unchanged.
					this.UserTileConfigurationUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "TileConfigurationUid":
					this.TileConfigurationUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "UserUid":
					this.UserUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "Data":
					// Null writes DBNull straight into the row under the write lock, bypassing the
					// typed setter. Other values are converted first; for example, an int 2 for
					// UserDefined becomes short 2.
					if(value == null ) 
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Data"] = System.DBNull.Value);
					else
						Data = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "Inactive":
					if(value == null ) 
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = System.DBNull.Value);
					else
						Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "UserDefined":
					if(value == null ) 
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = System.DBNull.Value);
					else
						UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					break;
				case "LastModifiedByUid":
					this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "LastModifiedDate":
					if(value == null ) 
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value);
					else
						LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;
				default:
					// Names not handled here, including TileConfiguration and User, go to the base
					// implementation.
					base.SetProperty(propName, value);
					break;
			}
		}

		#endregion
	}
}
