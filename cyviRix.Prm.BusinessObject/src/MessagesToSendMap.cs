/*
 * Describes the MessagesToSend view to the Neo framework: its seven columns, HL7MessageUid key,
 * SQL and CLR types, required flags, and relations to HL7Message, HL7PartnerMessage and
 * MessageTransmission. The static arrays near the end back the array-returning properties and
 * HasColumn, so a column change must be made in the arrays, in WriteBasicSchema and in the
 * per-property switches together. WriteBasicSchema builds the DataTable columns and key.
 * WriteRelations then links that table to parent tables already present in the same DataSet.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  [ExcludeFromCodeCoverage]
  public class MessagesToSendMap : EntityMap
  {
    public MessagesToSendMap() { }
    /// <summary>
    /// A null input gives an empty typed list instead of an exception.
    /// </summary>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
    {
      EntityObjectList<MessagesToSend> lst = new EntityObjectList<MessagesToSend>();
      if (list != null)
      {
        lst.AddRange(list);
      }
      return lst;
    }


    public override Type ObjectType { get { return typeof(MessagesToSend); } }
    public override Type ObjectTypeList { get { return typeof(EntityObjectList<MessagesToSend>); } }

    public override string TableName { get { return TblName; } }

    public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

    public override string[] Columns { get { return columns; } }

    public override string[] Attributes { get { return attributes; } }

    public override string[] Relations { get { return relations; } }

    public override string[] LargeProperties { get { return largeProperties; } }

    public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

    /// <summary>
    /// Marked as a view, which matches the ObjectFactoryView base used by MessagesToSendFactory.
    /// </summary>
    public override bool IsView { get { return true; } }
    public override bool IsUDFView { get { return false; } }

    public override bool CustomUpdateCommand { get { return false; } }
    public override bool CustomInsertCommand { get { return false; } }
    public override bool CustomDeleteCommand { get { return false; } }

    public override string DatabaseSuffix
    {
      get { return databaseSuffix; }
    }

    /// <summary>
    /// No column is named for choosing a subtype, and classMaps is null as well.
    /// </summary>
    public override string ClassMapColumn
    {
      get { return null; }
    }

    public override string[] UniqueIndexes { get { return uniqueindexes; } }

    /// <summary>
    /// Returns null for every name; uniqueindexes is empty, so there is no index to resolve.
    /// </summary>
    public override string[] GetUniqueIndexColumns(string uniqueIndex)
    {
      return null;
    }

    public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

    /// <summary>
    /// Keys match the names in the relations array and use the same parent and child columns as
    /// WriteRelations. HL7PartnerMessage and MessageTransmission both join on HL7PartnerMessageUid,
    /// so that one child column has two parents.
    /// </summary>
    protected override IDictionary GetRelationInfos()
    {
      IDictionary relations = new Hashtable(3);
      relations.Add("HL7Message", new RelationInfo(Factory, typeof(HL7Message), typeof(MessagesToSend), new string[] { "HL7MessageUid" }, new string[] { "HL7MessageUid" }));
      relations.Add("HL7PartnerMessage", new RelationInfo(Factory, typeof(HL7PartnerMessage), typeof(MessagesToSend), new string[] { "HL7PartnerMessageUid" }, new string[] { "HL7PartnerMessageUid" }));
      relations.Add("MessageTransmission", new RelationInfo(Factory, typeof(MessageTransmission), typeof(MessagesToSend), new string[] { "HL7PartnerMessageUid" }, new string[] { "HL7PartnerMessageUid" }));
      return relations;
    }

    public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }

    /// <summary>
    /// Columns are added in the same order as the columns array. HL7PartnerMessageUid and Status
    /// leave AllowDBNull at the DataColumn default of true, so required checks come from
    /// IsRequired, not from the table. RetryTime is stored as DateTime here.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table)
    {
      DataColumn column;
      column = table.Columns.Add("HL7MessageUid", typeof(Guid)); // Guid
      column.Unique = true;

      column = table.Columns.Add("HL7PartnerMessageUid", typeof(Guid)); // Nullable Guid

      column = table.Columns.Add("XmlMessage", typeof(string)); // Nullable string
      column.AllowDBNull = true;

      column = table.Columns.Add("RawMessage", typeof(string)); // Nullable string
      column.AllowDBNull = true;

      column = table.Columns.Add("Status", typeof(int)); // int

      column = table.Columns.Add("MessageControlID", typeof(int)); // Nullable int
      column.AllowDBNull = true;

      column = table.Columns.Add("RetryTime", typeof(DateTime)); // Nullable NeoDate
      column.AllowDBNull = true;

      // Setting the primary key also makes HL7MessageUid non-nullable in the DataTable, so a row
      // cannot be added without it.
      table.PrimaryKey = new DataColumn[] { table.Columns["HL7MessageUid"] };
    }

    /// <summary>
    /// Each relation is added only if the DataSet has no relation of that name and the parent table
    /// is already loaded. The name check keeps a repeat call from reaching
    /// DataRelationCollection.Add with a duplicate name, which throws. A parent table loaded later
    /// gets no link until this runs again.
    /// </summary>
    protected override void WriteRelations(DataTable table)
    {
      DataRelation dr;
      if (table.DataSet.Relations["HL7Message*MessagesToSend.HL7MessageUid"] == null && table.DataSet.Tables.Contains("HL7Message"))
      {
        dr = table.DataSet.Relations.Add("HL7Message*MessagesToSend.HL7MessageUid",
            table.DataSet.Tables["HL7Message"].Columns["HL7MessageUid"],
            table.DataSet.Tables["MessagesToSend"].Columns["HL7MessageUid"]);
        // Rule.None stops DataSet key changes and deletes on the parent row from cascading into
        // MessagesToSend rows.
        dr.ChildKeyConstraint.UpdateRule = Rule.None;
        dr.ChildKeyConstraint.DeleteRule = Rule.None;
      }
      if (table.DataSet.Relations["HL7PartnerMessage*MessagesToSend.HL7PartnerMessageUid"] == null && table.DataSet.Tables.Contains("HL7PartnerMessage"))
      {
        dr = table.DataSet.Relations.Add("HL7PartnerMessage*MessagesToSend.HL7PartnerMessageUid",
            table.DataSet.Tables["HL7PartnerMessage"].Columns["HL7PartnerMessageUid"],
            table.DataSet.Tables["MessagesToSend"].Columns["HL7PartnerMessageUid"]);
        dr.ChildKeyConstraint.UpdateRule = Rule.None;
        dr.ChildKeyConstraint.DeleteRule = Rule.None;
      }
      // This second parent for HL7PartnerMessageUid means that, with DataSet constraints enforced,
      // a child value must exist in both HL7PartnerMessage and MessageTransmission.
      if (table.DataSet.Relations["MessageTransmission*MessagesToSend.HL7PartnerMessageUid"] == null && table.DataSet.Tables.Contains("MessageTransmission"))
      {
        dr = table.DataSet.Relations.Add("MessageTransmission*MessagesToSend.HL7PartnerMessageUid",
            table.DataSet.Tables["MessageTransmission"].Columns["HL7PartnerMessageUid"],
            table.DataSet.Tables["MessagesToSend"].Columns["HL7PartnerMessageUid"]);
        dr.ChildKeyConstraint.UpdateRule = Rule.None;
        dr.ChildKeyConstraint.DeleteRule = Rule.None;
      }
    }

    /// <summary>
    /// Linear scan over the seven names with case-sensitive string equality. For example,
    /// "hl7messageuid" returns false.
    /// </summary>
    public override bool HasColumn(string propName)
    {
      foreach (string s in columns)
      {
        if (s == propName) { return true; }
      }

      return false;
    }

    /// <summary>
    /// Only the key, HL7PartnerMessageUid and Status are required. Every other name, including an
    /// unknown one, returns false.
    /// </summary>
    public override bool IsRequired(string propName)
    {
      switch (propName)
      {
        case "HL7MessageUid":
          return true;
        case "HL7PartnerMessageUid":
          return true;
        case "Status":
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
    /// Returns -1 for every name, as do the scale and precision methods below, so no per-column
    /// size, scale or precision is recorded.
    /// </summary>
    public override int GetPropertyMaxSize(string propName)
    {
      return -1;
    }
    public override int GetPropertyScale(string propName)
    {
      return -1;
    }
    public override int GetPropertyPrecision(string propName)
    {
      return -1;
    }
    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
      return default(DateTimeBehavior);
    }

    /// <summary>
    /// Gives the SQL type name for each column. An unknown name throws ApplicationException, while
    /// GetPropertyType passes unknown names to the base.
    /// </summary>
    public override string GetPropertyTypeName(string propName)
    {
      switch (propName)
      {
        case "HL7MessageUid":
          return "UNIQUEIDENTIFIER";
        case "HL7PartnerMessageUid":
          return "UNIQUEIDENTIFIER";
        case "XmlMessage":
          return "LONGVARCHAR";
        case "RawMessage":
          return "LONGVARCHAR";
        case "Status":
          return "INTEGER";
        case "MessageControlID":
          return "INTEGER";
        case "RetryTime":
          return "DATE";
        default:
          throw new ApplicationException("Unable to find property " + propName);
      }
    }

    public override Type GetPropertyType(string propName)
    {
      switch (propName)
      {
        case "HL7MessageUid":
          return typeof(Guid);
        case "HL7PartnerMessageUid":
          return typeof(Guid);
        case "XmlMessage":
          return typeof(string);
        case "RawMessage":
          return typeof(string);
        case "Status":
          return typeof(int);
        case "MessageControlID":
          return typeof(int);
        // RetryTime is reported as NeoDate, although WriteBasicSchema stores it as DateTime.
        case "RetryTime":
          return typeof(NeoDate);
        default:
          return base.GetPropertyType(propName);
      }
    }



    /// <summary>
    /// Tested in order: HL7MessageUid returns the HL7Message relation and HL7PartnerMessageUid
    /// returns the HL7PartnerMessage relation from the first branch that matches. Any other name
    /// returns null.
    /// </summary>
    public override RelationInfo GetPropertyRelationInfo(string propName)
    {
      if (propName == "HL7MessageUid")
      {
        return new RelationInfo(Factory, typeof(HL7Message), typeof(MessagesToSend), new string[] { "HL7MessageUid" }, new string[] { "HL7MessageUid" });
      }
      if (propName == "HL7PartnerMessageUid")
      {
        return new RelationInfo(Factory, typeof(HL7PartnerMessage), typeof(MessagesToSend), new string[] { "HL7PartnerMessageUid" }, new string[] { "HL7PartnerMessageUid" });
      }
      if (propName == "HL7PartnerMessageUid")
      {
        return new RelationInfo(Factory, typeof(MessageTransmission), typeof(MessagesToSend), new string[] { "HL7PartnerMessageUid" }, new string[] { "HL7PartnerMessageUid" });
      }
      return null;
    }

    /// <summary>
    /// Throws for every name, so no property of this view has an XML root name.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName)
    {
      throw new ApplicationException("Unable to find property " + propName);
    }
    const string databaseSuffix = "";

    #region class data
    private static readonly string[] pkcolumns = new string[]
    {
        "HL7MessageUid"
    };
    /// <summary>
    /// Same order as WriteBasicSchema; HasColumn searches this array.
    /// </summary>
    private static readonly string[] columns = new string[]
    {
        "HL7MessageUid",
        "HL7PartnerMessageUid",
        "XmlMessage",
        "RawMessage",
        "Status",
        "MessageControlID",
        "RetryTime"
    };
    /// <summary>
    /// Holds the same seven names, in the same order, as columns.
    /// </summary>
    private static readonly string[] attributes = new string[]
    {
        "HL7MessageUid",
        "HL7PartnerMessageUid",
        "XmlMessage",
        "RawMessage",
        "Status",
        "MessageControlID",
        "RetryTime"
    };
    private static readonly string[] relations = new string[]
    {
        "HL7Message",
        "HL7PartnerMessage",
        "MessageTransmission"
    };
    private static readonly string[] uniqueindexes = new string[]
    {

    };
    private static readonly string[] largeProperties = new string[] { };
    /// <summary>
    /// The IsUDFView entry matches the IsUDFView override, which returns false.
    /// </summary>
    private static readonly StringDictionary extendedProperties = new StringDictionary
        {
        {"IsUDFView", "false"},
        {"javaName", "MessagesToSend"}
        };
    #endregion
    ///<summary>
    ///The name of the table each class is based on.
    ///</summary>
    public const string TblName = "MessagesToSend";

    ///<summary>
    ///This disctionary contains the classes that are the return types for the object factory findOfType method. 
    ///</summary>
    private static readonly IDictionary<object, Type> classMaps = null;

  }
}
