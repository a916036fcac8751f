/*
 * Holds two classes that together describe how ASLVAdditionalInformation rows are created, looked
 * up and laid out. The factory is a typed front over ObjectFactoryTable, and each method forwards
 * to the base class or the context and casts the result. The map supplies static metadata: table
 * and column names, the key, property types, required flags, database type names, and the Patient
 * and Visit relations. WriteBasicSchema builds the DataTable columns, and WriteRelations links
 * that table to Patient and Visit tables in the same DataSet. Deleting a parent row there cascades
 * to these rows.
 */
using System;
using System.Data;
using System.Collections;

namespace cyviRix.Prm.BusinessObject{
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ASLVAdditionalInformationFactory : Neo.Framework.ObjectFactoryTable<ASLVAdditionalInformation> {
    #region Constructors
    public ASLVAdditionalInformationFactory(Neo.Core.ObjectContext context) : base(context) {  }
    #endregion
    #region Create Methods
    /// <summary>
    /// Creates an object with the given key. When no key is supplied elsewhere, the map's
    /// GetPkInitializer provides NewGuidPkInitializer, and the entity constructor fills an empty
    /// key with a new Guid.
    /// </summary>
    public ASLVAdditionalInformation CreateObject(System.Guid pkvalue) {
      return (ASLVAdditionalInformation)base.CreateObject(pkvalue);
    }
    /// <summary>
    /// Despite the name, this forwards to ReloadObject with the key and casts the result.
    /// </summary>
    public ASLVAdditionalInformation ReplaceObject(System.Guid arg0) {
      return (ASLVAdditionalInformation)base.ReloadObject(arg0);
    }
    #endregion
    #region Find Methods
    /// <summary>
    /// Looks up one object by its Guid primary key.
    /// </summary>
    public ASLVAdditionalInformation FindObject(System.Guid arg0) {
      return base.FindObject(arg0);
    }
    public Neo.Core.IEntityObjectList<ASLVAdditionalInformation> Find(Neo.Core.Qualifier q) {
      return base.Find(q);
    }
    /// <summary>
    /// Qualifier.Format turns the format string and parameters into a Qualifier, then the search
    /// proceeds as in Find(Qualifier).
    /// </summary>
    public Neo.Core.IEntityObjectList<ASLVAdditionalInformation> Find(string qualifierFormat, params object[] parameters) {
      Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
      return base.Find(q);
    }
    /// <summary>
    /// Runs the named stored procedure through FindStoredProcedure. The new modifier hides the
    /// untyped base member.
    /// </summary>
    public new Neo.Core.IEntityObjectList<ASLVAdditionalInformation> FetchEntityList(string sSPName, params object[] args) {
      return (Neo.Core.IEntityObjectList<ASLVAdditionalInformation>)base.FindStoredProcedure(sSPName, args);
    }
    public Neo.Core.IEntityObjectList<ASLVAdditionalInformation> FindAllObjects() {
      return (Neo.Core.IEntityObjectList<ASLVAdditionalInformation>)base.FindAllObjects();
    }
    /// <summary>
    /// Unlike the other methods, this goes to the context's ReplaceEntityList rather than to the
    /// factory base.
    /// </summary>
    public new Neo.Core.IEntityObjectList<ASLVAdditionalInformation> ReplaceEntityList(string sSPName, params object[] args) {
      return (Neo.Core.IEntityObjectList<ASLVAdditionalInformation>)base.Context.ReplaceEntityList(sSPName, args);
    }
    /// <summary>
    /// Builds the qualifier the same way as Find and passes the limit through unchanged.
    /// </summary>
    public new Neo.Core.IEntityObjectList<ASLVAdditionalInformation> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
      Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
      return (Neo.Core.IEntityObjectList<ASLVAdditionalInformation>)base.FindWithLimit(limit, q);
    }
    #endregion
  }
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ASLVAdditionalInformationMap : Neo.Framework.EntityMap {
    /// <summary>
    /// A null input yields an empty list instead of an exception.
    /// </summary>
    public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list) {
      Neo.Framework.EntityObjectList<ASLVAdditionalInformation> newList = new Neo.Framework.EntityObjectList<ASLVAdditionalInformation>();
      if(list != null) 
        newList.AddRange(list);
      return newList;
    }
    public override Type ObjectType { get { return typeof(ASLVAdditionalInformation); } }
    public override Type ObjectTypeList { get { return typeof(Neo.Framework.EntityObjectList<ASLVAdditionalInformation>); } }

    /// <summary>
    /// Must equal the table name that WriteRelations looks up in the DataSet.
    /// </summary>
    public override string TableName { get { return "ASLVAdditionalInformation"; } }
    /// <summary>
    /// The single key column, which must agree with the PrimaryKey set in WriteBasicSchema.
    /// </summary>
    private static readonly string[] pkcolumns = new string[] {
        "ASLVAdditionalInformationUid"
    };
    public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
    /// <summary>
    /// Columns and attributes list the same six names in the same order. HasColumn searches only
    /// this array.
    /// </summary>
    private static readonly string[] columns = new string[] {
        "ASLVAdditionalInformationUid",
        "PatientUid",
        "VisitUid",
        "NotesHTML",
        "LastModifiedByUid",
        "LastModifiedDate"
    };
    public override string[] Columns { get { return columns; } }
    private static readonly string[] attributes = new string[] {
        "ASLVAdditionalInformationUid",
        "PatientUid",
        "VisitUid",
        "NotesHTML",
        "LastModifiedByUid",
        "LastModifiedDate"
    };
    public override string[] Attributes { get { return attributes; } }
    /// <summary>
    /// Relation names must match the keys in GetRelationInfos and the names the entity passes to
    /// AddRelation.
    /// </summary>
    private static readonly string[] relations = new string[] {
        "Patient",
        "Visit"
    };
    public override string[] Relations { get { return relations; } }
    private static readonly string[] uniqueindexes = new string[] {  };
    private static readonly string[] largeProperties = new string[] {  };
    public override string[] LargeProperties { get { return largeProperties; } }
    private static readonly System.Collections.Specialized.StringDictionary extendedProperties= new System.Collections.Specialized.StringDictionary();
    /// <summary>
    /// ClassMaps returns null rather than an empty dictionary, and ClassMapColumn is also null, so
    /// callers must handle null.
    /// </summary>
    private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
    public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }

    /// <summary>
    /// The map describes a plain table. It is not a view, uses no custom insert, update or delete
    /// commands, and has an empty database suffix.
    /// </summary>
    public override bool IsView { get { return false; } }
    public override bool IsUDFView { get { return false; } }

    public override bool CustomUpdateCommand { get { return false; } }
    public override bool CustomInsertCommand { get { return false; } }
    public override bool CustomDeleteCommand { get { return false; } }
    public override string DatabaseSuffix { get { return ""; } }

    public override string ClassMapColumn { get { return null; } }
    public override string[] UniqueIndexes { get { return uniqueindexes; }
    }
    /// <summary>
    /// Returns null for every index name, since UniqueIndexes is empty.
    /// </summary>
    public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
    public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }
    /// <summary>
    /// Each RelationInfo takes the parent type, the child type, the parent column and the child
    /// column. For example, Patient.PersonUid pairs with this table's PatientUid. The Hashtable is
    /// sized for the two entries.
    /// </summary>
    protected override IDictionary GetRelationInfos() {
      IDictionary relationInfos = new Hashtable(2);
      relationInfos.Add("Patient", new Neo.Core.Util.RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.Patient), typeof(cyviRix.Prm.BusinessObject.ASLVAdditionalInformation), "PersonUid", "PatientUid"));
      relationInfos.Add("Visit", new Neo.Core.Util.RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.Visit), typeof(cyviRix.Prm.BusinessObject.ASLVAdditionalInformation), "VisitUid", "VisitUid"));
      return relationInfos;
    }
    public override Neo.Core.IPkInitializer GetPkInitializer() { return new Neo.Framework.NewGuidPkInitializer(); }
    /// <summary>
    /// DataColumn.AllowDBNull defaults to true, so at the DataTable level only the key column
    /// rejects DBNull. It is made non-null by being the PrimaryKey. PatientUid and
    /// LastModifiedDate, although IsRequired reports them, still accept DBNull in this schema.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table) {
      DataColumn col;
      col = table.Columns.Add("ASLVAdditionalInformationUid", typeof(System.Guid));
      col.Unique = true;
      col = table.Columns.Add("PatientUid", typeof(System.Guid));
      col = table.Columns.Add("VisitUid", typeof(System.Guid));
      col.AllowDBNull = true;
      col = table.Columns.Add("NotesHTML", typeof(System.String));
      col.AllowDBNull = true;
      col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
      col.AllowDBNull = true;
      col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
      table.PrimaryKey = new DataColumn[] { table.Columns["ASLVAdditionalInformationUid"] };
    }
    /// <summary>
    /// A relation is added only if none with that name exists yet and the parent table is already
    /// in the DataSet. Repeated calls therefore do not throw DuplicateNameException, while a
    /// missing parent table just skips the link. With DeleteRule.Cascade, deleting a Patient or
    /// Visit row deletes its child rows here. UpdateRule.None takes no action on child rows when a
    /// parent key changes.
    /// </summary>
    protected override void WriteRelations(DataTable table) {
      DataRelation rel;
      if(table.DataSet.Relations["Patient*ASLVAdditionalInformation.PatientUid"] == null && table.DataSet.Tables.Contains("Patient")) {
        rel = table.DataSet.Relations.Add("Patient*ASLVAdditionalInformation.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["ASLVAdditionalInformation"].Columns["PatientUid"]);
        rel.ChildKeyConstraint.UpdateRule = Rule.None;
        rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
      }
      if(table.DataSet.Relations["Visit*ASLVAdditionalInformation.VisitUid"] == null && table.DataSet.Tables.Contains("Visit")) {
        rel = table.DataSet.Relations.Add("Visit*ASLVAdditionalInformation.VisitUid", table.DataSet.Tables["Visit"].Columns["VisitUid"], table.DataSet.Tables["ASLVAdditionalInformation"].Columns["VisitUid"]);
        rel.ChildKeyConstraint.UpdateRule = Rule.None;
        rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
      }
    }
    /// <summary>
    /// Uses an exact, case-sensitive linear match over the column names, so relation names such as
    /// "Patient" return false.
    /// </summary>
    public override bool HasColumn(string propName) {
      foreach(string col in columns) {
        if(col == propName) return true;
      }
      return false;
    }
    #region IsRequired, IsHidden, IsLargeProperty, GetPropertyMaxSize, GetPropertyScale, GetPropertyPrecision, GetPropertyDateTimeBehavior, GetPropertyTypeName, GetPropertyType
    /// <summary>
    /// Exactly three properties are required: the key, PatientUid and LastModifiedDate.
    /// </summary>
    public override bool IsRequired(string propName) {
      if(propName == "ASLVAdditionalInformationUid") return true;
      if(propName == "PatientUid") return true;
      if(propName == "LastModifiedDate") return true;
      return false;
    }
    public override bool IsHidden(string propName) {
      return false;
    }
    public override bool IsLargeProperty(string propName) {
      return false;
    }
    /// <summary>
    /// Returns -1 for every name, known or not, and so do the scale and precision methods below.
    /// </summary>
    public override int GetPropertyMaxSize(string propName) {
      return -1;
    }
    public override int GetPropertyScale(string propName) {
      return -1;
    }
    public override int GetPropertyPrecision(string propName) {
      return -1;
    }
    /// <summary>
    /// Only LastModifiedDate is Utc, which matches the UTC conversion in the entity's
    /// LastModifiedDate accessors.
    /// </summary>
    public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
      if(propName == "LastModifiedDate") return Neo.Core.DateTimeBehavior.Utc;
      return Neo.Core.DateTimeBehavior.None;
    }
    /// <summary>
    /// Unknown names throw ApplicationException here, whereas GetPropertyType defers to the base
    /// class and IsDBNullValue returns false.
    /// </summary>
    public override string GetPropertyTypeName(string propName) {
      if(propName == "ASLVAdditionalInformationUid") return "UNIQUEIDENTIFIER";
      if(propName == "PatientUid") return "UNIQUEIDENTIFIER";
      if(propName == "VisitUid") return "UNIQUEIDENTIFIER";
      if(propName == "NotesHTML") return "TEXT";
      if(propName == "LastModifiedByUid") return "UNIQUEIDENTIFIER";
      if(propName == "LastModifiedDate") return "DATETIME";
      throw new System.ApplicationException("Unable to find property " + propName);
    }
    public override Type GetPropertyType(string propName) {
      if(propName == "ASLVAdditionalInformationUid") return typeof(System.Guid);
      if(propName == "PatientUid") return typeof(System.Guid);
      if(propName == "VisitUid") return typeof(System.Guid);
      if(propName == "NotesHTML") return typeof(System.String);
      if(propName == "LastModifiedByUid") return typeof(System.Guid);
      if(propName == "LastModifiedDate") return typeof(System.DateTime);
      return base.GetPropertyType(propName);
    }
    #endregion
    #region  GetPropertyRelationInfo
    /// <summary>
    /// Keyed by foreign-key column name, not relation name, and builds a new RelationInfo on each
    /// call with the same arguments as GetRelationInfos. Any other name, including "Patient",
    /// returns null.
    /// </summary>
    public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
      if(propName== "PatientUid")  return new Neo.Core.Util.RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.Patient), typeof(cyviRix.Prm.BusinessObject.ASLVAdditionalInformation), "PersonUid","PatientUid");
      if(propName== "VisitUid")  return new Neo.Core.Util.RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.Visit), typeof(cyviRix.Prm.BusinessObject.ASLVAdditionalInformation), "VisitUid","VisitUid");
      return null;
    }
    #endregion
    #region GetXmlPropertyRootName
    /// <summary>
    /// Throws for every name, including the six mapped columns.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName) {
      throw new System.ApplicationException("Unable to find property " + propName);
    }
    #endregion
  }  
}
