/*
 * Describes how the ViewFindCCSymptomHpiCategory view maps onto entity objects: its 22 columns,
 * the single Guid primary key, nullability, SQL type names, CLR types, and size and precision
 * limits. The static arrays are built once, and the properties return them by reference, so every
 * map instance shares them. WriteBasicSchema turns the same column list into DataTable columns.
 * The per-name lookups switch on exact, case-sensitive column names. The map reports a plain view
 * with no relations, unique indexes, class maps or custom commands, and new keys come from a Guid
 * initializer.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{

  [ExcludeFromCodeCoverage]
  public class ViewFindCCSymptomHpiCategoryMap : Neo.Framework.EntityMap
  {
    //Columns
    private static readonly string[] pkcolumns = new string[] { "RelCCSymptomHpiCategoryUid" };
    /// <summary>
    /// Column names in view order. The attributes array below holds the same names in the same
    /// order, so property names equal column names. Adding a column means updating both arrays,
    /// WriteBasicSchema and each switch in this class.
    /// </summary>
    private static readonly string[] columns = new string[] { "RelCCSymptomHpiCategoryUid", "RelCCSystemSymptomUid", "AgeGroupUid", "HpiCategoryUid", "CCSymptomUid", "CCSystemUid", "DisplayOrder", "SymptomDisplayOrder", "HpiCategoryClinicCenterOverride", "HpiCategoryProviderOverride", "SingleSelect", "Inactive", "ExternalID", "Name", "Notes", "PositiveNegative", "PositivePrefix", "NegativePrefix", "BoldFinding", "SymptomName", "SymptomClinicCenterOverride", "SymptomProviderOverride" };
    private static readonly string[] attributes = new string[] { "RelCCSymptomHpiCategoryUid", "RelCCSystemSymptomUid", "AgeGroupUid", "HpiCategoryUid", "CCSymptomUid", "CCSystemUid", "DisplayOrder", "SymptomDisplayOrder", "HpiCategoryClinicCenterOverride", "HpiCategoryProviderOverride", "SingleSelect", "Inactive", "ExternalID", "Name", "Notes", "PositiveNegative", "PositivePrefix", "NegativePrefix", "BoldFinding", "SymptomName", "SymptomClinicCenterOverride", "SymptomProviderOverride" };
    /// <summary>
    /// Both arrays are empty because the view has no relations and no unique indexes, which matches
    /// GetRelationInfos and GetUniqueIndexColumns below.
    /// </summary>
    private static readonly string[] relations = new string[] {  };
    private static readonly string[] uniqueindexes = new string[] {  };

    /// <summary>
    /// No column is stored as a large property, and IsLargeProperty also answers false for every
    /// name.
    /// </summary>
    private static readonly string[] largeProperties = new string[] {  };

    /// <summary>
    /// A single empty dictionary shared by every instance of this map, so anything added through
    /// ExtendedProperties is seen by all of them.
    /// </summary>
    private static readonly StringDictionary extendedProperties = new StringDictionary();
    /// <summary>
    /// Null rather than empty, because there is no discriminator column; ClassMapColumn is null for
    /// the same reason.
    /// </summary>
    private static readonly IDictionary<object, Type> classMaps = null;

    /// <summary>
    /// Returns a new typed list in every case, so callers never get null back. A null input simply
    /// yields an empty list.
    /// </summary>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
    {
      EntityObjectList<ViewFindCCSymptomHpiCategory> newlist = new EntityObjectList<ViewFindCCSymptomHpiCategory>();
      if (list != null)
      {
        newlist.AddRange(list);
      }
      return newlist;
    }


    public override Type ObjectType
    {
      get { return typeof(ViewFindCCSymptomHpiCategory); }
    }

    public override Type ObjectTypeList
    {
      get { return typeof(EntityObjectList<ViewFindCCSymptomHpiCategory>); }
    }

    public override string TableName
    {
      get { return "ViewFindCCSymptomHpiCategory"; }
    }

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

    public override string[] LargeProperties
    {
      get { return largeProperties; }
    }

    public override IDictionary<object, Type> ClassMaps
    {
      get { return classMaps; }
    }

    public override bool IsView
    {
      get { return true; }
    }

    public override bool IsUDFView
    {
      get { return false; }
    }

    public override bool CustomUpdateCommand
    {
      get { return false; }
    }

    public override bool CustomInsertCommand
    {
      get { return false; }
    }

    public override bool CustomDeleteCommand
    {
      get { return false; }
    }

    public override string DatabaseSuffix
    {
      get { return string.Empty; }
    }

    public override string ClassMapColumn
    {
      get { return null; }
    }

    public override string[] UniqueIndexes
    {
      get { return uniqueindexes; }
    }

    /// <summary>
    /// Returns null for any name, including unknown ones, because UniqueIndexes is empty.
    /// </summary>
    public override string[] GetUniqueIndexColumns(string uniqueIndex)
    {
      return null;
    }

    public override StringDictionary ExtendedProperties
    {
      get { return extendedProperties; }
    }

    /// <summary>
    /// An empty Hashtable with capacity 0, since there are no relation infos to register for this
    /// view.
    /// </summary>
    protected override IDictionary GetRelationInfos()
    {
      IDictionary ht = new Hashtable(0);
      return ht;
    }

    /// <summary>
    /// Each call creates a new NewGuidPkInitializer, consistent with the Guid type of the only key
    /// column.
    /// </summary>
    public override IPkInitializer GetPkInitializer()
    {
      return new NewGuidPkInitializer();
    }

    /// <summary>
    /// Adds columns in the same order as the columns array. The CLR types match GetPropertyType
    /// except for the four override columns: SQL type XML, stored here as strings, but mapped to
    /// KdbOverride types by GetPropertyType.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table)
    {
      DataColumn dc;

      dc = table.Columns.Add("RelCCSymptomHpiCategoryUid", typeof(System.Guid));
      // The PrimaryKey assignment at the end also makes this column unique and, in ADO.NET,
      // non-nullable.
      dc.Unique = true;

      dc = table.Columns.Add("RelCCSystemSymptomUid", typeof(System.Guid));

      dc = table.Columns.Add("AgeGroupUid", typeof(System.Guid));
      // The nine columns flagged AllowDBNull in this method are exactly the ones IsRequired
      // answers false for. The other 13 are required, giving 22 in all, so keep the two lists in
      // step when nullability changes.
      dc.AllowDBNull = true;

      dc = table.Columns.Add("HpiCategoryUid", typeof(System.Guid));

      dc = table.Columns.Add("CCSymptomUid", typeof(System.Guid));

      dc = table.Columns.Add("CCSystemUid", typeof(System.Guid));

      dc = table.Columns.Add("DisplayOrder", typeof(System.Int32));

      dc = table.Columns.Add("SymptomDisplayOrder", typeof(System.Int32));

      dc = table.Columns.Add("HpiCategoryClinicCenterOverride", typeof(System.String));
      dc.AllowDBNull = true;

      dc = table.Columns.Add("HpiCategoryProviderOverride", typeof(System.String));
      dc.AllowDBNull = true;

      dc = table.Columns.Add("SingleSelect", typeof(System.Boolean));

      dc = table.Columns.Add("Inactive", typeof(System.Boolean));

      dc = table.Columns.Add("ExternalID", typeof(System.String));
      dc.AllowDBNull = true;

      dc = table.Columns.Add("Name", typeof(System.String));

      dc = table.Columns.Add("Notes", typeof(System.String));
      dc.AllowDBNull = true;

      dc = table.Columns.Add("PositiveNegative", typeof(System.Boolean));

      dc = table.Columns.Add("PositivePrefix", typeof(System.String));
      dc.AllowDBNull = true;

      dc = table.Columns.Add("NegativePrefix", typeof(System.String));
      dc.AllowDBNull = true;

      // BoldFinding is a 16-bit integer (SQL SMALLINT, precision 5), not a Boolean like the other
      // flag columns.
      dc = table.Columns.Add("BoldFinding", typeof(System.Int16));

      dc = table.Columns.Add("SymptomName", typeof(System.String));

      dc = table.Columns.Add("SymptomClinicCenterOverride", typeof(System.String));
      dc.AllowDBNull = true;

      dc = table.Columns.Add("SymptomProviderOverride", typeof(System.String));
      dc.AllowDBNull = true;

      // Declaring the key makes the DataTable enforce uniqueness and non-null values in this
      // column and lets rows be located by key.
      table.PrimaryKey = new[] { table.Columns["RelCCSymptomHpiCategoryUid"] };

    }

    /// <summary>
    /// A linear, case-sensitive scan of the 22 column names, so HasColumn("Name") is true and
    /// HasColumn("name") is false.
    /// </summary>
    public override Boolean HasColumn(string propName)
    {
      foreach (string c in columns)
      {
        if (c == propName) return true;
      }
      return false;
    }

    #region Methods to implement in base class
    /// <summary>
    /// True for the 13 columns WriteBasicSchema does not flag as nullable, such as CCSystemUid. The
    /// nullable ones, such as AgeGroupUid, and any unknown name give false.
    /// </summary>
    public override Boolean IsRequired(string propName)
    {
      switch (propName)
      {
        case "RelCCSymptomHpiCategoryUid":
          return true;
        case "RelCCSystemSymptomUid":
          return true;
        case "HpiCategoryUid":
          return true;
        case "CCSymptomUid":
          return true;
        case "CCSystemUid":
          return true;
        case "DisplayOrder":
          return true;
        case "SymptomDisplayOrder":
          return true;
        case "SingleSelect":
          return true;
        case "Inactive":
          return true;
        case "Name":
          return true;
        case "PositiveNegative":
          return true;
        case "BoldFinding":
          return true;
        case "SymptomName":
          return true;
      }
      return false;
    }

    public override Boolean IsHidden(string propName)
    {
      return false;
    }

    public override Boolean IsLargeProperty(string propName)
    {
      return false;
    }

    /// <summary>
    /// Character limits exist only for the VARCHAR columns: ExternalID 25, Name and SymptomName
    /// 100, and each prefix 50. The TEXT Notes column, the XML columns, the non-string columns and
    /// unknown names all give -1.
    /// </summary>
    public override Int32 GetPropertyMaxSize(string propName)
    {
      switch (propName)
      {
        case "ExternalID":
          return 25;
        case "Name":
          return 100;
        case "PositivePrefix":
          return 50;
        case "NegativePrefix":
          return 50;
        case "SymptomName":
          return 100;
      }
      return -1;
    }

    /// <summary>
    /// No column has a decimal scale, so every name gives -1.
    /// </summary>
    public override Int32 GetPropertyScale(string propName)
    {
      return -1;
    }

    /// <summary>
    /// Digit precision for the integer columns: 10 for the two INTEGER display orders (Int32 max
    /// 2147483647 has 10 digits) and 5 for SMALLINT BoldFinding (Int16 max 32767). Other names give
    /// -1.
    /// </summary>
    public override Int32 GetPropertyPrecision(string propName)
    {
      switch (propName)
      {
        case "DisplayOrder":
          return 10;
        case "SymptomDisplayOrder":
          return 10;
        case "BoldFinding":
          return 5;
      }
      return -1;
    }

    /// <summary>
    /// No column holds a date or time, so every name gets DateTimeBehavior.None.
    /// </summary>
    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
      { return Neo.Core.DateTimeBehavior.None; }
    }

    /// <summary>
    /// Unlike GetPropertyType, an unknown name here throws ApplicationException instead of falling
    /// back to the base class.
    /// </summary>
    public override string GetPropertyTypeName(string propName)
    {
      switch (propName)
      {
        case "RelCCSymptomHpiCategoryUid": return "UNIQUEIDENTIFIER";
        case "RelCCSystemSymptomUid": return "UNIQUEIDENTIFIER";
        case "AgeGroupUid": return "UNIQUEIDENTIFIER";
        case "HpiCategoryUid": return "UNIQUEIDENTIFIER";
        case "CCSymptomUid": return "UNIQUEIDENTIFIER";
        case "CCSystemUid": return "UNIQUEIDENTIFIER";
        case "DisplayOrder": return "INTEGER";
        case "SymptomDisplayOrder": return "INTEGER";
        case "HpiCategoryClinicCenterOverride": return "XML";
        case "HpiCategoryProviderOverride": return "XML";
        case "SingleSelect": return "BIT";
        case "Inactive": return "BIT";
        case "ExternalID": return "VARCHAR";
        case "Name": return "VARCHAR";
        case "Notes": return "TEXT";
        case "PositiveNegative": return "BIT";
        case "PositivePrefix": return "VARCHAR";
        case "NegativePrefix": return "VARCHAR";
        case "BoldFinding": return "SMALLINT";
        case "SymptomName": return "VARCHAR";
        case "SymptomClinicCenterOverride": return "XML";
        case "SymptomProviderOverride": return "XML";
      }
      throw new ApplicationException("Unable to find property " + propName);
    }

    /// <summary>
    /// The XML override columns map to object types rather than strings: the HpiCategory pair to
    /// KdbOverride and the Symptom pair to KdbOverrideCC. Names not listed fall back to the base
    /// implementation.
    /// </summary>
    public override Type GetPropertyType(string propName)
    {
      switch (propName)
      {
        case "RelCCSymptomHpiCategoryUid": return typeof(System.Guid);
        case "RelCCSystemSymptomUid": return typeof(System.Guid);
        case "AgeGroupUid": return typeof(System.Guid);
        case "HpiCategoryUid": return typeof(System.Guid);
        case "CCSymptomUid": return typeof(System.Guid);
        case "CCSystemUid": return typeof(System.Guid);
        case "DisplayOrder": return typeof(System.Int32);
        case "SymptomDisplayOrder": return typeof(System.Int32);
        case "HpiCategoryClinicCenterOverride": return typeof(KdbOverride);
        case "HpiCategoryProviderOverride": return typeof(KdbOverride);
        case "SingleSelect": return typeof(System.Boolean);
        case "Inactive": return typeof(System.Boolean);
        case "ExternalID": return typeof(System.String);
        case "Name": return typeof(System.String);
        case "Notes": return typeof(System.String);
        case "PositiveNegative": return typeof(System.Boolean);
        case "PositivePrefix": return typeof(System.String);
        case "NegativePrefix": return typeof(System.String);
        case "BoldFinding": return typeof(System.Int16);
        case "SymptomName": return typeof(System.String);
        case "SymptomClinicCenterOverride": return typeof(KdbOverrideCC);
        case "SymptomProviderOverride": return typeof(KdbOverrideCC);
      }
      return base.GetPropertyType(propName);
    }

    /// <summary>
    /// Returns null for every name, since the view has no relations.
    /// </summary>
    public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
    {
      return null;
    }

    /// <summary>
    /// Only the four XML columns have a root name, each taken from the base type matching the class
    /// GetPropertyType gives that column. Any other name throws ApplicationException, so call this
    /// only for XML columns.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName)
    {
      switch (propName)
      {
        case "HpiCategoryClinicCenterOverride": return KdbOverrideBase.RootName;
        case "HpiCategoryProviderOverride": return KdbOverrideBase.RootName;
        case "SymptomClinicCenterOverride": return KdbOverrideCCBase.RootName;
        case "SymptomProviderOverride": return KdbOverrideCCBase.RootName;
      }
      throw new ApplicationException("Unable to find property " + propName);

    }
    #endregion
    public ViewFindCCSymptomHpiCategoryMap()
    {
    }
  }
}
