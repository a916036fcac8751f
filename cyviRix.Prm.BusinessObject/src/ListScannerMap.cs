/*
 * Static schema for the ListScanner table as used by the Neo framework: nine columns keyed by the
 * Guid ScannerUid, with no relations, unique indexes or large properties. WriteBasicSchema builds
 * the matching DataTable columns, and the per-property lookups return the SQL type name, .NET
 * type, maximum length, precision and required flag for a column name. The lookups are plain
 * switches over column names, so adding a column means updating the columns and attributes arrays,
 * WriteBasicSchema, every switch and ListScannerBase together.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
  [ExcludeFromCodeCoverage]
  public class ListScannerMap : EntityMap
  {

		//-------------------------------------------------
    //             ENTITYMAP METHODS
    //-------------------------------------------------
    public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
    {
      // A null input yields an empty typed list.
      EntityObjectList<ListScanner> eol = new EntityObjectList<ListScanner>();
      if (list != null)
        eol.AddRange(list);
      return eol;
    }

    public override Type ObjectType
    {
      get { return typeof(ListScanner); }
    }

    public override Type ObjectTypeList
    {
      get { return typeof(EntityObjectList<ListScanner>); }
    }

    public override string TableName
    {
      get { return "ListScanner"; }
    }

    public override string[] PrimaryKeyColumns
    {
      get
      {
        return pkcolumns;
      }
    }

    public override string[] Columns
    {
      get
      {
        return columns;
      }
    }

    public override string[] Attributes
    {
      get
      {
        return attributes;
      }
    }

    public override string[] Relations
    {
      get
      {
        return relations;
      }
    }


    public override string[] LargeProperties
    {
      get { return largeProperties; }
    }

    public override IDictionary<object, Type> ClassMaps
    {
      get 
      {
        return classMaps; 
      }
    }

    public override bool IsView
    {
      get { return false; }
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
      get { return ""; }
    }

    public override string ClassMapColumn
    {
      get { return null; }
    }

    public override string[] UniqueIndexes
    {
      get { return uniqueindexes; }
    }
    
    public override string[] GetUniqueIndexColumns(string uniqueIndex)
    {
      return null;
    }

    public override StringDictionary ExtendedProperties
    {
      get { return extendedProperties; }
    }

    //---------------------------------------------------
    //            PROTECTED METHODS
    //---------------------------------------------------
    protected override IDictionary GetRelationInfos()
    {
      // Left empty, in line with the empty relations array and the empty WriteRelations.
      IDictionary relInfo = new Hashtable();

      return relInfo;
    }

    public override IPkInitializer GetPkInitializer()
    {
      // A new initializer object is returned on each call.
      return new NewGuidPkInitializer();
    }

    protected override void WriteBasicSchema(DataTable table)
    {
      DataColumn c;
			// Unique here plus the PrimaryKey set at the end make ScannerUid the row key; setting
			// PrimaryKey also makes the column reject DBNull.
			c = table.Columns.Add("ScannerUid", typeof(System.Guid));
			c.Unique = true;
			c = table.Columns.Add("ExternalID", typeof(string));
			// ExternalID, Notes, LastModifiedByUid and MachineName are the columns explicitly
			// allowed to hold DBNull.
			c.AllowDBNull = true;
			c = table.Columns.Add("Name", typeof(string));
			c = table.Columns.Add("Notes", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("Inactive", typeof(System.Boolean));
			c = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			c = table.Columns.Add("UserDefined", typeof(System.Int16));
			c = table.Columns.Add("MachineName", typeof(string));
			c.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] {
				table.Columns["ScannerUid"] };

		}

    /// <summary>
    /// Adds nothing, because this table declares no relations.
    /// </summary>
    protected override void WriteRelations(DataTable table)
    {

		}

    public override bool HasColumn(string propName)
    {
      // Ordinal, case-sensitive scan: "ScannerUid" matches, "scanneruid" does not.
      foreach (string column in columns)
      {
        if (column == propName)
          return true;
      }
      return false;
    }

    public override bool IsRequired(string propName)
    {
      switch (propName)
      {
				// These are the same four columns ListScannerBase.IsComplete checks.
				case "ScannerUid": return true;
				case "Name": return true;
				case "Inactive": return true;
				case "UserDefined": return true;
				default: return false;
      }
    }

    public override bool IsHidden(string propName)
    {
      return false;
    }

    public override bool IsLargeProperty(string propName)
    {
      return false;
    }

    public override int GetPropertyMaxSize(string propName)
    {
      switch (propName)
      {
				// Character limits for the three VARCHAR columns; Notes and every non-string
				// column get -1.
				case "ExternalID": return 25;
				case "Name": return 100;
				case "MachineName": return 50;
				default: return -1;
      }
    }

    public override int GetPropertyScale(string propName)
    {
      switch (propName)
      {
        default: return -1;
      }
    }

    public override int GetPropertyPrecision(string propName)
    {
      switch (propName)
      {
				// UserDefined is the only column with a precision; every other name gets -1.
				case "UserDefined": return 3;
        default: return -1;
      }
    }

    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
      switch (propName)
      {
				// Every name yields DateTimeBehavior.None.
				case "LastModifiedDate": return DateTimeBehavior.None;
				default: return DateTimeBehavior.None;
      }
    }

    public override string GetPropertyTypeName(string propName)
    {
      switch (propName)
      {
				case "ScannerUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Name": return "VARCHAR";
				case "Notes": return "TEXT";
				case "Inactive": return "BIT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				case "UserDefined": return "TINYINT";
				case "MachineName": return "VARCHAR";
        // An unknown name throws ApplicationException here, while GetPropertyType defers to the
        // base.
        default: throw new ApplicationException("Unable to find property " + propName);
      }
    }

    public override Type GetPropertyType(string propName)
    {
      switch (propName)
      {
				case "ScannerUid": return typeof(System.Guid);
				case "ExternalID": return typeof(System.String);
				case "Name": return typeof(System.String);
				case "Notes": return typeof(System.String);
				case "Inactive": return typeof(System.Boolean);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "UserDefined": return typeof(System.Int16);
				case "MachineName": return typeof(System.String);

        // Names outside the nine columns are left to EntityMap.GetPropertyType.
        default: return base.GetPropertyType(propName);
      }
    }

    public override RelationInfo GetPropertyRelationInfo(string propName)
    {
      switch (propName)
      {
        // No property name maps to a RelationInfo.
        default: return null;
      }
    }

    public override string GetXmlPropertyRootName(string propName)
    {
      // Throws for any name, since no property here has an XML root name.
      throw new ApplicationException("Unable to find property " + propName);
    }

    //-------------------------------------------
    //          Private Data Members
    //-------------------------------------------
    private static readonly string[] pkcolumns = new string[] { "ScannerUid" };
    /// <summary>
    /// Same order in which WriteBasicSchema adds the columns; attributes repeats the same list.
    /// </summary>
    private static readonly string[] columns = new string[] { "ScannerUid", "ExternalID", "Name", "Notes", "Inactive", "LastModifiedByUid", "LastModifiedDate", "UserDefined", "MachineName" };
    private static readonly string[] attributes = new string[] { "ScannerUid", "ExternalID", "Name", "Notes", "Inactive", "LastModifiedByUid", "LastModifiedDate", "UserDefined", "MachineName" };
    private static readonly string[] relations = new string[] {  };
    private static readonly string[] uniqueindexes = new string[] {  };
    private static readonly string[] largeProperties = new string[]{ };
    private static readonly StringDictionary extendedProperties = new StringDictionary();
    /// <summary>
    /// Null, so the map declares no subclass mapping.
    /// </summary>
    private static readonly IDictionary<object, Type> classMaps = null;
  }
}
