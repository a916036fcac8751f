/*
 * Wraps one DataRow of the ProviderDefaultServiceOrderMessages table as a typed entity, exposing
 * its six columns as properties and its three foreign keys as navigable related objects. Relation
 * reads, IsDBNullValue and the default-filling step go through the context's EntityObjectLock,
 * keyed by the table name: reads take the read lock and writes take the write lock. The
 * constructor fills defaults and registers the UserGroup, Provider and User relations, which the
 * relation getters and setters then use. GetProperty and SetProperty give access by name, routing
 * to the typed properties and falling back to the base class for any other name.
 */
#pragma warning disable 1591
namespace cyviRix.Prm.BusinessObject{
	using System;
	using System.Data;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	
	/// <summary>
	/// Represents the base class for ProviderDefaultServiceOrderMessages
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ProviderDefaultServiceOrderMessagesBase: EntityObject<ProviderDefaultServiceOrderMessages> {
		/// <summary>
		/// When IsCreated is true, a fresh Guid key and the current UTC time are written, but only
		/// into columns that are still DBNull, so values already in the row are kept. Relations are
		/// registered for every row, created or not.
		/// </summary>
		public ProviderDefaultServiceOrderMessagesBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) {
			// Initialize Pk and any element with defaults
			if(this.IsCreated) {
				// The write lock on the table name keeps these two row writes from interleaving
				// with other lock users of the same table.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new Action(delegate {
					if(Row["ProviderDefaultServiceOrderMessagesUid"] == DBNull.Value) Row["ProviderDefaultServiceOrderMessagesUid"] = Guid.NewGuid();
					// This column holds UTC, and the LastModifiedDate getter converts it to local
					// time on read.
					if(Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
				}));
			}
			
			// Add Relation Information
			AddRelation("UserGroup", base.EntityMap.GetRelationInfo("UserGroup"));
			// These names match the keys that the map's GetRelationInfos registers.
			AddRelation("Provider", base.EntityMap.GetRelationInfo("Provider"));
			AddRelation("User", base.EntityMap.GetRelationInfo("User"));
		}
		
		// CODEGEN BEGIN USER <EntityObject class="ProviderDefaultServiceOrderMessages">
		
		// CODEGEN END USER

		/// <summary>
		/// Getter-Setter for ProviderDefaultServiceOrderMessagesUid.
		/// </summary>
		public virtual System.Guid ProviderDefaultServiceOrderMessagesUid {
			get { return this.GetRowValue<System.Guid>("ProviderDefaultServiceOrderMessagesUid", false); }
			set { this.SetRowValue<System.Guid>("ProviderDefaultServiceOrderMessagesUid", value, true); }
		}
		/// <summary>
		/// Getter-Setter for ProviderUid.
		/// </summary>
		public virtual System.Guid ProviderUid {
			get { return this.GetRowValue<System.Guid>("ProviderUid", false); }
			set { this.SetRowValue<System.Guid>("ProviderUid", value, true); }
		}
		/// <summary>
		/// Getter-Setter for UserUid.
		/// </summary>
		public virtual System.Guid UserUid {
			get { return this.GetRowValue<System.Guid>("UserUid", false); }
			// Unlike ProviderUid, this setter passes false as its final flag. UserUid and
			// UserGroupUid are the two columns the map's schema marks nullable.
			set { this.SetRowValue<System.Guid>("UserUid", value, false); }
		}
		/// <summary>
		/// Getter-Setter for UserGroupUid.
		/// </summary>
		public virtual System.Guid UserGroupUid {
			get { return this.GetRowValue<System.Guid>("UserGroupUid", false); }
			set { this.SetRowValue<System.Guid>("UserGroupUid", value, false); }
		}
		/// <summary>
		/// Getter-Setter for LastModifiedDate.
		/// </summary>
		public virtual System.DateTime LastModifiedDate { 
			// The column holds UTC and the getter returns local time. For example, a stored 12:00
			// UTC reads as 14:00 on a UTC+2 machine. DateTime.MinValue is returned unconverted so
			// that marker keeps its value.
			get { System.DateTime dt = this.GetRowValue<System.DateTime>("LastModifiedDate", true); return dt == DateTime.MinValue ? dt : dt.ToLocalTime(); }
			// Mirrors the getter: local or unspecified values are converted to UTC before storage,
			// and MinValue is stored unchanged.
			set { System.DateTime dt = (System.DateTime) Convert.ChangeType(value,typeof(System.DateTime)); this.SetRowValue<System.DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true); }
		}
		/// <summary>
		/// Getter-Setter for LastModifiedByUid.
		/// </summary>
		public virtual System.Guid LastModifiedByUid {
			get { return this.GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { this.SetRowValue<System.Guid>("LastModifiedByUid", value, true); }
		}
		
		/// <summary>
		/// Getter-Setter for UserGroup.
		/// </summary>
		public virtual ListUserGroup UserGroup {
			// Only the foreign-key read runs under the read lock, and the related object is
			// resolved afterwards, outside it. A DBNull key yields null rather than a lookup.
			get { object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, new Func<object>(delegate {return Row["UserGroupUid"];})); return (value == DBNull.Value ? null : (ListUserGroup) GetRelatedObject("ListUserGroup", value)); }
			set { this.SetRelatedObject(value, "UserGroupUid", "UserGroupUid"); }
		}
		
		/// <summary>
		/// Getter-Setter (full load) for UserGroup.
		/// </summary>
		public virtual ListUserGroup UserGroupPreferred {
			// Unlike UserGroup, the whole lookup runs inside the read lock and loads the object
			// through GetObjectFromTable with LoadRules.Preferred.
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, new Func<ListUserGroup>(delegate { var value = Row["UserGroupUid"]; return (value == DBNull.Value ? null : Context.GetObjectFromTable<ListUserGroup>(value,Neo.Core.ObjectContext.LoadRules.Preferred)); })); }
			set { this.SetRelatedObject(value, "UserGroupUid", "UserGroupUid"); }
		}
	
		/// <summary>
		/// Getter-Setter for Provider.
		/// </summary>
		public virtual Provider Provider {
			get { object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, new Func<object>(delegate {return Row["ProviderUid"];})); return (value == DBNull.Value ? null : (Provider) GetRelatedObject("Provider", value)); }
			// The second argument is this row's foreign-key column and the third is the related
			// entity's key column. Provider and User both key on PersonUid, matching the map's
			// RelationInfo entries.
			set { this.SetRelatedObject(value, "ProviderUid", "PersonUid"); }
		}
		
		/// <summary>
		/// Getter-Setter (full load) for Provider.
		/// </summary>
		public virtual Provider ProviderPreferred {
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, new Func<Provider>(delegate { var value = Row["ProviderUid"]; return (value == DBNull.Value ? null : Context.GetObjectFromTable<Provider>(value,Neo.Core.ObjectContext.LoadRules.Preferred)); })); }
			set { this.SetRelatedObject(value, "ProviderUid", "PersonUid"); }
		}
	
		/// <summary>
		/// Getter-Setter for User.
		/// </summary>
		public virtual UserPRM User {
			get { object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, new Func<object>(delegate {return Row["UserUid"];})); return (value == DBNull.Value ? null : (UserPRM) GetRelatedObject("UserPRM", value)); }
			set { this.SetRelatedObject(value, "UserUid", "PersonUid"); }
		}
		
		/// <summary>
		/// Getter-Setter (full load) for User.
		/// </summary>
		public virtual UserPRM UserPreferred {
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, new Func<UserPRM>(delegate { var value = Row["UserUid"]; return (value == DBNull.Value ? null : Context.GetObjectFromTable<UserPRM>(value,Neo.Core.ObjectContext.LoadRules.Preferred)); })); }
			set { this.SetRelatedObject(value, "UserUid", "PersonUid"); }
		}
		
		/// <summary>
		/// Returns true if property is set to DBNull
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			// Names outside the six columns, including relation names such as Provider, return
			// false rather than throwing.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, new Func<bool>(
delegate {
switch (propName)
{
case "ProviderDefaultServiceOrderMessagesUid": return Row["ProviderDefaultServiceOrderMessagesUid"] == DBNull.Value;
case "ProviderUid": return Row["ProviderUid"] == DBNull.Value;
case "UserUid": return Row["UserUid"] == DBNull.Value;
case "UserGroupUid": return Row["UserGroupUid"] == DBNull.Value;
case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
}
return false;
})); }
		
		/// <summary>
		/// Returns true if object is considered complete
		/// </summary>
		public override bool IsComplete {
			// Only the primary key and ProviderUid are checked, and without taking the read lock.
			// The other four columns may still be DBNull.
			get { return Row["ProviderDefaultServiceOrderMessagesUid"] != DBNull.Value && Row["ProviderUid"] != DBNull.Value; }
		}
		
		/// <summary>
		/// Given the property name get the value
		/// </summary>
		public override object GetProperty(string propName){
			switch(propName) {
			case "ProviderDefaultServiceOrderMessagesUid": return this.ProviderDefaultServiceOrderMessagesUid;
			case "ProviderUid": return this.ProviderUid;
			case "UserUid": return this.UserUid;
			case "UserGroupUid": return this.UserGroupUid;
			// Only LastModifiedDate is checked for DBNull here, and it comes back as null. The
			// Guid columns go straight to their getters, whatever those yield for DBNull.
			case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value?null:(object)this.LastModifiedDate;
			case "LastModifiedByUid": return this.LastModifiedByUid;
			case "UserGroup": return this.UserGroup;
			case "Provider": return this.Provider;
			case "User": return this.User;
			}
			// Any name not listed above is handed to the base class.
			return base.GetProperty(propName);
		}
		
		/// <summary>
		/// Sets value of given property
		/// </summary>
		public override void SetProperty(string propName, object value){
			switch(propName){
			// A null value becomes Guid.Empty, so these Guid setters never write DBNull. A
			// non-null value goes through Convert.ChangeType, which returns a Guid argument
			// unchanged.
			case "ProviderDefaultServiceOrderMessagesUid": this.ProviderDefaultServiceOrderMessagesUid = (System.Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); return;
			case "ProviderUid": this.ProviderUid = (System.Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); return;
			case "UserUid": this.UserUid = (System.Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); return;
			case "UserGroupUid": this.UserGroupUid = (System.Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); return;
			// Null clears the date column to DBNull under the write lock. The property setter converts the
			// value to UTC and handles DateTime.MinValue (the unset marker) itself, so it is not converted
			// here.
			case "LastModifiedDate": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new Func<object>(delegate {return Row["LastModifiedDate"] = DBNull.Value;})) ; else LastModifiedDate = (System.DateTime) Convert.ChangeType(value,typeof(System.DateTime)); return;
			// Same null-to-Guid.Empty rule as the other Guid columns.
			case "LastModifiedByUid": this.LastModifiedByUid = (System.Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); return;
			// Relation names such as Provider are not handled here and fall through to the base
			// class.
			default: base.SetProperty(propName, value); return;
			}
		}
	}
}
#pragma warning restore 1591
