/*
 * Wraps one DataRow of the ListContextReportType table as a typed entity. Newly created rows get
 * default values under the context's write lock, and each property reads or writes its column
 * through GetRowValue and SetRowValue. GetProperty and SetProperty give string-keyed access that
 * maps DBNull to null and null back to DBNull. LastModifiedDate is stored in UTC but exposed in
 * local time. The constructor also sets up a relation collection to RelReportContextReportType
 * that cascades deletes. ListContextReportTypeRelation and ListContextReportTypeFactory follow the
 * same typed-wrapper pattern as the ListConsentForm types.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Runtime;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
namespace cyviRix.Prm.BusinessObject {
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListContextReportTypeBase : Neo.Framework.EntityObject<cyviRix.Prm.BusinessObject.ListContextReportType> {

		/// <summary>
		/// Created once in the constructor and only exposed through the read-only property below.
		/// </summary>
		private readonly cyviRix.Prm.BusinessObject.RelReportContextReportTypeRelation _RelReportContextReportTypeContextReportType;

		public ListContextReportTypeBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
			// Defaults are applied only when IsCreated is true, so rows loaded from storage keep
			// their values. Each default fills a column only if it is still DBNull. For example, a
			// blank new row gets a new Guid key, Inactive false, LastModifiedDate as the current
			// UTC time, and UserDefined 1.
			if (this.IsCreated) {
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (this.Row["ContextReportTypeUid"] == DBNull.Value) this.Row["ContextReportTypeUid"] = Guid.NewGuid();
				if (this.Row["Inactive"] == DBNull.Value) this.Row["Inactive"] = false;
				if (this.Row["LastModifiedDate"] == DBNull.Value) this.Row["LastModifiedDate"] = DateTime.UtcNow;
				if (this.Row["UserDefined"] == DBNull.Value) this.Row["UserDefined"] = (short)1;
				});
			}
			// Update rule None and delete rule Cascade. The relation is registered under the same
			// name used to fetch its RelationInfo from the entity map, so the two names must
			// match.
			this._RelReportContextReportTypeContextReportType = new cyviRix.Prm.BusinessObject.RelReportContextReportTypeRelation(this, "RelReportContextReportTypeContextReportType", Rule.None, Rule.Cascade);this.AddRelation("RelReportContextReportTypeContextReportType", base.EntityMap.GetRelationInfo("RelReportContextReportTypeContextReportType"), this._RelReportContextReportTypeContextReportType);
		}


		public virtual System.Guid ContextReportTypeUid {
			get {
				return this.GetRowValue<System.Guid>("ContextReportTypeUid", false);
			}
			set {
				this.SetRowValue<System.Guid>("ContextReportTypeUid", value, true);
			}
		}
		
		public virtual string ExternalID {
			get {
				return this.GetRowValue<string>("ExternalID", false);
			}
			set {
				this.SetRowValue<string>("ExternalID", value, false);
			}
		}
		
		public virtual string Name {
			get {
				return this.GetRowValue<string>("Name", true);
			}
			set {
				this.SetRowValue<string>("Name", value, true);
			}
		}
		
		public virtual bool Inactive {
			get {
				return this.GetRowValue<bool>("Inactive", true);
			}
			set {
				this.SetRowValue<bool>("Inactive", value, true);
			}
		}
		
		public virtual string Notes {
			get {
				return this.GetRowValue<string>("Notes", false);
			}
			set {
				this.SetRowValue<string>("Notes", value, false);
			}
		}
		
		public virtual System.Guid LastModifiedByUid {
			get {
				return this.GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set {
				this.SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}
		
		/// <summary>
		/// The stored value is UTC and is turned into local time on read. DateTime.MinValue passes
		/// through unshifted so the empty sentinel survives. In a UTC+2 zone, a stored 10:00 is
		/// read as 12:00.
		/// </summary>
		public virtual System.DateTime LastModifiedDate {
			get {
				System.DateTime d = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
				return (d == DateTime.MinValue) ? d : d.ToLocalTime();;
			}
			set {
				System.DateTime d = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); 
				// The mirror of the getter: a local 12:00 in UTC+2 is stored as 10:00.
				// ToUniversalTime treats an Unspecified Kind as local time.
				this.SetRowValue<System.DateTime>("LastModifiedDate", d == DateTime.MinValue ? d : d.ToUniversalTime(), true);
			}
		}
		
		public virtual short UserDefined {
			get {
				return this.GetRowValue<short>("UserDefined", true);
			}
			set {
				this.SetRowValue<short>("UserDefined", value, true);
			}
		}
		
		
		public cyviRix.Prm.BusinessObject.RelReportContextReportTypeRelation RelReportContextReportTypeContextReportType {
			get {
				return this._RelReportContextReportTypeContextReportType;
			}
		}
	
		/// <summary>
		/// The column check runs under the table's read lock. A name outside the eight listed
		/// columns returns false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => {
			switch (propName) {
				case "ContextReportTypeUid" : return (this.Row["ContextReportTypeUid"] == System.DBNull.Value);
				case "ExternalID" : return (this.Row["ExternalID"] == System.DBNull.Value);
				case "Name" : return (this.Row["Name"] == System.DBNull.Value);
				case "Inactive" : return (this.Row["Inactive"] == System.DBNull.Value);
				case "Notes" : return (this.Row["Notes"] == System.DBNull.Value);
				case "LastModifiedByUid" : return (this.Row["LastModifiedByUid"] == System.DBNull.Value);
				case "LastModifiedDate" : return (this.Row["LastModifiedDate"] == System.DBNull.Value);
				case "UserDefined" : return (this.Row["UserDefined"] == System.DBNull.Value);
			}
			return false;
			});
		}

		/// <summary>
		/// True only when the key, Name, Inactive and UserDefined are all non-null. ExternalID,
		/// Notes, LastModifiedByUid and LastModifiedDate may be DBNull.
		/// </summary>
		public override bool IsComplete {
			get {
				return (
					this.Row["ContextReportTypeUid"] != System.DBNull.Value && 
					this.Row["Name"] != System.DBNull.Value && 
					this.Row["Inactive"] != System.DBNull.Value && 
					this.Row["UserDefined"] != System.DBNull.Value  
				);
			}
		}

		/// <summary>
		/// Nullable columns return null for DBNull instead of a typed default. The (object) casts
		/// let a value type and null share one conditional expression. Both Guid properties go
		/// straight to their getters.
		/// </summary>
		public override Object GetProperty(string propName) {
			switch (propName) {
				case "ContextReportTypeUid" : return this.ContextReportTypeUid;
				case "ExternalID" : return this.Row["ExternalID"] == System.DBNull.Value ? null : this.ExternalID;
				case "Name" : return this.Row["Name"] == System.DBNull.Value ? null : this.Name;
				case "Inactive" : return this.Row["Inactive"] == System.DBNull.Value ? null : (object)this.Inactive;
				case "Notes" : return this.Row["Notes"] == System.DBNull.Value ? null : this.Notes;
				case "LastModifiedByUid" : return this.LastModifiedByUid;
				case "LastModifiedDate" : return this.Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)this.LastModifiedDate;
				case "UserDefined" : return this.Row["UserDefined"] == System.DBNull.Value ? null : (object)this.UserDefined;
				default : return base.GetProperty(propName);
			}
		}
		
		public override void SetProperty(string propName, object value) {
			switch (propName) {
				// A null value becomes Guid.Empty here, so the two Guid properties are never set
				// to DBNull through SetProperty.
				case "ContextReportTypeUid":this.ContextReportTypeUid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));break;
				case "ExternalID":
					// Null writes DBNull into the row directly under the write lock, bypassing the
					// typed setter. Any other value is converted to string first.
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => this.Row["ExternalID"] = System.DBNull.Value);
					else
						this.ExternalID = (string)Convert.ChangeType(value, typeof(string));
				break;
				case "Name":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => this.Row["Name"] = System.DBNull.Value);
					else
						this.Name = (string)Convert.ChangeType(value, typeof(string));
				break;
				case "Inactive":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => this.Row["Inactive"] = System.DBNull.Value);
					else
						this.Inactive = (bool)Convert.ChangeType(value, typeof(bool));
				break;
				case "Notes":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => this.Row["Notes"] = System.DBNull.Value);
					else
						this.Notes = (string)Convert.ChangeType(value, typeof(string));
				break;
				case "LastModifiedByUid":this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));break;
				// A non-null value goes through the LastModifiedDate setter, so it is converted to
				// UTC before it is stored.
				case "LastModifiedDate":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => this.Row["LastModifiedDate"] = System.DBNull.Value);
					else
						this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				break;
				case "UserDefined":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => this.Row["UserDefined"] = System.DBNull.Value);
					else
						this.UserDefined = (short)Convert.ChangeType(value, typeof(short));
				break;
				// Names not handled here are left to the base EntityObject.
				default: base.SetProperty(propName, value); break;
			}
		}
	}
}
namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// Typed view over the ListContextReportType objects linked to an owner entity under a named
	/// relation.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListContextReportTypeRelation : Neo.Framework.ObjectRelationBase<cyviRix.Prm.BusinessObject.ListContextReportType> {
	
		public ListContextReportTypeRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation) {
		}
		public ListContextReportTypeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule) {
		}

		/// <summary>
		/// Each call creates and fills a separate list from the context's EntityMapFactory.
		/// </summary>
		public IEntityObjectList<ListContextReportType> GetReadOnlyList () {
			IEntityObjectList<ListContextReportType> eol = ObjectContext.EntityMapFactory.CreateEntityList<ListContextReportType>();
			CopyToListAndMakeReadOnly(eol);
			return eol;
		}

		/// <summary>
		/// Sorted copy on one property and direction, again a new list per call.
		/// </summary>
		public IEntityObjectList<ListContextReportType> GetSortedList (string propName, SortDirection dir) {
			IEntityObjectList<ListContextReportType> eol = ObjectContext.EntityMapFactory.CreateEntityList<ListContextReportType>();
			CopyToListAndSort(eol, propName, dir);
			return eol;
		}

		public IEntityObjectList<ListContextReportType> GetSortedList (string[] propertyNames, SortDirection dir) {
			IEntityObjectList<ListContextReportType> eol = ObjectContext.EntityMapFactory.CreateEntityList<ListContextReportType>();
			CopyToListAndSort(eol, propertyNames, dir);
			return eol;
		}

		public IEntityObjectList<ListContextReportType> GetSortedList (IComparer comparer) {
			IEntityObjectList<ListContextReportType> eol = ObjectContext.EntityMapFactory.CreateEntityList<ListContextReportType>();
			CopyToListAndSort(eol, comparer);
			return eol;
		}

		public IEntityObjectList<ListContextReportType> Find(string qualifierFormat, params object[] parameters) {
			return base.Find(qualifierFormat, parameters);
		}
	}
}
namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// Typed factory forwarding ListContextReportType lookups to the base ObjectFactoryTable.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListContextReportTypeFactory: Neo.Framework.ObjectFactoryTable<cyviRix.Prm.BusinessObject.ListContextReportType> {
		public ListContextReportTypeFactory(ObjectContext context) : base(context) {}
		public ListContextReportType CreateObject(Guid pkvalue) {
			return base.CreateObject(pkvalue);
		}
		
		/// <summary>
		/// Reload an object from the database to make sure it's latest committed version
		/// </summary>
		public ListContextReportType ReplaceObject(Guid arg0) {
			// Calls ReloadObject for the key rather than any replacing operation.
			return base.ReloadObject(arg0);
		}

		/// <summary>
		/// Finds a single ListContextReportType with a primary key.
		/// </summary>
		public ListContextReportType FindObject(Guid arg0) {
			return (ListContextReportType)base.FindObject(arg0);
		}
	
		/// <summary>
		/// returns a list of ListContextReportType objects qualified by a qualifier
		/// </summary>
		/// <param name="q">Qualifier</param>
		/// <returns>IEntityObjectList</returns>
		public IEntityObjectList<ListContextReportType> Find(Neo.Core.Qualifier q) {
			return base.Find(q);
		}
		
		/// <summary>
		/// Format and create a Qualifier and return list of ListContextReportType objects
		/// </summary>
		/// <param name="qualifierFormat">Qualifier format</param>
		/// <param name="parameters">Qualifier parameters</param>
		/// <returns>IEntityObjectList</returns>
		public IEntityObjectList<ListContextReportType> Find(string qualifierFormat, params object[] parameters) {
			// Formats the qualifier, then queries the base exactly as Find(Qualifier) does.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Finds an entity list using a stored procedure
		/// </summary>
		/// <param name="sSPName">Stored procedure name</param>
		/// <param name="args">Type-safe list of stored procedure arguments</param>
		/// <returns>IEntityObjectList</returns>
		public IEntityObjectList<ListContextReportType> FetchEntityList(string sSPName, params object[] args) {
			// The interface cast fails with InvalidCastException if the stored procedure's list is
			// not of ListContextReportType.
			return (IEntityObjectList<ListContextReportType>) base.FindStoredProcedure(sSPName, args);
		}
		
		
		/// <summary>
		/// Returns all ListContextReportType objects.
		/// </summary>
		/// <returns>IEntityObjectList</returns>
		public IEntityObjectList<ListContextReportType> FindAllObjects() {
			return (IEntityObjectList<ListContextReportType>) base.FindAllObjects();
		}

		/// <summary>
		/// Replaces an entity ListContextReportType list using a stored procedure
		/// </summary>
		/// <param name="sSPName">Stored procedure name</param>
		/// <param name="args">Type-safe list of stored procedure arguments</param>
		/// <returns>IEntityObjectList</returns>
		public IEntityObjectList<ListContextReportType> ReplaceEntityList(string sSPName, params object[] args) {
			// Goes through the shared Context instead of the factory's own find methods.
			return (IEntityObjectList<ListContextReportType>) base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Format and create a Qualifier and return list of ListContextReportType objects
		/// </summary>
		/// <param name="limit">Object Limit</param>
		/// <param name="qualifierFormat">Qualifier format</param>
		/// <param name="parameters">Qualifier parameters</param>
		/// <returns>IEntityObjectList</returns>
		public IEntityObjectList<ListContextReportType> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The limit caps how many objects the base returns for the formatted qualifier.
			return (IEntityObjectList<ListContextReportType>) base.FindWithLimit(limit, q);
		}
	}
}
