/*
 * Describes the eRxWSInboundLostAndFound table as an EntityMap. It gives the table name, the
 * single Guid primary key, the nine columns with their .NET and SQL type names, which columns are
 * required, size limits and date behaviour. It declares no relations, unique indexes, large
 * properties, class maps or custom insert, update or delete commands. The entity and factory
 * classes rely on the same column names and the one-column key given here. The columns and
 * attributes arrays list the names in the order WriteBasicSchema adds them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Collections.Specialized;
using Neo;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{ 
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class eRxWSInboundLostAndFoundMap : EntityMap
	{
	  #region Methods
    /// <summary>
    /// One key column, so key arrays passed to the factory have one element.
    /// </summary>
    private static readonly String[] pkcolumns = new String[] 
    {
      "eRxWSInboundLostAndFoundUid"
    };
    /// <summary>
    /// Returns a new list on every call. A null input gives an empty list rather than null.
    /// </summary>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
    {
      EntityObjectList<eRxWSInboundLostAndFound> elist = new EntityObjectList<eRxWSInboundLostAndFound>();
      if(list != null) elist.AddRange(list);
      return elist;
    }
    #endregion
		#region Properties
    public override Type ObjectType
    {
      get { return typeof(eRxWSInboundLostAndFound); }
    }
    public override Type ObjectTypeList
    {
      get { return typeof(EntityObjectList<eRxWSInboundLostAndFound>); }
    }
    public override String TableName
    { 
	    get { return "eRxWSInboundLostAndFound" ; }
	  }
    public override String[] PrimaryKeyColumns
    { 
	    get { return pkcolumns ; }
	  }
    /// <summary>
    /// Holds the same names in the same order as attributes. HasColumn searches this array.
    /// </summary>
    private static readonly String[] columns = new String[]
    {
      "eRxWSInboundLostAndFoundUid"
      ,"eRxWSInboundUid"
      ,"eRxWSClinicCenterUid"
      ,"MessageID"
      ,"eRxWSPharmacyClearinghouseUid"
      ,"ReceivedDate"
      ,"MessageReceived"
      ,"LastModifiedDate"
      ,"LastModifiedByUid"
    };
    public override String[] Columns
    { 
	    get { return columns ; }
	  }
    private static readonly String[] attributes = new String[]
    {
      "eRxWSInboundLostAndFoundUid"
      ,"eRxWSInboundUid"
      ,"eRxWSClinicCenterUid"
      ,"MessageID"
      ,"eRxWSPharmacyClearinghouseUid"
      ,"ReceivedDate"
      ,"MessageReceived"
      ,"LastModifiedDate"
      ,"LastModifiedByUid"
    };
    public override String[] Attributes
    { 
	    get { return attributes ; }
	  }
    private static readonly String[] relations = new String[]
    {
      
    };
    public override String[] Relations
    { 
	    get { return relations ; }
	  }
    private static readonly String[] uniqueindexes = new String[]
    {
      
    };
    private static readonly String[] largeProperties = new String[]
    {
      
    };
    public override String[] LargeProperties
    {
      get { return largeProperties; }
    }
    /// <summary>
    /// Empty table, in line with the empty relations array.
    /// </summary>
    protected override IDictionary GetRelationInfos()
    {
      return new Hashtable(0);
    }
    private static readonly StringDictionary extendedProperties = new StringDictionary();
    /// <summary>
    /// Stays null, as does ClassMapColumn.
    /// </summary>
    private static readonly IDictionary<object, Type> classMaps = null;
    public override IDictionary<object, Type> ClassMaps
    {
        get { return classMaps; }
    }
    public override Boolean IsView
    { 
	    get { return false; }
	  }
    public override Boolean IsUDFView
    {
      get { return false; }
    }
    public override Boolean CustomUpdateCommand
    {
        get { return false; }
    }
    public override Boolean CustomInsertCommand
    {
        get { return false; }
    }
    public override Boolean CustomDeleteCommand
    {
        get { return false; }
    }
    public override String DatabaseSuffix
    { 
	    get { return ""; }
	  }
    public override String ClassMapColumn
    {
	    get { return null; }
    }
	  public override string[] UniqueIndexes
	  {
		  get	{ return uniqueindexes; }
	  }

	  public override string[] GetUniqueIndexColumns(string uniqueIndex)
	  {
		  switch(uniqueIndex)
		  {
		  default:
			  return null;
		  }
	  }

	  public override StringDictionary ExtendedProperties
	  {
		  get	{ return extendedProperties; }
	  }
    /// <summary>
    /// Returns a new NewGuidPkInitializer on each call.
    /// </summary>
    public override IPkInitializer GetPkInitializer()
    {
      return new NewGuidPkInitializer();
    }
		#endregion
  #region Methods
    /// <summary>
    /// Builds the in-memory columns. Setting PrimaryKey on eRxWSInboundLostAndFoundUid also makes
    /// that column unique and non-null in the DataTable. MessageReceived and LastModifiedDate are
    /// added without setting AllowDBNull, which DataColumn defaults to true. Their required status
    /// is given by IsRequired, not by the schema.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table)
    {
      table.Columns.Add("eRxWSInboundLostAndFoundUid", typeof(System.Guid)).Unique = true;
      table.Columns.Add("eRxWSInboundUid", typeof(System.Guid)).AllowDBNull = true;
      table.Columns.Add("eRxWSClinicCenterUid", typeof(System.Guid)).AllowDBNull = true;
      table.Columns.Add("MessageID", typeof(string)).AllowDBNull = true;
      table.Columns.Add("eRxWSPharmacyClearinghouseUid", typeof(System.Guid)).AllowDBNull = true;
      table.Columns.Add("ReceivedDate", typeof(DateTime)).AllowDBNull = true;
      table.Columns.Add("MessageReceived", typeof(string));
      table.Columns.Add("LastModifiedDate", typeof(DateTime));
      table.Columns.Add("LastModifiedByUid", typeof(System.Guid)).AllowDBNull = true;
      table.PrimaryKey = new DataColumn[] { table.Columns["eRxWSInboundLostAndFoundUid"] };
    }
    /// <summary>
    /// Exact, case-sensitive match, found by a linear scan over the nine column names.
    /// </summary>
    public override bool HasColumn(string propName)
    {
      foreach(string colName in columns)
      {
        if (colName == propName)
          return true;
      }
      return false;
    }
    /// <summary>
    /// Only the key, MessageReceived and LastModifiedDate are required. The entity constructor
    /// fills the key and LastModifiedDate for new rows.
    /// </summary>
    public override bool IsRequired(string propName)
    {
      switch(propName)
      {
      case "eRxWSInboundLostAndFoundUid":
        return true;
      case "MessageReceived":
        return true;
      case "LastModifiedDate":
        return true;
      default:
        return false;
      }
    }
    /// <summary>
    /// Returns false for every name, including the key.
    /// </summary>
    public override bool IsHidden(string propName)
    {
      switch(propName)
      {
      case "eRxWSInboundLostAndFoundUid":
        return false;
      default:
        return false;
      }
    }
    public override bool IsLargeProperty(string propName)
    {
      switch(propName)
      {
      default:
        return false;
      }
    }
    /// <summary>
    /// Only MessageID has a size, 35. Every other name returns -1.
    /// </summary>
    public override int GetPropertyMaxSize(string propName)
    {
      switch(propName)
      {
      case "MessageID":
        return 35;
      default:
        return -1;
      }
    }
    public override int GetPropertyScale(string propName)
    {
      switch(propName)
      {
      default:
        return -1;
      }
    }
    public override int GetPropertyPrecision(string propName)
    {
      switch(propName)
      {
      default:
        return -1;
      }
    }
    /// <summary>
    /// Utc for the two date columns, matching the entity's UTC storage. Any other name, including
    /// non-date columns, gets Local.
    /// </summary>
    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
      switch(propName)
      {
      case "ReceivedDate":
        return DateTimeBehavior.Utc;
      case "LastModifiedDate":
        return DateTimeBehavior.Utc;
      default:
        return DateTimeBehavior.Local;
      }
    }

    /// <summary>
    /// Unknown names throw ApplicationException here. GetPropertyType falls back to the base class
    /// instead.
    /// </summary>
    public override String GetPropertyTypeName(String propName)
    {
      switch (propName)
      {
      case "eRxWSInboundLostAndFoundUid":
        return "UNIQUEIDENTIFIER";
      case "eRxWSInboundUid":
        return "UNIQUEIDENTIFIER";
      case "eRxWSClinicCenterUid":
        return "UNIQUEIDENTIFIER";
      case "MessageID":
        return "VARCHAR";
      case "eRxWSPharmacyClearinghouseUid":
        return "UNIQUEIDENTIFIER";
      case "ReceivedDate":
        return "DATETIME";
      case "MessageReceived":
        return "TEXT";
      case "LastModifiedDate":
        return "DATETIME";
      case "LastModifiedByUid":
        return "UNIQUEIDENTIFIER";
      }
      throw new ApplicationException("Unable to find property " + propName); 
    }

    public override Type GetPropertyType(String propName)
    {
      switch (propName)
      {
      case "eRxWSInboundLostAndFoundUid":
        return typeof(System.Guid);
      case "eRxWSInboundUid":
        return typeof(System.Guid);
      case "eRxWSClinicCenterUid":
        return typeof(System.Guid);
      case "MessageID":
        return typeof(String);
      case "eRxWSPharmacyClearinghouseUid":
        return typeof(System.Guid);
      case "ReceivedDate":
        return typeof(DateTime);
      case "MessageReceived":
        return typeof(String);
      case "LastModifiedDate":
        return typeof(DateTime);
      case "LastModifiedByUid":
        return typeof(System.Guid);
      }
      return base.GetPropertyType(propName);
    }
    public override RelationInfo GetPropertyRelationInfo(String propName)
    {
      return null;
    }
    /// <summary>
    /// Throws ApplicationException for every name.
    /// </summary>
    public override string GetXmlPropertyRootName(String propName)
    {
      throw new ApplicationException("Unable to find property " + propName); 
    }
	#endregion
	}
}
