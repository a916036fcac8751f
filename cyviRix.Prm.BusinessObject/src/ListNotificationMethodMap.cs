/*
 * Describes the ListNotificationMethod table to the Neo entity framework. The static column, key,
 * attribute and relation arrays are shared by every instance and are handed out through the
 * override properties. The per-property switch methods report the type, SQL type name, size,
 * precision, required flag and date handling for each column. WriteBasicSchema builds the
 * DataTable columns and primary key. WriteRelations links the NotificationMethodUid key to the
 * PatientRecall and Person tables, but only once those tables are in the same DataSet.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;


namespace cyviRix.Prm.BusinessObject
{
  [ExcludeFromCodeCoverage]
  public class ListNotificationMethodMap : EntityMap
  {
      #region Property Contracts
      /// <summary>
      /// Wraps the given entities in a list typed for ListNotificationMethod. A null argument
      /// yields an empty list instead of an exception.
      /// </summary>
      public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
      {
        EntityObjectList<ListNotificationMethod> subList = new EntityObjectList<ListNotificationMethod>();
        if (list != null) subList.AddRange(list);
        return subList;
      }


      public override Type ObjectType { get { return typeof(ListNotificationMethod); } }
      public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListNotificationMethod>); } }
      /// <summary>
      /// WriteRelations looks this table up by the same literal name, so the two must stay equal.
      /// </summary>
      public override string TableName { get { return "ListNotificationMethod"; } }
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
      public override string DatabaseSuffix { get { return ""; } }
      /// <summary>
      /// With no discriminator column and a null class-map table, no subclass mapping is declared
      /// for this entity.
      /// </summary>
      public override string ClassMapColumn { get { return null; } }
      public override string[] UniqueIndexes { get { return uniqueindexes; } }
      /// <summary>
      /// Returns null for any index name, which matches the empty uniqueindexes array.
      /// </summary>
      public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
      public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }
      #endregion

      /// <summary>
      /// The key is the single Guid column. GetPkInitializer fills it for new rows.
      /// </summary>
      private static readonly string[] pkcolumns = new string[] {
        "NotificationMethodUid"
      };
      /// <summary>
      /// HasColumn searches this array, and its order matches the columns added in
      /// WriteBasicSchema. The attributes array holds the same eight names.
      /// </summary>
      private static readonly string[] columns = new string[] {
        "NotificationMethodUid",
        "ExternalID",
        "Name",
        "Notes",
        "UserDefined",
        "Inactive",
        "LastModifiedByUid",
        "LastModifiedDate"
      };
      private static readonly string[] attributes = new string[] {
        "NotificationMethodUid",
        "ExternalID",
        "Name",
        "Notes",
        "UserDefined",
        "Inactive",
        "LastModifiedByUid",
        "LastModifiedDate"
      };
      /// <summary>
      /// These names are the keys that GetRelationInfos uses.
      /// </summary>
      private static readonly string[] relations = new string[] {
        "PatientRecallNotificationMethod",
        "PersonNotificationMethod"
      };
      private static readonly string[] uniqueindexes = new string[]{
      };
      private static readonly string[] largeProperties = new string[]{
      };
      private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
      private static readonly IDictionary<object, Type> classMaps = null;
      #region Property Informations
      /// <summary>
      /// Each RelationInfo joins NotificationMethodUid on this parent to the column of the same
      /// name on the child type. Rule.None for both update and delete means that changes to the
      /// parent key, or deleting it, take no action on the child rows.
      /// </summary>
      protected override IDictionary GetRelationInfos()
      {
        IDictionary relations = new Hashtable(2);
        relations.Add("PatientRecallNotificationMethod", new RelationInfo(Factory, typeof(ListNotificationMethod), typeof(PatientRecall), "NotificationMethodUid", "NotificationMethodUid", Rule.None, Rule.None));
        relations.Add("PersonNotificationMethod", new RelationInfo(Factory, typeof(ListNotificationMethod), typeof(Person), "NotificationMethodUid", "NotificationMethodUid", Rule.None, Rule.None));
        return relations;
      }
      public override IPkInitializer GetPkInitializer()
      {
        return new NewGuidPkInitializer();
      }
      /// <summary>
      /// Column types match GetPropertyType. Setting PrimaryKey in System.Data also makes
      /// NotificationMethodUid unique and non-nullable. The explicit AllowDBNull lines mark the
      /// three columns that IsRequired reports as optional.
      /// </summary>
      protected override void WriteBasicSchema(DataTable table)
      {
        DataColumn column;
        column = table.Columns.Add("NotificationMethodUid", typeof(System.Guid)); column.Unique = true;
        column = table.Columns.Add("ExternalID", typeof(System.String)); column.AllowDBNull = true;
        column = table.Columns.Add("Name", typeof(System.String));
        column = table.Columns.Add("Notes", typeof(System.String)); column.AllowDBNull = true;
        column = table.Columns.Add("UserDefined", typeof(System.Int16));
        column = table.Columns.Add("Inactive", typeof(System.Boolean));
        column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid)); column.AllowDBNull = true;
        column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
        table.PrimaryKey = new[] { table.Columns["NotificationMethodUid"] };
      }
      /// <summary>
      /// Relation names follow the pattern "Parent*Child.Column". The name check prevents a
      /// DuplicateNameException when this runs again on the same DataSet. The Tables.Contains check
      /// skips a child table that has not been added yet.
      /// </summary>
      protected override void WriteRelations(DataTable table)
      {
        DataRelation relation;
        if (table.DataSet.Relations["ListNotificationMethod*PatientRecall.NotificationMethodUid"] == null
          && table.DataSet.Tables.Contains("PatientRecall"))
        {
          relation = table.DataSet.Relations.Add("ListNotificationMethod*PatientRecall.NotificationMethodUid", table.DataSet.Tables["ListNotificationMethod"].Columns["NotificationMethodUid"], table.DataSet.Tables["PatientRecall"].Columns["NotificationMethodUid"]);
          // A relation added this way creates a foreign-key constraint whose rules default to
          // Cascade. Resetting them to None stops parent key changes and deletes from reaching
          // PatientRecall rows.
          relation.ChildKeyConstraint.UpdateRule = Rule.None;
          relation.ChildKeyConstraint.DeleteRule = Rule.None;
        }
        if (table.DataSet.Relations["ListNotificationMethod*Person.NotificationMethodUid"] == null
          && table.DataSet.Tables.Contains("Person"))
        {
          relation = table.DataSet.Relations.Add("ListNotificationMethod*Person.NotificationMethodUid", table.DataSet.Tables["ListNotificationMethod"].Columns["NotificationMethodUid"], table.DataSet.Tables["Person"].Columns["NotificationMethodUid"]);
          // Same reset for the Person relation.
          relation.ChildKeyConstraint.UpdateRule = Rule.None;
          relation.ChildKeyConstraint.DeleteRule = Rule.None;
        }
      }

      /// <summary>
      /// Linear, case-sensitive match against the columns array, so "name" returns false while
      /// "Name" returns true.
      /// </summary>
      public override bool HasColumn(string propName)
      {
        foreach (string column in columns)
          if (column == propName) return true;
        return false;
      }

      /// <summary>
      /// Five columns are required. ExternalID, Notes and LastModifiedByUid are optional, which
      /// agrees with the AllowDBNull settings in WriteBasicSchema.
      /// </summary>
      public override bool IsRequired(string propName)
      {
        switch (propName)
        {
          case "NotificationMethodUid":
            return true;
          case "Name":
            return true;
          case "UserDefined":
            return true;
          case "Inactive":
            return true;
          case "LastModifiedDate":
            return true;
          default:
            return false;
        }
      }
      public override bool IsHidden(string propName)
      {
        switch (propName)
        {
          default:
            return false;
        }
      }
      public override bool IsLargeProperty(string propName)
      {
        switch (propName)
        {
          default:
            return false;
        }
      }
      /// <summary>
      /// Character limits exist only for ExternalID (25) and Name (50). Every other name, including
      /// unknown ones, gets -1.
      /// </summary>
      public override int GetPropertyMaxSize(string propName)
      {
        switch (propName)
        {
          case "ExternalID":
            return 25;
          case "Name":
            return 50;
          default:
            return -1;
        }
      }
      public override int GetPropertyScale(string propName)
      {
        switch (propName)
        {
          default:
            return -1;
        }
      }
      /// <summary>
      /// UserDefined is a TINYINT, whose values up to 255 have at most three digits; it is carried
      /// in .NET as Int16.
      /// </summary>
      public override int GetPropertyPrecision(string propName)
      {
        switch (propName)
        {
          case "UserDefined":
            return 3;
          default:
            return -1;
        }
      }

      /// <summary>
      /// Only LastModifiedDate is marked UTC. Every other name gets the enum's default value.
      /// </summary>
      public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
        switch(propName)
        {
            case "LastModifiedDate":
                return DateTimeBehavior.Utc;
            default:
                return default(DateTimeBehavior);
        }
      }
      /// <summary>
      /// Unknown names throw ApplicationException here, while GetPropertyType defers them to the
      /// base map.
      /// </summary>
      public override string GetPropertyTypeName(string propName)
      {
        switch (propName)
        {
          case "NotificationMethodUid":
            return "UNIQUEIDENTIFIER";
          case "ExternalID":
            return "VARCHAR";
          case "Name":
            return "VARCHAR";
          case "Notes":
            return "TEXT";
          case "UserDefined":
            return "TINYINT";
          case "Inactive":
            return "BIT";
          case "LastModifiedByUid":
            return "UNIQUEIDENTIFIER";
          case "LastModifiedDate":
            return "DATETIME";
          default:
            throw new ApplicationException("Unable to find property " + propName);
        }
      }
      public override Type GetPropertyType(string propName)
      {
        switch (propName)
        {
          case "NotificationMethodUid":
            return typeof(System.Guid);
          case "ExternalID":
            return typeof(System.String);
          case "Name":
            return typeof(System.String);
          case "Notes":
            return typeof(System.String);
          case "UserDefined":
            return typeof(System.Int16);
          case "Inactive":
            return typeof(System.Boolean);
          case "LastModifiedByUid":
            return typeof(System.Guid);
          case "LastModifiedDate":
            return typeof(System.DateTime);
          default:
            return base.GetPropertyType(propName);
        }
      }
      /// <summary>
      /// Returns null for every name. The two relations are described through GetRelationInfos
      /// instead.
      /// </summary>
      public override RelationInfo GetPropertyRelationInfo(string propName)
      {
        switch (propName)
        {
          default:
            return null;
        }
      }
      /// <summary>
      /// Throws for every name, including the mapped columns.
      /// </summary>
      public override string GetXmlPropertyRootName(string propName)
      {
        switch (propName)
        {
          default:
            throw new ApplicationException("Unable to find property " + propName);
        }
      }
      #endregion
  }
}
