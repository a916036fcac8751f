/*
 * Describes the ListeRxStatus table to the entity framework: its name, its five columns, its Guid
 * primary key, its column types and sizes, and the six relations in which other tables refer to
 * eRxStatusUid. WriteBasicSchema builds the DataTable columns, and WriteRelations adds
 * DataRelations, but only for child tables already present in the DataSet. Per-property questions
 * are answered by switch statements. The shared data lives in static arrays used by every
 * instance. New keys come from NewGuidPkInitializer.
 */
namespace cyviRix.Prm.BusinessObject
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Data;
  using System.Collections.Specialized;
  using System.Diagnostics.CodeAnalysis;
  using Neo.Core;
  using Neo.Core.Util;
  using Neo.Framework;

  /// <summary>
  /// The ListeRxStatus Map.
  /// </summary>

  [ExcludeFromCodeCoverage]
  public class ListeRxStatusMap : EntityMap
  {
    #region Constructors

    public ListeRxStatusMap() : base()
    {
    }

    #endregion

    #region Overrides

    /// <summary>
    /// Create a collection of ListeRxStatus objects.
    /// </summary>
    /// <param name="list"></param>
    /// <returns></returns>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
    {
      // A null list produces an empty typed list instead of an exception.
      var entityList = new EntityObjectList<ListeRxStatus>();
      if (list != null)
        entityList.AddRange(list);
      return entityList;
    }

    /// <summary>
    /// The type of ListeRxStatus.
    /// </summary>
    public override System.Type ObjectType { get { return typeof(ListeRxStatus);} }

    /// <summary>
    /// The type of collection of ListeRxStatus.
    /// </summary>
    public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<ListeRxStatus>);} }

    public override string TableName { get { return "ListeRxStatus"; }}

    /// <summary>
    /// These properties return the shared static arrays themselves, so a caller that changes an
    /// element changes it for every instance of this map.
    /// </summary>
    public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

    public override string[] Columns { get { return columns; } }

    public override string[] Attributes { get { return attributes; } }

    public override string[] Relations { get { return relations; } }

    public override string[] LargeProperties { get { return largeProperties; } }

    public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

    public override bool IsView { get { return false; } }

    public override bool IsUDFView { get { return false; } }

    public override bool CustomUpdateCommand { get { return false; } }

    public override bool CustomInsertCommand { get { return false; } }

    public override bool CustomDeleteCommand { get { return false; } }

    public override string DatabaseSuffix
    {
      get
      {
        return "";
      }
    }
    
    /// <summary>
    /// Together with the null ClassMaps, no column selects a subclass, so every row maps to
    /// ListeRxStatus.
    /// </summary>
    public override string ClassMapColumn
    {
      get
      {
        return null;
      }
    }

    public override string[] UniqueIndexes { get { return uniqueindexes; } }

    /// <summary>
    /// No unique indexes are declared, so this returns null for any name.
    /// </summary>
    public override string[] GetUniqueIndexColumns(string uniqueIndex)
    {
      return null;
    }

    public override StringDictionary ExtendedProperties
    {
      get { return extendedProperties; }
    }

    #region relation-mapping
    /// <summary>
    /// Builds six entries, and the Hashtable is sized for them. Each RelationInfo names this type
    /// as the parent, then the child type, the parent column eRxStatusUid and the child column, and
    /// uses Rule.None for update and delete. Three entries point to eRxBenefitsDownload through
    /// different child columns, so only the key name tells them apart. The keys must match the
    /// relations array.
    /// </summary>
    protected override IDictionary GetRelationInfos()
    {
      var map = new Hashtable(6);
      map.Add("eRxBenefitsDownloadeMedHXClaimDataDownloadStatus", new RelationInfo(Factory, typeof(ListeRxStatus),typeof(eRxBenefitsDownload), "eRxStatusUid", "eMedHXClaimDataDownloadStatusUid", System.Data.Rule.None, System.Data.Rule.None ));
      map.Add("eRxBenefitsDownloadeMedHXFillDataDownloadStatus", new RelationInfo(Factory, typeof(ListeRxStatus),typeof(eRxBenefitsDownload), "eRxStatusUid", "eMedHXFillDataDownloadStatusUid", System.Data.Rule.None, System.Data.Rule.None ));
      map.Add("eRxBenefitsDownloadRXBenefitsDownloadStatus", new RelationInfo(Factory, typeof(ListeRxStatus),typeof(eRxBenefitsDownload), "eRxStatusUid", "RXBenefitsDownloadStatusUid", System.Data.Rule.None, System.Data.Rule.None ));
      map.Add("eRxEligibilityOutboundeRxStatus", new RelationInfo(Factory, typeof(ListeRxStatus),typeof(eRxEligibilityOutbound), "eRxStatusUid", "eRxStatusUid", System.Data.Rule.None, System.Data.Rule.None ));
      map.Add("eRxMedicationHistoryOutboundeRxStatus", new RelationInfo(Factory, typeof(ListeRxStatus),typeof(eRxMedicationHistoryOutbound), "eRxStatusUid", "eRxStatusUid", System.Data.Rule.None, System.Data.Rule.None ));
      map.Add("RelVisitMedicationeRxStatus", new RelationInfo(Factory, typeof(ListeRxStatus),typeof(RelVisitMedication), "eRxStatusUid", "eRxStatusUid", System.Data.Rule.None, System.Data.Rule.None ));
      return map;
    }
    #endregion

    /// <summary>
    /// A new key is created as a new Guid, which matches the Guid key column.
    /// </summary>
    public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }

    /// <summary>
    /// eRxStatusUid is both unique and the primary key. The CLR types here must match
    /// GetPropertyType; DisplayOrder and UserDefined are short even though their database type is
    /// TINYINT.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table)
    {
      var _col = table.Columns.Add("eRxStatusUid", typeof(Guid));
      _col.Unique = true;

      _col = table.Columns.Add("Name", typeof(string));

      _col = table.Columns.Add("DisplayOrder", typeof(short));

      _col = table.Columns.Add("UserDefined", typeof(short));

      _col = table.Columns.Add("LastModifiedDate", typeof(DateTime));

      table.PrimaryKey = new DataColumn[] { table.Columns["eRxStatusUid"] };
    }

    #region relation-schema-writing
    /// <summary>
    /// Each relation is added only when no relation of that name exists yet and the child table is
    /// already in the DataSet. This allows the method to run once per table in any order without a
    /// duplicate name, which DataRelationCollection.Add would reject. The parent column is read
    /// from the DataSet's ListeRxStatus table rather than from the table argument. Names follow the
    /// pattern Parent*Child.ChildColumn.
    /// </summary>
    protected override void WriteRelations(DataTable table)
    {
      DataRelation rel;

      if (table.DataSet.Relations["ListeRxStatus*eRxBenefitsDownload.eMedHXClaimDataDownloadStatusUid"] == null && table.DataSet.Tables.Contains("eRxBenefitsDownload"))
      {
        rel = table.DataSet.Relations.Add("ListeRxStatus*eRxBenefitsDownload.eMedHXClaimDataDownloadStatusUid", table.DataSet.Tables["ListeRxStatus"].Columns["eRxStatusUid"], table.DataSet.Tables["eRxBenefitsDownload"].Columns["eMedHXClaimDataDownloadStatusUid"]);
        // Add creates a foreign-key constraint by default. Setting both rules to None means that
        // changing or deleting a status row does not cascade to the child rows.
        rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
        rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
      }

      if (table.DataSet.Relations["ListeRxStatus*eRxBenefitsDownload.eMedHXFillDataDownloadStatusUid"] == null && table.DataSet.Tables.Contains("eRxBenefitsDownload"))
      {
        rel = table.DataSet.Relations.Add("ListeRxStatus*eRxBenefitsDownload.eMedHXFillDataDownloadStatusUid", table.DataSet.Tables["ListeRxStatus"].Columns["eRxStatusUid"], table.DataSet.Tables["eRxBenefitsDownload"].Columns["eMedHXFillDataDownloadStatusUid"]);
        rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
        rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
      }

      if (table.DataSet.Relations["ListeRxStatus*eRxBenefitsDownload.RXBenefitsDownloadStatusUid"] == null && table.DataSet.Tables.Contains("eRxBenefitsDownload"))
      {
        rel = table.DataSet.Relations.Add("ListeRxStatus*eRxBenefitsDownload.RXBenefitsDownloadStatusUid", table.DataSet.Tables["ListeRxStatus"].Columns["eRxStatusUid"], table.DataSet.Tables["eRxBenefitsDownload"].Columns["RXBenefitsDownloadStatusUid"]);
        rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
        rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
      }

      if (table.DataSet.Relations["ListeRxStatus*eRxEligibilityOutbound.eRxStatusUid"] == null && table.DataSet.Tables.Contains("eRxEligibilityOutbound"))
      {
        rel = table.DataSet.Relations.Add("ListeRxStatus*eRxEligibilityOutbound.eRxStatusUid", table.DataSet.Tables["ListeRxStatus"].Columns["eRxStatusUid"], table.DataSet.Tables["eRxEligibilityOutbound"].Columns["eRxStatusUid"]);
        rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
        rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
      }

      if (table.DataSet.Relations["ListeRxStatus*eRxMedicationHistoryOutbound.eRxStatusUid"] == null && table.DataSet.Tables.Contains("eRxMedicationHistoryOutbound"))
      {
        rel = table.DataSet.Relations.Add("ListeRxStatus*eRxMedicationHistoryOutbound.eRxStatusUid", table.DataSet.Tables["ListeRxStatus"].Columns["eRxStatusUid"], table.DataSet.Tables["eRxMedicationHistoryOutbound"].Columns["eRxStatusUid"]);
        rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
        rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
      }

      if (table.DataSet.Relations["ListeRxStatus*RelVisitMedication.eRxStatusUid"] == null && table.DataSet.Tables.Contains("RelVisitMedication"))
      {
        rel = table.DataSet.Relations.Add("ListeRxStatus*RelVisitMedication.eRxStatusUid", table.DataSet.Tables["ListeRxStatus"].Columns["eRxStatusUid"], table.DataSet.Tables["RelVisitMedication"].Columns["eRxStatusUid"]);
        rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
        rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
      }

    }
    #endregion

    /// <summary>
    /// A linear, case-sensitive exact match against the five columns.
    /// </summary>
    public override bool HasColumn(string propName)
    {
      foreach (string column in columns)
      {
        if (column == propName)
        {
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Every column of this table is required.
    /// </summary>
    public override bool IsRequired(string propName)
    {
      switch (propName)
      {
        case "eRxStatusUid":
          return true;
        case "Name":
          return true;
        case "DisplayOrder":
          return true;
        case "UserDefined":
          return true;
        case "LastModifiedDate":
          return true;
      }
      return false;
    }

    /// <summary>
    /// The empty switch means no property is ever hidden.
    /// </summary>
    public override bool IsHidden(string propName)
    {
      switch(propName)
      {
      }
      return false;
    }
    public override bool IsLargeProperty(string propName)
    {
      switch (propName)
      {
      }
      return false;
    }

    /// <summary>
    /// Only Name has a size, 200, which matches its VARCHAR type. Every other name returns -1.
    /// </summary>
    public override int GetPropertyMaxSize(string propName)
    {
      switch (propName)
      {
        case "Name":
          return 200;
      }
      return -1;
    }

    public override int GetPropertyScale(string propName)
    {
      switch (propName)
      {
      }
      return -1;
    }

    /// <summary>
    /// A precision of 3 fits TINYINT, whose largest value, 255, has three digits.
    /// </summary>
    public override int GetPropertyPrecision(string propName)
    {
      switch (propName)
      {
        case "DisplayOrder":
          return 3;
        case "UserDefined":
          return 3;
      }
      return -1;
    }

    /// <summary>
    /// Returns None for every name, including LastModifiedDate.
    /// </summary>
    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
      switch (propName)
      {
        case "LastModifiedDate":
          return DateTimeBehavior.None;
      }
      return DateTimeBehavior.None;
    }

    /// <summary>
    /// Unknown names throw here, whereas GetPropertyType passes them to the base class.
    /// </summary>
    public override string GetPropertyTypeName(string propName)
    {
      switch (propName)
      {
        case "eRxStatusUid":
          return "UNIQUEIDENTIFIER";
        case "Name":
          return "VARCHAR";
        case "DisplayOrder":
          return "TINYINT";
        case "UserDefined":
          return "TINYINT";
        case "LastModifiedDate":
          return "DATETIME";
      }
      throw new System.ApplicationException("Unable to find property " + propName);
    }

    public override Type GetPropertyType(string propName)
    {
      switch (propName)
      {
        case "eRxStatusUid":
          return typeof(Guid);
        case "Name":
          return typeof(string);
        case "DisplayOrder":
          return typeof(short);
        case "UserDefined":
          return typeof(short);
        case "LastModifiedDate":
          return typeof(DateTime);
      }
      return base.GetPropertyType(propName);
    }

    #region relation-info
    /// <summary>
    /// No property has a relation info, so this returns null for every name.
    /// </summary>
    public override RelationInfo GetPropertyRelationInfo(string propName)
    {
      switch (propName)
      {
      }
      return null;
    }
    #endregion

    /// <summary>
    /// The switch is empty, so this throws for every name.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName)
    {
      switch (propName) { }
      throw new System.ApplicationException("Unable to find property " + propName);
    }

    #endregion



    #region Data Members

    /// <summary>
    /// readonly only stops the field from being reassigned; the array contents can still be
    /// changed.
    /// </summary>
    static readonly string[] pkcolumns = { "eRxStatusUid" };

    /// <summary>
    /// columns and attributes list the same five names in the same order.
    /// </summary>
    static readonly string[] columns = { "eRxStatusUid", "Name", "DisplayOrder", "UserDefined", "LastModifiedDate" };

    static readonly string[] attributes = { "eRxStatusUid", "Name", "DisplayOrder", "UserDefined", "LastModifiedDate" };

    static readonly string[] relations = { "eRxBenefitsDownloadeMedHXClaimDataDownloadStatus", "eRxBenefitsDownloadeMedHXFillDataDownloadStatus", "eRxBenefitsDownloadRXBenefitsDownloadStatus", "eRxEligibilityOutboundeRxStatus", "eRxMedicationHistoryOutboundeRxStatus", "RelVisitMedicationeRxStatus" };
    static readonly string[] uniqueindexes = {  };

    static readonly string[] largeProperties = { };

    /// <summary>
    /// Empty and shared by every instance through ExtendedProperties.
    /// </summary>
    static readonly StringDictionary extendedProperties = new StringDictionary();

    static readonly IDictionary<object, Type> classMaps = null; 

    #endregion
  }
}
