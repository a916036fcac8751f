/*
 * Typed wrapper over one DataRow of the eClaimEvents table. Each property reads or writes a named
 * column through GetRowValue and SetRowValue, and GetProperty and SetProperty map property-name
 * strings onto the same columns. Direct Row writes and the nullable and DBNull checks are wrapped
 * in the context's read or write lock, keyed on the table name. Dates are stored as UTC and
 * returned as local time, with DateTime.MinValue passed through unconverted. For a newly created
 * row, the constructor fills the key and both dates wherever they are still DBNull.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;

	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	[ExcludeFromCodeCoverage]
	public class eClaimEventsBase : EntityObject<eClaimEvents>
	{
		public eClaimEventsBase( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{
            // Runs only when IsCreated is true, so loaded rows are not touched. Each default is
            // written only if the column is still DBNull, which keeps any value already present.
            if (IsCreated)
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (Row["eClaimEventUid"] == DBNull.Value) Row["eClaimEventUid"] = Guid.NewGuid();
                    if (Row["createDate"] == DBNull.Value) Row["createDate"] = DateTime.UtcNow;
                    if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
                });
            }
		}

		public virtual Guid eClaimEventUid
		{
			get
			{ 
				return GetRowValue<Guid>("eClaimEventUid", false);
			}
			set
			{
				SetRowValue<Guid>("eClaimEventUid", value, true);
			}
		}

		public virtual Guid eClaimSessionUid
		{
			get
			{ 
				return GetRowValue<Guid>("eClaimSessionUid", false);
			}
			set
			{
				SetRowValue<Guid>("eClaimSessionUid", value, true);
			}
		}

		public virtual String label
		{
			get
			{ 
				return GetRowValue<String>("label", false);
			}
			set
			{
				SetRowValue<String>("label", value, false);
			}
		}

		public virtual String description
		{
			get
			{ 
				return GetRowValue<String>("description", false);
			}
			set
			{
				SetRowValue<String>("description", value, false);
			}
		}

		public virtual DateTime createDate
		{
			get
			{ 
                // MinValue is returned unchanged. Any other value is converted with ToLocalTime,
                // which treats it as UTC unless its Kind is already Local. For example, a stored
                // 12:00 reads as 14:00 on a machine two hours ahead of UTC.
                var date = GetRowValue<DateTime>("createDate", false);
                return date == DateTime.MinValue ? date : date.ToLocalTime();
			}
			set
			{
                // The value is converted with ToUniversalTime before storage, which treats an
                // Unspecified-kind value as local. So 14:00 entered at two hours ahead is stored
                // as 12:00, while MinValue is stored as is.
                DateTime dateValue = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<DateTime>("createDate", dateValue == DateTime.MinValue ? dateValue : dateValue.ToUniversalTime(), false);
			}
		}

		/// <summary>
		/// Nullable view of createDate: DBNull reads as null, and any other value is returned
		/// through the createDate getter, already converted to local time.
		/// </summary>
		public virtual DateTime? createDateNull
		{
			get
			{
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var value = Row["createDate"];
				    if ( value == DBNull.Value ) return null;
				    return (DateTime?)this.createDate;
                });
			}
			set
			{
                // Null writes DBNull directly; a value goes through the createDate setter so it
                // receives the same UTC conversion.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (!value.HasValue) Row["createDate"] = DBNull.Value;
                    else this.createDate = value.Value;
                });
			}
		}

		public virtual Guid LastModifiedByUid
		{
			get
			{ 
				return GetRowValue<Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<Guid>("LastModifiedByUid", value, false);
			}
		}

		public virtual DateTime LastModifiedDate
		{
			get
			{ 
                // Same MinValue and local-time handling as createDate.
                var date = GetRowValue<DateTime>( "LastModifiedDate", true);
                return date == DateTime.MinValue ? date : date.ToLocalTime();
			}
			set
			{
                DateTime dateValue = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                // Same UTC conversion as createDate before the value is written.
                SetRowValue<DateTime>("LastModifiedDate", dateValue == DateTime.MinValue ? dateValue : dateValue.ToUniversalTime(), true);
			}
		}

		/// <summary>
		/// Checks the raw row under the read lock. Unknown names return false rather than throwing,
		/// so a misspelled name reads as not null.
		/// </summary>
		public override bool IsDBNullValue( String propName )
		{
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "eClaimEventUid": return Row["eClaimEventUid"] == DBNull.Value;
                    case "eClaimSessionUid": return Row["eClaimSessionUid"] == DBNull.Value;
                    case "label": return Row["label"] == DBNull.Value;
                    case "description": return Row["description"] == DBNull.Value;
                    case "createDate": return Row["createDate"] == DBNull.Value;
                    case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
                    case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
                    default: return false;
                }
            });
		}

		/// <summary>
		/// Only eClaimEventUid and eClaimSessionUid are checked; every other column may be DBNull
		/// and the object still counts as complete.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				if ( Row["eClaimEventUid"] == DBNull.Value ) return false;
				if ( Row["eClaimSessionUid"] == DBNull.Value ) return false;
				return true;
			}
		}

		/// <summary>
		/// Nullable columns return null for DBNull, so callers can tell an unset column from a
		/// value. The three Guid columns are returned through their typed getters with no DBNull
		/// check.
		/// </summary>
		public override object GetProperty( string propName )
		{
			switch( propName )
			{
				case "eClaimEventUid": return this.eClaimEventUid;
				case "eClaimSessionUid": return this.eClaimSessionUid;
				case "label": return Row["label"] == DBNull.Value ? null : this.label;
				case "description": return Row["description"] == DBNull.Value ? null : this.description;
				case "createDate": return Row["createDate"] == DBNull.Value ? null : (object)this.createDate;
				case "LastModifiedByUid": return this.LastModifiedByUid;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate;
				default: return base.GetProperty( propName );
			}
		}

		public override void SetProperty( string propName, object value )
		{
			switch( propName )
			{
				// A null input becomes Guid.Empty rather than DBNull. Any other value goes through
				// Convert.ChangeType, which throws if it cannot produce a Guid.
				case "eClaimEventUid": this.eClaimEventUid = (System.Guid)Convert.ChangeType( value == null ? System.Guid.Empty : value,typeof(System.Guid) ); break;
				case "eClaimSessionUid": this.eClaimSessionUid = (System.Guid)Convert.ChangeType( value == null ? System.Guid.Empty : value,typeof(System.Guid) ); break;
				case "label":
					// For the nullable columns, null writes DBNull under the write lock and
					// returns at once, skipping the typed setter.
					if ( value == null )
					{
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["label"] = DBNull.Value; });
						return;
					}
					this.label = (System.String)Convert.ChangeType( value,typeof(System.String) );
					break;
				case "description":
					if ( value == null )
					{
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["description"] = DBNull.Value; });
						return;
					}
					this.description = (System.String)Convert.ChangeType( value,typeof(System.String) );
					break;
				case "createDate":
					if ( value == null )
					{
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["createDate"] = DBNull.Value; });
						return;
					}
					// Non-null dates go through the typed setter, so they are converted to UTC
					// before storage.
					this.createDate = (DateTime)Convert.ChangeType( value,typeof(System.DateTime) );
					break;
				case "LastModifiedByUid": this.LastModifiedByUid = (System.Guid)Convert.ChangeType( value == null ? System.Guid.Empty : value,typeof(System.Guid) ); break;
				case "LastModifiedDate":
					if ( value == null )
					{
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; });
						return;
					}
					this.LastModifiedDate = (DateTime)Convert.ChangeType( value,typeof(System.DateTime) );
					break;
				// Names not handled here go to the base class.
				default: base.SetProperty( propName, value); break;
			}
		}
	}
}
