/*
 * Describes how IcBackgroundTaskQueue entities map onto one table of the same name for the Neo
 * framework: its twelve columns, their .NET and database types, which are required, their size and
 * precision limits and how their dates are treated. The framework reads the static arrays through
 * the overriding properties, builds a DataTable through WriteBasicSchema, and asks per-property
 * questions through the switch-based methods. Adding a column therefore means updating the arrays,
 * the schema and the relevant switches consistently. The map declares no relations, unique
 * indexes, large properties or class inheritance, and gives new objects their Guid key through a
 * NewGuidPkInitializer.
 */
namespace cyviRix.Prm.BusinessObject {
  using System;
  using System.Data;
  using Neo.Framework;
  using Neo.Core;
  using Neo.Core.Util;
  using System.Collections;
  using System.Collections.Specialized;
  using System.Collections.Generic;
  using System.Diagnostics.CodeAnalysis;

  /// <summary>
  // This class is for internal use of the Neo framework only.
  /// </summary>
[ExcludeFromCodeCoverage]
public class IcBackgroundTaskQueueMap : Neo.Framework.EntityMap {

    /// <summary>
    /// Wraps any set of entity objects in a typed EntityObjectList of IcBackgroundTaskQueue; a null
    /// argument yields an empty list rather than null, so callers can enumerate the result without
    /// checking.
    /// </summary>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
        EntityObjectList<IcBackgroundTaskQueue> eol = new EntityObjectList<IcBackgroundTaskQueue>();
        if (list != null) eol.AddRange(list);
        return eol;
    }
    public override Type ObjectType {
        get{ return typeof(IcBackgroundTaskQueue);}
    }

    public override Type ObjectTypeList {
        get{ return typeof(EntityObjectList<IcBackgroundTaskQueue>);}
    }
    public override string TableName { 
        get { return "IcBackgroundTaskQueue"; } 
    }

    public override string[] PrimaryKeyColumns { 
        get { return pkcolumns; } 
    }

    public override string[] Columns { 
        get { return columns; } 
    }

    public override string[] Attributes { 
        get { return attributes; } 
    }

    public override string[] Relations { 
        get { return relations; } 
    }

    public override string[] LargeProperties {
        get { return largeProperties; }
    }

    public override IDictionary<object, Type> ClassMaps {
        get { return classMaps; }
    }

    public override bool IsView { 
        get { return false; } 
    }

    public override bool IsUDFView { 
        get { return false; } 
    }

    public override bool CustomUpdateCommand { 
        get { return false; } 
    }

    public override bool CustomInsertCommand { 
        get { return false; } 
    }

    public override bool CustomDeleteCommand { 
        get { return false; } 
    }

    public override string DatabaseSuffix { 
        get { return ""; } 
    }

    // Returns the name of the column that contains the class name when using class inheritance
    public override string ClassMapColumn { 
        // No class-name column is declared, and ClassMaps is null, so this map offers no
        // inheritance information and rows map to the single type given by ObjectType.
        get { return null; } 
    }

    public override string[] UniqueIndexes { 
        get { return uniqueindexes; } 
    }


    /// <summary>
    /// Returns null for every input, null included, which matches the empty uniqueindexes array:
    /// the table has no unique index whose columns could be listed.
    /// </summary>
    public override string[] GetUniqueIndexColumns(string uniqueIndex) {
        if( uniqueIndex == null ) return null;
        return null;
    }

    public override StringDictionary ExtendedProperties {
    	get{ return extendedProperties;}
    }

    /// <summary>
    /// Builds a new, empty Hashtable on each call, consistent with the empty relations array and
    /// with GetPropertyRelationInfo returning null for every name.
    /// </summary>
    protected override IDictionary GetRelationInfos() {
        IDictionary htRelations = new Hashtable(0);

        return htRelations;
    }

    /// <summary>
    /// A new NewGuidPkInitializer is created on each call to supply the Guid primary key for new
    /// objects.
    /// </summary>
    public override IPkInitializer GetPkInitializer() {
        return new NewGuidPkInitializer();
    }

    /// <summary>
    /// Adds the columns in the same order as the columns array, with the same .NET types as
    /// GetPropertyType. The columns that IsRequired leaves optional are the ones marked AllowDBNull
    /// explicitly here.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table) {
        DataColumn column;
        column = table.Columns.Add("IcBackgroundTaskQueueUid", typeof(System.Guid));
        column.Unique = true;
        column = table.Columns.Add("ProcessorName", typeof(System.String));
        column = table.Columns.Add("ProcessorParameters", typeof(System.String));
        column.AllowDBNull = true;
        column = table.Columns.Add("IsSent", typeof(System.Boolean));
        column = table.Columns.Add("IsSuccessful", typeof(System.Boolean));
        column = table.Columns.Add("IsPriority", typeof(System.Boolean));
        column = table.Columns.Add("SentDate", typeof(System.DateTime));
        column.AllowDBNull = true;
        column = table.Columns.Add("RetryAttempts", typeof(System.Int16));
        column = table.Columns.Add("MaxRetryAttempts", typeof(System.Int16));
        column = table.Columns.Add("Error", typeof(System.String));
        column.AllowDBNull = true;
        column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
        column = table.Columns.Add("LastModififedByUid", typeof(System.Guid));
        column.AllowDBNull = true;

        // The key is set once all columns exist; making a column the primary key of a DataTable
        // also makes it unique and disallows nulls in it.
        table.PrimaryKey = new DataColumn[] { table.Columns["IcBackgroundTaskQueueUid"] };

    }

    /// <summary>
    /// Case-sensitive linear scan of the twelve column names; null or an unknown name returns
    /// false. For example, "isSent" returns false while "IsSent" returns true.
    /// </summary>
    public override bool HasColumn(string propName) {
        foreach (string column in columns) {
            if ( column == propName ) {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Eight properties must hold a value. ProcessorParameters, SentDate, Error and
    /// LastModififedByUid, the columns that WriteBasicSchema marks AllowDBNull, fall to the default
    /// and are optional, as is any unknown name.
    /// </summary>
    public override bool IsRequired(string propName) {
        switch (propName) {
            case "IcBackgroundTaskQueueUid":
                return true;
            case "ProcessorName":
                return true;
            case "IsSent":
                return true;
            case "IsSuccessful":
                return true;
            case "IsPriority":
                return true;
            case "RetryAttempts":
                return true;
            case "MaxRetryAttempts":
                return true;
            case "LastModifiedDate":
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// No property is hidden; every name, known or not, returns false.
    /// </summary>
    public override bool IsHidden(string propName) {
        switch (propName) {
            default:
                return false;
        }
    }

    /// <summary>
    /// Consistent with the empty largeProperties array, every name returns false.
    /// </summary>
    public override bool IsLargeProperty(string propName) {
        switch (propName) {
            default:
                return false;
        }
    }
    /// <summary>
    /// Only ProcessorName has a size, 100, matching its VARCHAR type name; every other name,
    /// including the TEXT columns, returns -1.
    /// </summary>
    public override int GetPropertyMaxSize(string propName) {
        switch (propName) {
            case "ProcessorName":
                return 100;
            default:
                return -1;
        }
    }
    public override int GetPropertyScale(string propName) {
        switch (propName) {
            default:
                return -1;
        }
    }
    /// <summary>
    /// The two retry counters report a precision of 3 digits, while their .NET type is Int16; all
    /// other names return -1.
    /// </summary>
    public override int GetPropertyPrecision(string propName) {
        switch (propName) {
            case "RetryAttempts":
                return 3;
            case "MaxRetryAttempts":
                return 3;
            default:
                return -1;
        }
    }
    /// <summary>
    /// SentDate and LastModifiedDate are treated as local times; every other name, whether a date,
    /// another column or unknown, falls to Utc.
    /// </summary>
    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
        switch (propName) {
            case "SentDate":
                return DateTimeBehavior.Local;
            case "LastModifiedDate":
                return DateTimeBehavior.Local;
            default:
                return DateTimeBehavior.Utc;
        }
    }

    /// <summary>
    /// Gives the database type name for each column. Unlike GetPropertyType, an unknown name throws
    /// an ApplicationException that includes the name, rather than being passed to the base class.
    /// </summary>
    public override string GetPropertyTypeName(string propName) {
        switch (propName) {
            case "IcBackgroundTaskQueueUid":
                return "UNIQUEIDENTIFIER";
            case "ProcessorName":
                return "VARCHAR";
            case "ProcessorParameters":
                return "TEXT";
            case "IsSent":
                return "BIT";
            case "IsSuccessful":
                return "BIT";
            case "IsPriority":
                return "BIT";
            case "SentDate":
                return "DATETIME";
            case "RetryAttempts":
                return "TINYINT";
            case "MaxRetryAttempts":
                return "TINYINT";
            case "Error":
                return "TEXT";
            case "LastModifiedDate":
                return "DATETIME";
            case "LastModififedByUid":
                return "UNIQUEIDENTIFIER";
            default:
                throw new ApplicationException("Unable to find property "+propName);
        }
    }

    /// <summary>
    /// These types must agree with those WriteBasicSchema gives each column; unknown names are
    /// answered by the base EntityMap.
    /// </summary>
    public override Type GetPropertyType(string propName) {
        switch (propName) {
            case "IcBackgroundTaskQueueUid":
                return typeof(System.Guid);
            case "ProcessorName":
                return typeof(System.String);
            case "ProcessorParameters":
                return typeof(System.String);
            case "IsSent":
                return typeof(System.Boolean);
            case "IsSuccessful":
                return typeof(System.Boolean);
            case "IsPriority":
                return typeof(System.Boolean);
            case "SentDate":
                return typeof(System.DateTime);
            case "RetryAttempts":
                return typeof(System.Int16);
            case "MaxRetryAttempts":
                return typeof(System.Int16);
            case "Error":
                return typeof(System.String);
            case "LastModifiedDate":
                return typeof(System.DateTime);
            case "LastModififedByUid":
                return typeof(System.Guid);
            default:
                return base.GetPropertyType(propName);
        }
    }

    public override RelationInfo GetPropertyRelationInfo(string propName) {
        switch (propName) {
            default:
                return null;
        }
    }

    /// <summary>
    /// Throws for every name, since no property of this entity has an XML root name; the message
    /// includes the requested name.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName) { 
        throw new ApplicationException("Unable to find property "+propName);
    }
    
    private static readonly string[] pkcolumns = new string[]{"IcBackgroundTaskQueueUid"};
    /// <summary>
    /// The twelve column names in schema order. The attributes array lists the same names in the
    /// same order, and HasColumn searches this array.
    /// </summary>
    private static readonly string[] columns = new string[]{"IcBackgroundTaskQueueUid", "ProcessorName", "ProcessorParameters", "IsSent", "IsSuccessful", "IsPriority", "SentDate", "RetryAttempts", "MaxRetryAttempts", "Error", "LastModifiedDate", "LastModififedByUid"};
    private static readonly string[] attributes = new string[]{"IcBackgroundTaskQueueUid", "ProcessorName", "ProcessorParameters", "IsSent", "IsSuccessful", "IsPriority", "SentDate", "RetryAttempts", "MaxRetryAttempts", "Error", "LastModifiedDate", "LastModififedByUid"};
    private static readonly string[] relations = new string[0];
    private static readonly string[] uniqueindexes  = new string[0];
    private static readonly string[] largeProperties = new string[0];
    /// <summary>
    /// These are shared static instances: the StringDictionary starts empty and classMaps stays
    /// null, so every map instance reports the same empty ExtendedProperties and a null ClassMaps.
    /// </summary>
    private static readonly StringDictionary extendedProperties = new StringDictionary();
    private static readonly IDictionary<object, Type> classMaps = null;
}
}
