/*
 * Describes the ViewServiceSiteForClaimFormatValueType view to the Neo mapping layer: its table
 * name, its Guid primary key, six columns with their database types, lengths, precision and
 * required flags, and the DataTable schema built for its rows. It declares no relations, unique
 * indexes, large properties or class maps. It reports itself as a view without custom insert,
 * update or delete commands. Most per-property answers are switches on the column name, so a
 * renamed or added column has to change the name arrays, every switch, WriteBasicSchema and the
 * matching entity base class together.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Framework;
using System.Collections.Generic;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ViewServiceSiteForClaimFormatValueTypeMap: EntityMap
  {
    #region Constructors
    #endregion
    #region Methods

    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
    {
      // Wraps the given objects in a typed list; a null input gives an empty list, not null.
      EntityObjectList<ViewServiceSiteForClaimFormatValueType> elist = new EntityObjectList<ViewServiceSiteForClaimFormatValueType>();
      if (list != null)
      {
        elist.AddRange(list);
      }
      return elist;
    }
    #endregion

    #region Properties

    public override Type ObjectType 
    { 
      get 
      {
        return typeof(ViewServiceSiteForClaimFormatValueType);
      } 
    }

    public override Type ObjectTypeList 
    { 
      get 
      {
        return typeof(EntityObjectList<ViewServiceSiteForClaimFormatValueType>);
      } 
    }

    public override string TableName
    {
      get { return "ViewServiceSiteForClaimFormatValueType"; }
    }

    /// <summary>
    /// ServiceSiteUid alone is the key; it is the Guid that the factory's FindObject and
    /// ReplaceObject take.
    /// </summary>
    private static readonly string[] pkcolumns = new string[] {"ServiceSiteUid"};

    public override string[] PrimaryKeyColumns 
    { 
      get 
      { 
        return pkcolumns;
      } 
    }

    /// <summary>
    /// HasColumn scans this array in order; Attributes lists the same six names.
    /// </summary>
    private static readonly string[] columns = new string[] { 
      "ServiceSiteUid",
      "ExternalID",
      "Name",
      "InternalSite",
      "Notes",
      "Inactive",
     };

    public override string[] Columns 
    { 
      get 
      { 
        return columns; 
      } 
    }

    private static readonly string[] attributes = new string[] { 
      "ServiceSiteUid",
      "ExternalID",
      "Name",
      "InternalSite",
      "Notes",
      "Inactive",
     };

    public override string[] Attributes 
    { 
      get 
      { 
        return attributes; 
      } 
    }

    /// <summary>
    /// Empty, so GetRelationInfos returns an empty table and GetPropertyRelationInfo yields null
    /// for every name.
    /// </summary>
    private static readonly string[] relations = new string[]
    {
    };
    public override string[] Relations
    {
      get { return relations; }
    }

    private static readonly string[] uniqueindexes = new string[]
    { 
    };

    private static readonly string[] largeProperties = new string[]
    {
    };
    public override string[] LargeProperties 
    { 
      get
      {
        return largeProperties;
      }
    }
    private static readonly StringDictionary extendedProperties = new StringDictionary();
    /// <summary>
    /// Null rather than an empty dictionary, in line with ClassMapColumn returning null.
    /// </summary>
    private static readonly IDictionary<object, System.Type> classMaps = null;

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

    protected override IDictionary GetRelationInfos() 
    { 
      IDictionary relations = new System.Collections.Hashtable(0); 
      return relations; 
    } 

    public override IPkInitializer GetPkInitializer()
    {
      return new NewGuidPkInitializer();
    }


    protected override void WriteBasicSchema(DataTable table)
    {
      DataColumn dc;
      // Columns are added in the same order as the columns array. Name and InternalSite keep the
      // DataColumn default, which also allows DBNull, so their required status lives in IsRequired
      // and the entity's IsComplete rather than in this schema.
      dc = table.Columns.Add("ServiceSiteUid", typeof(System.Guid));
      dc.Unique = true;
      dc.AllowDBNull = true;
      dc = table.Columns.Add("ExternalID", typeof(string));
      dc.AllowDBNull = true;
      dc = table.Columns.Add("Name", typeof(string));
      dc = table.Columns.Add("InternalSite", typeof(int));
      dc = table.Columns.Add("Notes", typeof(string));
      dc.AllowDBNull = true;
      dc = table.Columns.Add("Inactive", typeof(bool));
      dc.AllowDBNull = true;
      table.PrimaryKey = new DataColumn[] {
        table.Columns["ServiceSiteUid"],
      };
      // Assigning PrimaryKey turns AllowDBNull off on the key column, so this must run after it to
      // leave ServiceSiteUid nullable.
      table.Columns["ServiceSiteUid"].AllowDBNull = true;
    }


    public override bool HasColumn(string propName)
    {
      // Exact, case-sensitive match; for example "name" returns false although "Name" returns
      // true.
      foreach (string column in columns)
      {
        if (column == propName) { return true;}
      }
      return false;
    }

    public override bool IsRequired(string propName)
    {
      // Name and InternalSite are the same two columns that IsComplete checks on the entity.
      switch (propName)
      {
        case "Name": return true ;
        case "InternalSite": return true ;
        default: return false ;
      }
    }

    public override bool IsHidden(string propName)
    {
      return false ;
    }

    public override bool IsLargeProperty(string propName)
    {
      return false ;
    }

    public override int GetPropertyMaxSize(string propName)
    {
      // Only the VARCHAR columns have lengths, 25 for ExternalID and 50 for Name; every other
      // name, the TEXT Notes column included, gets -1.
      switch (propName)
      {
        case "ExternalID": return 25 ;
        case "Name": return 50 ;
        default: return -1 ;
      }
    }

    public override int GetPropertyScale(string propName)
    {
      return -1 ;
    }

    public override int GetPropertyPrecision(string propName)
    {
      // Only InternalSite reports a precision, 10; scale is -1 for every name.
      switch (propName)
      {
        case "InternalSite": return 10 ;
        default: return -1 ;
      }
    }

    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
      return DateTimeBehavior.None;
    }

    public override string GetPropertyTypeName(string propName)
    {
      // Unlike GetPropertyType, an unknown name throws ApplicationException here rather than
      // deferring to the base class.
      switch (propName)
      {
        case "ServiceSiteUid": return "UNIQUEIDENTIFIER";
        case "ExternalID": return "VARCHAR";
        case "Name": return "VARCHAR";
        case "InternalSite": return "INTEGER";
        case "Notes": return "TEXT";
        case "Inactive": return "BIT";
        default: throw new ApplicationException("Unable to find property " + propName);
      }
    }

    public override System.Type GetPropertyType(string propName)
    {
      switch (propName)
      {
        case "ServiceSiteUid": return typeof(System.Guid);
        case "ExternalID": return typeof(string);
        case "Name": return typeof(string);
        case "InternalSite": return typeof(int);
        case "Notes": return typeof(string);
        case "Inactive": return typeof(bool);
        default: return base.GetPropertyType(propName);
      }
    }

    public override RelationInfo GetPropertyRelationInfo(string propName)
    {
      RelationInfo relationInfo = null;
      // No case matches, so every name returns null.
      switch (propName)
      {
        default: break ;
      }
      return relationInfo;
    }

    public override string GetXmlPropertyRootName(string propName)
    {
      // Has no cases, so every call throws ApplicationException naming the property.
      switch (propName)
      {
        default: throw new ApplicationException("Unable to find property " + propName);
      }
    }

    #endregion
  }

}
