/*
 * Describes the SuperbillTargetCreditCardApplyConsents table to the framework. It supplies the
 * table, column, attribute, key and relation names, the typed list and entity classes, and
 * per-property metadata such as the type, SQL type name and whether a value is required. It also
 * builds the in-memory DataTable schema and the DataRelation that links each row to its Superbill
 * parent. All name arrays are static and are returned by reference, so every instance and caller
 * shares the same arrays.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{

[SerializableAttribute()]
public class SuperbillTargetCreditCardApplyConsentsMap : EntityMap
{
  // PK info
  private static readonly string[] pkcolumns = new string[] {
"SuperbillTargetCreditCardApplyConsentsUid"
    };
  // Column Names
  private static readonly string[] columns = new string[] {"SuperbillTargetCreditCardApplyConsentsUid","SuperbillUid","AddedDate","LastModifiedDate","LastModifiedByUid"};
	
  // Attribute Names
  private static readonly string[] attributes = new string[] {"SuperbillTargetCreditCardApplyConsentsUid","SuperbillUid","AddedDate","LastModifiedDate","LastModifiedByUid"};

  // Relations
  private static readonly string[] relations = new string[] {"Superbill"};

  // Unique Index Info
  private static readonly string[] uniqueindexes = new string[] {  };
  
  // Extended properties passed from md
  private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new StringDictionary();

  /// <summary>
  /// Returns the strongly typed list, so framework queries produce
  /// SuperbillTargetCreditCardApplyConsentsList results.
  /// </summary>
  public override IList CreateEntityList()
  {
    return new SuperbillTargetCreditCardApplyConsentsList();
  }

  public override System.Type ObjectType
  {
    get { return typeof(SuperbillTargetCreditCardApplyConsents); }
  }

  public override System.Type ObjectTypeList
  {
    get { return typeof(SuperbillTargetCreditCardApplyConsentsList); }
  }

  /// <summary>
  /// WriteRelations looks up the table under this same name, so the two must stay in step.
  /// </summary>
  public override string TableName
  {
    get { return "SuperbillTargetCreditCardApplyConsents"; }
  }

  /// <summary>
  /// The key is a single Guid column, and it matches the PrimaryKey set in WriteBasicSchema.
  /// </summary>
  public override string[] PrimaryKeyColumns
  {
    get { return pkcolumns; }
  }

  public override string[] Columns
  {
    get { return columns; }
  }

  public override string[] Attributes
  {
    get { return attributes; }
  }

  public override string[] Relations
  {
    get { return relations; }
  }
  
  /// <summary>
  /// This flag and the ones after it are all false, and the suffix is empty, so no view or custom
  /// command handling is requested for this table.
  /// </summary>
  public override bool IsView { get { return false;}}
    
  public override bool IsUDFView { get { return false; } }
  
  public override bool CustomUpdateCommand { get { return false;}}
  
  public override bool CustomInsertCommand { get { return false;}}
  
  public override bool CustomDeleteCommand { get { return false;}}
  
  public override string DatabaseSuffix { get {return "";}}

  #region UniqueIndex operations

  public override string[] UniqueIndexes
  {
    get { return uniqueindexes; }
  }
  
  /// <summary>
  /// Extended properties passed from md
  /// </summary>
  public override System.Collections.Specialized.StringDictionary ExtendedProperties
  {
    get { return extendedProperties; }
  }
  
  /// <summary>
  /// No unique indexes are declared, so null is returned for every index name.
  /// </summary>
  public override string[] GetUniqueIndexColumns(string uniqueIndex)
  {
    
    return null;
    
  }

  #endregion

  #region Relation creation

  protected override IDictionary GetRelationInfos()
  {
    // Sized for the single relation. The entity constructor reads this entry back through
    // GetRelationInfo("Superbill").
    IDictionary relInfos = new Hashtable((int)1);
    relInfos.Add("Superbill",new RelationInfo(this.Factory, typeof(Superbill), typeof(SuperbillTargetCreditCardApplyConsents),
                                    "SuperbillUid", "SuperbillUid"));
    
    return relInfos;
  }
  
  #endregion

  public override IPkInitializer GetPkInitializer()
  {
    // New objects get a fresh Guid key. The entity constructor also fills the key if the row still
    // holds DBNull.
    return new NewGuidPkInitializer();
  }

  public override IEntityObject CreateInstance(DataRow row, ObjectContext context)
  {
    // When a different concrete subclass is configured, the base class builds it. Otherwise the
    // entity is constructed directly.
    if (ConcreteObjectType != ObjectType)
      return base.CreateInstance(row, context);
    return new SuperbillTargetCreditCardApplyConsents(row, context);
  }


  #region Schema Methods

  protected override void WriteBasicSchema(DataTable table)
  {
    DataColumn col = table.Columns.Add("SuperbillTargetCreditCardApplyConsentsUid", typeof(System.Guid));
    // Unique is set on the key column, which is also made the PrimaryKey below.
    col.Unique = true;
    col = table.Columns.Add("SuperbillUid", typeof(System.Guid));
    col = table.Columns.Add("AddedDate", typeof(System.DateTime));
    col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
    col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
    // AllowDBNull is already true by default for DataColumn, so every column here accepts null.
    // Required values are enforced by IsComplete and IsRequired, not by the schema.
    col.AllowDBNull = true;

    table.PrimaryKey = new DataColumn[] { table.Columns["SuperbillTargetCreditCardApplyConsentsUid"] };
  }

  protected override void WriteRelations(DataTable table)
  {
    // The relation is added only once per DataSet, and only when a Superbill table is already
    // present. Otherwise no constraint links the two tables.
    if (table.DataSet.Relations["Superbill*SuperbillTargetCreditCardApplyConsents.SuperbillUid"] == null && table.DataSet.Tables.Contains("Superbill"))
    {
      DataRelation relation = table.DataSet.Relations.Add("Superbill*SuperbillTargetCreditCardApplyConsents.SuperbillUid",
                table.DataSet.Tables["Superbill"].Columns["SuperbillUid"],
                table.DataSet.Tables["SuperbillTargetCreditCardApplyConsents"].Columns["SuperbillUid"]);
      // With UpdateRule None, a change to the parent key is not carried into child rows.
      relation.ChildKeyConstraint.UpdateRule = Rule.None;
      // Deleting a Superbill row also deletes its child rows in the DataSet.
      relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
    }
  }

  #endregion

  #region Property Metadata methods.

  /// <summary>
  /// This is a linear, case-sensitive scan over the column names. Relation names such as
  /// "Superbill" return false.
  /// </summary>
  public override bool HasColumn(string propName)
  {
    foreach (string myProp in columns)
    {
      if (myProp == propName)
        return true;
    }
    
    return false;
  }
  
  /// <summary>
  /// Only LastModifiedByUid is optional, and unknown names also return false.
  /// </summary>
  public override bool IsRequired(string propName)
  {
    switch (propName)
    {
      case "SuperbillTargetCreditCardApplyConsentsUid": return true;
      case "SuperbillUid": return true;
      case "AddedDate": return true;
      case "LastModifiedDate": return true;
      case "LastModifiedByUid": return false;
    }

    return false;
  }

  public override bool IsHidden(string propName)
  {
    return false;
  }

  /// <summary>
  /// Every name, known or not, yields -1. The same holds for scale and precision below.
  /// </summary>
  public override int GetPropertyMaxSize(string propName)
  {
    switch (propName)
    {
      case "SuperbillTargetCreditCardApplyConsentsUid": return -1;
      case "SuperbillUid": return -1;
      case "AddedDate": return -1;
      case "LastModifiedDate": return -1;
      case "LastModifiedByUid": return -1;
    }

    return -1;

  }

  public override int GetPropertyScale(string propName)
  {
    switch (propName)
    {
      case "SuperbillTargetCreditCardApplyConsentsUid": return -1;
      case "SuperbillUid": return -1;
      case "AddedDate": return -1;
      case "LastModifiedDate": return -1;
      case "LastModifiedByUid": return -1;
    }

    return -1;

  }

  public override int GetPropertyPrecision(string propName)
  {
    switch (propName)
    {
      case "SuperbillTargetCreditCardApplyConsentsUid": return -1;
      case "SuperbillUid": return -1;
      case "AddedDate": return -1;
      case "LastModifiedDate": return -1;
      case "LastModifiedByUid": return -1;
    }

    return -1;

  }

  /// <summary>
  /// Both date columns and any other name return DateTimeBehavior.None.
  /// </summary>
  public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
  {
    if (propName == "AddedDate")
      return DateTimeBehavior.None;
    if (propName == "LastModifiedDate")
      return DateTimeBehavior.None;
    
    return DateTimeBehavior.None;
  }

  public override string GetPropertyTypeName(string propName)
  {
    switch (propName)
    {
      case "SuperbillTargetCreditCardApplyConsentsUid": return "UNIQUEIDENTIFIER";
      case "SuperbillUid": return "UNIQUEIDENTIFIER";
      case "AddedDate": return "DATETIME";
      case "LastModifiedDate": return "DATETIME";
      case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
    }
    // An unknown name throws here, while GetPropertyType falls back to the base class.
    throw new ApplicationException("Unable to find property " + propName);
  }

  public override Type GetPropertyType(string propName)
  {
    switch (propName)
    {
      case "SuperbillTargetCreditCardApplyConsentsUid": return typeof(System.Guid);
      case "SuperbillUid": return typeof(System.Guid);
      case "AddedDate": return typeof(System.DateTime);
      case "LastModifiedDate": return typeof(System.DateTime);
      case "LastModifiedByUid": return typeof(System.Guid);
    }

    return base.GetPropertyType(propName);
  }

  public override RelationInfo GetPropertyRelationInfo(string propName)
  {
    // Only the foreign key column maps to relation info, using the same columns as
    // GetRelationInfos.
    if (propName == "SuperbillUid")
      return new RelationInfo(this.Factory, typeof(Superbill), 
                               typeof(SuperbillTargetCreditCardApplyConsents),
                               "SuperbillUid", "SuperbillUid");
    return null;
  }

  public override string GetXmlPropertyRootName(string propName)
  {
    
    // No property has an XML root name, so every call throws.
    throw new ApplicationException("Unable to find property " + propName);
  }
  
  #endregion

}

}
