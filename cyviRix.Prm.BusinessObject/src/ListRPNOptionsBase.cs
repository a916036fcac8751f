/*
 * Wraps one DataRow of the RPN options table as a typed entity, reading and writing its columns
 * through the base class's row accessors. The constructor fills defaults into a newly created row
 * under the context's write lock, then registers the child relation collection and the UserPRM
 * parent relation. The typed properties, the string-keyed GetProperty/SetProperty pair and
 * IsDBNullValue all address the same column names, so a new column has to be added to each of
 * them. LastModifiedDate is kept in UTC in the row and handed out in local time.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using System.Data;
	using System.Data.SqlClient;
	using System.Diagnostics.CodeAnalysis;

	[ExcludeFromCodeCoverage]
	public class ListRPNOptionsBase : Neo.Framework.EntityObject<ListRPNOptions>
	{
		/// <summary>
		/// Collection of RelRPNOptionsUserPRM rows tied to this entity; it is created once in the
		/// constructor and only exposed through a getter.
		/// </summary>
		private readonly RelRPNOptionsUserPRMRelation _RelRPNOptionsUserPRMRPNOptions;
	
		public ListRPNOptionsBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) 
		{
			// Defaults are applied only when IsCreated is true, so rows loaded from storage keep
			// their nulls; each column is filled only while still DBNull, so values already placed
			// in the row are kept.
			if (this.IsCreated)
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
					{
						if(Row["RPNOptionsUid"] == DBNull.Value)							Row["RPNOptionsUid"] = Guid.NewGuid();
						if(Row["Inactive"] == DBNull.Value)							Row["Inactive"] = false;
						// The default is taken in UTC to match the LastModifiedDate setter, which
						// also stores UTC.
						if(Row["LastModifiedDate"] == DBNull.Value)							Row["LastModifiedDate"] = DateTime.UtcNow;
						if(Row["UserDefined"] == DBNull.Value)							Row["UserDefined"] = 1;
					});
			// The relation name here must be the same string passed to AddRelation and
			// emap.GetRelationInfo below, as all three refer to one relation.
			this._RelRPNOptionsUserPRMRPNOptions = new RelRPNOptionsUserPRMRelation(this, "RelRPNOptionsUserPRMRPNOptions", System.Data.Rule.None, System.Data.Rule.Cascade);
			AddRelation<RelRPNOptionsUserPRM>("RelRPNOptionsUserPRMRPNOptions",
											  emap.GetRelationInfo("RelRPNOptionsUserPRMRPNOptions"),
											  this._RelRPNOptionsUserPRMRPNOptions);
			// The UserPRM parent relation gets no collection object; the UserPRM property resolves
			// it on demand from the UserPRMUid column.
			AddRelation("UserPRM", emap.GetRelationInfo("UserPRM"));
		}

		public virtual Guid RPNOptionsUid
		{
			get { return GetRowValue<Guid>("RPNOptionsUid", false) ; }
			set { SetRowValue<Guid>("RPNOptionsUid", value, true); }
		}

		public virtual string ExternalID
		{
			get { return GetRowValue<string>("ExternalID", false) ; }
			set { SetRowValue<string>("ExternalID", value, false); }
		}

		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive", true) ; }
			set { SetRowValue<bool>("Inactive", value, true); }
		}

		public virtual string Name
		{
			get { return GetRowValue<string>("Name", true) ; }
			set { SetRowValue<string>("Name", value, true); }
		}

		public virtual string Settings
		{
			get { return GetRowValue<string>("Settings", false) ; }
			set { SetRowValue<string>("Settings", value, false); }
		}

		public virtual Guid UserPRMUid
		{
			get { return GetRowValue<Guid>("UserPRMUid", false) ; }
			set { SetRowValue<Guid>("UserPRMUid", value, false); }
		}

		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false) ; }
			set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}

		public virtual DateTime LastModifiedDate
		{
			// MinValue comes back unchanged so an unset date is not shifted by the local offset;
			// otherwise a stored 12:00 read on a UTC+2 machine returns 14:00.
			get { DateTime val = GetRowValue<DateTime>("LastModifiedDate", true); return (val == DateTime.MinValue) ? (DateTime.MinValue) : val.ToLocalTime(); }
			// Mirror of the getter: any date other than MinValue is converted to UTC before it is
			// stored, so 14:00 set on a UTC+2 machine is stored as 12:00.
			set { DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", (val == DateTime.MinValue) ? val : val.ToUniversalTime(), true); }
		}

		public virtual short UserDefined
		{
			get { return GetRowValue<short>("UserDefined", true) ; }
			set { SetRowValue<short>("UserDefined", value, true); }
		}

		public virtual UserPRM UserPRM
		{
			get 
			{
				// Only the foreign key read happens inside the read lock; the related object
				// lookup runs after the lock is released.
				object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["UserPRMUid"]);
				// A null UserPRMUid yields null without attempting a lookup.
				return (val != DBNull.Value) ? ((UserPRM)GetRelatedObject("UserPRM", val)) : null;
			}
			set
			{
				// Links through the local UserPRMUid column and PersonUid as the UserPRM column.
				SetRelatedObject(value,"UserPRMUid", "PersonUid");
			}

		}

		public virtual UserPRM UserPRMPreferred
		{
			get 
			{
				// Unlike UserPRM, the whole lookup runs inside the read lock and loads the object
				// with LoadRules.Preferred.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { object val = Row["UserPRMUid"]; return (val != DBNull.Value) ? Context.GetObjectFromTable<UserPRM>(val, ObjectContext.LoadRules.Preferred) : null; });
			}
			set
			{
				SetRelatedObject(value,"UserPRMUid", "PersonUid");
			}

		}

		public RelRPNOptionsUserPRMRelation RelRPNOptionsUserPRMRPNOptions
		{
			get
			{
				return _RelRPNOptionsUserPRMRPNOptions;
			}
		}

		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
					{
			// Names not in this list return false rather than throwing, so a misspelt property
			// name reads as not null.
			switch(propName) {
							case "RPNOptionsUid": return Row["RPNOptionsUid"] == DBNull.Value;
							case "ExternalID": return Row["ExternalID"] == DBNull.Value;
							case "Inactive": return Row["Inactive"] == DBNull.Value;
							case "Name": return Row["Name"] == DBNull.Value;
							case "Settings": return Row["Settings"] == DBNull.Value;
							case "UserPRMUid": return Row["UserPRMUid"] == DBNull.Value;
							case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
							case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
							case "UserDefined": return Row["UserDefined"] == DBNull.Value;
				default: return false;
							}
					});
		}

		public override bool IsComplete
		{
			get
			{
				// Only these four columns decide completeness; ExternalID, Settings, UserPRMUid,
				// LastModifiedByUid and LastModifiedDate may be null on a complete row.
				var IsCompleteResult =
							Row["RPNOptionsUid"] != DBNull.Value
						&& Row["Inactive"] != DBNull.Value
						&& Row["Name"] != DBNull.Value
						&& Row["UserDefined"] != DBNull.Value;
				return IsCompleteResult;
			}
		}

		public override object GetProperty(string propName)
		{
			// Nullable columns are checked for DBNull first so a null column comes back as null
			// rather than a type default; the three Guid columns go straight through their typed
			// getters. Names not listed fall through to the base class.
			switch(propName) {
				case "RPNOptionsUid": return RPNOptionsUid;
				case "ExternalID": return (Row["ExternalID"] != DBNull.Value) ? (object)ExternalID : null;
				case "Inactive": return (Row["Inactive"] != DBNull.Value) ? (object)Inactive : null;
				case "Name": return (Row["Name"] != DBNull.Value) ? (object)Name : null;
				case "Settings": return (Row["Settings"] != DBNull.Value) ? (object)Settings : null;
				case "UserPRMUid": return UserPRMUid;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LastModifiedDate": return (Row["LastModifiedDate"] != DBNull.Value) ? (object)LastModifiedDate : null;
				case "UserDefined": return (Row["UserDefined"] != DBNull.Value) ? (object)UserDefined : null;
				case "UserPRM": return this.UserPRM;
				default:
					return base.GetProperty(propName);
			}
		}
		
		public override void SetProperty(string propName, object value)
		{
			switch(propName) {
				// For the Guid columns a null value becomes Guid.Empty; for the other columns null
				// writes DBNull directly under the write lock, bypassing the typed setter.
				// Non-null values go through Convert.ChangeType, so "true" becomes true for
				// Inactive, while 70000 for UserDefined throws an OverflowException because it
				// exceeds Int16.
				case "RPNOptionsUid": RPNOptionsUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				case "ExternalID": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value); else ExternalID = (System.String) Convert.ChangeType(value, typeof(System.String)); break;
				case "Inactive": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value); else Inactive = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean)); break;
				case "Name": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value); else Name = (System.String) Convert.ChangeType(value, typeof(System.String)); break;
				case "Settings": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Settings"] = DBNull.Value); else Settings = (System.String) Convert.ChangeType(value, typeof(System.String)); break;
				case "UserPRMUid": UserPRMUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				case "LastModifiedByUid": LastModifiedByUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				// A non-null date goes through the LastModifiedDate setter and is therefore
				// converted to UTC before it is stored.
				case "LastModifiedDate": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); else LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); break;
				case "UserDefined": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value); else UserDefined = (System.Int16) Convert.ChangeType(value, typeof(System.Int16)); break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}	
}
