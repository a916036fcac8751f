/*
 * Maps rows of the RelDiagnosisPanelDiagnosis table to entity objects; each row links two code
 * strings, a description and an optional concept id to one ListDiagnosisPanel through
 * DiagnosisPanelUid. The base entity class reads and writes its DataRow under the context's
 * per-table read and write locks, fills defaults into newly created rows, and stores
 * LastModifiedDate in UTC while returning it as local time. The relation and factory classes wrap
 * the generic framework lists and lookups with typed results keyed by the single Guid primary key.
 * The map class describes column names, types, sizes and required fields, and builds the DataTable
 * schema and the cascade-delete relation to ListDiagnosisPanel.
 */
#pragma warning disable 1591

using System;
using System.Data;
using System.Collections;
using System.Xml.Serialization;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject {
// Main Class


/// BusinessObject class for RelDiagnosisPanelDiagnosis.<br />
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class RelDiagnosisPanelDiagnosisBase : EntityObject<RelDiagnosisPanelDiagnosis> {

	/// <summary>
	/// Defaults are written only when IsCreated holds, so rows loaded from storage keep their
	/// values. Each column is filled only if it is still DBNull, so values the caller already put
	/// in the row survive. All checks run under one write lock on this table. The DiagnosisPanel
	/// relation is registered for every instance, created or loaded.
	/// </summary>
	public RelDiagnosisPanelDiagnosisBase (DataRow aRow, ObjectContext aContext) : base (aRow, aContext) {
		if (IsCreated) {
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
				if (Row["RelDiagnosisPanelDiagnosisUid"] == System.DBNull.Value)
					Row["RelDiagnosisPanelDiagnosisUid"] = System.Guid.NewGuid();
				if (Row["DisplayOrder"] == System.DBNull.Value)
					Row["DisplayOrder"] = 0;
				if (Row["Inactive"] == System.DBNull.Value)
					Row["Inactive"] = false;
				if (Row["UserDefined"] == System.DBNull.Value)
					Row["UserDefined"] = 1;
				if (Row["LastModifiedDate"] == System.DBNull.Value)
					Row["LastModifiedDate"] = System.DateTime.UtcNow;
			});
		}
		AddRelation("DiagnosisPanel", EntityMap.GetRelationInfo("DiagnosisPanel"));
	}

	#region Basic Properties

	/// Available when (Row["RelDiagnosisPanelDiagnosisUid"] != System.DBNull.Value)
	/* <summary> */
	public virtual System.Guid RelDiagnosisPanelDiagnosisUid {
	/* </summary> */
		get {
			// The boolean passed here is false for this column and the other Guid and string
			// columns, and true for DisplayOrder, Inactive, UserDefined and LastModifiedDate.
			return GetRowValue<System.Guid>("RelDiagnosisPanelDiagnosisUid", false);
		}
		set {
			// The setter flag is true for exactly the six columns that the map's IsRequired
			// reports as required.
			SetRowValue<System.Guid>("RelDiagnosisPanelDiagnosisUid", value, true);
		}
	}
	/// Available when (Row["Code9"] != System.DBNull.Value)
	/* <summary> */
	public virtual String Code9 {
	/* </summary> */
		get {
			return GetRowValue<String>("Code9", false);
		}
		set {
			// The map reports a maximum size of 25 for Code9 and Code10, and 255 for
			// CodeDescription.
			SetRowValue<String>("Code9", value, false);
		}
	}
	/// Available when (Row["Code10"] != System.DBNull.Value)
	/* <summary> */
	public virtual String Code10 {
	/* </summary> */
		get {
			return GetRowValue<String>("Code10", false);
		}
		set {
			SetRowValue<String>("Code10", value, false);
		}
	}
	/// Available when (Row["CodeDescription"] != System.DBNull.Value)
	/* <summary> */
	public virtual String CodeDescription {
	/* </summary> */
		get {
			return GetRowValue<String>("CodeDescription", false);
		}
		set {
			SetRowValue<String>("CodeDescription", value, false);
		}
	}
	/* <summary> */
	public virtual System.Guid DiagnosisPanelUid {
	/* </summary> */
		get {
			// This is the foreign key read by DiagnosisPanel and DiagnosisPanelPreferred; the
			// constructor gives it no default.
			return GetRowValue<System.Guid>("DiagnosisPanelUid", false);
		}
		set {
			SetRowValue<System.Guid>("DiagnosisPanelUid", value, true);
		}
	}
	/// Available when (Row["DisplayOrder"] != System.DBNull.Value)
	/* <summary> */
	public virtual short DisplayOrder {
	/* </summary> */
		get {
			return GetRowValue<short>("DisplayOrder", true);
		}
		set {
			SetRowValue<short>("DisplayOrder", value, true);
		}
	}
	/// Available when (Row["SnomedCTConceptId"] != System.DBNull.Value)
	/* <summary> */
	public virtual long SnomedCTConceptId {
	/* </summary> */
		get {
			// The long form cannot represent an empty cell; SnomedCTConceptIdNull is the form that
			// maps DBNull to null.
			return GetRowValue<long>("SnomedCTConceptId", false);
		}
		set {
			SetRowValue<long>("SnomedCTConceptId", value, false);
		}
	}
	/* <summary> */
	public virtual Nullable<long> SnomedCTConceptIdNull {
	/* </summary> */
		get {
			// Reads the raw cell under the read lock: DBNull gives null, and any other value is
			// fetched through the typed SnomedCTConceptId getter.
			return Context.EntityObjectLock.PerformUsingReadLock<Nullable<long>>(emap.TableName, () =>
			{
				Object v = Row["SnomedCTConceptId"];
				return (v == System.DBNull.Value) ? default(Nullable<long>) : SnomedCTConceptId;
			});
		}
		set {
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
				// A null value cannot pass through the long setter, so DBNull is written straight
				// into the row; a value goes through the typed setter.
				if (!value.HasValue) { Row["SnomedCTConceptId"] = System.DBNull.Value; return; }
				SnomedCTConceptId = value.Value;
			});
		}
	}
	/// Available when (Row["Inactive"] != System.DBNull.Value)
	/* <summary> */
	public virtual bool Inactive {
	/* </summary> */
		get {
			return GetRowValue<bool>("Inactive", true);
		}
		set {
			SetRowValue<bool>("Inactive", value, true);
		}
	}
	/// Available when (Row["UserDefined"] != System.DBNull.Value)
	/* <summary> */
	public virtual short UserDefined {
	/* </summary> */
		get {
			return GetRowValue<short>("UserDefined", true);
		}
		set {
			SetRowValue<short>("UserDefined", value, true);
		}
	}
	/// Available when (Row["LastModifiedByUid"] != System.DBNull.Value)
	/* <summary> */
	public virtual System.Guid LastModifiedByUid {
	/* </summary> */
		get {
			return GetRowValue<System.Guid>("LastModifiedByUid", false);
		}
		set {
			SetRowValue<System.Guid>("LastModifiedByUid", value, false);
		}
	}
	/// Available when (Row["LastModifiedDate"] != System.DBNull.Value)
	/* <summary> */
	public virtual System.DateTime LastModifiedDate {
	/* </summary> */
		get {
		// The row holds UTC and callers get local time. DateTime.MinValue is returned unconverted
		// so it stays recognisable. Example: a stored 12:00 UTC reads as 14:00 on a machine at
		// UTC+2.
		var retVal = GetRowValue<System.DateTime>("LastModifiedDate", true);
		return retVal == DateTime.MinValue ? retVal : retVal.ToLocalTime();
		}
		set {
            // The value is converted to UTC before storing, with MinValue kept as is. A DateTime
            // of Local or Unspecified kind is treated as local. Example: 14:00 local at UTC+2 is
            // stored as 12:00.
            var val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
			SetRowValue<System.DateTime>("LastModifiedDate", (val == DateTime.MinValue) ? val : (val.ToUniversalTime()), true);
		}
	}
	#endregion

	#region Related Objects

	/// <summary>
	/// Only the foreign key read is done under the lock; the lookup by key through GetRelatedObject
	/// runs after the lock is released. An empty key gives null. The setter passes the object and
	/// the key column name for both sides to SetRelatedObject.
	/// </summary>
	public virtual ListDiagnosisPanel DiagnosisPanel {
		get {
			object fkvalue = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () =>
			{
				return Row["DiagnosisPanelUid"];
			});
			return (fkvalue != DBNull.Value) ? (ListDiagnosisPanel)GetRelatedObject("ListDiagnosisPanel", fkvalue) : null;
		}
		set {
			SetRelatedObject(value, "DiagnosisPanelUid", "DiagnosisPanelUid");
		}
	}
	/// <summary>
	/// Unlike DiagnosisPanel, the key read and the lookup both run inside the read lock. The lookup
	/// goes through Context.GetObjectFromTable with LoadRules.Preferred. The setter behaves exactly
	/// like DiagnosisPanel's setter.
	/// </summary>
	public virtual ListDiagnosisPanel DiagnosisPanelPreferred {
		get {
		    return Context.EntityObjectLock.PerformUsingReadLock<ListDiagnosisPanel>(emap.TableName, () =>
		        {
		            object fkvalue = Row["DiagnosisPanelUid"];
		            return (fkvalue != DBNull.Value) ? Context.GetObjectFromTable<ListDiagnosisPanel>(fkvalue, ObjectContext.LoadRules.Preferred) : null;
		        });
		}

		set {
			SetRelatedObject(value, "DiagnosisPanelUid", "DiagnosisPanelUid");
		}
	}

	#endregion
	/// CLOVER:OFF
	public override bool IsDBNullValue(string propName) {
	
	    // Returns true only for one of the eleven column names whose cell is DBNull. Any other
	    // name, including "DiagnosisPanel", gives false without consulting the base class.
	    // Example: "Code9" on a row whose Code9 is empty gives true.
	    return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () =>
	    {
	        return (
	            propName == "RelDiagnosisPanelDiagnosisUid" ? Row["RelDiagnosisPanelDiagnosisUid"] == System.DBNull.Value :
	            propName == "Code9" ? Row["Code9"] == System.DBNull.Value :
	            propName == "Code10" ? Row["Code10"] == System.DBNull.Value :
	            propName == "CodeDescription" ? Row["CodeDescription"] == System.DBNull.Value :
	            propName == "DiagnosisPanelUid" ? Row["DiagnosisPanelUid"] == System.DBNull.Value :
	            propName == "DisplayOrder" ? Row["DisplayOrder"] == System.DBNull.Value :
	            propName == "SnomedCTConceptId" ? Row["SnomedCTConceptId"] == System.DBNull.Value :
	            propName == "Inactive" ? Row["Inactive"] == System.DBNull.Value :
	            propName == "UserDefined" ? Row["UserDefined"] == System.DBNull.Value :
	            propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == System.DBNull.Value :
	            propName == "LastModifiedDate" ? Row["LastModifiedDate"] == System.DBNull.Value :
	            false);
	    });
	}
	/// CLOVER:ON

	/// CLOVER:OFF
	public override bool IsComplete {
		// Checks five columns. The constructor fills four of them for new rows, so a freshly
		// created object becomes complete once DiagnosisPanelUid is set.
		get { return (
			Row["RelDiagnosisPanelDiagnosisUid"] != System.DBNull.Value &&
			Row["DiagnosisPanelUid"] != System.DBNull.Value &&
			Row["DisplayOrder"] != System.DBNull.Value &&
			Row["Inactive"] != System.DBNull.Value &&
			Row["UserDefined"] != System.DBNull.Value );
		}
	}
	/// CLOVER:ON

	#region Dynamic Properties

	/// CLOVER:OFF
	public override object GetProperty(string propName) {
		// Cases for columns that can be empty check the cell first and return null instead of
		// calling the typed getter. The (object) casts let both branches of the conditional share
		// a type. Names not handled here fall through to the base class.
		switch(propName) {
			
			case "RelDiagnosisPanelDiagnosisUid": return RelDiagnosisPanelDiagnosisUid;
			case "Code9": return Row["Code9"] != System.DBNull.Value ? Code9 : null;
			case "Code10": return Row["Code10"] != System.DBNull.Value ? Code10 : null;
			case "CodeDescription": return Row["CodeDescription"] != System.DBNull.Value ? CodeDescription : null;
			case "DiagnosisPanelUid": return DiagnosisPanelUid;
			case "DisplayOrder": return Row["DisplayOrder"] != System.DBNull.Value ? (object)DisplayOrder : null;
			case "SnomedCTConceptId": return Row["SnomedCTConceptId"] != System.DBNull.Value ? (object)SnomedCTConceptId : null;
			case "Inactive": return Row["Inactive"] != System.DBNull.Value ? (object)Inactive : null;
			case "UserDefined": return Row["UserDefined"] != System.DBNull.Value ? (object)UserDefined : null;
			// This case and the two Guid cases above call the typed getter with no DBNull check,
			// so an empty cell yields whatever GetRowValue returns for it.
			case "LastModifiedByUid": return LastModifiedByUid;
			case "LastModifiedDate": return Row["LastModifiedDate"] != System.DBNull.Value ? (object)LastModifiedDate : null;
					
			// Returns the related panel object, not its key.
			case "DiagnosisPanel": return DiagnosisPanel;
		}
		return base.GetProperty(propName);
	}
	/// CLOVER:ON
	
	/// CLOVER:OFF
	public override void SetProperty(string propName, object value) {
		// For most columns, null writes DBNull straight into the row under the write lock. Other
		// values are converted with Convert.ChangeType to the column type and then go through the
		// typed setter. Example: "DisplayOrder" with int 7 stores Int16 7, while 40000 makes
		// Convert.ChangeType throw OverflowException.
		switch(propName) {
			
			// For the three Guid columns, null becomes Guid.Empty rather than DBNull.
			// Convert.ChangeType passes a Guid through unchanged but throws for a string, because
			// Guid is not IConvertible.
			case "RelDiagnosisPanelDiagnosisUid": RelDiagnosisPanelDiagnosisUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;
			case "Code9": if (value == null) {  Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Code9"] = System.DBNull.Value; }); break; } Code9 = (String)Convert.ChangeType(value, typeof(String)); break;
			case "Code10": if (value == null) {  Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Code10"] = System.DBNull.Value; }); break; } Code10 = (String)Convert.ChangeType(value, typeof(String)); break;
			case "CodeDescription": if (value == null) {  Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["CodeDescription"] = System.DBNull.Value; }); break; } CodeDescription = (String)Convert.ChangeType(value, typeof(String)); break;
			case "DiagnosisPanelUid": DiagnosisPanelUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;
			case "DisplayOrder": if (value == null) {  Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["DisplayOrder"] = System.DBNull.Value; }); break; } DisplayOrder = (Int16)Convert.ChangeType(value, typeof(Int16)); break;
			case "SnomedCTConceptId": if (value == null) {  Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["SnomedCTConceptId"] = System.DBNull.Value; }); break; } SnomedCTConceptId = (Int64)Convert.ChangeType(value, typeof(Int64)); break;
			// Convert.ChangeType accepts strings such as "True" and numbers, where 0 becomes false
			// and any other number becomes true.
			case "Inactive": if (value == null) {  Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Inactive"] = System.DBNull.Value; }); break; } Inactive = (Boolean)Convert.ChangeType(value, typeof(Boolean)); break;
			case "UserDefined": if (value == null) {  Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["UserDefined"] = System.DBNull.Value; }); break; } UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16)); break;
			case "LastModifiedByUid": LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;
			// Non-null values go through the LastModifiedDate setter, so the UTC conversion
			// applies; null bypasses it and clears the cell.
			case "LastModifiedDate": if (value == null) {  Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = System.DBNull.Value; }); break; } LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break;
				
			// Names not matched above, such as "DiagnosisPanel", are handed to the base class.
			default: base.SetProperty(propName, value); break;
		}
	}
	/// CLOVER:ON

	#endregion

}

// end class RelDiagnosisPanelDiagnosisBase
// Main Class


/// CLOVER:OFF
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class RelDiagnosisPanelDiagnosisRelation : ObjectRelationBase<RelDiagnosisPanelDiagnosis> {

	/// <summary>
	/// Typed wrapper over ObjectRelationBase that returns lists of RelDiagnosisPanelDiagnosis.
	/// </summary>
	public RelDiagnosisPanelDiagnosisRelation(IEntityObject eo, string aRelation): base(eo, aRelation) { }
	
	public RelDiagnosisPanelDiagnosisRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule): base(eo, aRelation, updateRule, deleteRule) { }

	/// <summary>
	/// Each call builds a new list from the entity map factory, copies the relation's members into
	/// it and marks it read-only; the relation itself is left unchanged.
	/// </summary>
	public IEntityObjectList<RelDiagnosisPanelDiagnosis> GetReadOnlyList() {
		IEntityObjectList<RelDiagnosisPanelDiagnosis> retVal = ObjectContext.EntityMapFactory.CreateEntityList<RelDiagnosisPanelDiagnosis>();
		CopyToListAndMakeReadOnly(retVal);
		return retVal;
	}

	/// <summary>
	/// Returns a sorted copy by one property; the relation's own order is not changed.
	/// </summary>
	public IEntityObjectList<RelDiagnosisPanelDiagnosis> GetSortedList(string propName, SortDirection dir) {
		IEntityObjectList<RelDiagnosisPanelDiagnosis> retVal = ObjectContext.EntityMapFactory.CreateEntityList<RelDiagnosisPanelDiagnosis>();
		CopyToListAndSort(retVal, propName, dir);
		return retVal;
	}
	
	/// <summary>
	/// Sorts the copy by several properties in the given direction.
	/// </summary>
	public IEntityObjectList<RelDiagnosisPanelDiagnosis> GetSortedList(string[] propertyNames, SortDirection dir) {
		IEntityObjectList<RelDiagnosisPanelDiagnosis> retVal = ObjectContext.EntityMapFactory.CreateEntityList<RelDiagnosisPanelDiagnosis>();
		CopyToListAndSort(retVal, propertyNames, dir);
		return retVal;
	}
	
	/// <summary>
	/// Sorts the copy with a caller-supplied comparer.
	/// </summary>
	public IEntityObjectList<RelDiagnosisPanelDiagnosis> GetSortedList(System.Collections.IComparer comparer) {
		IEntityObjectList<RelDiagnosisPanelDiagnosis> retVal = ObjectContext.EntityMapFactory.CreateEntityList<RelDiagnosisPanelDiagnosis>();
		CopyToListAndSort(retVal, comparer);
		return retVal;
	}
	
	/// <summary>
	/// Hides the base Find in order to cast its result to the typed list.
	/// </summary>
	public new IEntityObjectList<RelDiagnosisPanelDiagnosis> Find(string qualifierFormat, params object[] parameters) { return (IEntityObjectList<RelDiagnosisPanelDiagnosis>)base.Find(qualifierFormat, parameters); }

}

// End Class
/// CLOVER:ON


// Factory


/// CLOVER:OFF
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class RelDiagnosisPanelDiagnosisFactory : ObjectFactoryTable<RelDiagnosisPanelDiagnosis> {

	public RelDiagnosisPanelDiagnosisFactory(Neo.Core.ObjectContext context) : base(context) { }
	
	/// <summary>
	/// The key goes in as a one-element array because pkcolumns lists a single column.
	/// </summary>
	public RelDiagnosisPanelDiagnosis CreateObject(System.Guid pkvalue) {
		return base.CreateObject(new object[]{pkvalue});
	}
	
	/// <summary>
	/// Despite its name, this method delegates to ReloadObject with the key.
	/// </summary>
	public RelDiagnosisPanelDiagnosis ReplaceObject(System.Guid arg0) {
		return base.ReloadObject(new object[] {arg0});
	}
	
	/// <summary>
	/// Looks the object up by its single Guid key.
	/// </summary>
	public RelDiagnosisPanelDiagnosis FindObject(System.Guid arg0) {
		return base.FindObject(new object[] {(object)arg0});
	}
	
	public new IEntityObjectList<RelDiagnosisPanelDiagnosis> Find(Neo.Core.Qualifier q) {
		return base.Find(q);
	}

	/// <summary>
	/// Builds a Qualifier from the format string and parameters, then runs the base Find.
	/// </summary>
	public new IEntityObjectList<RelDiagnosisPanelDiagnosis> Find(string qualifierFormat, params object[] parameters) {
		Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
		return base.Find(q);
	}
	
	/// <summary>
	/// Runs the named stored procedure through FindStoredProcedure and casts the result to the
	/// typed list.
	/// </summary>
	public IEntityObjectList<RelDiagnosisPanelDiagnosis> FetchEntityList(string sSPName, params object[] args) { return (IEntityObjectList<RelDiagnosisPanelDiagnosis>)base.FindStoredProcedure(sSPName, args); }

	
	public IEntityObjectList<RelDiagnosisPanelDiagnosis> FindAllObjects() { return (IEntityObjectList<RelDiagnosisPanelDiagnosis>)base.FindAllObjects(); }
	
	/// <summary>
	/// Unlike FetchEntityList, this method goes through Context.ReplaceEntityList rather than the
	/// factory base class.
	/// </summary>
	public IEntityObjectList<RelDiagnosisPanelDiagnosis> ReplaceEntityList(string sSPName, params object[] args) { return (IEntityObjectList<RelDiagnosisPanelDiagnosis>)Context.ReplaceEntityList(sSPName, args); }
	
	/// <summary>
	/// Same qualifier building as Find, with the result count capped at limit.
	/// </summary>
	public new IEntityObjectList<RelDiagnosisPanelDiagnosis> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
		Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
		return (IEntityObjectList<RelDiagnosisPanelDiagnosis>)base.FindWithLimit(limit, q);
	}

}

// End Class
/// CLOVER:ON


// EntityMap


/// CLOVER:OFF
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class RelDiagnosisPanelDiagnosisMap : Neo.Framework.EntityMap {

	/// <summary>
	/// A single key column, which CreateObject, ReplaceObject and FindObject rely on when they wrap
	/// one Guid in an array.
	/// </summary>
	private static readonly String[] pkcolumns = new String[] { "RelDiagnosisPanelDiagnosisUid" };

	/// <summary>
	/// Lists the same eleven names, in the same order, as attributes; HasColumn searches this
	/// array.
	/// </summary>
	private static readonly String[] columns = new String[] { "RelDiagnosisPanelDiagnosisUid", "Code9", "Code10", "CodeDescription", "DiagnosisPanelUid", "DisplayOrder", "SnomedCTConceptId", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };

	private static readonly String[] attributes = new String[] { "RelDiagnosisPanelDiagnosisUid", "Code9", "Code10", "CodeDescription", "DiagnosisPanelUid", "DisplayOrder", "SnomedCTConceptId", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };

	private static readonly String[] relations = new String[] { "DiagnosisPanel" };

	private static readonly String[] uniqueindexes = new String[] { };

	private static readonly String[] largeProperties = new String[] {  };

	/// <summary>
	/// A static dictionary shared by every map instance and never filled here.
	/// </summary>
	private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
	
	/// <summary>
	/// Null together with a null ClassMapColumn, so this map declares no class mapping.
	/// </summary>
	private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
	
	/// <summary>
	/// A null list gives an empty typed list instead of an exception.
	/// </summary>
	public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
	{
		EntityObjectList<RelDiagnosisPanelDiagnosis> entityobjectlist = new EntityObjectList<RelDiagnosisPanelDiagnosis>();
		if (list != null) entityobjectlist.AddRange(list);
		return entityobjectlist;
	}

	public override System.Type ObjectType { get { return typeof(RelDiagnosisPanelDiagnosis); } }
	
	public override System.Type ObjectTypeList { get { return typeof(Neo.Framework.EntityObjectList<RelDiagnosisPanelDiagnosis>); } }
	
	public override string TableName { get { return "RelDiagnosisPanelDiagnosis"; } }
	
	public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
	
	public override string[] Columns { get { return columns; } }
	
	public override string[] Attributes { get { return attributes; } }
	
	public override string[] Relations { get { return relations; } }

	public override string[] LargeProperties { get { return largeProperties; } }

	public override System.Collections.Generic.IDictionary<object, Type> ClassMaps { get { return classMaps; } }
	
	public override bool IsView { get { return false; } }

	public override bool IsUDFView { get { return false; } }

    public override bool CustomUpdateCommand { get { return false; } }

    public override bool CustomInsertCommand { get { return false; } }

    public override bool CustomDeleteCommand { get { return false; } }

	public override string DatabaseSuffix { get { return @""; } }

	public override string ClassMapColumn { get { return null; } }
	
	public override string[] UniqueIndexes { get { return uniqueindexes; } }
	
	public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }

	public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

	/// <summary>
	/// Holds the single DiagnosisPanel entry that the entity constructor fetches through
	/// EntityMap.GetRelationInfo.
	/// </summary>
	protected override System.Collections.IDictionary GetRelationInfos() {
		System.Collections.IDictionary relations = new System.Collections.Hashtable(1);
		relations.Add("DiagnosisPanel", new Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.ListDiagnosisPanel), typeof(cyviRix.Prm.BusinessObject.RelDiagnosisPanelDiagnosis), "DiagnosisPanelUid", "DiagnosisPanelUid"));
		return relations;
	}

	
	/// <summary>
	/// New keys come from NewGuidPkInitializer, alongside the Guid the entity constructor fills
	/// into empty key cells.
	/// </summary>
	public override IPkInitializer GetPkInitializer() { return new Neo.Framework.NewGuidPkInitializer(); }


	/// <summary>
	/// DataColumn.AllowDBNull already defaults to true, so at the DataTable level only the key
	/// column refuses nulls, once it becomes the primary key. Required-ness of the other columns is
	/// reported through IsRequired and IsComplete.
	/// </summary>
	protected override void WriteBasicSchema(DataTable table) {

		DataColumn dc;
		dc = table.Columns.Add(@"RelDiagnosisPanelDiagnosisUid", typeof(System.Guid));
		dc.Unique = true;
		dc = table.Columns.Add(@"Code9", typeof(String));
		dc.AllowDBNull = true;
		dc = table.Columns.Add(@"Code10", typeof(String));
		dc.AllowDBNull = true;
		dc = table.Columns.Add(@"CodeDescription", typeof(String));
		dc.AllowDBNull = true;
		dc = table.Columns.Add(@"DiagnosisPanelUid", typeof(System.Guid));
		dc = table.Columns.Add(@"DisplayOrder", typeof(Int16));
		dc = table.Columns.Add(@"SnomedCTConceptId", typeof(Int64));
		dc.AllowDBNull = true;
		dc = table.Columns.Add(@"Inactive", typeof(Boolean));
		dc = table.Columns.Add(@"UserDefined", typeof(Int16));
		dc = table.Columns.Add(@"LastModifiedByUid", typeof(System.Guid));
		dc.AllowDBNull = true;
		dc = table.Columns.Add(@"LastModifiedDate", typeof(System.DateTime));

		// Setting the primary key makes the key column unique and disallows DBNull in it.
		table.PrimaryKey = new DataColumn[] { table.Columns[@"RelDiagnosisPanelDiagnosisUid"] };
	}


	/// <summary>
	/// Adds the relation only once per DataSet, because of the name check, and only if
	/// ListDiagnosisPanel is already in the DataSet. When this table's schema is written first,
	/// this call adds no relation.
	/// </summary>
	protected override void WriteRelations(DataTable table) {
		if (table.DataSet.Relations["ListDiagnosisPanel*RelDiagnosisPanelDiagnosis.DiagnosisPanelUid"] == null) {
			if (table.DataSet.Tables.Contains("ListDiagnosisPanel")) {
				DataRelation dr = table.DataSet.Relations.Add("ListDiagnosisPanel*RelDiagnosisPanelDiagnosis.DiagnosisPanelUid", table.DataSet.Tables["ListDiagnosisPanel"].Columns["DiagnosisPanelUid"], table.DataSet.Tables["RelDiagnosisPanelDiagnosis"].Columns["DiagnosisPanelUid"]);
				// A changed panel key is not pushed down to these rows.
				dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Deleting a ListDiagnosisPanel row also deletes its linked
				// RelDiagnosisPanelDiagnosis rows in the DataSet.
				dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
		}
	}

	/// <summary>
	/// A case-sensitive linear scan over the eleven column names.
	/// </summary>
	public override bool HasColumn(string propName) {
		foreach(string c in columns) {
			if (c == propName) return true;
		}
		return false;
	}

	/// <summary>
	/// These six columns match the setters that pass true; all other columns, including
	/// LastModifiedByUid, are optional.
	/// </summary>
	public override bool IsRequired(string propName) {
		switch(propName) {
			
			case "RelDiagnosisPanelDiagnosisUid":
				return true;

			case "DiagnosisPanelUid":
				return true;

			case "DisplayOrder":
				return true;

			case "Inactive":
				return true;

			case "UserDefined":
				return true;

			case "LastModifiedDate":
				return true;
		}
		return false;
	}

	public override bool IsHidden(string propName) { return false; }
	public override bool IsLargeProperty(string propName) { return false; }

	/// <summary>
	/// Gives the declared VARCHAR lengths; -1 for all other names.
	/// </summary>
	public override int GetPropertyMaxSize(string propName) { 
		switch(propName) {
			
			case "Code9": return 25; 
			case "Code10": return 25; 
			case "CodeDescription": return 255; 
			default: return -1;
		}
	}

	public override int GetPropertyScale(string propName) { 
		switch(propName) {
			
			default: return -1;
		}
	}

	/// <summary>
	/// DisplayOrder is SMALLINT and UserDefined is TINYINT in the database, although both are Int16
	/// in .NET.
	/// </summary>
	public override int GetPropertyPrecision(string propName) { 
		switch(propName) {
			
			case "DisplayOrder": return 5; 
			case "UserDefined": return 3; 
			default: return -1;
		}
	}

	/// <summary>
	/// Every name, including LastModifiedDate, maps to DateTimeBehavior.None; the UTC handling
	/// lives in the entity property.
	/// </summary>
	public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
		switch(propName) {
			case "LastModifiedDate":
				return Neo.Core.DateTimeBehavior.None;
		}
		return Neo.Core.DateTimeBehavior.None;
	}

	/// <summary>
	/// Unknown names throw ApplicationException here, while GetPropertyType defers unknown names to
	/// the base class.
	/// </summary>
	public override string GetPropertyTypeName(string propName) { 
		switch(propName) {
			
			case "RelDiagnosisPanelDiagnosisUid": return "UNIQUEIDENTIFIER"; 
			case "Code9": return "VARCHAR"; 
			case "Code10": return "VARCHAR"; 
			case "CodeDescription": return "VARCHAR"; 
			case "DiagnosisPanelUid": return "UNIQUEIDENTIFIER"; 
			case "DisplayOrder": return "SMALLINT"; 
			case "SnomedCTConceptId": return "BIGINT"; 
			case "Inactive": return "BIT"; 
			case "UserDefined": return "TINYINT"; 
			case "LastModifiedByUid": return "UNIQUEIDENTIFIER"; 
			case "LastModifiedDate": return "DATETIME"; 
		}
		throw new System.ApplicationException("Unable to find property " + propName);
	}

	
	public override System.Type GetPropertyType(string propName) {
		switch(propName) {
			
			case "RelDiagnosisPanelDiagnosisUid": return typeof(System.Guid);
			case "Code9": return typeof(String);
			case "Code10": return typeof(String);
			case "CodeDescription": return typeof(String);
			case "DiagnosisPanelUid": return typeof(System.Guid);
			case "DisplayOrder": return typeof(Int16);
			case "SnomedCTConceptId": return typeof(Int64);
			case "Inactive": return typeof(Boolean);
			case "UserDefined": return typeof(Int16);
			case "LastModifiedByUid": return typeof(System.Guid);
			case "LastModifiedDate": return typeof(System.DateTime);
		}
		return base.GetPropertyType(propName);
	}
	
    /// <summary>
    /// Builds a new RelationInfo on each call, with the same arguments as GetRelationInfos; only
    /// the foreign key column has one.
    /// </summary>
    public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
        switch(propName) {
		
			case "DiagnosisPanelUid": return new Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.ListDiagnosisPanel), typeof(cyviRix.Prm.BusinessObject.RelDiagnosisPanelDiagnosis), "DiagnosisPanelUid", "DiagnosisPanelUid"); 
		}
		return null;
    }



    /// <summary>
    /// The switch has no cases, so every call throws.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName) {
        switch(propName) {
		}
        throw new System.ApplicationException("Unable to find property " + propName);
    }
}

// End Class
/// CLOVER:ON

} // end namespace

#pragma warning restore 1591
