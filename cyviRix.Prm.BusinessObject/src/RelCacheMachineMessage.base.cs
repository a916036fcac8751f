/*
 * Wraps a RelCacheMachineMessage row, linking a cache machine to a message, as a typed entity, and
 * adds a typed relation collection and a factory for it. Typed properties read and write columns
 * through GetRowValue and SetRowValue. Code that touches Row directly does so inside the context's
 * EntityObjectLock read or write lock, keyed by table name. For new rows, the constructor fills
 * the key, Action and LastModifiedDate before registering both relations. GetProperty and
 * SetProperty give name-based access: a null becomes DBNull for Action, CurrentAction and
 * LastModifiedDate, and Guid.Empty for the Guid columns. The relation class returns freshly built
 * typed lists, and the factory wraps a single Guid primary key into the key array the base factory
 * expects.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject {
	//
	// BEGIN BASE OBJECT
	//

	/// <summary>Provides access to fields and relationships of RelCacheMachineMessage objects.</summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	[ExcludeFromCodeCoverage]
	public class RelCacheMachineMessageBase: EntityObject<RelCacheMachineMessage> {
		/// <summary>Constructor for RelCacheMachineMessageBase.</summary>
		public RelCacheMachineMessageBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow,aContext) {
			// Defaults are applied only to newly created rows and only to cells still DBNull, so
			// values already in the row are kept; LastModifiedDate is stored in UTC, matching what
			// the property setter writes.
			if (IsCreated) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
					if (Row["CacheMachineMessageUid"] == DBNull.Value) Row["CacheMachineMessageUid"] = System.Guid.NewGuid();
					if (Row["Action"] == DBNull.Value) Row["Action"] = 0;
					if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			// Both relations are registered for new and loaded objects alike, so the
			// related-object properties below can resolve them.
			AddRelation("CacheMachine", emap.GetRelationInfo("CacheMachine"));
			AddRelation("Message", emap.GetRelationInfo("Message"));
		}

		/// <summary>Provides access to the property CacheMachineMessageUid.</summary>
		public virtual System.Guid CacheMachineMessageUid {
			get { return (System.Guid)GetRowValue<System.Guid>("CacheMachineMessageUid", false); }
			set { SetRowValue<System.Guid>("CacheMachineMessageUid", value, true); }
		}

		/// <summary>Provides access to the property CacheMachineUid.</summary>
		public virtual System.Guid CacheMachineUid {
			get { return (System.Guid)GetRowValue<System.Guid>("CacheMachineUid", false); }
			set { SetRowValue<System.Guid>("CacheMachineUid", value, true); }
		}

		/// <summary>Provides access to the property MessageUid.</summary>
		public virtual System.Guid MessageUid {
			get { return (System.Guid)GetRowValue<System.Guid>("MessageUid", false); }
			set { SetRowValue<System.Guid>("MessageUid", value, true); }
		}

		/// <summary>Provides access to the property Action.</summary>
		public virtual System.Int16 Action {
			// Action defaults to 0 for new rows, and GetProperty and SetProperty treat a DBNull
			// value as null.
			get { return (System.Int16)GetRowValue<System.Int16>("Action", true); }
			set { SetRowValue<System.Int16>("Action", value, true); }
		}

		/// <summary>Provides access to the property CurrentAction.</summary>
		public virtual System.Int16 CurrentAction {
			get { return (System.Int16)GetRowValue<System.Int16>("CurrentAction", false); }
			set { SetRowValue<System.Int16>("CurrentAction", value, false); }
		}

		/// <summary>Provides access to the property CurrentAction that supports DBNull values.</summary>
		public virtual Nullable<System.Int16> CurrentActionNull {
			// Reads the raw cell under the read lock; DBNull yields null, otherwise the value
			// comes through CurrentAction, so CurrentActionNull becomes null after
			// CurrentActionNull = null, while IsDBNullValue("CurrentAction") turns true.
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() { object val = Row["CurrentAction"];
					if ( val == DBNull.Value )
						return null;
					else
						return (Nullable<System.Int16>)CurrentAction; }); }
			// Null writes DBNull directly, otherwise the value goes through the CurrentAction
			// setter, all inside the write lock.
			set { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { if ( value == null )
						Row["CurrentAction"] = DBNull.Value;
					else
						CurrentAction = value.Value; }); }
		}

		/// <summary>Provides access to the property LastModifiedByUid.</summary>
		public virtual System.Guid LastModifiedByUid {
			get { return (System.Guid)GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		/// <summary>Provides access to the property LastModifiedDate.</summary>
		public virtual System.DateTime LastModifiedDate {
			// Stored in UTC and returned in local time; DateTime.MinValue passes through
			// unconverted so the empty value is not shifted by the offset; for example 12:00
			// stored, read at UTC+2, returns 14:00.
			get { System.DateTime val = (System.DateTime)GetRowValue<System.DateTime>("LastModifiedDate", true);
						return val == DateTime.MinValue ? val : val.ToLocalTime(); }
			// The reverse conversion: 14:00 local at UTC+2 is stored as 12:00; a value whose Kind
			// is Utc is stored unchanged, and MinValue again bypasses conversion.
			set { System.DateTime nval = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
						SetRowValue<System.DateTime>("LastModifiedDate", nval == DateTime.MinValue ? nval : nval.ToUniversalTime(), true); }
		}

		/// <summary>Provides access to the single related CacheMachine object using relation CacheMachine.</summary>
		public virtual ListCacheMachine CacheMachine {
			// Only the key read is under the lock; the related ListCacheMachine is resolved
			// afterwards through GetRelatedObject, and a DBNull key gives null.
			get { object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() { return Row["CacheMachineUid"]; });
						if(val != DBNull.Value)
							return (ListCacheMachine)GetRelatedObject("ListCacheMachine", val);
						return null; }
			// Assigning a machine copies its CacheMachineUid into this row's column of the same
			// name.
			set { SetRelatedObject(value, "CacheMachineUid", "CacheMachineUid"); }
		}

		/// <summary>Provides access to the preferred single related CacheMachine object using relation CacheMachine.</summary>
		public virtual ListCacheMachine CacheMachinePreferred {
			// Unlike CacheMachine, the whole lookup runs inside the read lock and loads through
			// the context with LoadRules.Preferred instead of GetRelatedObject.
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() { object val = Row["CacheMachineUid"];
						if(val != DBNull.Value)
							return Context.GetObjectFromTable<ListCacheMachine>(val, ObjectContext.LoadRules.Preferred);
						return null; }); }
			set { SetRelatedObject(value, "CacheMachineUid", "CacheMachineUid"); }
		}

		/// <summary>Provides access to the single related Message object using relation Message.</summary>
		public virtual Message Message {
			// Same pattern as CacheMachine but resolved under the relation name Message.
			get { object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() { return Row["MessageUid"]; });
						if(val != DBNull.Value)
							return (Message)GetRelatedObject("Message", val);
						return null; }
			set { SetRelatedObject(value, "MessageUid", "MessageUid"); }
		}

		/// <summary>Provides access to the preferred single related Message object using relation Message.</summary>
		public virtual Message MessagePreferred {
			// Preferred variant for Message; the lookup stays within the read lock.
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() { object val = Row["MessageUid"];
						if(val != DBNull.Value)
							return Context.GetObjectFromTable<Message>(val, ObjectContext.LoadRules.Preferred);
						return null; }); }
			set { SetRelatedObject(value, "MessageUid", "MessageUid"); }
		}
		
		/// <summary>Overrides EntityObject.IsDBNullValue.</summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
		public override bool IsDBNullValue(string propName) {
			// All checks run under one read lock; names that are not columns, including relation
			// names, return false rather than throwing.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
			switch(propName) {
				case "CacheMachineMessageUid": return Row["CacheMachineMessageUid"] == DBNull.Value;
				case "CacheMachineUid": return Row["CacheMachineUid"] == DBNull.Value;
				case "MessageUid": return Row["MessageUid"] == DBNull.Value;
				case "Action": return Row["Action"] == DBNull.Value;
				case "CurrentAction": return Row["CurrentAction"] == DBNull.Value;
				case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
				default: return false;
			} } );
		}
		
		/// <summary>Overrides EntityObject.IsComplete.</summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
		public override bool IsComplete { get { return
			Row["CacheMachineMessageUid"] != DBNull.Value &&
			Row["CacheMachineUid"] != DBNull.Value &&
			Row["MessageUid"] != DBNull.Value &&
			Row["Action"] != DBNull.Value &&
			true; } }
		
		/// <summary>Overrides EntityObject.GetProperty.</summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
		public override object GetProperty(string propName) {
			// The Guid columns are returned through their typed properties; Action, CurrentAction
			// and LastModifiedDate are checked for DBNull first so null is returned instead of
			// casting it; dates come back in local time.
			switch(propName) {
				case "CacheMachineMessageUid": return CacheMachineMessageUid;
				case "CacheMachineUid": return CacheMachineUid;
				case "MessageUid": return MessageUid;
				case "Action": return Row["Action"] == DBNull.Value ? null : (object)Action;
				case "CurrentAction": return Row["CurrentAction"] == DBNull.Value ? null : (object)CurrentAction;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
				case "CacheMachine": return CacheMachine;
				case "Message": return Message;
				default: return base.GetProperty(propName);
			}
		}
		
		/// <summary>Overrides EntityObject.SetProperty.</summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
		public override void SetProperty(string propName, object value) {
			// For Guid columns a null is stored as Guid.Empty, not DBNull, so IsDBNullValue stays
			// false afterwards.
			switch(propName) {
				case "CacheMachineMessageUid": CacheMachineMessageUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				case "CacheMachineUid": CacheMachineUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				case "MessageUid": MessageUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				// A null clears the cell to DBNull under the write lock; other values are
				// converted to Int16, so 3 stores 3 while 40000 raises OverflowException from
				// Convert.
				case "Action": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["Action"] = DBNull.Value; }); else Action = (System.Int16)Convert.ChangeType(value, typeof(System.Int16)); break;
				case "CurrentAction": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["CurrentAction"] = DBNull.Value; }); else CurrentAction = (System.Int16)Convert.ChangeType(value, typeof(System.Int16)); break;
				case "LastModifiedByUid": LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				// Non-null dates go through the LastModifiedDate setter and are therefore
				// converted to UTC before storage.
				case "LastModifiedDate": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["LastModifiedDate"] = DBNull.Value; }); else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime)); break;
				// Names not handled here, including the relation names, are passed to the base
				// class.
				default: base.SetProperty(propName, value); break;
			}
		}

	} // END CLASS DEFINITION RelCacheMachineMessageBase
	//
	// END BASE OBJECT
	//

	//
	// BEGIN RELATION
	//

	/// <summary>Provides access to the object relations for RelCacheMachineMessage objects.</summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	[ExcludeFromCodeCoverage]
	public class RelCacheMachineMessageRelation : ObjectRelationBase<RelCacheMachineMessage> {
		/// <summary>Constructor for RelCacheMachineMessageRelation.</summary>
		public RelCacheMachineMessageRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {
		}
	
		/// <summary>Constructor for RelCacheMachineMessageRelation.</summary>
		public RelCacheMachineMessageRelation(Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {
		}

		/// <summary>
		/// Each call builds a new list from the entity map factory and fills it with a read-only
		/// copy of the relation's members, so separate callers never share one list.
		/// </summary>
		public IEntityObjectList<RelCacheMachineMessage> GetReadOnlyList() {
			IEntityObjectList<RelCacheMachineMessage> ans = ObjectContext.EntityMapFactory.CreateEntityList<RelCacheMachineMessage>();
			CopyToListAndMakeReadOnly(ans);
			return ans;
		}

		/// <summary>
		/// Builds a new list sorted on one property in the given direction.
		/// </summary>
		public IEntityObjectList<RelCacheMachineMessage> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<RelCacheMachineMessage> ans = ObjectContext.EntityMapFactory.CreateEntityList<RelCacheMachineMessage>();
			CopyToListAndSort(ans, propName, dir);
			return ans;
		}

		/// <summary>
		/// As above, sorting on several property names.
		/// </summary>
		public IEntityObjectList<RelCacheMachineMessage> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<RelCacheMachineMessage> ans = ObjectContext.EntityMapFactory.CreateEntityList<RelCacheMachineMessage>();
			CopyToListAndSort(ans, propertyNames, dir);
			return ans;
		}

		/// <summary>
		/// As above, ordered by a caller-supplied comparer.
		/// </summary>
		public IEntityObjectList<RelCacheMachineMessage> GetSortedList(System.Collections.IComparer comparer) {
			IEntityObjectList<RelCacheMachineMessage> ans = ObjectContext.EntityMapFactory.CreateEntityList<RelCacheMachineMessage>();
			CopyToListAndSort(ans, comparer);
			return ans;
		}

		/// <summary>Returns a list of RelCacheMachineMessage objects. Format works similar to String.Format.</summary>
		public new IEntityObjectList<RelCacheMachineMessage> Find(string qualifierFormat, params object[] parameters) {
			// Hides the base Find only to cast its result to the typed list.
			return (IEntityObjectList<RelCacheMachineMessage>)base.Find(qualifierFormat, parameters);
		}
	} // END CLASS DEFINITION RelCacheMachineMessageRelation

	//
	// END RELATION
	//

	//
	// BEGIN FACTORY
	//

	/// <summary>Provides RelCacheMachineMessage object factory access for the programmer.</summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	[ExcludeFromCodeCoverage]
	public class RelCacheMachineMessageFactory : ObjectFactoryTable<RelCacheMachineMessage> {
		/// <summary>Constructor for RelCacheMachineMessageFactory.</summary>
		public RelCacheMachineMessageFactory(ObjectContext context): base(context) {
		}
		/// <summary>Create a RelCacheMachineMessage object.</summary>
		public RelCacheMachineMessage CreateObject(System.Guid pkvalue) {
			// The single Guid key is wrapped in a one-element array, the key form the base factory
			// takes.
			return base.CreateObject(new object[] { pkvalue });
		}

		/// <summary>Create or Reload a RelCacheMachineMessage object.</summary>
		public RelCacheMachineMessage ReplaceObject(System.Guid arg0) {
			// Delegates to ReloadObject with the same one-element key array.
			return base.ReloadObject(new object[] { arg0 } );
		}

		/// <summary>Find a RelCacheMachineMessage object.</summary>
		public RelCacheMachineMessage FindObject(System.Guid arg0) {
			// Looks up by primary key through the base factory.
			return base.FindObject(new object[] { arg0 } );
		}

		/// <summary>Return a list of RelCacheMachineMessage objects.</summary>
		public IEntityObjectList<RelCacheMachineMessage> Find(Qualifier q) {
			return base.Find(q);
		}

		/// <summary>Return a list of RelCacheMachineMessage objects using SQL. Format works similar to String.Format.</summary>
		public IEntityObjectList<RelCacheMachineMessage> Find(string qualifierFormat, params object[] parameters) {
			// Qualifier.Format builds the query from the format string and its parameters before
			// the search.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>Return a list of RelCacheMachineMessage objects using the stored procedure name and arguments.</summary>
		public IEntityObjectList<RelCacheMachineMessage> FetchEntityList(string sSPName, params object[] args) {
			// Runs the named stored procedure and casts the result to the typed list.
			return (IEntityObjectList<RelCacheMachineMessage>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>Return a list of all RelCacheMachineMessage objects.</summary>
		public IEntityObjectList<RelCacheMachineMessage> FindAllObjects() {
			return (IEntityObjectList<RelCacheMachineMessage>)base.FindAllObjects();
		}

		/// <summary>Return a list of RelCacheMachineMessage objects using an enumerable collection of EntityKeys
		/// in which any previously existing EntityKeys not represented in the new collection are removed.</summary>
		public IEntityObjectList<RelCacheMachineMessage> ReplaceEntityList(string sSPName, params object[] args) {
			// Goes through the context rather than the base factory, which drops previously held
			// entries that the new result does not contain.
			return (IEntityObjectList<RelCacheMachineMessage>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>Return a list of RelCacheMachineMessage objects using SQL. Format works similar to String.Format.</summary>
		public IEntityObjectList<RelCacheMachineMessage> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			// Same as Find with a format string, but passes the row limit to the base search.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelCacheMachineMessage>)base.FindWithLimit(limit, q);
		}
	} // END CLASS DEFINITION RelCacheMachineMessageFactory

	//
	// END FACTORY
	//
}
