/*
 * Maps one row of a superbill-status table onto a typed entity and gives typed and by-name access
 * to its columns. ListSuperbillStatusBase wraps a DataRow: its constructor fills defaults for a
 * newly created row and registers three relations, its properties read and write single columns,
 * and GetProperty, SetProperty and IsDBNullValue reach the same columns by name. Direct row access
 * in this file goes through the context's EntityObjectLock, keyed by the table name.
 * ListSuperbillStatusRelation turns a relation's members into fresh lists, and
 * ListSuperbillStatusFactory creates, reloads and queries entities by their single Guid key or by
 * a qualifier.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Typed base for ListSuperbillStatus entities; each public value property stands for one
    /// column of the same name in Row.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListSuperbillStatusBase: EntityObject<ListSuperbillStatus> 
	{
		/// <summary>
		/// Built once in the constructor, registered with AddRelation under the same name, and
		/// exposed read-only by RelFinancialCenterSuperbillStatusSuperbillStatus.
		/// </summary>
		private readonly RelFinancialCenterSuperbillStatusRelation _RelFinancialCenterSuperbillStatusSuperbillStatus;
		private readonly RelPracticeSettingsSuperbillStatusRelation _RelPracticeSettingsSuperbillStatusSuperbillStatus;
		private readonly SuperbillRelation _SuperbillSuperbillStatus;
		/// <summary>
		/// For a newly created object, defaults are written before the relations are set up. The
		/// whole block runs under one write lock on the table, so the column checks and writes
		/// happen together.
		/// </summary>
		public ListSuperbillStatusBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
			if(IsCreated) 
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
					() => 
					{
						// Each default replaces only a DBNull column, so values already in the row
						// survive: a new row with DisplayOrder 5 keeps 5, while a null Inactive
						// becomes false. A key set beforehand is likewise kept, and a new Guid is
						// made only when none is there.
						if(Row["SuperbillStatusUid"] == DBNull.Value) { Row["SuperbillStatusUid"] = Guid.NewGuid(); }
						if(Row["Inactive"] == DBNull.Value) { Row["Inactive"] = false; }
						// Written as UTC, matching the LastModifiedDate setter, which stores UTC
						// and hands back local time on read.
						if(Row["LastModifiedDate"] == DBNull.Value) { Row["LastModifiedDate"] = DateTime.UtcNow; }
						if(Row["UserDefined"] == DBNull.Value) { Row["UserDefined"] = 1; }
						if(Row["DisplayOrder"] == DBNull.Value) { Row["DisplayOrder"] = 0; }
						if(Row["InsuranceOrder"] == DBNull.Value) { Row["InsuranceOrder"] = 0; }
						// Name gets no default here, so a new row stays incomplete by IsComplete
						// until Name is set.
						if(Row["ActionName"] == DBNull.Value) { Row["ActionName"] = ""; }
						if(Row["AllowPosted"] == DBNull.Value) { Row["AllowPosted"] = true; }
						if(Row["AllowUnposted"] == DBNull.Value) { Row["AllowUnposted"] = true; }
						if(Row["AllowVisitSync"] == DBNull.Value) { Row["AllowVisitSync"] = false; }
					}
				);
			}
			// The relation name passed here must match the one given to AddRelation and
			// EntityMap.GetRelationInfo, or the relation info will not line up with this object.
			_RelFinancialCenterSuperbillStatusSuperbillStatus = new RelFinancialCenterSuperbillStatusRelation(this, "RelFinancialCenterSuperbillStatusSuperbillStatus", Rule.None, Rule.None);
			AddRelation<RelFinancialCenterSuperbillStatus> ("RelFinancialCenterSuperbillStatusSuperbillStatus",  EntityMap.GetRelationInfo("RelFinancialCenterSuperbillStatusSuperbillStatus"), _RelFinancialCenterSuperbillStatusSuperbillStatus);
			_RelPracticeSettingsSuperbillStatusSuperbillStatus = new RelPracticeSettingsSuperbillStatusRelation(this, "RelPracticeSettingsSuperbillStatusSuperbillStatus", Rule.None, Rule.None);
			AddRelation<RelPracticeSettingsSuperbillStatus> ("RelPracticeSettingsSuperbillStatusSuperbillStatus",  EntityMap.GetRelationInfo("RelPracticeSettingsSuperbillStatusSuperbillStatus"), _RelPracticeSettingsSuperbillStatusSuperbillStatus);
			_SuperbillSuperbillStatus = new SuperbillRelation(this, "SuperbillSuperbillStatus", Rule.None, Rule.None);
			AddRelation<Superbill> ("SuperbillSuperbillStatus",  EntityMap.GetRelationInfo("SuperbillSuperbillStatus"), _SuperbillSuperbillStatus);
		}

		public virtual System.Guid SuperbillStatusUid
		{
		 	get { return GetRowValue<System.Guid>("SuperbillStatusUid", false);  }
		 	set { SetRowValue("SuperbillStatusUid", value, true); }
		}

		public virtual System.String ExternalID
		{
		 	get { return GetRowValue<System.String>("ExternalID", false);  }
		 	set { SetRowValue("ExternalID", value, false); }
		}

		public virtual System.Boolean Inactive
		{
		 	get { return GetRowValue<System.Boolean>("Inactive", true);  }
		 	set { SetRowValue("Inactive", value, true); }
		}

		public virtual System.String Name
		{
		 	get { return GetRowValue<System.String>("Name", true);  }
		 	set { SetRowValue("Name", value, true); }
		}

		public virtual System.String Notes
		{
		 	get { return GetRowValue<System.String>("Notes", false);  }
		 	set { SetRowValue("Notes", value, false); }
		}

		public virtual System.Guid LastModifiedByUid
		{
		 	get { return GetRowValue<System.Guid>("LastModifiedByUid", false);  }
		 	set { SetRowValue("LastModifiedByUid", value, false); }
		}

		/// <summary>
		/// Stored in UTC and returned in local time; DateTime.MinValue passes through both ways
		/// unchanged, so an unset date is not shifted by the time-zone offset.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
		 	// Example: with a UTC+2 offset, a stored 10:00 is read back as 12:00.
		 	get { DateTime temp_value = GetRowValue<System.DateTime>("LastModifiedDate", true); return temp_value == DateTime.MinValue ? temp_value: temp_value.ToLocalTime(); }
		 	// ToUniversalTime treats an Unspecified Kind as local, so setting 12:00 at UTC+2
		 	// stores 10:00 whether the caller marked the value Local or left it Unspecified.
		 	set { DateTime temp_value = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue("LastModifiedDate", temp_value == DateTime.MinValue ? temp_value: temp_value.ToUniversalTime(), true); }
		}

		public virtual System.Int16 UserDefined
		{
		 	get { return GetRowValue<System.Int16>("UserDefined", true);  }
		 	set { SetRowValue("UserDefined", value, true); }
		}

		public virtual System.Int32 DisplayOrder
		{
		 	get { return GetRowValue<System.Int32>("DisplayOrder", true);  }
		 	set { SetRowValue("DisplayOrder", value, true); }
		}

		public virtual System.Int32 InsuranceOrder
		{
		 	get { return GetRowValue<System.Int32>("InsuranceOrder", true);  }
		 	set { SetRowValue("InsuranceOrder", value, true); }
		}

		public virtual System.String ActionName
		{
		 	get { return GetRowValue<System.String>("ActionName", false);  }
		 	set { SetRowValue("ActionName", value, false); }
		}

		public virtual System.Boolean AllowPosted
		{
		 	get { return GetRowValue<System.Boolean>("AllowPosted", true);  }
		 	set { SetRowValue("AllowPosted", value, true); }
		}

		public virtual System.Boolean AllowUnposted
		{
		 	get { return GetRowValue<System.Boolean>("AllowUnposted", true);  }
		 	set { SetRowValue("AllowUnposted", value, true); }
		}

		public virtual System.Boolean AllowVisitSync
		{
		 	get { return GetRowValue<System.Boolean>("AllowVisitSync", true);  }
		 	set { SetRowValue("AllowVisitSync", value, true); }
		}

		public RelFinancialCenterSuperbillStatusRelation RelFinancialCenterSuperbillStatusSuperbillStatus
		{
			get { return this._RelFinancialCenterSuperbillStatusSuperbillStatus; }
		}
		public RelPracticeSettingsSuperbillStatusRelation RelPracticeSettingsSuperbillStatusSuperbillStatus
		{
			get { return this._RelPracticeSettingsSuperbillStatusSuperbillStatus; }
		}
		public SuperbillRelation SuperbillSuperbillStatus
		{
			get { return this._SuperbillSuperbillStatus; }
		}
		
		/// <summary>
		/// Checks the named column under a read lock. Any name not listed returns false rather than
		/// calling the base class, so "Foo" reports false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return
 (propName == "SuperbillStatusUid") ? Row["SuperbillStatusUid"] == DBNull.Value :
 (propName == "ExternalID") ? Row["ExternalID"] == DBNull.Value :
 (propName == "Inactive") ? Row["Inactive"] == DBNull.Value :
 (propName == "Name") ? Row["Name"] == DBNull.Value :
 (propName == "Notes") ? Row["Notes"] == DBNull.Value :
 (propName == "LastModifiedByUid") ? Row["LastModifiedByUid"] == DBNull.Value :
 (propName == "LastModifiedDate") ? Row["LastModifiedDate"] == DBNull.Value :
 (propName == "UserDefined") ? Row["UserDefined"] == DBNull.Value :
 (propName == "DisplayOrder") ? Row["DisplayOrder"] == DBNull.Value :
 (propName == "InsuranceOrder") ? Row["InsuranceOrder"] == DBNull.Value :
 (propName == "ActionName") ? Row["ActionName"] == DBNull.Value :
 (propName == "AllowPosted") ? Row["AllowPosted"] == DBNull.Value :
 (propName == "AllowUnposted") ? Row["AllowUnposted"] == DBNull.Value :
 (propName == "AllowVisitSync") ? Row["AllowVisitSync"] == DBNull.Value
 : false;});
		}
		
		/// <summary>
		/// True only when the nine listed columns are all non-null. ExternalID, Notes,
		/// LastModifiedByUid, LastModifiedDate and ActionName may stay null.
		/// </summary>
		public override bool IsComplete
		{
			get { 
				return 
 Row["SuperbillStatusUid"] != DBNull.Value &&
 Row["Inactive"] != DBNull.Value &&
 Row["Name"] != DBNull.Value &&
 Row["UserDefined"] != DBNull.Value &&
 Row["DisplayOrder"] != DBNull.Value &&
 Row["InsuranceOrder"] != DBNull.Value &&
 Row["AllowPosted"] != DBNull.Value &&
 Row["AllowUnposted"] != DBNull.Value &&
 Row["AllowVisitSync"] != DBNull.Value;
			}
		}
		
		/// <summary>
		/// Returns null for a DBNull column instead of reading it through a typed getter. Unknown
		/// names are passed to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			// SuperbillStatusUid and LastModifiedByUid skip the DBNull check and go straight to
			// the typed getter.
			if(propName == "SuperbillStatusUid" ) return SuperbillStatusUid;
			if(propName == "ExternalID" ) return Row["ExternalID"] == DBNull.Value ? null: (object)ExternalID;
			if(propName == "Inactive" ) return Row["Inactive"] == DBNull.Value ? null: (object)Inactive;
			if(propName == "Name" ) return Row["Name"] == DBNull.Value ? null: (object)Name;
			if(propName == "Notes" ) return Row["Notes"] == DBNull.Value ? null: (object)Notes;
			if(propName == "LastModifiedByUid" ) return LastModifiedByUid;
			// Goes through the property, so the value comes back converted to local time.
			if(propName == "LastModifiedDate" ) return Row["LastModifiedDate"] == DBNull.Value ? null: (object)LastModifiedDate;
			if(propName == "UserDefined" ) return Row["UserDefined"] == DBNull.Value ? null: (object)UserDefined;
			if(propName == "DisplayOrder" ) return Row["DisplayOrder"] == DBNull.Value ? null: (object)DisplayOrder;
			if(propName == "InsuranceOrder" ) return Row["InsuranceOrder"] == DBNull.Value ? null: (object)InsuranceOrder;
			if(propName == "ActionName" ) return Row["ActionName"] == DBNull.Value ? null: (object)ActionName;
			if(propName == "AllowPosted" ) return Row["AllowPosted"] == DBNull.Value ? null: (object)AllowPosted;
			if(propName == "AllowUnposted" ) return Row["AllowUnposted"] == DBNull.Value ? null: (object)AllowUnposted;
			if(propName == "AllowVisitSync" ) return Row["AllowVisitSync"] == DBNull.Value ? null: (object)AllowVisitSync;
			return base.GetProperty (propName);
		}
		
		/// <summary>
		/// Null clears a column to DBNull under the write lock and bypasses the typed setter. Any
		/// other value is converted with Convert.ChangeType, which throws on incompatible input:
		/// "abc" for DisplayOrder gives a FormatException, and 40000 for UserDefined overflows
		/// Int16. Unknown names are passed to the base class.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
		    // Null becomes Guid.Empty here rather than DBNull, and a Guid value passes through
		    // unchanged.
		    if(propName == "SuperbillStatusUid" ){ SuperbillStatusUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); return ; }
		    if(propName == "ExternalID" ){ if(value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value); } else ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String)); return ; }
		    if(propName == "Inactive" ){ if(value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value); } else Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); return ; }
		    if(propName == "Name" ){ if(value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value); } else Name = (System.String)Convert.ChangeType(value, typeof(System.String)); return ; }
		    if(propName == "Notes" ){ if(value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value); } else Notes = (System.String)Convert.ChangeType(value, typeof(System.String)); return ; }
		    // Same as SuperbillStatusUid: null is stored as Guid.Empty through the property.
		    if(propName == "LastModifiedByUid" ){ LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); return ; }
		    // A non-null value goes through the LastModifiedDate setter and is therefore stored in
		    // UTC.
		    if(propName == "LastModifiedDate" ){ if(value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); } else LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); return ; }
		    // Convert.ChangeType narrows to Int16, so values outside -32768 to 32767 throw instead
		    // of being truncated.
		    if(propName == "UserDefined" ){ if(value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value); } else UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16)); return ; }
		    if(propName == "DisplayOrder" ){ if(value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DisplayOrder"] = DBNull.Value); } else DisplayOrder = (System.Int32)Convert.ChangeType(value, typeof(System.Int32)); return ; }
		    if(propName == "InsuranceOrder" ){ if(value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["InsuranceOrder"] = DBNull.Value); } else InsuranceOrder = (System.Int32)Convert.ChangeType(value, typeof(System.Int32)); return ; }
		    if(propName == "ActionName" ){ if(value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ActionName"] = DBNull.Value); } else ActionName = (System.String)Convert.ChangeType(value, typeof(System.String)); return ; }
		    if(propName == "AllowPosted" ){ if(value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AllowPosted"] = DBNull.Value); } else AllowPosted = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); return ; }
		    if(propName == "AllowUnposted" ){ if(value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AllowUnposted"] = DBNull.Value); } else AllowUnposted = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); return ; }
		    if(propName == "AllowVisitSync" ){ if(value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AllowVisitSync"] = DBNull.Value); } else AllowVisitSync = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); return ; }
			base.SetProperty( propName, value );
		}
	}

    /// <summary>
    /// Wraps a named relation whose members are ListSuperbillStatus entities and hands them out as
    /// new lists typed to that entity.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListSuperbillStatusRelation: ObjectRelationBase<ListSuperbillStatus>
	{
		/// <summary>
		/// Takes no rules; the second constructor also passes update and delete rules to the base.
		/// </summary>
		public ListSuperbillStatusRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		public ListSuperbillStatusRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

		/// <summary>
		/// Builds a new list from the entity-map factory, copies the relation's members into it and
		/// makes it read-only, so callers cannot change the relation through the result.
		/// </summary>
		public IEntityObjectList<ListSuperbillStatus> GetReadOnlyList()
		{
			IEntityObjectList<ListSuperbillStatus> list = ObjectContext.EntityMapFactory.CreateEntityList<ListSuperbillStatus>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts a copy by one property in the given direction, so the relation's own order is left
		/// as it was.
		/// </summary>
		public IEntityObjectList<ListSuperbillStatus> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListSuperbillStatus> list = ObjectContext.EntityMapFactory.CreateEntityList<ListSuperbillStatus>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Same as the single-name overload, but sorts by several properties in the order given.
		/// </summary>
		public IEntityObjectList<ListSuperbillStatus> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListSuperbillStatus> list = ObjectContext.EntityMapFactory.CreateEntityList<ListSuperbillStatus>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Sorts the copy with a caller-supplied comparer instead of property names.
		/// </summary>
		public IEntityObjectList<ListSuperbillStatus> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListSuperbillStatus> list = ObjectContext.EntityMapFactory.CreateEntityList<ListSuperbillStatus>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Hides the base Find only to cast its result to the typed list.
		/// </summary>
		public new IEntityObjectList<ListSuperbillStatus> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListSuperbillStatus>)base.Find(qualifierFormat, parameters);
		}

	}

    /// <summary>
    /// Factory for ListSuperbillStatus. Each key-based method wraps its Guid in a one-element
    /// object array, because the base methods take the key as an array.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListSuperbillStatusFactory: ObjectFactoryTable<ListSuperbillStatus>
	{
		public ListSuperbillStatusFactory(ObjectContext context) : base(context) { }

		/// <summary>
		/// Creates an entity for the given key value through the base factory.
		/// </summary>
		public ListSuperbillStatus CreateObject(Guid pkvalue)
		{
			return base.CreateObject(new object[]{pkvalue});
		}

		/// <summary>
		/// Goes through ReloadObject, so the entity is loaded again for this key rather than only
		/// looked up.
		/// </summary>
		public ListSuperbillStatus ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(new object[]{arg0});
		}

		/// <summary>
		/// Looks up an entity by its single Guid key through the base factory.
		/// </summary>
		public ListSuperbillStatus FindObject(Guid arg0)
		{
			return base.FindObject(new object[]{arg0});
		}

		public new IEntityObjectList<ListSuperbillStatus> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Qualifier.Format builds the qualifier from the format string and parameters, and then
		/// the Qualifier overload's base query runs.
		/// </summary>
		public new IEntityObjectList<ListSuperbillStatus> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q =  Qualifier.Format (qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure with args and casts the result to the typed list.
		/// </summary>
		public IEntityObjectList<ListSuperbillStatus> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListSuperbillStatus>)base.FindStoredProcedure (sSPName, args);
		}

		public new IEntityObjectList<ListSuperbillStatus> FindAllObjects()
		{
			return (IEntityObjectList<ListSuperbillStatus>)base.FindAllObjects();
		}

		/// <summary>
		/// Calls Context.ReplaceEntityList rather than a factory method, then casts the result to
		/// the typed list.
		/// </summary>
		public IEntityObjectList<ListSuperbillStatus> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListSuperbillStatus>)Context.ReplaceEntityList (sSPName, args);
		}

		/// <summary>
		/// Like Find with a format string, but passes limit to the base to cap the size of the
		/// result.
		/// </summary>
		public  IEntityObjectList<ListSuperbillStatus> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q =  Qualifier.Format (qualifierFormat, parameters);
			return (IEntityObjectList<ListSuperbillStatus>)base.FindWithLimit(limit, q);
		}
	}
}
