/*
 * Describes the TypeofVaccineDefault table to the Neo object mapping framework and gives typed
 * access to its rows. TypeofVaccineDefaultMap holds the table's metadata: the 21 columns, their
 * .NET and SQL types, sizes, required flags and Guid key, plus nine relations (eight lookup tables
 * it points to and one child table). It also writes this schema and these relations into an
 * ADO.NET DataTable and DataSet. TypeofVaccineDefaultFactory loads, creates and finds rows through
 * the base table factory. TypeofVaccineDefaultRelation turns a relation's contents into fresh
 * typed lists. Both wrappers cast the framework's untyped results to TypeofVaccineDefault types.
 * The static arrays at the end back the map's Columns, Attributes and Relations properties and the
 * HasColumn check.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject{
 /// <summary>
 /// Typed view over one relation of an entity object, where the related objects are
 /// TypeofVaccineDefault rows; the entity and relation name are passed straight to
 /// ObjectRelationBase.
 /// </summary>
 [ExcludeFromCodeCoverage()]
 public class TypeofVaccineDefaultRelation : ObjectRelationBase<TypeofVaccineDefault> {

  public TypeofVaccineDefaultRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {
  }

  /// <summary>
  /// The update and delete rules are System.Data.Rule values passed to the base class unchanged,
  /// like the None/Cascade pair used for the child relation in the map.
  /// </summary>
  public TypeofVaccineDefaultRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {
  }

  /// <summary>
  /// Creates a new empty typed list from the context's EntityMapFactory and has the base class fill
  /// it and mark it read-only. Each call therefore returns its own list, separate from the
  /// relation's contents.
  /// </summary>
  public IEntityObjectList<TypeofVaccineDefault> GetReadOnlyList() {
   IEntityObjectList<TypeofVaccineDefault> tmp = (IEntityObjectList<TypeofVaccineDefault>) ObjectContext.EntityMapFactory.CreateEntityList<TypeofVaccineDefault>();
   CopyToListAndMakeReadOnly(tmp);
   return tmp;
  }

  /// <summary>
  /// Same pattern as GetReadOnlyList: a new list is filled by the base class and ordered by one
  /// property name in the given direction. The name should be one of the map's column names, such
  /// as "DisplayOrder".
  /// </summary>
  public IEntityObjectList<TypeofVaccineDefault> GetSortedList(string propName, SortDirection dir) {
   IEntityObjectList<TypeofVaccineDefault> tmp = (IEntityObjectList<TypeofVaccineDefault>) ObjectContext.EntityMapFactory.CreateEntityList<TypeofVaccineDefault>();
   CopyToListAndSort(tmp, propName, dir);
   return tmp;
  }

  /// <summary>
  /// Overload that orders by several property names in turn, for example { "Inactive",
  /// "DisplayOrder" }, all in the same direction.
  /// </summary>
  public IEntityObjectList<TypeofVaccineDefault> GetSortedList(string[] propertyNames, SortDirection dir) {
   IEntityObjectList<TypeofVaccineDefault> tmp = (IEntityObjectList<TypeofVaccineDefault>) ObjectContext.EntityMapFactory.CreateEntityList<TypeofVaccineDefault>();
   CopyToListAndSort(tmp, propertyNames, dir);
   return tmp;
  }
  /// <summary>
  /// Overload for orderings that property names can't express; the non-generic IComparer receives
  /// the objects themselves.
  /// </summary>
  public IEntityObjectList<TypeofVaccineDefault> GetSortedList(System.Collections.IComparer comparer) {
   IEntityObjectList<TypeofVaccineDefault> tmp = (IEntityObjectList<TypeofVaccineDefault>) ObjectContext.EntityMapFactory.CreateEntityList<TypeofVaccineDefault>();
   CopyToListAndSort(tmp, comparer);
   return tmp;
  }

  /// <summary>
  /// Filters the relation with a format string and arguments through the base Find. The explicit
  /// cast throws InvalidCastException if the base result is not a typed TypeofVaccineDefault list.
  /// </summary>
  public IEntityObjectList<TypeofVaccineDefault> Find(string qualifierFormat, params Object[] parameters) {
   return (IEntityObjectList<TypeofVaccineDefault>) base.Find(qualifierFormat, parameters);
  }
 }

 /// <summary>
 /// Typed factory for TypeofVaccineDefault rows within one ObjectContext. Every method calls a base
 /// or context method and casts its result to the entity or list type.
 /// </summary>
 [ExcludeFromCodeCoverage()]
 public class TypeofVaccineDefaultFactory : ObjectFactoryTable<TypeofVaccineDefault> {

    public TypeofVaccineDefaultFactory(ObjectContext context)
  : base(context) {
  }

  /// <summary>
  /// Creates a new object with the given key instead of one from the map's NewGuidPkInitializer.
  /// </summary>
  public TypeofVaccineDefault CreateObject(Guid pkvalue) {
   return (TypeofVaccineDefault) base.CreateObject(pkvalue);
  }

  /// <summary>
  /// Passes the key to the base ReloadObject and casts the result.
  /// </summary>
  public TypeofVaccineDefault ReplaceObject(Guid arg0) {
   return (TypeofVaccineDefault) base.ReloadObject(arg0);
  }


  /// <summary>
  /// The base lookup takes an array with one value per primary key column; this table has a single
  /// key column, TypeofVaccineDefaultUid, so the array holds just the Guid.
  /// </summary>
  public TypeofVaccineDefault FindObject(Guid arg0) {
   return  (TypeofVaccineDefault) FindObject(new object[] {arg0});
  }

  public IEntityObjectList<TypeofVaccineDefault> Find(Neo.Core.Qualifier q) {
   return (IEntityObjectList<TypeofVaccineDefault>) base.Find(q);
  }

  /// <summary>
  /// Builds the Qualifier from the format and arguments first, then runs the same base Find as the
  /// Qualifier overload.
  /// </summary>
  public IEntityObjectList<TypeofVaccineDefault> Find(string qualifierFormat, params Object[] parameters) {
   Qualifier q = Qualifier.Format(qualifierFormat, parameters);
   return (IEntityObjectList<TypeofVaccineDefault>) base.Find(q);
  }

  /// <summary>
  /// Runs the named stored procedure through FindStoredProcedure; the args are passed on in the
  /// order given.
  /// </summary>
  public IEntityObjectList<TypeofVaccineDefault> FetchEntityList(string sSPName, params object[] args){
   return (IEntityObjectList<TypeofVaccineDefault>) base.FindStoredProcedure(sSPName, args);
  }

  public IEntityObjectList<TypeofVaccineDefault> FindAllObjects() {
   return (IEntityObjectList<TypeofVaccineDefault>) base.FindAllObjects();
  }

  /// <summary>
  /// Unlike FetchEntityList, this goes through the Context's ReplaceEntityList, not the factory
  /// base.
  /// </summary>
  public IEntityObjectList<TypeofVaccineDefault> ReplaceEntityList(string sSPName, params object[] args) {
   return (IEntityObjectList<TypeofVaccineDefault>) Context.ReplaceEntityList(sSPName, args);
  }

  /// <summary>
  /// Formats the qualifier as Find does, then passes it with the row limit to the base
  /// FindWithLimit overload.
  /// </summary>
  public IEntityObjectList<TypeofVaccineDefault> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
   Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return (IEntityObjectList<TypeofVaccineDefault>)FindWithLimit(limit, q);
  }
 }

 /// <summary>
 /// Metadata for the TypeofVaccineDefault table. Each per-property switch below uses case-sensitive
 /// column names, so "inactive" does not match "Inactive".
 /// </summary>
 [ExcludeFromCodeCoverage()]
 public class TypeofVaccineDefaultMap : EntityMap {

  /// <summary>
  /// A null input gives an empty typed list. Otherwise every object is added through
  /// EntityObjectCollection's AddRange, so each must be a TypeofVaccineDefault.
  /// </summary>
  public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) {
   EntityObjectList<TypeofVaccineDefault> lst = new EntityObjectList<TypeofVaccineDefault>();
   if(list != null) {
    ((EntityObjectCollection<TypeofVaccineDefault>)lst).AddRange(list);
   }
   return lst;
  }

  public override System.Type ObjectType { get { return typeof(TypeofVaccineDefault); } }
  public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<TypeofVaccineDefault>); } }
  public override string TableName { get { return @"TypeofVaccineDefault"; } }
  /// <summary>
  /// These getters return the shared static arrays defined at the end of the class, not copies.
  /// </summary>
  public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
  public override string[] Columns { get { return columns; } }
  public override string[] Attributes { get { return attributes; } }
  public override string[] Relations { get { return relations; } }
  public override string[] LargeProperties { get { return largeProperties; } }
  /// <summary>
  /// classMaps is null and ClassMapColumn is null, so no column selects a subclass for a row.
  /// </summary>
  public override System.Collections.Generic.IDictionary<object,Type> ClassMaps { get { return classMaps; } }
  public override bool IsView { get { return false; } }

  public override bool IsUDFView { get { return false; } }

  public override bool CustomUpdateCommand { get { return false; } }
  public override bool CustomInsertCommand { get { return false; } }
  public override bool CustomDeleteCommand { get { return false; } }
  public override string DatabaseSuffix { get { return @""; } }
  public override string ClassMapColumn { get { return null; } }
  public override string[] UniqueIndexes { get { return uniqueindexes; } }
   /// <summary>
   /// Returns null for any name, which matches the empty uniqueindexes array.
   /// </summary>
   public override string[] GetUniqueIndexColumns(string uniqueIndex) {
     return null;
   }
   public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

  /// <summary>
  /// Keys are relation names; the nine names match the relations array. Hashtable.Add throws on a
  /// duplicate name, so each must be unique.
  /// </summary>
  protected override IDictionary GetRelationInfos() {
   IDictionary rList = new Hashtable(9);
   // For the eight lookup relations the List table is the parent and TypeofVaccineDefault is the
   // child, joined on a column with the same name on both sides. The same eight RelationInfo
   // values are built again in GetPropertyRelationInfo.
   rList.Add("ImmzCompletion", new RelationInfo(Factory, typeof(ListImmzCompletion), typeof(TypeofVaccineDefault), "ImmzCompletionUid", "ImmzCompletionUid"));
   rList.Add("ImmzHistorySource", new RelationInfo(Factory, typeof(ListImmzHistorySource), typeof(TypeofVaccineDefault), "ImmzHistorySourceUid", "ImmzHistorySourceUid"));
   rList.Add("TypeofVaccine", new RelationInfo(Factory, typeof(ListTypeofVaccine), typeof(TypeofVaccineDefault), "TypeofVaccineUid", "TypeofVaccineUid"));
   rList.Add("VaccineFundingSource", new RelationInfo(Factory, typeof(ListVaccineFundingSource), typeof(TypeofVaccineDefault), "VaccineFundingSourceUid", "VaccineFundingSourceUid"));
   rList.Add("VaccineMfr", new RelationInfo(Factory, typeof(ListVaccineMfr), typeof(TypeofVaccineDefault), "VaccineMfrUid", "VaccineMfrUid"));
   rList.Add("VaccineRoute", new RelationInfo(Factory, typeof(ListVaccineRoute), typeof(TypeofVaccineDefault), "VaccineRouteUid", "VaccineRouteUid"));
   rList.Add("VaccineSite", new RelationInfo(Factory, typeof(ListVaccineSite), typeof(TypeofVaccineDefault), "VaccineSiteUid", "VaccineSiteUid"));
   rList.Add("VFCEligibility", new RelationInfo(Factory, typeof(ListVFCEligibility), typeof(TypeofVaccineDefault), "VFCEligibilityUid", "VFCEligibilityUid"));
   // This entry reverses direction: TypeofVaccineDefault is the parent of
   // RelServiceSiteTypeofVaccineDefault. Updates are not passed on (Rule.None), but deleting a
   // default row cascades to its link rows.
   rList.Add("RelServiceSiteTypeofVaccineDefaultTypeofVaccineDefault", new RelationInfo(Factory, typeof(TypeofVaccineDefault), typeof(RelServiceSiteTypeofVaccineDefault), "TypeofVaccineDefaultUid", "TypeofVaccineDefaultUid", System.Data.Rule.None, System.Data.Rule.Cascade));
   return rList;
  }

    /// <summary>
    /// New rows get their TypeofVaccineDefaultUid from NewGuidPkInitializer, matching the Guid key
    /// column.
    /// </summary>
    public override IPkInitializer GetPkInitializer()
    {
      return new NewGuidPkInitializer();
    }
   /// <summary>
   /// Adds the 21 columns in the same order as the columns array. .NET types follow
   /// GetPropertyType, except that DateOnVIS and ExpirationDate are stored here as DateTime while
   /// their property type is NeoDate.
   /// </summary>
   protected override void WriteBasicSchema(System.Data.DataTable table) {
    DataColumn dc;
    dc = table.Columns.Add("TypeofVaccineDefaultUid", typeof(Guid));
    // Making TypeofVaccineDefaultUid the primary key at the end also makes ADO.NET treat it as
    // unique and non-null.
    dc.Unique = true;
    dc = table.Columns.Add("ExternalID", typeof(string));
    dc.AllowDBNull = true;
    dc = table.Columns.Add("Inactive", typeof(bool));
    dc = table.Columns.Add("TypeofVaccineUid", typeof(Guid));
    dc.AllowDBNull = true;
    dc = table.Columns.Add("ImmzCompletionUid", typeof(Guid));
    dc.AllowDBNull = true;
    dc = table.Columns.Add("ImmzHistorySourceUid", typeof(Guid));
    dc.AllowDBNull = true;
    dc = table.Columns.Add("VFCEligibilityUid", typeof(Guid));
    dc.AllowDBNull = true;
    dc = table.Columns.Add("VaccineDose", typeof(string));
    dc.AllowDBNull = true;
    dc = table.Columns.Add("VaccineUnits", typeof(string));
    dc.AllowDBNull = true;
    dc = table.Columns.Add("VaccineSiteUid", typeof(Guid));
    dc.AllowDBNull = true;
    dc = table.Columns.Add("VaccineRouteUid", typeof(Guid));
    dc.AllowDBNull = true;
    dc = table.Columns.Add("VaccineFundingSourceUid", typeof(Guid));
    dc.AllowDBNull = true;
    dc = table.Columns.Add("VaccineMfrUid", typeof(Guid));
    dc.AllowDBNull = true;
    dc = table.Columns.Add("VaccineLotNo", typeof(string));
    dc.AllowDBNull = true;
    dc = table.Columns.Add("DateOnVIS", typeof(System.DateTime));
    dc.AllowDBNull = true;
    dc = table.Columns.Add("ExpirationDate", typeof(System.DateTime));
    dc.AllowDBNull = true;
    dc = table.Columns.Add("Notes", typeof(string));
    dc.AllowDBNull = true;
    dc = table.Columns.Add("DisplayOrder", typeof(int));
    // DisplayOrder, UserDefined and LastModifiedDate, like Inactive, do not set AllowDBNull here;
    // they are the fields IsRequired reports as required, along with the key.
    dc = table.Columns.Add("UserDefined", typeof(short));
    dc = table.Columns.Add("LastModifiedByUid", typeof(Guid));
    dc.AllowDBNull = true;
    dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
    // The key is set after all columns have been added, so the column lookup by name succeeds.
    table.PrimaryKey = new DataColumn[] {table.Columns["TypeofVaccineDefaultUid"]};
   }
   /// <summary>
   /// The DataTable must already belong to a DataSet that lists it as "TypeofVaccineDefault",
   /// because the child columns are looked up by that name and not through the table argument. Each
   /// relation is named "Parent*Child.Column". It is added only if no relation by that name exists
   /// and the other table is in the set. Repeat calls add nothing twice, and missing lookup tables
   /// are skipped.
   /// </summary>
   protected override void WriteRelations(System.Data.DataTable table) {
    DataRelation d;
    // Relations.Add creates a foreign-key constraint on the child column. Setting both rules to
    // None means changes to a ListImmzCompletion row are not carried into TypeofVaccineDefault
    // rows in the DataSet.
    if(table.DataSet.Relations["ListImmzCompletion*TypeofVaccineDefault.ImmzCompletionUid"] == null  && table.DataSet.Tables.Contains("ListImmzCompletion")){
     d = table.DataSet.Relations.Add("ListImmzCompletion*TypeofVaccineDefault.ImmzCompletionUid", table.DataSet.Tables["ListImmzCompletion"].Columns["ImmzCompletionUid"],table.DataSet.Tables["TypeofVaccineDefault"].Columns["ImmzCompletionUid"]);
     d.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
     d.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
    }
    if(table.DataSet.Relations["ListImmzHistorySource*TypeofVaccineDefault.ImmzHistorySourceUid"] == null  && table.DataSet.Tables.Contains("ListImmzHistorySource")){
     d = table.DataSet.Relations.Add("ListImmzHistorySource*TypeofVaccineDefault.ImmzHistorySourceUid", table.DataSet.Tables["ListImmzHistorySource"].Columns["ImmzHistorySourceUid"],table.DataSet.Tables["TypeofVaccineDefault"].Columns["ImmzHistorySourceUid"]);
     d.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
     d.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
    }
    if(table.DataSet.Relations["ListTypeofVaccine*TypeofVaccineDefault.TypeofVaccineUid"] == null  && table.DataSet.Tables.Contains("ListTypeofVaccine")){
     d = table.DataSet.Relations.Add("ListTypeofVaccine*TypeofVaccineDefault.TypeofVaccineUid", table.DataSet.Tables["ListTypeofVaccine"].Columns["TypeofVaccineUid"],table.DataSet.Tables["TypeofVaccineDefault"].Columns["TypeofVaccineUid"]);
     d.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
     // This is the one lookup relation whose DataSet constraint cascades deletes: removing a
     // ListTypeofVaccine row in the DataSet also removes its TypeofVaccineDefault rows.
     d.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
    }
    if(table.DataSet.Relations["ListVaccineFundingSource*TypeofVaccineDefault.VaccineFundingSourceUid"] == null  && table.DataSet.Tables.Contains("ListVaccineFundingSource")){
     d = table.DataSet.Relations.Add("ListVaccineFundingSource*TypeofVaccineDefault.VaccineFundingSourceUid", table.DataSet.Tables["ListVaccineFundingSource"].Columns["VaccineFundingSourceUid"],table.DataSet.Tables["TypeofVaccineDefault"].Columns["VaccineFundingSourceUid"]);
     d.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
     d.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
    }
    if(table.DataSet.Relations["ListVaccineMfr*TypeofVaccineDefault.VaccineMfrUid"] == null  && table.DataSet.Tables.Contains("ListVaccineMfr")){
     d = table.DataSet.Relations.Add("ListVaccineMfr*TypeofVaccineDefault.VaccineMfrUid", table.DataSet.Tables["ListVaccineMfr"].Columns["VaccineMfrUid"],table.DataSet.Tables["TypeofVaccineDefault"].Columns["VaccineMfrUid"]);
     d.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
     d.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
    }
    if(table.DataSet.Relations["ListVaccineRoute*TypeofVaccineDefault.VaccineRouteUid"] == null  && table.DataSet.Tables.Contains("ListVaccineRoute")){
     d = table.DataSet.Relations.Add("ListVaccineRoute*TypeofVaccineDefault.VaccineRouteUid", table.DataSet.Tables["ListVaccineRoute"].Columns["VaccineRouteUid"],table.DataSet.Tables["TypeofVaccineDefault"].Columns["VaccineRouteUid"]);
     d.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
     d.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
    }
    if(table.DataSet.Relations["ListVaccineSite*TypeofVaccineDefault.VaccineSiteUid"] == null  && table.DataSet.Tables.Contains("ListVaccineSite")){
     d = table.DataSet.Relations.Add("ListVaccineSite*TypeofVaccineDefault.VaccineSiteUid", table.DataSet.Tables["ListVaccineSite"].Columns["VaccineSiteUid"],table.DataSet.Tables["TypeofVaccineDefault"].Columns["VaccineSiteUid"]);
     d.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
     d.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
    }
    if(table.DataSet.Relations["ListVFCEligibility*TypeofVaccineDefault.VFCEligibilityUid"] == null  && table.DataSet.Tables.Contains("ListVFCEligibility")){
     d = table.DataSet.Relations.Add("ListVFCEligibility*TypeofVaccineDefault.VFCEligibilityUid", table.DataSet.Tables["ListVFCEligibility"].Columns["VFCEligibilityUid"],table.DataSet.Tables["TypeofVaccineDefault"].Columns["VFCEligibilityUid"]);
     d.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
     d.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
    }
    // Here TypeofVaccineDefault is the parent, as in GetRelationInfos. Deleting a default row in
    // the DataSet cascades to the matching RelServiceSiteTypeofVaccineDefault rows.
    if(table.DataSet.Relations["TypeofVaccineDefault*RelServiceSiteTypeofVaccineDefault.TypeofVaccineDefaultUid"] == null  && table.DataSet.Tables.Contains("RelServiceSiteTypeofVaccineDefault")){
     d = table.DataSet.Relations.Add("TypeofVaccineDefault*RelServiceSiteTypeofVaccineDefault.TypeofVaccineDefaultUid", table.DataSet.Tables["TypeofVaccineDefault"].Columns["TypeofVaccineDefaultUid"],table.DataSet.Tables["RelServiceSiteTypeofVaccineDefault"].Columns["TypeofVaccineDefaultUid"]);
     d.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
     d.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
    }
   }
   /// <summary>
   /// Scans the columns array with ordinal string equality. For example, "VaccineLotNo" returns
   /// true, and "vaccinelotno" or a relation name such as "VaccineSite" returns false.
   /// </summary>
   public override bool HasColumn(string propName) {
    foreach(string col in columns) {
     if(col == propName) {
      return true;
     }
    }
    return false;
   }
   /// <summary>
   /// Only these five names return true. Every other name, including unknown ones, returns false
   /// rather than throwing.
   /// </summary>
   public override bool IsRequired(string propName) {
    switch(propName) {
     case "TypeofVaccineDefaultUid" : { return true; }
     case "Inactive" : { return true; }
     case "DisplayOrder" : { return true; }
     case "UserDefined" : { return true; }
     case "LastModifiedDate" : { return true; }
    }
    return false;
   }
   public override bool IsHidden(string propName) {
    return false;
   }
   public override bool IsLargeProperty(string propName) {
    return false;
   }
   /// <summary>
   /// Gives the character limit of the four VARCHAR columns. Every other name, including the TEXT
   /// column Notes, gets -1.
   /// </summary>
   public override int GetPropertyMaxSize(string propName) {
    switch(propName) {
     case "ExternalID" : { return 25; }
     case "VaccineDose" : { return 50; }
     case "VaccineUnits" : { return 60; }
     case "VaccineLotNo" : { return 255; }
    }
    return -1;
   }
   public override int GetPropertyScale(string propName) {
    return -1;
   }
   /// <summary>
   /// Numbers of decimal digits: 10 covers int's largest value 2147483647, and 3 covers the TINYINT
   /// range up to 255 that UserDefined maps to.
   /// </summary>
   public override int GetPropertyPrecision(string propName) {
    switch(propName) {
     case "DisplayOrder" : { return 10; }
     case "UserDefined" : { return 3; }
    }
    return -1;
   }
   /// <summary>
   /// Every property, including LastModifiedDate, gets DateTimeBehavior.None.
   /// </summary>
   public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
    if(propName == "LastModifiedDate") {
     return DateTimeBehavior.None;
    }
    return DateTimeBehavior.None;
   }
   /// <summary>
   /// Returns the SQL type names of the table's columns; DateOnVIS and ExpirationDate are DATE, and
   /// LastModifiedDate is DATETIME.
   /// </summary>
   public override string GetPropertyTypeName(string propName) {
    switch(propName) {
     case "TypeofVaccineDefaultUid" : { return "UNIQUEIDENTIFIER"; }
     case "ExternalID" : { return "VARCHAR"; }
     case "Inactive" : { return "BIT"; }
     case "TypeofVaccineUid" : { return "UNIQUEIDENTIFIER"; }
     case "ImmzCompletionUid" : { return "UNIQUEIDENTIFIER"; }
     case "ImmzHistorySourceUid" : { return "UNIQUEIDENTIFIER"; }
     case "VFCEligibilityUid" : { return "UNIQUEIDENTIFIER"; }
     case "VaccineDose" : { return "VARCHAR"; }
     case "VaccineUnits" : { return "VARCHAR"; }
     case "VaccineSiteUid" : { return "UNIQUEIDENTIFIER"; }
     case "VaccineRouteUid" : { return "UNIQUEIDENTIFIER"; }
     case "VaccineFundingSourceUid" : { return "UNIQUEIDENTIFIER"; }
     case "VaccineMfrUid" : { return "UNIQUEIDENTIFIER"; }
     case "VaccineLotNo" : { return "VARCHAR"; }
     case "DateOnVIS" : { return "DATE"; }
     case "ExpirationDate" : { return "DATE"; }
     case "Notes" : { return "TEXT"; }
     case "DisplayOrder" : { return "INTEGER"; }
     case "UserDefined" : { return "TINYINT"; }
     case "LastModifiedByUid" : { return "UNIQUEIDENTIFIER"; }
     case "LastModifiedDate" : { return "DATETIME"; }
    }
    // Any name not in the switch, such as a relation name, throws rather than returning a default.
    throw new ApplicationException("Unable to find property " + propName);
   }
   public override Type GetPropertyType(string propName) {
    switch(propName) {
     case "TypeofVaccineDefaultUid" : { return typeof(Guid); }
     case "ExternalID" : { return typeof(string); }
     case "Inactive" : { return typeof(bool); }
     case "TypeofVaccineUid" : { return typeof(Guid); }
     case "ImmzCompletionUid" : { return typeof(Guid); }
     case "ImmzHistorySourceUid" : { return typeof(Guid); }
     case "VFCEligibilityUid" : { return typeof(Guid); }
     case "VaccineDose" : { return typeof(string); }
     case "VaccineUnits" : { return typeof(string); }
     case "VaccineSiteUid" : { return typeof(Guid); }
     case "VaccineRouteUid" : { return typeof(Guid); }
     case "VaccineFundingSourceUid" : { return typeof(Guid); }
     case "VaccineMfrUid" : { return typeof(Guid); }
     case "VaccineLotNo" : { return typeof(string); }
     // The two DATE columns map to NeoDate, not DateTime, at the property level.
     case "DateOnVIS" : { return typeof(NeoDate); }
     case "ExpirationDate" : { return typeof(NeoDate); }
     case "Notes" : { return typeof(string); }
     case "DisplayOrder" : { return typeof(int); }
     case "UserDefined" : { return typeof(short); }
     case "LastModifiedByUid" : { return typeof(Guid); }
     case "LastModifiedDate" : { return typeof(DateTime); }
    }
    // Unlike GetPropertyTypeName, unknown names fall back to the base map here instead of
    // throwing.
    return base.GetPropertyType(propName);
   }
   /// <summary>
   /// Builds a new RelationInfo on every call for each of the eight foreign-key columns, with the
   /// same arguments as the matching entry in GetRelationInfos.
   /// </summary>
   public override RelationInfo GetPropertyRelationInfo(string propName) {
    if(propName == "ImmzCompletionUid") {
     return new RelationInfo(Factory, typeof(ListImmzCompletion), typeof(TypeofVaccineDefault), "ImmzCompletionUid", "ImmzCompletionUid");
    }
    if(propName == "ImmzHistorySourceUid") {
     return new RelationInfo(Factory, typeof(ListImmzHistorySource), typeof(TypeofVaccineDefault), "ImmzHistorySourceUid", "ImmzHistorySourceUid");
    }
    if(propName == "TypeofVaccineUid") {
     return new RelationInfo(Factory, typeof(ListTypeofVaccine), typeof(TypeofVaccineDefault), "TypeofVaccineUid", "TypeofVaccineUid");
    }
    if(propName == "VaccineFundingSourceUid") {
     return new RelationInfo(Factory, typeof(ListVaccineFundingSource), typeof(TypeofVaccineDefault), "VaccineFundingSourceUid", "VaccineFundingSourceUid");
    }
    if(propName == "VaccineMfrUid") {
     return new RelationInfo(Factory, typeof(ListVaccineMfr), typeof(TypeofVaccineDefault), "VaccineMfrUid", "VaccineMfrUid");
    }
    if(propName == "VaccineRouteUid") {
     return new RelationInfo(Factory, typeof(ListVaccineRoute), typeof(TypeofVaccineDefault), "VaccineRouteUid", "VaccineRouteUid");
    }
    if(propName == "VaccineSiteUid") {
     return new RelationInfo(Factory, typeof(ListVaccineSite), typeof(TypeofVaccineDefault), "VaccineSiteUid", "VaccineSiteUid");
    }
    if(propName == "VFCEligibilityUid") {
     return new RelationInfo(Factory, typeof(ListVFCEligibility), typeof(TypeofVaccineDefault), "VFCEligibilityUid", "VFCEligibilityUid");
    }
    // The key column and all other non-foreign-key columns get null; the
    // RelServiceSiteTypeofVaccineDefault child relation has no column here.
    return null;
   }
   /// <summary>
   /// Throws for every property name, known or not.
   /// </summary>
   public override string GetXmlPropertyRootName(string propName) {
    throw new ApplicationException("Unable to find property " + propName);
   }
   /// <summary>
   /// The single key column; it has the same name as the column that
   /// RelServiceSiteTypeofVaccineDefault joins on.
   /// </summary>
   private static readonly string[] pkcolumns = new string[] { "TypeofVaccineDefaultUid" };


   /// <summary>
   /// The order here matches WriteBasicSchema. HasColumn searches this array, so a column added to
   /// the schema must also be added here.
   /// </summary>
   private static readonly string[] columns = new string[] { "TypeofVaccineDefaultUid", "ExternalID", "Inactive", "TypeofVaccineUid", "ImmzCompletionUid", "ImmzHistorySourceUid", "VFCEligibilityUid", "VaccineDose", "VaccineUnits", "VaccineSiteUid", "VaccineRouteUid", "VaccineFundingSourceUid", "VaccineMfrUid", "VaccineLotNo", "DateOnVIS", "ExpirationDate", "Notes", "DisplayOrder", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };




   /// <summary>
   /// Holds the same 21 names in the same order as columns.
   /// </summary>
   private static readonly string[] attributes = new string[] { "TypeofVaccineDefaultUid", "ExternalID", "Inactive", "TypeofVaccineUid", "ImmzCompletionUid", "ImmzHistorySourceUid", "VFCEligibilityUid", "VaccineDose", "VaccineUnits", "VaccineSiteUid", "VaccineRouteUid", "VaccineFundingSourceUid", "VaccineMfrUid", "VaccineLotNo", "DateOnVIS", "ExpirationDate", "Notes", "DisplayOrder", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
   /// <summary>
   /// Must hold the same names as the keys added in GetRelationInfos.
   /// </summary>
   private static readonly string[] relations = new string[] { "ImmzCompletion", "ImmzHistorySource", "TypeofVaccine", "VaccineFundingSource", "VaccineMfr", "VaccineRoute", "VaccineSite", "VFCEligibility", "RelServiceSiteTypeofVaccineDefaultTypeofVaccineDefault" };
   private static readonly string[] uniqueindexes = new string[] {  };
   private static readonly string[] largeProperties = new string[] {  };
   private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

   /// <summary>
   /// Null, with ClassMapColumn also null, so rows map only to TypeofVaccineDefault.
   /// </summary>
   private static readonly System.Collections.Generic.IDictionary<object,Type> classMaps = null;


  }









}
