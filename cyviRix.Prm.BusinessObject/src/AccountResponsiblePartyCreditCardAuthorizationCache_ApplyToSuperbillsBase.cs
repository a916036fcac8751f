/*
 * Wraps one data row as an entity that links a record to a Superbill through the SuperbillUid
 * column, with LastModifiedDate and LastModifiedByUid alongside. The constructor registers the
 * Superbill relation, which both navigation properties then resolve from the raw key column. Dates
 * are stored in UTC and returned in local time. Several row reads and writes run under the
 * context's per-table lock. GetProperty and SetProperty map the three column names and the
 * relation name onto the typed members and pass any other name to the base class.
 */
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Xml.XPath;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbillsBase : EntityObject< AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills >
    {
        public AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbillsBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            bool isCreated = this.IsCreated;
			// Registers the "Superbill" relation with rules None and Cascade. The Superbill and
			// SuperbillPreferred properties rely on this registration being in place.
			AddRelation<Superbill>( "Superbill", emap.GetRelationInfo( "Superbill" ), new ObjectRelationBase<Superbill>( this, "Superbill", Rule.None, Rule.Cascade ) );
        }
        
        public virtual System.Guid SuperbillUid
		{
			get
			{
				return GetRowValue<System.Guid>( "SuperbillUid", false );
			}
			set
			{
				this.SetRowValue<System.Guid>( "SuperbillUid", value );
			}
		}
		
        public virtual System.DateTime LastModifiedDate
		{
			get
			{
				var currentValue = GetRowValue<System.DateTime>( "LastModifiedDate", true );
				// DateTime.MinValue is returned unconverted so it keeps marking an unset date
				// instead of shifting by the local offset.
				return currentValue == DateTime.MinValue ? currentValue : currentValue.ToLocalTime();
			}
			set
			{
				var newUtcValue = (DateTime)Convert.ChangeType( value, typeof( DateTime ) );
				// Values whose Kind is Local or Unspecified are treated as local and converted to
				// UTC, while Utc values are stored unchanged. MinValue is stored as is.
				this.SetRowValue<System.DateTime>( "LastModifiedDate", newUtcValue == DateTime.MinValue ? newUtcValue : newUtcValue.ToUniversalTime() );
			}
		}
		
        public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>( "LastModifiedByUid", false );
			}
			set
			{
				this.SetRowValue<System.Guid>( "LastModifiedByUid", value, false );
			}
		}
		
        public virtual Superbill Superbill
		{
			get
			{
				// The raw key is read under the table's read lock. DBNull gives null, and any
				// other value is resolved through the registered relation.
				var currentValue = Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => this.Row[ "SuperbillUid" ] );
				return currentValue == System.DBNull.Value ? null : (Superbill)this.GetRelatedObject( "Superbill", currentValue );
			}
			set
			{
				this.SetRelatedObject( value, "SuperbillUid", "SuperbillUid" );
			}
		}

		public virtual Superbill SuperbillPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => 
				{
					var currentValue = this.Row[ "SuperbillUid" ];
					// The null check and the lookup both run inside the read lock, and the object
					// is fetched from the context with the Preferred load rule.
					return currentValue == System.DBNull.Value ? null : this.Context.GetObjectFromTable< Superbill >( currentValue, ObjectContext.LoadRules.Preferred );
				});
			}
			set
			{
				this.SetRelatedObject( value, "SuperbillUid", "SuperbillUid" );
			}
		}

        /// <summary>
        /// Checks the column under the read lock. Any name other than the three columns returns
        /// false without consulting the base class.
        /// </summary>
        public override bool IsDBNullValue( string propName )
        {
            return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => 
            propName == "SuperbillUid" ? this.Row[ "SuperbillUid" ] == System.DBNull.Value :
            propName == "LastModifiedDate" ? this.Row[ "LastModifiedDate" ] == System.DBNull.Value :
            propName == "LastModifiedByUid" ? this.Row[ "LastModifiedByUid" ] == System.DBNull.Value : 
				false
			);
		}

        public override bool IsComplete
		{
            get
            {
                // The row counts as complete only once SuperbillUid holds a value.
                return !(Row[ "SuperbillUid" ] == System.DBNull.Value);
            }
        }
		
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "SuperbillUid": return SuperbillUid;
				// A DBNull date is returned as null so callers can tell it apart from a real date,
				// which comes back in local time.
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "Superbill": return this.Superbill;
				default: return base.GetProperty(propName);
			}
		}
		
        public override void SetProperty(string propName, object value)
        {
	        switch(propName)
			{
		        // Null becomes Guid.Empty rather than DBNull, and a boxed Guid passes through
		        // Convert.ChangeType unchanged.
		        case "SuperbillUid": SuperbillUid = value == null ? System.Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid)); break;
		        case "LastModifiedDate": 
		        	// Null clears the column to DBNull directly under the write lock, because the
		        	// typed setter cannot take null.
		        	if ( value == null )
					{
						Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => 
						{
							var current = Row[ "LastModifiedDate" ] = DBNull.Value;
							return current;
						});
					}
		        	else
		        	{
		        		LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
		        	}
		        	break;
		        case "LastModifiedByUid": LastModifiedByUid = value == null ? System.Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid)); break;
				default: base.SetProperty(propName, value); break;
			}
		}
    }
}
