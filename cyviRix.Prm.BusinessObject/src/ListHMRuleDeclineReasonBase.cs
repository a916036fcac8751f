/*
 * Holds one row of the ListHMRuleDeclineReason table as an entity whose typed properties read and
 * write DataRow columns through GetRowValue and SetRowValue. A new row gets defaults in the
 * constructor. LastModifiedDate is kept in UTC in the row and shown as local time. The name-keyed
 * GetProperty, SetProperty and IsDBNullValue mostly translate between DBNull in the row and null
 * for callers. Constructor defaults, IsDBNullValue and SetProperty's null writes run inside the
 * context's EntityObjectLock for emap.TableName.
 */
namespace cyviRix.Prm.BusinessObject 
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Reflection;
	using Neo.Framework;
	using Neo.Core;	

	/// <summary>
	/// Base class implementation of ListHMRuleDeclineReason object
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListHMRuleDeclineReasonBase : EntityObject<ListHMRuleDeclineReason>
	{
		public ListHMRuleDeclineReasonBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are applied only when IsCreated is true, so rows loaded from the database
			// keep their stored values, and a column already set on a new row is not overwritten.
			if (this.IsCreated)
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() 
				{
                    // Four columns get defaults: a fresh Guid key, Inactive false, the current UTC
                    // time and UserDefined 1. Name is left DBNull, so IsComplete stays false until
                    // it is set.
                    if (Row["MHRuleDeclineReasonUid"] == DBNull.Value) Row["MHRuleDeclineReasonUid"] = System.Guid.NewGuid();
                    if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
                    if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
                    if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = 1;
				});
			}
		}
		
		public virtual System.Guid MHRuleDeclineReasonUid
		{
			get { return GetRowValue<System.Guid>("MHRuleDeclineReasonUid", false); }
			set { SetRowValue<System.Guid>("MHRuleDeclineReasonUid", value, true); }			
		}
		
		public virtual string ExternalID
		{
			get { return GetRowValue<String>("ExternalID", false); }
			set { SetRowValue<String>("ExternalID", value, false); }			
		}
		
		public virtual string Name
		{
			get { return GetRowValue<String>("Name", true); }
			set { SetRowValue<String>("Name", value, true); }			
		}
		
		public virtual string Notes
		{
			get { return GetRowValue<String>("Notes", false); }
			set { SetRowValue<String>("Notes", value, false); }			
		}
		
		public virtual bool Inactive
		{
			get { return GetRowValue<Boolean>("Inactive", true); }
			set { SetRowValue<Boolean>("Inactive", value, true); }			
		}
		
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }			
		}
		
		public virtual DateTime LastModifiedDate
		{
			get 
			{
				// The row holds UTC and the getter converts to local time, so 12:00 stored reads
				// as 14:00 on a UTC+2 machine; DateTime.MinValue is passed through so an unset
				// date isn't shifted by the offset.
				DateTime value = GetRowValue<System.DateTime>("LastModifiedDate", true); 
				return (value == DateTime.MinValue ? value : value.ToLocalTime()); 
			}
			set 
			{ 
				// Reverses the getter: ToUniversalTime treats a Local or Unspecified value as
				// local, so 14:00 on a UTC+2 machine is stored as 12:00, while a Utc value and
				// DateTime.MinValue are stored unchanged.
				DateTime utcValue = (DateTime)Convert.ChangeType(value, typeof(System.DateTime)); ;
				SetRowValue<System.DateTime>(
					"LastModifiedDate", 
					utcValue == DateTime.MinValue ? utcValue : utcValue.ToUniversalTime() , 
					true);
			}
		}
		
		public virtual short UserDefined
		{
			get { return GetRowValue<Int16>("UserDefined", true); }
			set { SetRowValue<Int16>("UserDefined", value, true); }			
		}

		
		public override bool IsDBNullValue(string propName)
		{
			// The check runs under the read lock, and a name outside the eight columns returns
			// false rather than throwing.
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, delegate() { 		
			switch (propName)
			{
				case "MHRuleDeclineReasonUid": return Row["MHRuleDeclineReasonUid"] == DBNull.Value;
				case "ExternalID": return Row["ExternalID"] == DBNull.Value;
				case "Name": return Row["Name"] == DBNull.Value;
				case "Notes": return Row["Notes"] == DBNull.Value;
				case "Inactive": return Row["Inactive"] == DBNull.Value;
				case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
				case "UserDefined": return Row["UserDefined"] == DBNull.Value;
			} 
			return false; });

		}

		/// <summary>
		/// Checks if the entity is complete.
		/// Returns false if one of the not null properties is DBNull.
		/// </summary>		
		public override bool IsComplete
		{
			get 
			{	
				// Tests four columns; for a new row the constructor fills all of them but Name, so
				// completeness depends on Name being set.
				return
					 Row["MHRuleDeclineReasonUid"] != DBNull.Value 
				 && Row["Name"] != DBNull.Value 
				 && Row["Inactive"] != DBNull.Value 
				 && Row["UserDefined"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Returns the value of a property given its name as string.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override object GetProperty(string propName)
		{
			// Nullable columns return null for DBNull, so callers never see DBNull.Value, and
			// value-type results are boxed to object. The two Guid columns skip the DBNull check
			// and return whatever their getters yield; unknown names go to the base class.
			switch (propName)
			{
                case "MHRuleDeclineReasonUid": return this.MHRuleDeclineReasonUid;
                case "ExternalID": return Row["ExternalID"] == DBNull.Value ? null : this.ExternalID;
                case "Name": return Row["Name"] == DBNull.Value ? null : this.Name;
                case "Notes": return Row["Notes"] == DBNull.Value ? null : this.Notes;
                case "Inactive": return Row["Inactive"] == DBNull.Value ? null : (object)this.Inactive;
                case "LastModifiedByUid": return this.LastModifiedByUid;
                case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate;
                case "UserDefined": return Row["UserDefined"] == DBNull.Value ? null : (object)this.UserDefined;
				default : return base.GetProperty(propName);
			}					
		}
		
		/// <summary>
		/// Sets the value of a property given its name as string.
		/// </summary>
		/// <param name="propName"></param>
		/// <param name="value"></param>
		public override void SetProperty(string propName, object value)
		{
			// The inverse of GetProperty: null clears a column to DBNull under the write lock,
			// except for the two Guid columns, where null becomes Guid.Empty through the normal
			// setter. Other values go through Convert.ChangeType, so the string "true" becomes
			// true for Inactive and the int 2 becomes short 2 for UserDefined.
			switch (propName)
			{
				case "MHRuleDeclineReasonUid" : 
					this.MHRuleDeclineReasonUid = value == null ? Guid.Empty : (System.Guid) Convert.ChangeType(value, typeof(System.Guid));
					return;
				case "ExternalID" : 
                    // Writing DBNull bypasses SetRowValue and assigns the row column directly
                    // inside the write lock.
                    if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["ExternalID"] = DBNull.Value; }); }
					else this.ExternalID = (System.String) Convert.ChangeType(value, typeof(System.String));
					return;
				case "Name" : 
                    if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["Name"] = DBNull.Value; }); }
					else this.Name = (System.String) Convert.ChangeType(value, typeof(System.String));
					return;
				case "Notes" : 
                    if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["Notes"] = DBNull.Value; }); }
					else this.Notes = (System.String) Convert.ChangeType(value, typeof(System.String));
					return;
				case "Inactive" : 
                    if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["Inactive"] = DBNull.Value; }); }
					else this.Inactive = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
					return;
				case "LastModifiedByUid" : 
					this.LastModifiedByUid = value == null ? Guid.Empty : (System.Guid) Convert.ChangeType(value, typeof(System.Guid));
					return;
				case "LastModifiedDate" : 
                    if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["LastModifiedDate"] = DBNull.Value; }); }
					else this.LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
					return;
				case "UserDefined" : 
                    if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["UserDefined"] = DBNull.Value; }); }
					else this.UserDefined = (System.Int16) Convert.ChangeType(value, typeof(System.Int16));
					return;
				// Names this entity doesn't define are passed to the base class unchanged.
				default :  base.SetProperty(propName, value);  return;
			}					
		}
	
	}
		
}
