/*
 * Wraps one DataRow of a fund type entity and exposes its nine columns as typed properties, along
 * with relation collections to AccountPeriod and SuperbillProcedure rows. The constructor fills
 * defaults into a newly created row, then registers both relations using relation infos from the
 * entity map, so the relation names must match keys there. GetProperty, SetProperty and
 * IsDBNullValue give access by column name, translating between DBNull in the row and null for
 * callers. Direct row writes that bypass the typed setters, and the DBNull checks, run inside the
 * context's EntityObjectLock keyed on the table name.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Xml.Serialization;
using Neo;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
namespace cyviRix.Prm.BusinessObject
{		
	[ExcludeFromCodeCoverage]
	public class ListFundTypeBase : EntityObject<ListFundType>
	{

        /// <summary>
        /// Relation collections built once in the constructor and returned by the read-only
        /// properties further down.
        /// </summary>
        private readonly AccountPeriodRelation _AccountPeriodFundType;

        private readonly SuperbillProcedureRelation _SuperbillProcedureOverrideFundType;
		/// <summary>
		/// Only a newly created row gets defaults, and only for columns still DBNull, so values
		/// already on the row are kept. For example, a new row with nothing set gets a new Guid
		/// key, Inactive false, LastModifiedDate set to the current UTC time, and UserDefined 1.
		/// </summary>
		public ListFundTypeBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) 
	    {
            if (this.IsCreated)
            {
                // The write lock is taken on emap.TableName, the same key SetProperty and
                // IsDBNullValue use for this table.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (this.Row["FundTypeUid"] == System.DBNull.Value)
                        this.Row["FundTypeUid"] = System.Guid.NewGuid();
                    if (this.Row["Inactive"] == System.DBNull.Value)
                        this.Row["Inactive"] = false;
                    if (this.Row["LastModifiedDate"] == System.DBNull.Value)
                        this.Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    if (this.Row["UserDefined"] == System.DBNull.Value)
                        this.Row["UserDefined"] = 1;
                });
                
            }
			// Relations are added after the defaults; each name is used both for the relation
			// object and to look up its RelationInfo in the entity map.
			_AccountPeriodFundType = new AccountPeriodRelation(this, "AccountPeriodFundType", Rule.None, Rule.None);
			AddRelation<AccountPeriod>("AccountPeriodFundType", EntityMap.GetRelationInfo("AccountPeriodFundType"), _AccountPeriodFundType);
			_SuperbillProcedureOverrideFundType = new SuperbillProcedureRelation(this, "SuperbillProcedureOverrideFundType", Rule.None, Rule.None);
			AddRelation<SuperbillProcedure>("SuperbillProcedureOverrideFundType", EntityMap.GetRelationInfo("SuperbillProcedureOverrideFundType"), _SuperbillProcedureOverrideFundType);
	    }

        #region PROPERTIES 
	
                
        public virtual System.Guid FundTypeUid
        {
            get { return GetRowValue<System.Guid>("FundTypeUid", false); }
            set { SetRowValue<System.Guid>("FundTypeUid", value, true); }
        }
        
        public virtual string ExternalID
        {
            get { return GetRowValue<System.String>("ExternalID", false); }
            set { SetRowValue<System.String>("ExternalID", value, false); }
        }
        
        public virtual string Name
        {
            get { return GetRowValue<System.String>("Name", true); }
            set { SetRowValue<System.String>("Name", value, true); }
        }
        
        public virtual string ANSICode
        {
            get { return GetRowValue<System.String>("ANSICode", false); }
            set { SetRowValue<System.String>("ANSICode", value, false); }
        }
        
        public virtual string Notes
        {
            get { return GetRowValue<System.String>("Notes", false); }
            set { SetRowValue<System.String>("Notes", value, false); }
        }
        
        public virtual bool Inactive
        {
            get { return GetRowValue<System.Boolean>("Inactive", true); }
            set { SetRowValue<System.Boolean>("Inactive", value, true); }
        }
        
        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }
        
        /// <summary>
        /// The row holds UTC; the getter converts to local time and the setter converts back to
        /// UTC, treating a value of Unspecified kind as local. DateTime.MinValue passes through
        /// unconverted in both directions, so an unset value is not shifted by the zone offset.
        /// Example: in a UTC+2 zone, a stored 10:00 UTC reads as 12:00, and assigning 12:00 local
        /// stores 10:00 UTC.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get 
                {
                    var val = GetRowValue<System.DateTime>("LastModifiedDate", true);
                    if (val != DateTime.MinValue)
                        return val.ToLocalTime();
                    else
                        return val;
                }
            set 
                { 
                var val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<System.DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true); 
            }
        }
        
        public virtual System.Int16 UserDefined
        {
            get { return GetRowValue<System.Int16>("UserDefined", true); }
            set { SetRowValue<System.Int16>("UserDefined", value, true); }
        }
        
        #endregion
        
        public AccountPeriodRelation AccountPeriodFundType
        {
        	get { return _AccountPeriodFundType; }
        }
        
        public SuperbillProcedureRelation SuperbillProcedureOverrideFundType
        {
        	get { return _SuperbillProcedureOverrideFundType; }
        }
				    	
		/// <summary>
		/// Checks under a read lock on the table name; a name that is not one of the nine columns
		/// returns false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(String propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "FundTypeUid" : return this.Row["FundTypeUid"] == System.DBNull.Value;
					case "ExternalID" : return this.Row["ExternalID"] == System.DBNull.Value;
					case "Name" : return this.Row["Name"] == System.DBNull.Value;
					case "ANSICode" : return this.Row["ANSICode"] == System.DBNull.Value;
					case "Notes" : return this.Row["Notes"] == System.DBNull.Value;
					case "Inactive" : return this.Row["Inactive"] == System.DBNull.Value;
					case "LastModifiedByUid" : return this.Row["LastModifiedByUid"] == System.DBNull.Value;
					case "LastModifiedDate" : return this.Row["LastModifiedDate"] == System.DBNull.Value;
					case "UserDefined" : return this.Row["UserDefined"] == System.DBNull.Value;
					default : return false;			
				}
			});
		}
		
		/// <summary>
		/// True only when FundTypeUid, Name, Inactive and UserDefined are all non-null; ExternalID,
		/// ANSICode, Notes, LastModifiedByUid and LastModifiedDate are not checked.
		/// </summary>
		public override bool IsComplete
		{
			get 
			{
				return 
        
					this.Row["FundTypeUid"] != System.DBNull.Value &&
					this.Row["Name"] != System.DBNull.Value &&
					this.Row["Inactive"] != System.DBNull.Value &&
					this.Row["UserDefined"] != System.DBNull.Value &&
				true;
			}
		}
		
		/// <summary>
		/// Most columns return null when the row holds DBNull and the typed property value
		/// otherwise. FundTypeUid and LastModifiedByUid skip that check and always go through the
		/// typed getter. Unknown names fall through to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "FundTypeUid" : return FundTypeUid;
				case "ExternalID" : return this.Row["ExternalID"] == System.DBNull.Value ? null : (object) ExternalID;
				case "Name" : return this.Row["Name"] == System.DBNull.Value ? null : (object) Name;
				case "ANSICode" : return this.Row["ANSICode"] == System.DBNull.Value ? null : (object) ANSICode;
				case "Notes" : return this.Row["Notes"] == System.DBNull.Value ? null : (object) Notes;
				case "Inactive" : return this.Row["Inactive"] == System.DBNull.Value ? null : (object) Inactive;
				case "LastModifiedByUid" : return LastModifiedByUid;
				case "LastModifiedDate" : return this.Row["LastModifiedDate"] == System.DBNull.Value ? null : (object) LastModifiedDate;
				case "UserDefined" : return this.Row["UserDefined"] == System.DBNull.Value ? null : (object) UserDefined;
				default : return base.GetProperty(propName);
			}
		}
		
		/// <summary>
		/// A null value clears the column to DBNull under the write lock, except for the two Guid
		/// properties, where null becomes Guid.Empty. Other values pass through Convert.ChangeType
		/// first; for UserDefined, true becomes 1 and 70000 throws OverflowException.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				// Guid does not implement IConvertible, so Convert.ChangeType passes a Guid value
				// through unchanged but throws InvalidCastException for any other type, including
				// a Guid written as a string.
				case "FundTypeUid" : FundTypeUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "ExternalID" : if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => this.Row["ExternalID"] = System.DBNull.Value); else ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
				case "Name" : if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => this.Row["Name"] = System.DBNull.Value); else Name = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
				case "ANSICode" : if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => this.Row["ANSICode"] = System.DBNull.Value); else ANSICode = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
				case "Notes" : if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => this.Row["Notes"] = System.DBNull.Value); else Notes = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
				case "Inactive" : if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => this.Row["Inactive"] = System.DBNull.Value); else Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); break;
				case "LastModifiedByUid" : LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "LastModifiedDate" : if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => this.Row["LastModifiedDate"] = System.DBNull.Value); else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break;
				case "UserDefined" : if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => this.Row["UserDefined"] = System.DBNull.Value); else UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16)); break;
				default : base.SetProperty(propName, value); break;
			}
		}
	}	
}
