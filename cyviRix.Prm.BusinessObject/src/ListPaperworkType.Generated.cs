/*
 * Maps the ListPaperworkType table onto typed objects. ListPaperworkTypeMap builds the DataTable
 * schema, primary key and DataSet relations and describes each column. ListPaperworkTypeFactory
 * creates, loads and queries objects whose rows live in that table. ListPaperworkTypeBase reads
 * and writes one DataRow through typed properties and the context's per-table lock, and exposes
 * two child relations. ListPaperworkTypeRelation wraps one side of such a relation as read-only,
 * sorted or filtered lists.
 */
using System;
using Neo.Core;
using Neo.Framework;
using System.Data;
using System.Collections.Specialized;
using System.Collections.Generic;
using Neo.Core.Util;
using System.Collections;

namespace cyviRix.Prm.BusinessObject {
  /// <summary>
  /// Object representation for ListPaperworkType
  /// </summary>
  public partial class ListPaperworkType : ListPaperworkTypeBase {
  }
}
namespace cyviRix.Prm.BusinessObject {
  // Changes to this file may cause incorrect behavior and will be lost if
  // the code is regenerated.
  /// <summary>
  /// Object representation for ListPaperworkType
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ListPaperworkTypeBase : EntityObject<ListPaperworkType> {
    
    /// <summary>
    /// For a newly created row, defaults are written under the table's write lock before the
    /// relations are wired. Each default is applied only if the column is still DBNull, so a value
    /// already placed in the row, such as a key passed to CreateObject, is kept.
    /// </summary>
    public ListPaperworkTypeBase(DataRow aRow, ObjectContext aContext) : base(aRow,aContext) {
      if (IsCreated) {
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,()=>{
          // Defaults: a fresh Guid key, Inactive false, UserDefined 1, cast to short to match the
          // Int16 column, and LastModifiedDate in UTC, which is the form the LastModifiedDate
          // getter converts back to local time.
          if (Row["PaperworkTypeUid"] == DBNull.Value) {Row["PaperworkTypeUid"] = Guid.NewGuid();}if (Row["Inactive"] == DBNull.Value) {Row["Inactive"] = false;}if (Row["UserDefined"] == DBNull.Value) {Row["UserDefined"] = (short)1;}if (Row["LastModifiedDate"] == DBNull.Value) {Row["LastModifiedDate"] = DateTime.UtcNow;}
        });
      }
      // Both relations use Rule.None for update and delete. Their names must match the keys in
      // ListPaperworkTypeMap.GetRelationInfos, because EntityMap.GetRelationInfo looks them up by
      // that string.
      _SuperbillPaperworkType = new SuperbillRelation(this, "SuperbillPaperworkType", Rule.None, Rule.None);
      AddRelation("SuperbillPaperworkType", EntityMap.GetRelationInfo("SuperbillPaperworkType"), _SuperbillPaperworkType);
      _SuperbillProcedurePaperworkType = new SuperbillProcedureRelation(this, "SuperbillProcedurePaperworkType", Rule.None, Rule.None);
      AddRelation("SuperbillProcedurePaperworkType", EntityMap.GetRelationInfo("SuperbillProcedurePaperworkType"), _SuperbillProcedurePaperworkType);
    }
    #region Public Properties

		/// <summary>
		/// The key setter stores the value without a check of its own. The constructor and
		/// NewGuidPkInitializer are the places shown that produce keys.
		/// </summary>
		public virtual System.Guid PaperworkTypeUid {
		  get { return this.GetRowValue<System.Guid>("PaperworkTypeUid", false);}
    	set { this.SetRowValue<System.Guid>("PaperworkTypeUid", value,true); }
		}
		public virtual System.String ExternalID {
		  get { return this.GetRowValue<System.String>("ExternalID", false);}
    	set { this.SetRowValue<System.String>("ExternalID", value,false); }
		}
		public virtual System.Boolean Inactive {
		  get { return this.GetRowValue<System.Boolean>("Inactive", true);}
    	set { this.SetRowValue<System.Boolean>("Inactive", value,true); }
		}
		public virtual System.String Name {
		  get { return this.GetRowValue<System.String>("Name", true);}
    	set { this.SetRowValue<System.String>("Name", value,true); }
		}
		public virtual System.String ANSICode {
		  get { return this.GetRowValue<System.String>("ANSICode", false);}
    	set { this.SetRowValue<System.String>("ANSICode", value,false); }
		}
		public virtual System.String Notes {
		  get { return this.GetRowValue<System.String>("Notes", false);}
    	set { this.SetRowValue<System.String>("Notes", value,false); }
		}
		public virtual System.Int16 UserDefined {
		  get { return this.GetRowValue<System.Int16>("UserDefined", true);}
    	set { this.SetRowValue<System.Int16>("UserDefined", value,true); }
		}
		public virtual System.Guid LastModifiedByUid {
		  get { return this.GetRowValue<System.Guid>("LastModifiedByUid", false);}
    	set { this.SetRowValue<System.Guid>("LastModifiedByUid", value,false); }
		}
		public virtual System.DateTime LastModifiedDate {
		  // The value is stored as UTC and returned as local time. DateTime.MinValue is returned
		  // unchanged so that an unset value stays recognisable. For example, a stored 12:00 read
		  // in a UTC+2 zone returns 14:00. A stored value with Unspecified kind is treated as UTC
		  // by ToLocalTime.
		  get { DateTime temp__Ned_Local=this.GetRowValue<System.DateTime>("LastModifiedDate", true); if(temp__Ned_Local != DateTime.MinValue) temp__Ned_Local = temp__Ned_Local.ToLocalTime(); return temp__Ned_Local;}
    	// This reverses the getter. A local 14:00 in a UTC+2 zone is stored as 12:00, and MinValue
    	// is stored unchanged, so a round trip keeps it. ToUniversalTime treats an Unspecified
    	// kind as local time.
    	set { DateTime temp__Ned_UTC = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); this.SetRowValue<System.DateTime>("LastModifiedDate", (temp__Ned_UTC == DateTime.MinValue) ? temp__Ned_UTC : temp__Ned_UTC.ToUniversalTime(),true); }
		}    
    
      
    #endregion
    #region Relations
    public SuperbillRelation SuperbillPaperworkType {
      get { return _SuperbillPaperworkType; }
    }
    /// <summary>
    /// Assigned once in the constructor and never replaced, so every caller shares the same
    /// relation object for the lifetime of this entity.
    /// </summary>
    private readonly SuperbillRelation _SuperbillPaperworkType;
    public SuperbillProcedureRelation SuperbillProcedurePaperworkType {
      get { return _SuperbillProcedurePaperworkType; }
    }
    private readonly SuperbillProcedureRelation _SuperbillProcedurePaperworkType;
    #endregion		
    /// <summary>
    /// Tests the raw column under the read lock instead of going through the typed getters. Any
    /// name not listed, relation names included, returns false rather than throwing.
    /// </summary>
    public override bool IsDBNullValue(string propName) {
      return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
        return propName == "PaperworkTypeUid" ? Row["PaperworkTypeUid"] == DBNull.Value : (propName == "ExternalID" ? Row["ExternalID"] == DBNull.Value : (propName == "Inactive" ? Row["Inactive"] == DBNull.Value : (propName == "Name" ? Row["Name"] == DBNull.Value : (propName == "ANSICode" ? Row["ANSICode"] == DBNull.Value : (propName == "Notes" ? Row["Notes"] == DBNull.Value : (propName == "UserDefined" ? Row["UserDefined"] == DBNull.Value : (propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value : (propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value : false))))))));
      });
    }
    
    /// <summary>
    /// Only the four key and required columns are checked. ExternalID, ANSICode, Notes,
    /// LastModifiedByUid and LastModifiedDate may be DBNull on a complete row.
    /// </summary>
    public override bool IsComplete {
      get { return  Row["PaperworkTypeUid"]!=DBNull.Value && Row["Inactive"]!=DBNull.Value && Row["Name"]!=DBNull.Value && Row["UserDefined"]!=DBNull.Value ; }
    }
    
    /// <summary>
    /// Gives a boxed value for generic access by name. String, boolean, short and date columns come
    /// back as null when DBNull. PaperworkTypeUid and LastModifiedByUid are read through their
    /// typed getters with no DBNull check. Unknown names fall through to base.GetProperty.
    /// </summary>
    public override object GetProperty(string propName){
      return propName == "PaperworkTypeUid" ? this.PaperworkTypeUid : (propName == "ExternalID" ? Row["ExternalID"] == DBNull.Value ? null : this.ExternalID : (propName == "Inactive" ? Row["Inactive"] == DBNull.Value ? null : (object)this.Inactive : (propName == "Name" ? Row["Name"] == DBNull.Value ? null : this.Name : (propName == "ANSICode" ? Row["ANSICode"] == DBNull.Value ? null : this.ANSICode : (propName == "Notes" ? Row["Notes"] == DBNull.Value ? null : this.Notes : (propName == "UserDefined" ? Row["UserDefined"] == DBNull.Value ? null : (object)this.UserDefined : (propName == "LastModifiedByUid" ? this.LastModifiedByUid : (propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate : base.GetProperty(propName)))))))));
    }
    
    /// <summary>
    /// Sets a property by name from an untyped value. For the two Guid properties, null becomes
    /// Guid.Empty. For every other property, null writes DBNull straight into the row under the
    /// write lock, bypassing the typed setter and, for LastModifiedDate, the UTC conversion.
    /// Non-null values go through Convert.ChangeType: "5" for UserDefined becomes (short)5, while
    /// "abc" throws a FormatException. Guid is not IConvertible, so a Guid property accepts only an
    /// actual Guid; a Guid written as a string throws an InvalidCastException. Unknown names go to
    /// base.SetProperty.
    /// </summary>
    public override void SetProperty(string propName, object value) {
      if (propName == "PaperworkTypeUid") this.PaperworkTypeUid = (System.Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(System.Guid));
      else if (propName == "ExternalID") {if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value); } else this.ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));}
      else if (propName == "Inactive") {if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value); } else this.Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));}
      else if (propName == "Name") {if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value); } else this.Name = (System.String)Convert.ChangeType(value, typeof(System.String));}
      else if (propName == "ANSICode") {if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ANSICode"] = DBNull.Value); } else this.ANSICode = (System.String)Convert.ChangeType(value, typeof(System.String));}
      else if (propName == "Notes") {if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value); } else this.Notes = (System.String)Convert.ChangeType(value, typeof(System.String));}
      else if (propName == "UserDefined") {if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value); } else this.UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));}
      else if (propName == "LastModifiedByUid") this.LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(System.Guid));
      else if (propName == "LastModifiedDate") {if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); } else this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));}
      else base.SetProperty(propName, value);
    }
  }
}
namespace cyviRix.Prm.BusinessObject {
  // Changes to this file may cause incorrect behavior and will be lost if
  // the code is regenerated.
  /// <summary>
  /// Object representation for ListPaperworkType
  /// </summary>  
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ListPaperworkTypeRelation : ObjectRelationBase<ListPaperworkType> {
      
    /// <summary>
    /// Uses the base class's default rules. The second overload passes explicit update and delete
    /// rules, which is how the entity constructor creates its relations with Rule.None.
    /// </summary>
    public ListPaperworkTypeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
    public ListPaperworkTypeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
    		
    /// <summary>
    /// Returns an in-memory read-only list of related ListPaperworkType objects. Empty list, when no ListPaperworkType objects are related. 
    /// </summary>
    public IEntityObjectList<ListPaperworkType> GetReadOnlyList()
    {
      // A fresh list comes from the entity-map factory, is filled with the related objects and is
      // then made read-only. Each call returns a new list, so it does not reflect later changes to
      // the relation.
      IEntityObjectList<ListPaperworkType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPaperworkType>();
      base.CopyToListAndMakeReadOnly(list);
      return list;
    }
    
    #region Sort methods
    /// <summary>
    /// Returns a sorted read-only list of related ListPaperworkType objects. Empty list, when no ListPaperworkType objects are related. 
    /// </summary>
    public IEntityObjectList<ListPaperworkType> GetSortedList(string propName, SortDirection dir)
    {
      // Sorts on a single property name in the given direction, into a newly created list.
      IEntityObjectList<ListPaperworkType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPaperworkType>();
      base.CopyToListAndSort(list, propName, dir);
      return list;
    }
    /// <summary>
    /// Returns a sorted read-only list of related ListPaperworkType objects. Empty list, when no ListPaperworkType objects are related. 
    /// </summary>
    public IEntityObjectList<ListPaperworkType> GetSortedList(string[] propertyNames, SortDirection dir)
    {
      // Sorts on several property names in the order given.
      IEntityObjectList<ListPaperworkType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPaperworkType>();
      base.CopyToListAndSort(list, propertyNames, dir);
      return list;
    }
    /// <summary>
    /// Returns a sorted read-only list of related ListPaperworkType objects. Empty list, when no ListPaperworkType objects are related. 
    /// </summary>
    public IEntityObjectList<ListPaperworkType> GetSortedList(IComparer comparer)
    {
      // Sorting is left to the caller's comparer, which receives the related objects.
      IEntityObjectList<ListPaperworkType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPaperworkType>();
      base.CopyToListAndSort(list, comparer);
      return list;
    }

    #endregion

    #region Find methods

    /// <summary>
    /// Find ListPaperworkType object(s) within the current relation which matches the passed in parameter(s)/qualifier format   
    /// </summary>
    /// <param name="qualifierFormat"></param>
    /// <param name="parameters"></param> 
    public new IEntityObjectList<ListPaperworkType> Find(string qualifierFormat, params object[] parameters)
    {
      // Hides the untyped base Find and casts its result. The qualifier is applied only to objects
      // within this relation.
      return (IEntityObjectList<ListPaperworkType>)base.Find(qualifierFormat, parameters);
    }

    #endregion

	} 
}
namespace cyviRix.Prm.BusinessObject {
  // Changes to this file may cause incorrect behavior and will be lost if
  // the code is regenerated.
  /// <summary>
  /// Object representation for ListPaperworkType
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ListPaperworkTypeFactory : ObjectFactoryTable<ListPaperworkType> {

    /// <summary>
    /// All lookups and creations go through the given context, which holds the table rows and the
    /// locks.
    /// </summary>
    public ListPaperworkTypeFactory(ObjectContext context) : base(context) {}

    /// <summary>
    /// Creates a new ListPaperworkType object
    /// </summary>
    /// <returns></returns>
    public ListPaperworkType CreateObject(System.Guid pkvalue) {
      // The caller supplies the key. The entity constructor keeps it, because it generates a Guid
      // only when the key column is DBNull.
      return base.CreateObject(pkvalue);
    }
    
    /// <summary>
    /// Reloads a ListPaperworkType object
    /// </summary>
    /// <param name="arg0"></param>
    /// <returns></returns>
    public ListPaperworkType ReplaceObject(System.Guid arg0) {
      // Forwards to base.ReloadObject under the name ReplaceObject.
      return base.ReloadObject(arg0);
    }

    /// <summary>
    /// Finds a specific ListPaperworkType object based on primary key(s)
    /// </summary>
    /// <param name="arg0"></param>
    /// <returns></returns>
    public ListPaperworkType FindObject(System.Guid arg0) {
      // Looks up a single object by its PaperworkTypeUid key.
      return base.FindObject(arg0);
    }

    /// <summary>
    /// Finds ListPaperworkType objects based upon a Qualifier.
    /// </summary>
    /// <param name="q"></param>
    /// <returns>Empty list when nothing is found</returns>
    public IEntityObjectList<ListPaperworkType> Find(Neo.Core.Qualifier q) {
      return base.Find(q);
    }
    
    /// <summary>
    /// Finds ListPaperworkType objects based upon given a parameterized string and parameters
    /// </summary>
    /// <returns></returns>
    public IEntityObjectList<ListPaperworkType> Find(string qualifierFormat, params object[] parameters) {
      // The format string and parameters are combined into a Qualifier by
      // Neo.Core.Qualifier.Format, and the query is then run like the Qualifier overload.
      Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
      return base.Find(q);
    }

    /// <summary>
    /// Finds ListPaperworkType objects using a stored procedure.
    /// </summary>
    /// <param name="sSPName"></param>
    /// <param name="args"></param>
    /// <returns></returns>
    public IEntityObjectList<ListPaperworkType> FetchEntityList(string sSPName, params object[] args) {
      // Runs the named stored procedure with the given arguments and casts the untyped result to
      // the typed list.
      return (IEntityObjectList<ListPaperworkType>)base.FindStoredProcedure(sSPName, args);
    }

    /// <summary>
    /// Finds all ListPaperworkType objects
    /// </summary>
    /// <returns>Empty list when nothing is found</returns>
    public IEntityObjectList<ListPaperworkType> FindAllObjects() {
      // Casts the base result to the typed list; the cast relies on the base returning a list of
      // ListPaperworkType.
      return (IEntityObjectList<ListPaperworkType>)base.FindAllObjects();
    }

    /// <summary>Replaces ListPaperworkType objects in the context with those returned by a stored procedure.
    /// </summary>
    /// <param name="sSPName"></param>
    /// <param name="args"></param>
    /// <returns></returns>
    public IEntityObjectList<ListPaperworkType> ReplaceEntityList(string sSPName, params object[] args) {
       // Goes straight to the context instead of the factory base, and casts the context's result
       // to the typed list.
       return (IEntityObjectList<ListPaperworkType>)this.Context.ReplaceEntityList(sSPName, args);
    }

    /// <summary>
    /// Finds ListPaperworkType objects based upon a Qualifier with a limitation on how many will be retrieved
    /// </summary>
    /// <param name="limit">How many rows maximum to return</param>
    /// <param name="qualifierFormat">Qualifier format to use for filtering</param>
    /// <param name="parameters">Parameters for the qualifier format</param>
    /// <returns>Empty list when nothing is found</returns>
    public IEntityObjectList<ListPaperworkType> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
      // Builds the qualifier as Find does, then passes the row limit with it to
      // base.FindWithLimit.
      Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
      return (IEntityObjectList<ListPaperworkType>)base.FindWithLimit(limit, q);
    }
    
  }
}
namespace cyviRix.Prm.BusinessObject {

/// <summary>
/// Map for ListPaperworkType
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ListPaperworkTypeMap : EntityMap {
      
        /// <summary>
        /// These static arrays are shared by all map instances and returned as they are by the
        /// properties below, so changing an element changes it for every caller. Columns and
        /// attributes list the same names in schema order.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {"PaperworkTypeUid"};
        private static readonly string[] columns = new string[] { "PaperworkTypeUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
        private static readonly string[] attributes = new string[] { "PaperworkTypeUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
        /// <summary>
        /// Must match the relation names used in the entity constructor and in GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = new string[] { "SuperbillPaperworkType", "SuperbillProcedurePaperworkType" };
        private static readonly string[] uniqueindexes = new string[] {};
        private static readonly string[] largeProperties = new string[] {};
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null here, and ClassMapColumn is null too, so no subclass mapping is applied for this
        /// table.
        /// </summary>
        private static readonly IDictionary<object, System.Type> classMaps = null;

	#region Container Mapping Methods
    /// <summary>
    /// A null input gives an empty list rather than null.
    /// </summary>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
      EntityObjectList<ListPaperworkType> aList = new EntityObjectList<ListPaperworkType>();
      if (list != null)
        aList.AddRange(list);
      return aList;
    }
    public override Type ObjectType {get{ return typeof(ListPaperworkType);}}
	public override Type ObjectTypeList {get{ return typeof(EntityObjectList<ListPaperworkType>);}}
	#endregion

	#region Container Property Methods
	
	/// <summary>
	/// This name is also the name WriteRelations uses to find the parent table in the DataSet.
	/// </summary>
	public override string TableName{get{return "ListPaperworkType";}}
	public override string[] PrimaryKeyColumns{get{return pkcolumns;}}
	public override string[] Columns{get{return columns;}}
	public override string[] Attributes{get{return attributes;}}
	public override string[] Relations{get{return relations;}}
    public override string[] LargeProperties{get{return largeProperties;}}
	public override IDictionary<object, Type> ClassMaps{get{return classMaps;}}
	public override bool IsView {get{return false;}}
	public override bool IsUDFView {get{return false;}}

	public override bool CustomUpdateCommand{get{return false;}}
	public override bool CustomInsertCommand{get{return false;}}
	public override bool CustomDeleteCommand{get{return false;}}

	public override string DatabaseSuffix{get{return "";}}
	public override string ClassMapColumn{get{return null;}}
    public override string[] UniqueIndexes { get { return uniqueindexes; } }
    
    /// <summary>
    /// There are no unique indexes, so this returns null for every name.
    /// </summary>
    public override string[] GetUniqueIndexColumns(string uniqueIndex) {
      switch (uniqueIndex) {
        default: return null;
      }
    }
    
    

    /// <summary>
    /// The dictionary is created empty and is shared by every instance.
    /// </summary>
    public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }
	
	#endregion
 
    /// <summary>
    /// Both relations join on PaperworkTypeUid, from this table as parent to Superbill and
    /// SuperbillProcedure as children, with Rule.None. The Hashtable is sized for these two
    /// entries.
    /// </summary>
    protected override System.Collections.IDictionary GetRelationInfos() {
      IDictionary dict = new Hashtable(2);
      dict.Add("SuperbillPaperworkType", new RelationInfo(this.Factory, typeof(ListPaperworkType), typeof(Superbill), "PaperworkTypeUid", "PaperworkTypeUid", Rule.None, Rule.None));
      dict.Add("SuperbillProcedurePaperworkType", new RelationInfo(this.Factory, typeof(ListPaperworkType), typeof(SuperbillProcedure), "PaperworkTypeUid", "PaperworkTypeUid", Rule.None, Rule.None));
      return dict; 
    }
    
    #region Domain Methods
    
    /// <summary>
    /// New objects get a newly generated Guid key.
    /// </summary>
    public override IPkInitializer GetPkInitializer() {
      return new NewGuidPkInitializer();
		}  
    
    /// <summary>
    /// DataColumn.AllowDBNull defaults to true, so none of these columns rejects DBNull at
    /// DataTable level. Required columns are described by IsRequired and IsComplete instead. The
    /// key column is also marked Unique.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table) {
      DataColumn col;
      
      #region Add Columns
      col = table.Columns.Add("PaperworkTypeUid", typeof(System.Guid)); col.Unique = true;
      col = table.Columns.Add("ExternalID", typeof(System.String)); col.AllowDBNull = true;
      col = table.Columns.Add("Inactive", typeof(System.Boolean));
      col = table.Columns.Add("Name", typeof(System.String));
      col = table.Columns.Add("ANSICode", typeof(System.String)); col.AllowDBNull = true;
      col = table.Columns.Add("Notes", typeof(System.String)); col.AllowDBNull = true;
      col = table.Columns.Add("UserDefined", typeof(System.Int16));
      col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid)); col.AllowDBNull = true;
      col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
      #endregion

      // Set PK
      table.PrimaryKey = new DataColumn[] { table.Columns["PaperworkTypeUid"] };
          
    }
    /// <summary>
    /// Adds each DataSet relation only if no relation with that name exists yet and the child table
    /// is already in the DataSet. This makes the call safe to repeat and lets it run before the
    /// child tables are loaded. The names follow the pattern parent*child.column.
    /// </summary>
    protected override void WriteRelations(DataTable table) {
      DataRelation rel;
      if (table.DataSet.Relations["ListPaperworkType*Superbill.PaperworkTypeUid"] == null && table.DataSet.Tables.Contains("Superbill")) {
        rel = table.DataSet.Relations.Add("ListPaperworkType*Superbill.PaperworkTypeUid",
					table.DataSet.Tables["ListPaperworkType"].Columns["PaperworkTypeUid"],
					table.DataSet.Tables["Superbill"].Columns["PaperworkTypeUid"]);
					
          // Rule.None means an update or delete of a parent key takes no action on the child rows.
          rel.ChildKeyConstraint.UpdateRule = Rule.None;
          rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
      if (table.DataSet.Relations["ListPaperworkType*SuperbillProcedure.PaperworkTypeUid"] == null && table.DataSet.Tables.Contains("SuperbillProcedure")) {
        rel = table.DataSet.Relations.Add("ListPaperworkType*SuperbillProcedure.PaperworkTypeUid",
					table.DataSet.Tables["ListPaperworkType"].Columns["PaperworkTypeUid"],
					table.DataSet.Tables["SuperbillProcedure"].Columns["PaperworkTypeUid"]);
					
          rel.ChildKeyConstraint.UpdateRule = Rule.None;
          rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
    }

    /// <summary>
    /// A linear, case-sensitive scan of the nine column names.
    /// </summary>
    public override bool HasColumn(string propName){
      foreach (string s in columns) { if (s==propName) { return true; } }
      return false;
    }

    /// <summary>
    /// Five properties are required here. LastModifiedDate is among them even though IsComplete
    /// does not check it.
    /// </summary>
    public override bool IsRequired(string propName)
    {
      if (propName == "PaperworkTypeUid") return true;
      if (propName == "Inactive") return true;
      if (propName == "Name") return true;
      if (propName == "UserDefined") return true;
      if (propName == "LastModifiedDate") return true;
      return false;
    }

    /// <summary>
    /// Property visibility for normal or somewhat special properties which rarely needs to be shown to the user
    /// </summary>
    /// <param name="propName">Property name to check</param>
    /// <returns>False, no property of this entity is hidden</returns>
    public override bool IsHidden(string propName)
    {
      // Returns false for every property.
      return false;
    }
      
    public override bool IsLargeProperty(string propName) { 
    	return false; 
    }
    

  	/// <summary>
  	/// Maximum lengths of the string columns. Every other property returns -1, including Notes,
  	/// which is TEXT.
  	/// </summary>
  	public override int GetPropertyMaxSize(string propName) { 
  	  if (propName == "ExternalID") return 25; //string
  	  if (propName == "Name") return 50; //string
  	  if (propName == "ANSICode") return 10; //string
      return -1;
    }

    public override int GetPropertyScale(string propName) { 
      return -1;
    }
    
    public override int GetPropertyPrecision(string propName) { 
      // Only UserDefined has a precision. Three digits cover the TINYINT range up to 255.
      if (propName == "UserDefined") return 3;
      return -1;
    }
    /// <summary>
    /// Both branches return None, so every property gets the same behaviour.
    /// </summary>
    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
      if (propName == "LastModifiedDate") return DateTimeBehavior.None;
      return DateTimeBehavior.None;
    }
    

    /// <summary>
    /// The database type names. UserDefined is TINYINT, an unsigned 0 to 255 range, which is why it
    /// is held as Int16 rather than as a signed byte. Unlike GetPropertyType, an unknown name
    /// throws an exception instead of falling back to the base class.
    /// </summary>
    public override string GetPropertyTypeName(string propName){
            if (propName == "PaperworkTypeUid") return "UNIQUEIDENTIFIER";
      if (propName == "ExternalID") return "VARCHAR";
      if (propName == "Inactive") return "BIT";
      if (propName == "Name") return "VARCHAR";
      if (propName == "ANSICode") return "VARCHAR";
      if (propName == "Notes") return "TEXT";
      if (propName == "UserDefined") return "TINYINT";
      if (propName == "LastModifiedByUid") return "UNIQUEIDENTIFIER";
      if (propName == "LastModifiedDate") return "DATETIME";
      throw new ApplicationException("Unable to find property " + propName);
    }
    
    /// <summary>
    /// The CLR types match those used in WriteBasicSchema and in the typed properties. Unknown
    /// names are resolved by the base class.
    /// </summary>
    public override Type GetPropertyType(string propName){
      if (propName == "PaperworkTypeUid") return typeof(System.Guid);
      if (propName == "ExternalID") return typeof(System.String);
      if (propName == "Inactive") return typeof(System.Boolean);
      if (propName == "Name") return typeof(System.String);
      if (propName == "ANSICode") return typeof(System.String);
      if (propName == "Notes") return typeof(System.String);
      if (propName == "UserDefined") return typeof(System.Int16);
      if (propName == "LastModifiedByUid") return typeof(System.Guid);
      if (propName == "LastModifiedDate") return typeof(System.DateTime);
      return base.GetPropertyType(propName);
    }

    /// <summary>
    /// No property of this entity is itself a relation, so this returns null for every name.
    /// </summary>
    public override RelationInfo GetPropertyRelationInfo(string propName){
      return null;
    }
    
    /// <summary>
    /// Throws for every name, since no property has an XML root name here.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName) {
      throw new ApplicationException("Unable to find property " + propName);
    }
    
    #endregion
}
}
