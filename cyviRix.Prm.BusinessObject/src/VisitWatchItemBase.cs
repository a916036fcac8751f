/*
 * Typed entity for VisitWatchItem rows, plus a typed relation helper and a typed factory for the
 * same entity. Each property reads or writes one DataRow column through GetRowValue and
 * SetRowValue. Direct row access takes the context's per-table read or write lock. For new rows,
 * the constructor fills in defaults for the key, DisplayOrder, LastModifiedDate and Inactive.
 * GetProperty and SetProperty map property names onto those accessors and turn DBNull into null
 * and back. The relation and factory classes add casts and argument shaping around their generic
 * base classes.
 */
using System;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Schema;

namespace cyviRix.Prm.BusinessObject {
	#region VisitWatchItem object
	[ExcludeFromCodeCoverage]
	public class VisitWatchItemBase : EntityObject<VisitWatchItem> {
		/// <summary>
		/// For a newly created row, missing values are filled under the table's write lock: a fresh
		/// GUID key, DisplayOrder 0, the current UTC time and Inactive false. Values already
		/// present are left alone.
		/// </summary>
		public VisitWatchItemBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
			 if (IsCreated) {
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					if (Row["VisitWatchItemUid"] == DBNull.Value) {
						Row["VisitWatchItemUid"] = Guid.NewGuid();
					}
					if (Row["DisplayOrder"] == DBNull.Value) {
						Row["DisplayOrder"] = 0;
					}
					if (Row["LastModifiedDate"] == DBNull.Value) {
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}
					if (Row["Inactive"] == DBNull.Value) {
						Row["Inactive"] = false;
					}
				});
			}
			// Runs for loaded rows as well as new ones; the name "Visit" must match a relation the
			// entity map knows.
			AddRelation("Visit", EntityMap.GetRelationInfo("Visit"));
		}

		public virtual System.Guid VisitWatchItemUid { 
			get {
				return GetRowValue<System.Guid>("VisitWatchItemUid", false); 
			} 
			set { 
				SetRowValue<System.Guid>("VisitWatchItemUid", value, true);
			}
		}

		public virtual System.Guid VisitUid { 
			get {
				return GetRowValue<System.Guid>("VisitUid", false); 
			} 
			set { 
				SetRowValue<System.Guid>("VisitUid", value, false);
			}
		}

		public virtual int DisplayOrder { 
			get {
				return GetRowValue<int>("DisplayOrder", true); 
			} 
			set { 
				SetRowValue<int>("DisplayOrder", value, true);
			}
		}

		public virtual System.String Notes { 
			get {
				return GetRowValue<System.String>("Notes", false); 
			} 
			set { 
				SetRowValue<System.String>("Notes", value, false);
			}
		}

		public virtual System.Guid LastModifiedByUid { 
			get {
				return GetRowValue<System.Guid>("LastModifiedByUid", false); 
			} 
			set { 
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}

		/// <summary>
		/// Stored in UTC and returned in local time; DateTime.MinValue passes through unconverted
		/// both ways. For example, in a UTC+2 zone, setting 10:00 local stores 08:00 and reading it
		/// back gives 10:00.
		/// </summary>
		public virtual System.DateTime LastModifiedDate { 
			get {
				var tmp = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return tmp != DateTime.MinValue ? tmp.ToLocalTime() : tmp; 
			} 
			set { 
				var tmp = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", (tmp == DateTime.MinValue ? tmp : tmp.ToUniversalTime()), true);
			}
		}

		public virtual bool Inactive { 
			get {
				return GetRowValue<bool>("Inactive", true); 
			} 
			set { 
				SetRowValue<bool>("Inactive", value, true);
			}
		}

		/// <summary>
		/// Only the raw VisitUid read is done under the read lock; a DBNull key gives null without
		/// calling GetRelatedObject.
		/// </summary>
		public virtual Visit Visit { 
			get {
				var tmp = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["VisitUid"]);
				return (tmp != DBNull.Value ? (Visit)GetRelatedObject("Visit", tmp) : null);
			} 
			set { 
				SetRelatedObject(value, "VisitUid", "VisitUid");
			}
		}

		/// <summary>
		/// Unlike Visit, the whole lookup runs inside the read lock and loads through the context
		/// with LoadRules.Preferred. The setter is the same as Visit's.
		/// </summary>
		public virtual Visit VisitPreferred { 
			get { 
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					var tmp = Row["VisitUid"];
					return (tmp != DBNull.Value ? this.Context.GetObjectFromTable<Visit>(tmp, ObjectContext.LoadRules.Preferred) : null);
				}); 
			} 
			set { 
				SetRelatedObject(value, "VisitUid", "VisitUid");
			} 
		}

		/// <summary>
		/// Returns true only for one of these seven names whose column holds DBNull; unknown names
		/// give false and are not passed to the base class.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				(propName == "VisitWatchItemUid" && Row["VisitWatchItemUid"] == DBNull.Value) ||
				(propName == "VisitUid" && Row["VisitUid"] == DBNull.Value) ||
				(propName == "DisplayOrder" && Row["DisplayOrder"] == DBNull.Value) ||
				(propName == "Notes" && Row["Notes"] == DBNull.Value) ||
				(propName == "LastModifiedByUid" && Row["LastModifiedByUid"] == DBNull.Value) ||
				(propName == "LastModifiedDate" && Row["LastModifiedDate"] == DBNull.Value) ||
				(propName == "Inactive" && Row["Inactive"] == DBNull.Value)
			);
		}

		/// <summary>
		/// Checks three of the four columns the constructor defaults, so a newly created row counts
		/// as complete unless one of them is later set to DBNull.
		/// </summary>
		public override bool IsComplete {
			get {
				return 
				Row["VisitWatchItemUid"] != DBNull.Value &&
				Row["DisplayOrder"] != DBNull.Value &&
				Row["Inactive"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Nullable columns give null for DBNull and a boxed value otherwise; the three GUID
		/// columns go straight through their typed getters.
		/// </summary>
		public override object GetProperty(string propName) {
			switch (propName) {
			case "VisitWatchItemUid" : return VisitWatchItemUid;
			case "VisitUid" : return VisitUid;
			case "DisplayOrder" : return Row["DisplayOrder"] == DBNull.Value ? null : (object)DisplayOrder;
			case "Notes" : return Row["Notes"] == DBNull.Value ? null : Notes;
			case "LastModifiedByUid" : return LastModifiedByUid;
			case "LastModifiedDate" : return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
			case "Inactive" : return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
			case "Visit" : return Visit;
			default : return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// For the GUID columns, null becomes Guid.Empty rather than DBNull. For the other four,
		/// null writes DBNull directly under the write lock and skips the typed setter, so
		/// SetProperty("Inactive", null) makes IsComplete false.
		/// </summary>
		public override void SetProperty(string propName, object value) {
			switch (propName) {
			// Convert.ChangeType returns a value that is already a Guid unchanged, but a Guid
			// string throws because Guid does not implement IConvertible.
			case "VisitWatchItemUid" : VisitWatchItemUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
			case "VisitUid" : VisitUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
			case "DisplayOrder" : 
				if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {Row["DisplayOrder"] = DBNull.Value; return null; } ); } else { DisplayOrder = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
				}
				break;
			case "Notes" : 
				if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {Row["Notes"] = DBNull.Value; return null; } ); } else { Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
				}
				break;
			case "LastModifiedByUid" : LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
			case "LastModifiedDate" : 
				// A non-null value goes through the LastModifiedDate setter and is therefore
				// converted to UTC before it is stored.
				if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {Row["LastModifiedDate"] = DBNull.Value; return null; } ); } else { LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				}
				break;
			case "Inactive" : 
				if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {Row["Inactive"] = DBNull.Value; return null; } ); } else { Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				}
				break;
			default : base.SetProperty(propName, value); break;
			}
		}
	}
	#endregion

	#region VisitWatchItemRelation
	[ExcludeFromCodeCoverage]
	public class VisitWatchItemRelation : ObjectRelationBase<VisitWatchItem> {
		public VisitWatchItemRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {
		}

		public VisitWatchItemRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {
		}

		/// <summary>
		/// Each variant fills a list created new by the EntityMapFactory, then makes it read-only
		/// or sorts it by property names or a comparer.
		/// </summary>
		public IEntityObjectList<VisitWatchItem> GetReadOnlyList() {
			var list = ObjectContext.EntityMapFactory.CreateEntityList<VisitWatchItem>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<VisitWatchItem> GetSortedList(string propName, SortDirection dir) {
			var list = ObjectContext.EntityMapFactory.CreateEntityList<VisitWatchItem>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<VisitWatchItem> GetSortedList(string[] propertyNames, SortDirection dir) {
			var list = ObjectContext.EntityMapFactory.CreateEntityList<VisitWatchItem>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<VisitWatchItem> GetSortedList(IComparer comparer) {
			var list = ObjectContext.EntityMapFactory.CreateEntityList<VisitWatchItem>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		public IEntityObjectList<VisitWatchItem> Find(string qualifierFormat, params object[] parameters) {
			return (IEntityObjectList<VisitWatchItem>) base.Find(qualifierFormat, parameters);
		}
	}
	#endregion

	#region VisitWatchItemFactory
	[ExcludeFromCodeCoverage]
	public class VisitWatchItemFactory : ObjectFactoryTable<VisitWatchItem> {
		public VisitWatchItemFactory(ObjectContext context) : base(context) {}

		public VisitWatchItem CreateObject(System.Guid pkvalue) {
			return base.CreateObject(pkvalue);
		}

		/// <summary>
		/// Despite its name, this reloads the object by passing the key as a one-element key array
		/// to ReloadObject.
		/// </summary>
		public VisitWatchItem ReplaceObject(System.Guid arg0) {
			return base.ReloadObject(new object[] {arg0});
		}

		public VisitWatchItem FindObject(System.Guid arg0) {
			return base.FindObject(arg0);
		}

		public IEntityObjectList<VisitWatchItem> Find(Qualifier q) {
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and parameters, then runs the same query path
		/// as Find(Qualifier).
		/// </summary>
		public IEntityObjectList<VisitWatchItem> Find(string qualifierFormat, params object[] parameters) {
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure through the factory, whereas ReplaceEntityList below
		/// sends it to the context's ReplaceEntityList.
		/// </summary>
		public IEntityObjectList<VisitWatchItem> FetchEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<VisitWatchItem>) base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<VisitWatchItem> FindAllObjects() {
			return base.FindAllObjects();
		}

		public IEntityObjectList<VisitWatchItem> ReplaceEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<VisitWatchItem>) base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Formats the qualifier the same way as Find, then passes the limit to the base
		/// FindWithLimit.
		/// </summary>
		public IEntityObjectList<VisitWatchItem> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<VisitWatchItem>) base.FindWithLimit(limit, q);
		}


	}
	#endregion
}
