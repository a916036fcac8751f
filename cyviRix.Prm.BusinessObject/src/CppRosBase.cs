/*
 * Maps one row of a data table onto a typed entity with a property per column, lookups of three
 * related entities, and access to fields by property name. It also defines a typed wrapper for
 * relation collections and a factory keyed by a single Guid. Typed properties go through
 * GetRowValue and SetRowValue. The constructor, IsDBNullValue, the relation getters and the null
 * branches of SetProperty read or write Row directly while holding the context's entity lock for
 * this table. The constructor fills defaults into a newly created row before it registers the
 * relations. GetProperty and SetProperty route by name to the typed properties and fall back to
 * the base class for any other name.
 */
namespace cyviRix.Prm.BusinessObject {

using Neo;
using Neo.Core;
using Neo.Framework;
using System;
using System.Data;
using System.Collections;

/// <summary>
/// Typed base for the entity, holding its column properties, relation getters and name-based
/// accessors over the underlying DataRow.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class CppRosBase : EntityObject<CppRos> {

    /// <summary>
    /// For a row where IsCreated is true, each column listed below that is still DBNull gets a
    /// default, and values already set are kept. For example, a new row with DenyFlag unset ends
    /// with false, and one with no CppRosUid gets a fresh Guid. The three relations are registered
    /// whether or not the row is new.
    /// </summary>
    public CppRosBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext){
        if (this.IsCreated)
        {
            // The defaults are written under the write lock for this table, so other code using
            // the same lock does not read the row while it is only partly filled.
            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                if (Row["CppRosUid"] == DBNull.Value) {
                    Row["CppRosUid"] = Guid.NewGuid();
                }
                if (Row["RosSystemDisplayOrder"] == DBNull.Value) {
                    Row["RosSystemDisplayOrder"] = 0;
                }
                if (Row["DenyFlag"] == DBNull.Value) {
                    Row["DenyFlag"] = false;
                }
                if (Row["AllNormalFlag"] == DBNull.Value) {
                    Row["AllNormalFlag"] = false;
                }
                if (Row["DisplayOrder"] == DBNull.Value) {
                    Row["DisplayOrder"] = 0;
                }
                // The default is taken in UTC, which matches the LastModifiedDate setter storing
                // UTC and the getter converting back to local time.
                if (Row["LastModifiedDate"] == DBNull.Value) {
                    Row["LastModifiedDate"] = DateTime.UtcNow;
                }
                if (Row["UserDefined"] == DBNull.Value) {
                    // Filled with an int here, while the UserDefined property reads and writes the
                    // column as Int16.
                    Row["UserDefined"] = 1;
                }
            });
        }
        // Relation info comes from the entity map by relation name, so these names must exist in
        // that map or the lookup gets nothing useful to register.
        AddRelation("Cpp", this.EntityMap.GetRelationInfo("Cpp"));
        AddRelation("RosSymptom", this.EntityMap.GetRelationInfo("RosSymptom"));
        AddRelation("RosSystem", this.EntityMap.GetRelationInfo("RosSystem"));
    }
    #region properties
    
	#region CppRosUid
    public virtual Guid CppRosUid {
        get { return GetRowValue<Guid>("CppRosUid", false); }
        set { SetRowValue<Guid>("CppRosUid", value, true); }
    }
    #endregion
    
    #region CppUid
    public virtual Guid CppUid {
        get { return GetRowValue<Guid>("CppUid", false); }
        set { SetRowValue<Guid>("CppUid", value, true); }
    }
    #endregion
    
    #region RosSystemUid
    public virtual Guid RosSystemUid {
        get { return GetRowValue<Guid>("RosSystemUid", false); }
        set { SetRowValue<Guid>("RosSystemUid", value, true); }
    }
    #endregion
    
    #region RosSymptomUid
    public virtual Guid RosSymptomUid {
        get { return GetRowValue<Guid>("RosSymptomUid", false); }
        set { SetRowValue<Guid>("RosSymptomUid", value, true); }
    }
    #endregion
    
    #region RosSystemName
    public virtual String RosSystemName {
        get { return GetRowValue<String>("RosSystemName", false); }
        set { SetRowValue<String>("RosSystemName", value, false); }
    }
    #endregion
    
    #region RosSymptomName
    public virtual String RosSymptomName {
        get { return GetRowValue<String>("RosSymptomName", false); }
        set { SetRowValue<String>("RosSymptomName", value, false); }
    }
    #endregion
    
    #region RosSystemDisplayOrder
    public virtual Int32 RosSystemDisplayOrder {
        get { return GetRowValue<Int32>("RosSystemDisplayOrder", true); }
        set { SetRowValue<Int32>("RosSystemDisplayOrder", value, true); }
    }
    #endregion
    
    #region DenyFlag
    /// <summary>
    /// Flag in order to say this is denied (ROS for Cough)
    /// </summary>
    public virtual Boolean DenyFlag {
        get { return GetRowValue<Boolean>("DenyFlag", true); }
        set { SetRowValue<Boolean>("DenyFlag", value, true); }
    }
    #endregion
    
    #region AllNormalFlag
    /// <summary>
    /// DEfault Flag in master to diaplay All Normal in order 
    /// </summary>
    public virtual Boolean AllNormalFlag {
        get { return GetRowValue<Boolean>("AllNormalFlag", true); }
        set { SetRowValue<Boolean>("AllNormalFlag", value, true); }
    }
    #endregion
    
    public virtual Int32 DisplayOrder {
        get { return GetRowValue<Int32>("DisplayOrder", true); }
        set { SetRowValue<Int32>("DisplayOrder", value, true); }
    }
    
    #region LastModifiedByUid
    public virtual Guid LastModifiedByUid {
        get { return GetRowValue<Guid>("LastModifiedByUid", false); }
        set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
    }
    #endregion
    
    #region LastModifiedDate
    /// <summary>
    /// Values are stored as UTC and returned in local time, except DateTime.MinValue, which passes
    /// through unchanged so the sentinel is not shifted by the zone offset. For example, a stored
    /// 10:00 read on a machine at UTC+2 comes back as 12:00.
    /// </summary>
    public virtual DateTime LastModifiedDate {
        get { 
                DateTime dt = GetRowValue<DateTime>("LastModifiedDate", true);
                return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
            }
        // The incoming value is converted to UTC before it is stored, again leaving MinValue
        // untouched. A DateTime whose Kind is Unspecified is treated as local by ToUniversalTime,
        // so 12:00 set at UTC+2 is stored as 10:00.
        set { DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
             SetRowValue<DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true); }
    }
    #endregion
    
    #region UserDefined
    public virtual Int16 UserDefined {
        get { return GetRowValue<Int16>("UserDefined", true); }
        set { SetRowValue<Int16>("UserDefined", value, true); }
    }
    #endregion
    #endregion

    #region relations
    
    #region Cpp
    /// <summary>
    /// Only the key read is done under the read lock. The related object is resolved after the lock
    /// is released, and the getter returns null when CppUid is DBNull.
    /// </summary>
    public virtual ListCpp Cpp
    {
        get
        {
            object fkValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["CppUid"]);
            if (fkValue != DBNull.Value)
            {
                return (ListCpp)GetRelatedObject("ListCpp", fkValue);
            }
            return null;
        }
        // Links the related object through this row's CppUid column and the related entity's
        // CppUid key.
        set { this.SetRelatedObject(value, "CppUid", "CppUid"); }
    }
    #endregion
    
    #region CppPreferred
    /// <summary>
    /// Unlike Cpp, this getter keeps the read lock for the whole lookup and loads the object with
    /// the Preferred load rule instead of going through GetRelatedObject.
    /// </summary>
    public virtual ListCpp CppPreferred {
        get { 
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object fkValue = Row["CppUid"];
                    if (fkValue != DBNull.Value) 
                        return Context.GetObjectFromTable<ListCpp>(fkValue, ObjectContext.LoadRules.Preferred);
                    return null;
                 });
            }
        set { this.SetRelatedObject(value, "CppUid", "CppUid"); }
    }
    #endregion
    
    #region RosSymptom
    public virtual ListSymptom RosSymptom
    {
        get
        {
            // Same pattern as Cpp: the key is read under the lock, then resolved outside it,
            // giving null for a DBNull key.
            object fkValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["RosSymptomUid"]);
            if (fkValue != DBNull.Value)
            {
                return (ListSymptom)GetRelatedObject("ListSymptom", fkValue);
            }
            return null;
        }
        // The local column RosSymptomUid maps to the related entity's SymptomUid key, so the two
        // column names differ here.
        set { this.SetRelatedObject(value, "RosSymptomUid", "SymptomUid"); }
    }
    #endregion
    
    #region RosSymptomPreferred
    /// <summary>
    /// Resolves the symptom inside the read lock using the Preferred load rule. It returns null
    /// when RosSymptomUid is DBNull.
    /// </summary>
    public virtual ListSymptom RosSymptomPreferred {
        get { 
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object fkValue = Row["RosSymptomUid"];
                    if (fkValue != DBNull.Value) 
                        return Context.GetObjectFromTable<ListSymptom>(fkValue, ObjectContext.LoadRules.Preferred);
                    return null;
                 });
            }
        set { this.SetRelatedObject(value, "RosSymptomUid", "SymptomUid"); }
    }
    #endregion
    
    #region RosSystem
    public virtual RosSystem RosSystem
    {
        get
        {
            // Reads RosSystemUid under the lock, then resolves the RosSystem outside it. A DBNull
            // key gives null.
            object fkValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["RosSystemUid"]);
            if (fkValue != DBNull.Value)
            {
                return (RosSystem)GetRelatedObject("RosSystem", fkValue);
            }
            return null;
        }
        set { this.SetRelatedObject(value, "RosSystemUid", "RosSystemUid"); }
    }
    #endregion
    
    #region RosSystemPreferred
    /// <summary>
    /// Same as RosSystem, except the lookup stays inside the read lock and uses the Preferred load
    /// rule.
    /// </summary>
    public virtual RosSystem RosSystemPreferred {
        get { 
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object fkValue = Row["RosSystemUid"];
                    if (fkValue != DBNull.Value) 
                        return Context.GetObjectFromTable<RosSystem>(fkValue, ObjectContext.LoadRules.Preferred);
                    return null;
                 });
            }
        set { this.SetRelatedObject(value, "RosSystemUid", "RosSystemUid"); }
    }
    #endregion
    #endregion
        
    #region IsDBNullValue(string propName)
    /// <summary>
    /// Reports whether a column holds DBNull, checked under the read lock. Relation names and any
    /// unknown name return false rather than throwing, so a typo reads as "not null".
    /// </summary>
    public override bool IsDBNullValue(string propName)
    {
        return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
            switch (propName) { 
                case "CppRosUid" : return Row["CppRosUid"] == DBNull.Value;
                case "CppUid" : return Row["CppUid"] == DBNull.Value;
                case "RosSystemUid" : return Row["RosSystemUid"] == DBNull.Value;
                case "RosSymptomUid" : return Row["RosSymptomUid"] == DBNull.Value;
                case "RosSystemName" : return Row["RosSystemName"] == DBNull.Value;
                case "RosSymptomName" : return Row["RosSymptomName"] == DBNull.Value;
                case "RosSystemDisplayOrder" : return Row["RosSystemDisplayOrder"] == DBNull.Value;
                case "DenyFlag" : return Row["DenyFlag"] == DBNull.Value;
                case "AllNormalFlag" : return Row["AllNormalFlag"] == DBNull.Value;
                case "DisplayOrder" : return Row["DisplayOrder"] == DBNull.Value;
                case "LastModifiedByUid" : return Row["LastModifiedByUid"] == DBNull.Value;
                case "LastModifiedDate" : return Row["LastModifiedDate"] == DBNull.Value;
                case "UserDefined" : return Row["UserDefined"] == DBNull.Value;
                default : return false;
            }
        });
    }
    #endregion

    #region IsComplete
    /// <summary>
    /// The row counts as complete when every column checked here is non-null. RosSystemName,
    /// RosSymptomName, LastModifiedByUid and LastModifiedDate are not required. The row is read
    /// directly, without taking the entity lock.
    /// </summary>
    public override bool IsComplete {
        get {
                return (Row["CppRosUid"] != DBNull.Value)
                 && (Row["CppUid"] != DBNull.Value)
                 && (Row["RosSystemUid"] != DBNull.Value)
                 && (Row["RosSymptomUid"] != DBNull.Value)
                 && (Row["RosSystemDisplayOrder"] != DBNull.Value)
                 && (Row["DenyFlag"] != DBNull.Value)
                 && (Row["AllNormalFlag"] != DBNull.Value)
                 && (Row["DisplayOrder"] != DBNull.Value)
                 && (Row["UserDefined"] != DBNull.Value);
            }
    }
    #endregion

    #region GetProperty(string propName)
    /// <summary>
    /// Columns that can be DBNull come back as null instead of the typed property's value, so a
    /// missing value is not mistaken for 0, false or MinValue. The (object) casts let the
    /// conditional mix null with value types. The Guid columns and LastModifiedByUid are returned
    /// through their properties with no DBNull check. Relation names return the related entity, and
    /// any other name goes to the base class.
    /// </summary>
    public override object GetProperty(string propName) {
                switch (propName) {
                    case "CppRosUid": return this.CppRosUid;
                    case "CppUid": return this.CppUid;
                    case "RosSystemUid": return this.RosSystemUid;
                    case "RosSymptomUid": return this.RosSymptomUid;
                    case "RosSystemName": return Row["RosSystemName"] == DBNull.Value ? null : this.RosSystemName;
                    case "RosSymptomName": return Row["RosSymptomName"] == DBNull.Value ? null : this.RosSymptomName;
                    case "RosSystemDisplayOrder": return Row["RosSystemDisplayOrder"] == DBNull.Value ? null : (object)this.RosSystemDisplayOrder;
                    case "DenyFlag": return Row["DenyFlag"] == DBNull.Value ? null : (object)this.DenyFlag;
                    case "AllNormalFlag": return Row["AllNormalFlag"] == DBNull.Value ? null : (object)this.AllNormalFlag;
                    case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value ? null : (object)this.DisplayOrder;
                    case "LastModifiedByUid": return this.LastModifiedByUid;
                    case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate;
                    case "UserDefined": return Row["UserDefined"] == DBNull.Value ? null : (object)this.UserDefined;
                    case "Cpp": return this.Cpp;
                    case "RosSymptom": return this.RosSymptom;
                    case "RosSystem": return this.RosSystem;
                    default: return base.GetProperty(propName);
                }
            }
    #endregion

    #region SetProperty(string propName, object value)	
    /// <summary>
    /// Converts an untyped value with Convert.ChangeType and assigns it through the typed property,
    /// so the setter's rules, such as UTC conversion, still apply. For example,
    /// SetProperty("DisplayOrder", "5") stores 5.
    /// </summary>
    public override void SetProperty(string propName, object value) {
                switch (propName) {
                    case "CppRosUid":
                        // Null becomes Guid.Empty rather than DBNull. Convert.ChangeType only
                        // accepts a value that is already a Guid, since Guid does not implement
                        // IConvertible, so passing a string such as a Guid's text throws
                        // InvalidCastException.
                        this.CppRosUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                        break;
                    case "CppUid":
                        this.CppUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                        break;
                    case "RosSystemUid":
                        this.RosSystemUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                        break;
                    case "RosSymptomUid":
                        this.RosSymptomUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                        break;

                    case "RosSystemName":
                        // Null clears the column to DBNull directly under the write lock,
                        // bypassing the property setter. Any other value is converted to string
                        // first.
                        if (value == null) 
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RosSystemName"] = DBNull.Value);
                        else
                            this.RosSystemName = (string)Convert.ChangeType(value, typeof(string));
                        break;

                    case "RosSymptomName":
                        if (value == null) 
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RosSymptomName"] = DBNull.Value);
                        else
                            this.RosSymptomName = (string)Convert.ChangeType(value, typeof(string));
                        break;

                    case "RosSystemDisplayOrder":
                        if (value == null) 
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RosSystemDisplayOrder"] = DBNull.Value);
                        else
                            this.RosSystemDisplayOrder = (int)Convert.ChangeType(value, typeof(int));
                        break;

                    case "DenyFlag":
                        if (value == null) 
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DenyFlag"] = DBNull.Value);
                        else
                            this.DenyFlag = (bool)Convert.ChangeType(value, typeof(bool));
                        break;

                    case "AllNormalFlag":
                        if (value == null) 
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AllNormalFlag"] = DBNull.Value);
                        else
                            this.AllNormalFlag = (bool)Convert.ChangeType(value, typeof(bool));
                        break;

                    case "DisplayOrder":
                        if (value == null) 
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DisplayOrder"] = DBNull.Value);
                        else
                            this.DisplayOrder = (int)Convert.ChangeType(value, typeof(int));
                        break;

                    case "LastModifiedByUid":
                        // As with the key columns, null is stored as Guid.Empty, not DBNull.
                        this.LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                        break;
                    case "LastModifiedDate":
                        if (value == null) 
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
                        else
                            this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                        break;

                    case "UserDefined":
                        if (value == null) 
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
                        else
                            this.UserDefined = (short)Convert.ChangeType(value, typeof(short));
                        break;

                    default: 
                        // Unknown names are left to the base class, which decides whether to
                        // accept or reject them.
                        base.SetProperty(propName, value);
                        break;
                }
            }
    #endregion
}

/// <summary>
/// Typed view of a relation holding CppRos entities, casting or copying results from the untyped
/// base into CppRos lists.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class CppRosRelation : ObjectRelationBase<CppRos> {
    public CppRosRelation(IEntityObject eo, string aRelation) : base(eo, aRelation){}
    public CppRosRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
    
    /// <summary>
    ///  Returns an unmodifiable list
    /// </summary>
    public IEntityObjectList<CppRos> GetReadOnlyList() {
            // A fresh list from the entity map factory receives the copy, so the relation's own
            // contents are left as they are.
            IEntityObjectList<CppRos> returnList = ObjectContext.EntityMapFactory.CreateEntityList<CppRos>();
            this.CopyToListAndMakeReadOnly(returnList);
            return returnList;
        }

        /// <summary>
        /// Returns a copy of the the list, sorted by propName and direction
        /// </summary>
        /// <param name="propName">String</param>
        /// <param name="dir">SortDirection</param>
    public IEntityObjectList<CppRos> GetSortedList(string propName, SortDirection dir) {
            // Creates a new list and has the base copy and sort into it by one property.
            IEntityObjectList<CppRos> returnList = ObjectContext.EntityMapFactory.CreateEntityList<CppRos>();
            this.CopyToListAndSort(returnList, propName, dir);
            return returnList;
        }

        /// <summary>
        /// Returns a copy of the the list, sorted by the list of properties with direction
        /// </summary>
        /// <param name="propertyNames">String[]</param>
        /// <param name="dir">SortDirection</param>
    public IEntityObjectList<CppRos> GetSortedList(string[] propertyNames, SortDirection dir) {
            // Sorting uses several property names in the given order, all with the same direction.
            IEntityObjectList<CppRos> returnList = ObjectContext.EntityMapFactory.CreateEntityList<CppRos>();
            this.CopyToListAndSort(returnList, propertyNames, dir);
            return returnList;
        }

        /// <summary>
        /// Returns a copy of the the list, sorted by the comparer
        /// </summary>
        /// <param name="comparer">IComparer</param>
    public IEntityObjectList<CppRos> GetSortedList(IComparer comparer) {
            // The comparer is passed straight to the base copy-and-sort, so it must handle CppRos
            // items.
            IEntityObjectList<CppRos> returnList = ObjectContext.EntityMapFactory.CreateEntityList<CppRos>();
            this.CopyToListAndSort(returnList, comparer);
            return returnList;
        }

        /// <summary>
        /// Search the relation for a list of objects based on a format Qualifier and parameters
        /// </summary>
        /// <param name="qualifierFormat">String</param>
        /// <param name="parameters">Object[]</param>
    public new IEntityObjectList<CppRos> Find(string qualifierFormat, params object[] parameters) {
                // Hides the base Find and casts its result to the typed list. A result of another
                // list type would throw InvalidCastException.
                return (IEntityObjectList<CppRos>) base.Find(qualifierFormat, parameters); 
            }
}

/// <summary>
/// Factory that turns single-Guid calls into the object-array keys the base table factory expects,
/// and casts base results to typed lists.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class CppRosFactory : ObjectFactoryTable<CppRos> {
    public CppRosFactory(ObjectContext context) : base(context) {}
    
    /// <summary>
    /// The primary key is wrapped as a one-element key array for the base CreateObject.
    /// </summary>
    public CppRos CreateObject(Guid pkvalue){ 
                return base.CreateObject(new object[] {pkvalue}); 
            }
        
    /// <summary>
    /// Delegates to the base ReloadObject with the given Guid as a one-element key array.
    /// </summary>
    public CppRos ReplaceObject(Guid arg0){ 
                return base.ReloadObject(new object[] {arg0}); 
            }

    /// <summary>
    /// Looks up one object by its Guid key through the base FindObject.
    /// </summary>
    public CppRos FindObject(Guid arg0){ 
                return base.FindObject(new object[] {arg0});
            }

    public new IEntityObjectList<CppRos> Find(Qualifier q) { return base.Find(q); }
    public IEntityObjectList<CppRos> Find(string qualifierFormat, params object[] parameters) {
                // Builds a Qualifier from the format string and its parameters before searching,
                // so the parameter count must match the format.
                Qualifier q = Qualifier.Format(qualifierFormat, parameters);
                return base.Find(q);
            }

    /// <summary>
    /// Runs the named stored procedure with the given arguments and casts the result to a typed
    /// list.
    /// </summary>
    public IEntityObjectList<CppRos> FetchEntityList(string sSPName, params object[] args){ 
                return (IEntityObjectList<CppRos>) base.FindStoredProcedure(sSPName, args); 
            }

    public new IEntityObjectList<CppRos> FindAllObjects(){ 
                return (IEntityObjectList<CppRos>) base.FindAllObjects(); 
            }

    /// <summary>
    /// Goes through the context's ReplaceEntityList rather than the factory base, passing the
    /// stored procedure name and arguments unchanged.
    /// </summary>
    public IEntityObjectList<CppRos> ReplaceEntityList(string sSPName, params object[] args){ 
                return (IEntityObjectList<CppRos>) base.Context.ReplaceEntityList(sSPName, args); 
            }

    public IEntityObjectList<CppRos> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
                // The qualifier is built the same way as in Find. The limit is passed to the base
                // FindWithLimit as given.
                Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<CppRos>) base.FindWithLimit(limit, q);
    }
}
}
