/*
 * Describes the EmailStatusBlock table to the Neo entity framework: a Guid key plus two required
 * strings, with no relations to other tables. The shared static arrays are returned by the
 * property getters. WriteBasicSchema builds the DataTable columns and primary key. The name-keyed
 * lookups give the required flags, size limits and CLR and SQL types for the three columns.
 * GetRelationInfos returns an empty Hashtable and GetPropertyRelationInfo always returns null, so
 * this entity links to no other table.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  [ExcludeFromCodeCoverage]
  public class EmailStatusBlockMap : EntityMap
  {
    #region static strings
    /// <summary>
    /// Single-column key filled with a new Guid by the initializer from GetPkInitializer.
    /// </summary>
    private static readonly string[] pkcolumns = { "EmailStatusBlockUid" };
    /// <summary>
    /// Same three names as attributes; HasColumn and the per-property switches all use this set.
    /// </summary>
    private static readonly string[] columns = 
      { "EmailStatusBlockUid", "EmailAddress", "BlockToken"  }; 
    private static readonly string[] attributes = 
      { "EmailStatusBlockUid", "EmailAddress", "BlockToken"  }; 

    /// <summary>
    /// Empty, in step with the empty map from GetRelationInfos and the null from
    /// GetPropertyRelationInfo.
    /// </summary>
    private static readonly string[] relations = new string[]
      { };
    private static readonly string[] uniqueindexes = new string[0];

    private static readonly string[] largeProperties = new string[0];

    private static readonly StringDictionary extendedProperties
       = new StringDictionary();

    private static readonly IDictionary<Object, Type> classMaps = null;
    #endregion static strings
    #region EntityMap interface
    /// <summary>
    /// A null source gives an empty typed list; otherwise entries are copied in through the
    /// collection's AddRange.
    /// </summary>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
    {
      EntityObjectList<EmailStatusBlock> l = new EntityObjectList<EmailStatusBlock>();
      if (list != null)
        ((EntityObjectCollection<EmailStatusBlock>)l).AddRange(list);
      return l;
    }
    public override Type ObjectType
    {
      get { return typeof(EmailStatusBlock); }
    }

    public override Type ObjectTypeList
    {
      get { return typeof(EntityObjectList<EmailStatusBlock>); }
    }

    public override string TableName
    {
      get { return "EmailStatusBlock"; }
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

    public override IDictionary<Object, Type> ClassMaps
    {
      get { return classMaps; }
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

    public override String DatabaseSuffix
    {
      get { return "";  }
    }

    public override String ClassMapColumn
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
    /// <summary>
    /// A new, empty map is returned on each call, since this table has no relations.
    /// </summary>
    protected override IDictionary GetRelationInfos()
    {
      IDictionary relInfo = new Hashtable(); // stores RelationInfo metadata objects
      return relInfo;
    }

    /// <summary>
    /// The key is generated as a new Guid instead of being supplied by the caller.
    /// </summary>
    public override IPkInitializer GetPkInitializer()
    {
        return new NewGuidPkInitializer();
    }

    /// <summary>
    /// None of the three columns sets AllowDBNull. The key becomes non-null through the PrimaryKey
    /// assignment, while EmailAddress and BlockToken keep the DataColumn default even though
    /// IsRequired reports them as required.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table)
    {
      DataColumn col;
      col = table.Columns.Add("EmailStatusBlockUid", typeof(System.Guid));	// pk
      col.Unique = true;
      col = table.Columns.Add("EmailAddress", typeof(System.String));
      col = table.Columns.Add("BlockToken", typeof(System.String));
      // Setting PrimaryKey makes ADO.NET enforce uniqueness and non-null on the key and enables
      // Rows.Find by it.
      table.PrimaryKey = new DataColumn[] { table.Columns["EmailStatusBlockUid"] };
    }
    #endregion EntityMap interface

    # region utility methods
    /// <summary>
    /// Case-sensitive linear match against the three names; any other spelling returns false.
    /// </summary>
    public override bool HasColumn(string propName)
    {
      foreach (string colname in columns)
      {
        if(colname == propName)
          return true;
      }
      return false;
    }

    /// <summary>
    /// All three columns are required; any other name returns false.
    /// </summary>
    public override bool IsRequired(string propName)
    {
      switch (propName)
      {
        case "EmailStatusBlockUid":
          return true;
        case "EmailAddress":
          return true;
        case "BlockToken":
          return true;
        default:
          return false;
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

    /// <summary>
    /// EmailAddress allows 255 characters and BlockToken 25. The Guid key and unknown names get -1,
    /// meaning no size limit is recorded.
    /// </summary>
    public override int GetPropertyMaxSize(string propName)
    {
      switch (propName)
      {
        case "EmailAddress":
          return 255;
        case "BlockToken":
          return 25;
        default:
          return -1;
      }
    }
	
    public override int GetPropertyScale(string propName)
    {
      return -1;
    }

    public override int GetPropertyPrecision(string propName)
    {
      return -1;
    }

    /// <summary>
    /// There are no date columns, so every name returns None.
    /// </summary>
    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
      
      return DateTimeBehavior.None;
    }

    /// <summary>
    /// An unknown name throws ApplicationException, unlike GetPropertyType, which defers to its
    /// base class.
    /// </summary>
    public override string GetPropertyTypeName(string propName)
    {
      switch (propName)
      {
        case "EmailStatusBlockUid":
          return "UNIQUEIDENTIFIER";
        case "EmailAddress":
          return "VARCHAR";
        case "BlockToken":
          return "VARCHAR";
        default:
          throw new ApplicationException("Unable to find property " + propName);
      }
    }

    /// <summary>
    /// Only the three known names are answered here; anything else goes to base.GetPropertyType.
    /// </summary>
    public override Type GetPropertyType(string propName)
    {
      switch (propName)
      {
        case "EmailStatusBlockUid":
          return typeof(System.Guid);
        case "EmailAddress":
          return typeof(System.String);
        case "BlockToken":
          return typeof(System.String);
      }
      return base.GetPropertyType(propName);
    }
  public override RelationInfo GetPropertyRelationInfo(string propName)
      {
      return null;
      }
    /// <summary>
    /// Throws for every name, because no property here has an XML root name.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName)
    {
      
      throw new ApplicationException("Unable to find property " + propName);
    }

    #endregion
    
  }
}
