/*
 * Wraps a DataRow of the RelCacheMachineProvider table as a typed entity that links one cache
 * machine uid to one provider uid and carries last-modified audit values. The constructor fills
 * defaults on newly created rows under the table's write lock and registers the Provider and
 * CacheMachine relations. Scalar properties read and write row columns through GetRowValue and
 * SetRowValue. Relation getters read the foreign key from the row under the table's read lock and
 * resolve the related object from it. GetProperty and SetProperty let generic code reach the same
 * values by column name, and LastModifiedDate is held in UTC in the row but exposed in local time.
 */
#pragma warning disable 108, 1591, 1573
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;

	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	
	[ExcludeFromCodeCoverage]
	public class RelCacheMachineProviderBase : EntityObject<RelCacheMachineProvider>
	{

		// constructor
		public RelCacheMachineProviderBase(DataRow aRow, ObjectContext aContext): base(aRow, aContext)
		{
			// Only new objects get defaults. Each DBNull check leaves a value already in the row,
			// such as a key passed at creation, untouched. Despite the indentation, the two checks
			// are independent statements, so LastModifiedDate is defaulted whether or not the key
			// was.
			if (IsCreated)
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
				if (this.Row["CacheMachineProviderUid"] == System.DBNull.Value)
					this.Row["CacheMachineProviderUid"] = Guid.NewGuid();
					if (this.Row["LastModifiedDate"] == System.DBNull.Value)
						this.Row["LastModifiedDate"] = DateTime.UtcNow;

			});
			// Add Relations
			this.AddRelation("Provider", EntityMap.GetRelationInfo("Provider"));
			// These names are looked up in the entity map, so they must match the relation names
			// the map defines.
			this.AddRelation("CacheMachine", EntityMap.GetRelationInfo("CacheMachine"));

		}
		
	

		public virtual Guid CacheMachineProviderUid
		{
			get
			{
				return this.GetRowValue<Guid>("CacheMachineProviderUid", false);
			}
			set
			{
				this.SetRowValue<Guid>("CacheMachineProviderUid", value, true);
			}
		}

		public virtual Guid CacheMachineUid
		{
			get
			{
				return this.GetRowValue<Guid>("CacheMachineUid", false);
			}
			set
			{
				this.SetRowValue<Guid>("CacheMachineUid", value, true);
			}
		}


		public virtual Guid ProviderUid
		{
			get
			{
				return this.GetRowValue<Guid>("ProviderUid", false);
			}
			set
			{
				this.SetRowValue<Guid>("ProviderUid", value, true);
			}
		}





		    public virtual Guid LastModifiedByUid
        {
			get
			{
				return this.GetRowValue<Guid>("LastModifiedByUid", false);
			}
			set
			{
				this.SetRowValue<Guid>("LastModifiedByUid", value, false);
			}
        }
        /// <summary>
        /// The getter returns DateTime.MinValue unconverted as the no-value marker and converts
        /// anything else from stored UTC to local time. The setter does the reverse, so at UTC+2
        /// setting 10:00 stores 08:00 and reading gives 10:00 again. This matches the
        /// DateTime.UtcNow default the constructor writes.
        /// </summary>
        public virtual DateTime LastModifiedDate
        {
			get
			{
				DateTime dt = this.GetRowValue<DateTime>("LastModifiedDate", true);
					
				if (dt != DateTime.MinValue)
					return dt.ToLocalTime();
				else
					return dt;
			}
			set
			{
				DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				this.SetRowValue<DateTime>("LastModifiedDate", ((dt == DateTime.MinValue) ? dt : dt.ToUniversalTime()), true);
			}
        }





		/// <summary>
		/// Only the foreign-key read runs under the read lock; the lookup happens after the lock is
		/// released. A DBNull key gives null. The setter links through ProviderUid on this row and
		/// PersonUid on the provider.
		/// </summary>
		public virtual Provider Provider
		{
			get
			{
				object tempFkRowValue = EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, delegate { return this.Row["ProviderUid"]; } );
				
				if (tempFkRowValue != System.DBNull.Value)
				{
						return (Provider)GetRelatedObject("Provider", tempFkRowValue);
				}
				return null;
			}
			set
			{
					SetRelatedObject(value, "ProviderUid", "PersonUid");
			}
		}


		/// <summary>
		/// Unlike Provider, the whole lookup runs inside the read lock and loads through the
		/// context with LoadRules.Preferred.
		/// </summary>
		public virtual Provider ProviderPreferred
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, delegate
				{
					object tempFkRowValue = this.Row["ProviderUid"];
				
					if (tempFkRowValue != System.DBNull.Value)
					{
							return this.Context.GetObjectFromTable<Provider>(tempFkRowValue, ObjectContext.LoadRules.Preferred);
					}
					return null;
				} );
			}
			set
			{
					SetRelatedObject(value, "ProviderUid", "PersonUid");
			}
		}


		public virtual ListCacheMachine CacheMachine
		{
			get
			{
				object tempFkRowValue = EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, delegate { return this.Row["CacheMachineUid"]; } );
				
				if (tempFkRowValue != System.DBNull.Value)
				{
						return (ListCacheMachine)GetRelatedObject("ListCacheMachine", tempFkRowValue);
				}
				return null;
			}
			set
			{
					SetRelatedObject(value, "CacheMachineUid", "CacheMachineUid");
			}
		}


		public virtual ListCacheMachine CacheMachinePreferred
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, delegate
				{
					object tempFkRowValue = this.Row["CacheMachineUid"];
				
					if (tempFkRowValue != System.DBNull.Value)
					{
							return this.Context.GetObjectFromTable<ListCacheMachine>(tempFkRowValue, ObjectContext.LoadRules.Preferred);
					}
					return null;
				} );
			}
			set
			{
					SetRelatedObject(value, "CacheMachineUid", "CacheMachineUid");
			}
		}


		/// <summary>
		/// The column is read under the table's read lock; unknown names report false rather than
		/// throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, delegate
			{
				switch (propName)
				{
					case "CacheMachineProviderUid":
						return (this.Row["CacheMachineProviderUid"] == System.DBNull.Value);
					case "CacheMachineUid":
						return (this.Row["CacheMachineUid"] == System.DBNull.Value);
					case "ProviderUid":
						return (this.Row["ProviderUid"] == System.DBNull.Value);
					case "LastModifiedByUid":
						return (this.Row["LastModifiedByUid"] == System.DBNull.Value);
					case "LastModifiedDate":
						return (this.Row["LastModifiedDate"] == System.DBNull.Value);
					default:
						return false;
				}
			} );
		}

		/// <summary>
		/// Only the key and the two foreign keys decide completeness; LastModifiedByUid and
		/// LastModifiedDate may be DBNull on a complete row.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				if ((Row["CacheMachineProviderUid"] == System.DBNull.Value)
					|| (Row["CacheMachineUid"] == System.DBNull.Value)
					|| (Row["ProviderUid"] == System.DBNull.Value)
				) return false;
				return true;
			}
		}

		/// <summary>
		/// LastModifiedDate gives null for a DBNull column instead of DateTime.MinValue, so generic
		/// callers can tell an unset date apart; the GUID columns always give a Guid. Unknown names
		/// go to the base class.
		/// </summary>
		public override Object GetProperty(string propName)
		{
			switch (propName)
			{
				case "CacheMachineProviderUid":
					return this.CacheMachineProviderUid;
				case "CacheMachineUid":
					return this.CacheMachineUid;
				case "ProviderUid":
					return this.ProviderUid;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "LastModifiedDate":
					return (Row["LastModifiedDate"] == System.DBNull.Value) ? null : (object) this.LastModifiedDate;
				case "Provider":
					return this.Provider;
				case "CacheMachine":
					return this.CacheMachine;

				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Null GUIDs become Guid.Empty. Convert.ChangeType returns a Guid that is passed in
		/// unchanged but throws InvalidCastException for a string, since string conversion to Guid
		/// is not supported. A null LastModifiedDate writes DBNull straight into the row under the
		/// write lock, skipping the UTC conversion of the property setter.
		/// </summary>
		public override void SetProperty(string propName, Object value)
		{
			switch (propName)
			{
				case "CacheMachineProviderUid":
					this.CacheMachineProviderUid = (Guid)Convert.ChangeType( value == null ? Guid.Empty : value , typeof(Guid));
					break;
				case "CacheMachineUid":
					this.CacheMachineUid = (Guid)Convert.ChangeType( value == null ? Guid.Empty : value , typeof(Guid));
					break;
				case "ProviderUid":
					this.ProviderUid = (Guid)Convert.ChangeType( value == null ? Guid.Empty : value , typeof(Guid));
					break;
				case "LastModifiedByUid":
					this.LastModifiedByUid = (Guid)Convert.ChangeType( value == null ? Guid.Empty : value , typeof(Guid));
					break;
				case "LastModifiedDate":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["LastModifiedDate"] = System.DBNull.Value;} );
					else
						this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;

				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}
	
	
}
#pragma warning restore 108, 1591, 1573
