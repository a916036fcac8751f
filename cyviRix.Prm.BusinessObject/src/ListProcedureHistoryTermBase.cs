/*
 * Wraps one data row of procedure-history terms as an entity object with typed column accessors,
 * defaults for new rows, lookups of linked records and access to properties by name. A matching
 * relation class and a factory are also defined. Row access mostly goes through the context's
 * per-table lock, keyed by the entity map's table name: reads take the read lock and changes take
 * the write lock. The constructor fills defaults and registers relations before any property is
 * used. GetProperty and SetProperty turn property names into calls on the typed properties,
 * mapping DBNull to null and back. The factory wraps a single Guid key into the object arrays its
 * base class expects.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Framework;
using cyviRix;
using cyviRix.Prm.BusinessObject;
using System.Diagnostics.CodeAnalysis;

#pragma warning disable CS0168, CS1591
namespace cyviRix.Prm.BusinessObject {
#region ListProcedureHistoryTermBase
[ExcludeFromCodeCoverage]
public class ListProcedureHistoryTermBase: EntityObject<ListProcedureHistoryTerm> {

	// Constructor
	public ListProcedureHistoryTermBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
		// Defaults are applied only when IsCreated is true, all under one write lock. Each column
		// is filled only if it still holds DBNull, so values already placed on the row are kept.
		if (IsCreated)
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
			() => {
			// A new row gets a fresh random key, so ProcedureHistoryTermUid is set before the
			// IsComplete check and before the factory lookups by key.
			if (Row["ProcedureHistoryTermUid"] == DBNull.Value)
				Row["ProcedureHistoryTermUid"] = Guid.NewGuid();
			if (Row["Inactive"] == DBNull.Value)
				Row["Inactive"] = false;
			if (Row["UserDefined"] == DBNull.Value)
				Row["UserDefined"] = 1;
			// The default is stored in UTC. The LastModifiedDate getter converts it to local time
			// when it is read.
			if (Row["LastModifiedDate"] == DBNull.Value)
				Row["LastModifiedDate"] = DateTime.UtcNow;
			});
		// This relation passes Rule.None and Rule.SetNull as its rule arguments, while the next
		// one passes Rule.None twice. The same two-rule shape appears in
		// ListProcedureHistoryTermRelation's update and delete parameters.
		_PatientProcedureHistoryProcedureHistoryTerm = new PatientProcedureHistoryRelation(this, "PatientProcedureHistoryProcedureHistoryTerm", Rule.None, Rule.SetNull);
		AddRelation<PatientProcedureHistory>("PatientProcedureHistoryProcedureHistoryTerm", EntityMap.GetRelationInfo("PatientProcedureHistoryProcedureHistoryTerm"), _PatientProcedureHistoryProcedureHistoryTerm);
		_RelProcedureHistoryTermProcedureProcedureHistoryTerm = new RelProcedureHistoryTermProcedureRelation(this, "RelProcedureHistoryTermProcedureProcedureHistoryTerm", Rule.None, Rule.None);
		AddRelation<RelProcedureHistoryTermProcedure>("RelProcedureHistoryTermProcedureProcedureHistoryTerm", EntityMap.GetRelationInfo("RelProcedureHistoryTermProcedureProcedureHistoryTerm"), _RelProcedureHistoryTermProcedureProcedureHistoryTerm);
		// These three relations get no collection object. They are read one record at a time
		// through the HistoryGroup, LOINC and Description getters, each keyed by its matching Uid
		// column.
		AddRelation("HistoryGroup", EntityMap.GetRelationInfo("HistoryGroup"));
		AddRelation("LOINC", EntityMap.GetRelationInfo("LOINC"));
		AddRelation("Description", EntityMap.GetRelationInfo("Description"));
	} // constructor


	// Properties
	public virtual System.Guid ProcedureHistoryTermUid {
		// The key setter passes true as its third argument, as do the setters for Name, Inactive,
		// UserDefined and LastModifiedDate.
		get { return GetRowValue<System.Guid>("ProcedureHistoryTermUid", false); }
		set { SetRowValue<System.Guid>("ProcedureHistoryTermUid", value, true); }
	}

	public virtual string ExternalID {
		get { return GetRowValue<string>("ExternalID", false); }
		set { SetRowValue<string>("ExternalID", value, false); }
	}

	public virtual string Name {
		get { return GetRowValue<string>("Name", true); }
		set { SetRowValue<string>("Name", value, true); }
	}

	public virtual string Notes {
		get { return GetRowValue<string>("Notes", false); }
		set { SetRowValue<string>("Notes", value, false); }
	}

	public virtual System.Guid LOINCUid {
		get { return GetRowValue<System.Guid>("LOINCUid", false); }
		set { SetRowValue<System.Guid>("LOINCUid", value, false); }
	}

	public virtual string SnomedConceptID {
		get { return GetRowValue<string>("SnomedConceptID", false); }
		set { SetRowValue<string>("SnomedConceptID", value, false); }
	}

	public virtual System.Guid DescriptionUid {
		get { return GetRowValue<System.Guid>("DescriptionUid", false); }
		set { SetRowValue<System.Guid>("DescriptionUid", value, false); }
	}

	public virtual System.Guid HistoryGroupUid {
		get { return GetRowValue<System.Guid>("HistoryGroupUid", false); }
		set { SetRowValue<System.Guid>("HistoryGroupUid", value, false); }
	}

	public virtual bool Inactive {
		get { return GetRowValue<bool>("Inactive", true); }
		set { SetRowValue<bool>("Inactive", value, true); }
	}

	public virtual short UserDefined {
		get { return GetRowValue<short>("UserDefined", true); }
		set { SetRowValue<short>("UserDefined", value, true); }
	}

	public virtual System.Guid LastModifiedByUid {
		get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
		set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
	}

	public virtual System.DateTime LastModifiedDate {
		// DateTime.MinValue is passed through unchanged, so an unset date is not shifted by the
		// time zone. Otherwise the stored value is treated as UTC: 12:00 stored and read in a
		// UTC+2 zone gives 14:00.
		get { DateTime val = GetRowValue<System.DateTime>("LastModifiedDate", true); return (val == DateTime.MinValue ? val : val.ToLocalTime()); }
		// The setter reverses the getter. A local 14:00 in UTC+2 is stored as 12:00, while
		// MinValue is again kept as is. A DateTime whose Kind is Unspecified is treated as local
		// by ToUniversalTime.
		set { DateTime val = (DateTime)Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", (val == DateTime.MinValue ? val : val.ToUniversalTime()), true); }
	}

	// Related Gets and Preferred Gets
	public virtual ListHistoryGroup HistoryGroup {
		// Only the foreign-key cell is read under the read lock; the related object is looked up
		// after the lock is released. A DBNull key gives null, and any other key is resolved by
		// entity name through GetRelatedObject.
		get { var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["HistoryGroupUid"]); return (val == DBNull.Value ? null : (ListHistoryGroup)GetRelatedObject("ListHistoryGroup", val)); }
		set { SetRelatedObject(value, "HistoryGroupUid", "HistoryGroupUid"); }
	}

	/// <summary>
	/// Unlike HistoryGroup, this getter does the whole lookup inside the read lock. It loads
	/// through Context.GetObjectFromTable with LoadRules.Preferred, while the setter is the same as
	/// HistoryGroup's.
	/// </summary>
	public virtual ListHistoryGroup HistoryGroupPreferred {
		get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var val = Row["HistoryGroupUid"]; return (val == DBNull.Value ? null : Context.GetObjectFromTable<ListHistoryGroup>(val, ObjectContext.LoadRules.Preferred)); }); }
		set { SetRelatedObject(value, "HistoryGroupUid", "HistoryGroupUid"); }
	}

	public virtual ListLOINC LOINC {
		get { var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["LOINCUid"]); return (val == DBNull.Value ? null : (ListLOINC)GetRelatedObject("ListLOINC", val)); }
		// The setter names the foreign-key column twice, once for this row and once for the
		// related object's key. SetRelatedObject links the two.
		set { SetRelatedObject(value, "LOINCUid", "LOINCUid"); }
	}

	public virtual ListLOINC LOINCPreferred {
		get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var val = Row["LOINCUid"]; return (val == DBNull.Value ? null : Context.GetObjectFromTable<ListLOINC>(val, ObjectContext.LoadRules.Preferred)); }); }
		set { SetRelatedObject(value, "LOINCUid", "LOINCUid"); }
	}

	public virtual MasterSnomedDescription Description {
		get { var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["DescriptionUid"]); return (val == DBNull.Value ? null : (MasterSnomedDescription)GetRelatedObject("MasterSnomedDescription", val)); }
		set { SetRelatedObject(value, "DescriptionUid", "DescriptionUid"); }
	}

	public virtual MasterSnomedDescription DescriptionPreferred {
		get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var val = Row["DescriptionUid"]; return (val == DBNull.Value ? null : Context.GetObjectFromTable<MasterSnomedDescription>(val, ObjectContext.LoadRules.Preferred)); }); }
		set { SetRelatedObject(value, "DescriptionUid", "DescriptionUid"); }
	}


	/// <summary>
	/// Assigned once in the constructor and then only exposed, so every caller shares the same
	/// relation instance for this row.
	/// </summary>
	private readonly PatientProcedureHistoryRelation _PatientProcedureHistoryProcedureHistoryTerm;
	public PatientProcedureHistoryRelation PatientProcedureHistoryProcedureHistoryTerm {
		get { return _PatientProcedureHistoryProcedureHistoryTerm; }
	}
	private readonly RelProcedureHistoryTermProcedureRelation _RelProcedureHistoryTermProcedureProcedureHistoryTerm;
	public RelProcedureHistoryTermProcedureRelation RelProcedureHistoryTermProcedureProcedureHistoryTerm {
		get { return _RelProcedureHistoryTermProcedureProcedureHistoryTerm; }
	}

	// Public methods
	public override bool IsDBNullValue(String propName) {
		// The chain of conditionals compares the name against each column in turn under one read
		// lock. Any name that matches no column falls through to the last test and returns false,
		// because that test joins the name check and the DBNull check with &&.
		return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
		() => {
		return propName == "ProcedureHistoryTermUid" ? Row["ProcedureHistoryTermUid"] == DBNull.Value :
		propName == "ExternalID" ? Row["ExternalID"] == DBNull.Value :
		propName == "Name" ? Row["Name"] == DBNull.Value :
		propName == "Notes" ? Row["Notes"] == DBNull.Value :
		propName == "LOINCUid" ? Row["LOINCUid"] == DBNull.Value :
		propName == "SnomedConceptID" ? Row["SnomedConceptID"] == DBNull.Value :
		propName == "DescriptionUid" ? Row["DescriptionUid"] == DBNull.Value :
		propName == "HistoryGroupUid" ? Row["HistoryGroupUid"] == DBNull.Value :
		propName == "Inactive" ? Row["Inactive"] == DBNull.Value :
		propName == "UserDefined" ? Row["UserDefined"] == DBNull.Value :
		propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value :
		propName == "LastModifiedDate" && Row["LastModifiedDate"] == DBNull.Value;
		});
	} // IsDBNullValue
	/// <summary>
	/// A row counts as complete when its four required columns are set: key, Name, Inactive and
	/// UserDefined. The optional columns and LastModifiedDate may still be DBNull.
	/// </summary>
	public override bool IsComplete {
		get {
			return 
				Row["ProcedureHistoryTermUid"] != DBNull.Value 
				&& Row["Name"] != DBNull.Value 
				&& Row["Inactive"] != DBNull.Value 
				&& Row["UserDefined"] != DBNull.Value 
			; 
		} 
	} // IsComplete
	/// <summary>
	/// String, bool, short and date columns return null when the cell holds DBNull. Guid columns
	/// and the three related objects are returned straight from their properties with no DBNull
	/// check here.
	/// </summary>
	public override object GetProperty(String propName) {
		switch (propName) {
			case "ProcedureHistoryTermUid": return ProcedureHistoryTermUid;
			case "ExternalID": { if (Row["ExternalID"] == DBNull.Value) return null; else return ExternalID; }
			case "Name": { if (Row["Name"] == DBNull.Value) return null; else return Name; }
			case "Notes": { if (Row["Notes"] == DBNull.Value) return null; else return Notes; }
			case "LOINCUid": return LOINCUid;
			case "SnomedConceptID": { if (Row["SnomedConceptID"] == DBNull.Value) return null; else return SnomedConceptID; }
			case "DescriptionUid": return DescriptionUid;
			case "HistoryGroupUid": return HistoryGroupUid;
			case "Inactive": { if (Row["Inactive"] == DBNull.Value) return null; else return Inactive; }
			case "UserDefined": { if (Row["UserDefined"] == DBNull.Value) return null; else return UserDefined; }
			case "LastModifiedByUid": return LastModifiedByUid;
			case "LastModifiedDate": { if (Row["LastModifiedDate"] == DBNull.Value) return null; else return LastModifiedDate; }
			case "HistoryGroup": return HistoryGroup;
			case "LOINC": return LOINC;
			case "Description": return Description;

		}
		// Names not handled above, including the two relation collections, are passed to the base
		// class.
		return base.GetProperty(propName);
	} // GetProperty
	/// <summary>
	/// Values are converted with Convert.ChangeType before they reach the typed setter: "5" becomes
	/// (short)5 and "true" becomes true. A value that cannot be converted throws.
	/// </summary>
	public override void SetProperty(String propName, object value) {
		switch (propName) {
			// A null Guid is written as Guid.Empty through the property setter, not as DBNull. The
			// same holds for LOINCUid, DescriptionUid, HistoryGroupUid and LastModifiedByUid.
			case "ProcedureHistoryTermUid": ProcedureHistoryTermUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
			// A null value for a nullable column bypasses the typed setter. DBNull is written
			// straight into the cell under the write lock.
			case "ExternalID": { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = (object)DBNull.Value); } else { ExternalID = (String)Convert.ChangeType(value, typeof(String)); } break; }
			case "Name": { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = (object)DBNull.Value); } else { Name = (String)Convert.ChangeType(value, typeof(String)); } break; }
			case "Notes": { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = (object)DBNull.Value); } else { Notes = (String)Convert.ChangeType(value, typeof(String)); } break; }
			case "LOINCUid": LOINCUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
			case "SnomedConceptID": { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SnomedConceptID"] = (object)DBNull.Value); } else { SnomedConceptID = (String)Convert.ChangeType(value, typeof(String)); } break; }
			case "DescriptionUid": DescriptionUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
			case "HistoryGroupUid": HistoryGroupUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
			case "Inactive": { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = (object)DBNull.Value); } else { Inactive = (Boolean)Convert.ChangeType(value, typeof(Boolean)); } break; }
			// Convert.ChangeType to Int16 throws an OverflowException for values out of range,
			// such as 40000.
			case "UserDefined": { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = (object)DBNull.Value); } else { UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16)); } break; }
			case "LastModifiedByUid": LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
			// A non-null date passes through the LastModifiedDate setter, so it is converted to
			// UTC before it is stored.
			case "LastModifiedDate": { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = (object)DBNull.Value); } else { LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); } break; }
			// Names not listed above are passed to the base implementation unchanged.
			default: { base.SetProperty(propName, value); break; }
		}
	} // SetProperty
	
}	// ListProcedureHistoryTermBase
#endregion

#region ListProcedureHistoryTermRelation
/// <summary>
/// Typed wrapper over a collection of related procedure-history terms. Each list method copies the
/// collection into a new list built by the entity map factory.
/// </summary>
[ExcludeFromCodeCoverage]
public class ListProcedureHistoryTermRelation : ObjectRelationBase<ListProcedureHistoryTerm> {

	public ListProcedureHistoryTermRelation(IEntityObject eo, String aRelation) : base( eo, aRelation) { }
	public ListProcedureHistoryTermRelation(IEntityObject eo, String aRelation, Rule updateRule, Rule deleteRule) : base( eo, aRelation, updateRule, deleteRule) { }
	/// <summary>
	/// The copy is made read-only, so callers can walk it but not add or remove through it.
	/// </summary>
	public IEntityObjectList<ListProcedureHistoryTerm> GetReadOnlyList() {
		var list = ObjectContext.EntityMapFactory.CreateEntityList<ListProcedureHistoryTerm>();
		CopyToListAndMakeReadOnly(list);
		return list;
	} // GetReadOnlyList
	/// <summary>
	/// Sorts the copy by one property name in the given direction.
	/// </summary>
	public IEntityObjectList<ListProcedureHistoryTerm> GetSortedList(String propName, SortDirection dir) {
		var list = ObjectContext.EntityMapFactory.CreateEntityList<ListProcedureHistoryTerm>();
		CopyToListAndSort(list, propName, dir);
		return list;
	} // GetSortedList
	/// <summary>
	/// Sorts by several property names, passed in order, in one direction.
	/// </summary>
	public IEntityObjectList<ListProcedureHistoryTerm> GetSortedList(String[] propertyNames, SortDirection dir) {
		var list = ObjectContext.EntityMapFactory.CreateEntityList<ListProcedureHistoryTerm>();
		CopyToListAndSort(list, propertyNames, dir);
		return list;
	} // GetSortedList
	/// <summary>
	/// Sorts using a caller-supplied comparer instead of property names.
	/// </summary>
	public IEntityObjectList<ListProcedureHistoryTerm> GetSortedList(System.Collections.IComparer comparer) {
		var list = ObjectContext.EntityMapFactory.CreateEntityList<ListProcedureHistoryTerm>();
		CopyToListAndSort(list, comparer);
		return list;
	} // GetSortedList
	/// <summary>
	/// Hides the base Find and only casts its result to the typed list; the filtering itself
	/// happens in the base class.
	/// </summary>
	public new IEntityObjectList<ListProcedureHistoryTerm> Find(string qualifierFormat, params object[] parameters) {
		return (IEntityObjectList<ListProcedureHistoryTerm>)base.Find(qualifierFormat, parameters);
	} // Find

} // ListProcedureHistoryTermRelation
#endregion

#region ListProcedureHistoryTermFactory
/// <summary>
/// Typed factory over the table. Because each row is keyed by a single Guid, every keyed method
/// wraps that Guid in a one-element array.
/// </summary>
[ExcludeFromCodeCoverage]
public class ListProcedureHistoryTermFactory : ObjectFactoryTable<ListProcedureHistoryTerm> {
	public ListProcedureHistoryTermFactory(ObjectContext context) : base(context) { }


	/// <summary>
	/// Passes the key to the base CreateObject as a one-element array.
	/// </summary>
	public ListProcedureHistoryTerm CreateObject(Guid pkvalue) {
		return base.CreateObject(new object[]{pkvalue});
	} // CreateObject
	/// <summary>
	/// Despite its name, this calls the base ReloadObject with the given key.
	/// </summary>
	public ListProcedureHistoryTerm ReplaceObject(Guid arg0) {
		return base.ReloadObject(new object[]{arg0});
	} // ReplaceObject
	/// <summary>
	/// The as-cast yields null when the base result is not a ListProcedureHistoryTerm.
	/// </summary>
	public ListProcedureHistoryTerm FindObject(Guid arg0) {
		return base.FindObject(new object[]{arg0}) as ListProcedureHistoryTerm;
	} // FindObject
	public IEntityObjectList<ListProcedureHistoryTerm> Find(Qualifier q) {
		return base.Find(q) as IEntityObjectList<ListProcedureHistoryTerm>;
	} // Find
	/// <summary>
	/// Builds a Qualifier from the format string and its parameters, then runs the same search as
	/// Find(Qualifier).
	/// </summary>
	public IEntityObjectList<ListProcedureHistoryTerm> Find(String qualifierFormat, params object[] parameters) {
		Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
		return base.Find(qual) as IEntityObjectList<ListProcedureHistoryTerm>;
	} // Find
	/// <summary>
	/// Runs the named stored procedure with the given arguments and casts its result to the typed
	/// list.
	/// </summary>
	public IEntityObjectList<ListProcedureHistoryTerm> FetchEntityList(String sSPName, params object[] args) {
		return (IEntityObjectList<ListProcedureHistoryTerm>)base.FindStoredProcedure(sSPName, args);
	} // FetchEntityList
	public IEntityObjectList<ListProcedureHistoryTerm> FindAllObjects() {
		return base.FindAllObjects() as IEntityObjectList<ListProcedureHistoryTerm>;
	} // FindAllObjects
	/// <summary>
	/// Goes through the context's ReplaceEntityList rather than a base-class method, then casts the
	/// result.
	/// </summary>
	public IEntityObjectList<ListProcedureHistoryTerm> ReplaceEntityList(String sSPName, params object[] args) {
		return (IEntityObjectList<ListProcedureHistoryTerm>)Context.ReplaceEntityList(sSPName, args);
	} // ReplaceEntityList
	/// <summary>
	/// The qualifier is built as in Find, and limit is passed to the base FindWithLimit along with
	/// it.
	/// </summary>
	public IEntityObjectList<ListProcedureHistoryTerm> FindWithLimit(int limit, String qualifierFormat, params object[] parameters) {
		Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
		return (IEntityObjectList<ListProcedureHistoryTerm>)base.FindWithLimit(limit, qual);
	} // FindWithLimit
}	// ListProcedureHistoryTermFactory
#endregion

#pragma warning restore CS0168, CS1591

}	// namespace cyviRix.Prm.BusinessObject
