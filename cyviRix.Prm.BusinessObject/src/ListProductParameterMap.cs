/*
 * Describes the ListProductParameter table to the Neo mapping layer: its name, a single Guid
 * primary key, sixteen columns, one relation and per-property metadata. The name arrays are
 * static, so every instance hands out the same arrays. HasColumn searches the columns array, and
 * GetRelationInfos adds its entry under the one name listed in Relations. WriteBasicSchema builds
 * the DataTable columns and key, and WriteRelations links the table to RelDpnGroupOrderAction only
 * when that table is in the same DataSet. The per-property lookups match exact names; unlisted
 * names get -1, false, Local or the base type, while GetPropertyTypeName throws.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections.Generic;
namespace cyviRix.Prm.BusinessObject
{
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
   public class ListProductParameterMap : EntityMap
   {
      /// <summary>
      /// Wraps any sequence of entity objects in a typed
      /// EntityObjectList&lt;ListProductParameter&gt;; a null argument gives an empty list rather
      /// than null.
      /// </summary>
      public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
      {
         EntityObjectList<ListProductParameter> newList = new EntityObjectList<ListProductParameter>();
         if (list != null)
            newList.AddRange(list);
         return newList;
      }

      /// <summary>
      /// i.e., typeof( Car )
      /// </summary>
      public override Type ObjectType
      {
         get
         {
            return typeof(ListProductParameter);
         }
      }

      /// <summary>
      /// i.e., typeof( EntityObjectList&lt;Car&gt; )
      /// </summary>
      public override Type ObjectTypeList
      {
         get
         {
            return typeof(EntityObjectList<ListProductParameter>);
         }
      }

      public override string TableName
      {
         get
         {
            return "ListProductParameter";
         }
      }

      /// <summary>
      /// Holds one key column, so primary key value arrays, such as the one FindObject in the
      /// factory passes, carry exactly one Guid.
      /// </summary>
      private static readonly string[] pkcolumns =
   new string[]
   {
"ProductParameterUid"
   };
      /// <summary>
      /// A listing of the primary key columns for this entity.
      /// </summary>
      override public string[] PrimaryKeyColumns
      {
         get
         {
            return pkcolumns;
         }
      }

      /// <summary>
      /// The order and spelling here matter: HasColumn compares against these strings, and
      /// WriteBasicSchema adds columns with the same names.
      /// </summary>
      private static readonly string[] columns =
   new string[]
   {
"ProductParameterUid",
"ParameterName",
"StringValue",
"GuidValue",
"BoolValue",
"IntegerValue",
"DateValue",
"DateTimeValue",
"DecimalValue",
"RealValue",
"BinaryValue",
"XMLValue",
"Inactive",
"UserDefined",
"LastModifiedDate",
"LastModifiedByUid",
   };
      /// <summary>
      /// A listing of all the columns in this table.
      /// </summary>
      override public string[] Columns
      {
         get
         {
            return columns;
         }
      }

      /// <summary>
      /// Holds the same sixteen names as columns, since this entity has no joined-table attributes.
      /// </summary>
      private static readonly string[] attributes =
   new string[]
   {
"ProductParameterUid",
"ParameterName",
"StringValue",
"GuidValue",
"BoolValue",
"IntegerValue",
"DateValue",
"DateTimeValue",
"DecimalValue",
"RealValue",
"BinaryValue",
"XMLValue",
"Inactive",
"UserDefined",
"LastModifiedDate",
"LastModifiedByUid",
   };
      /// <summary>
      /// A listing of all the attributes on this table and joined tables.
      /// </summary>
      override public string[] Attributes
      {
         get
         {
            return attributes;
         }
      }

      /// <summary>
      /// Each name here has to match a key added in GetRelationInfos, which uses the same string.
      /// </summary>
      private static readonly string[] relations =
   new string[]
   {
"RelDpnGroupOrderActionProductParameter",
   };
      /// <summary>
      /// A listing of all the relations on this entity.
      /// </summary>
      override public string[] Relations
      {
         get
         {
            return relations;
         }
      }

      /// <summary>
      /// Maps the relation name to a RelationInfo that joins ProductParameterUid on this table to
      /// ProductParameterUid on RelDpnGroupOrderAction, with Rule.None for both update and delete.
      /// </summary>
      protected override IDictionary GetRelationInfos()
      {
         IDictionary dict = new Hashtable(1);
         dict.Add(
        "RelDpnGroupOrderActionProductParameter",
        new RelationInfo(Factory,
                         typeof(ListProductParameter),
                         typeof(RelDpnGroupOrderAction),
                         "ProductParameterUid", "ProductParameterUid",
                         Rule.None, Rule.None));
         return dict;
      }

      /// <summary>
      /// Empty, so UniqueIndexes lists nothing and GetUniqueIndexColumns has no index to resolve.
      /// </summary>
      private static readonly string[] uniqueindexes =
      new string[] {  };
      /// <summary>
      /// Unique index names from sys.indexes.
      /// </summary>
      override public string[] UniqueIndexes
      {
         get
         {
            return uniqueindexes;
         }
      }

      /// <summary>
      /// Gets the unique index column names for the given indexName from sys.indexes.
      /// </summary>
      override public string[] GetUniqueIndexColumns(string uniqueIndex)
      {
         // Returns null for every index name, consistent with the empty uniqueindexes array.
         return null;
      }

      /// <summary>
      /// Empty, matching IsLargeProperty, which returns false for every name, BinaryValue and
      /// XMLValue included.
      /// </summary>
      private static readonly string[] largeProperties =
   new string[]
   {
   };
      /// <summary>
      /// Property names that can be Large objects such as byte[] or string,
      /// and may not be desirable to load by default (i.e., early load).
      /// </summary>
      override public string[] LargeProperties
      {
         get
         {
            return largeProperties;
         }
      }

      /// <summary>
      /// Build a list of ExtendedProperties associated with the software model.
      /// </summary>
      private static readonly StringDictionary extendedProperties =
        new StringDictionary();
      /// <summary>
      /// A StringDictionary of ExtendedProperties.
      /// </summary>
      override public StringDictionary ExtendedProperties
      {
         get
         {
            return extendedProperties;
         }
      }

      /// <summary>
      /// Stays null because the map has no class-map column; ClassMapColumn also returns null.
      /// </summary>
      private static readonly IDictionary<object, Type> classMaps = null;
      /// <summary>
      /// IDictionary object.
      /// </summary>
      override public IDictionary<object, Type> ClassMaps
      {
         get
         {
            return classMaps;
         }
      }

      /// <summary>
      /// Boolean for if this map is a view or not.
      /// </summary>
      public override bool IsView
      {
         get
         {
            return false;
         }
      }

      /// <summary>
      /// Boolean for if this entitymap maps to a user-defined function
      /// that is a view or not.
      /// </summary>
      public override bool IsUDFView
      {
         get
         {
            return false;
         }
      }

      /// <summary>
      /// Has a custom update command.
      /// </summary>
      override public bool CustomUpdateCommand
      {
         get
         {
            return false;
         }
      }

      /// <summary>
      /// Has a custom insert command.
      /// </summary>
      override public bool CustomInsertCommand
      {
         get
         {
            return false;
         }
      }

      /// <summary>
      /// Has a custom delete command.
      /// </summary>
      override public bool CustomDeleteCommand
      {
         get
         {
            return false;
         }
      }

      public override string DatabaseSuffix
      {
         get
         {
            return "";
         }
      }

      public override string ClassMapColumn
      {
         get
         {
            return null;
         }
      }

      /// <summary>
      /// Write Schema based off of SQL.
      /// </summary>
      protected override void WriteBasicSchema(DataTable table)
      {
         // Columns get CLR types matching GetPropertyType, except DateValue, which is a DateTime
         // column here.
         DataColumn col;

         col = table.Columns.Add("ProductParameterUid", typeof(System.Guid));
         // Marks the key column unique before the primary key is assigned at the end of the
         // method.
         col.Unique = true;

         col = table.Columns.Add("ParameterName", typeof(System.String));

         col = table.Columns.Add("StringValue", typeof(System.String));
         col.AllowDBNull = true;

         col = table.Columns.Add("GuidValue", typeof(System.Guid));
         col.AllowDBNull = true;

         col = table.Columns.Add("BoolValue", typeof(System.Boolean));
         col.AllowDBNull = true;

         col = table.Columns.Add("IntegerValue", typeof(System.Int32));
         col.AllowDBNull = true;

         col = table.Columns.Add("DateValue", typeof(System.DateTime));
         col.AllowDBNull = true;

         col = table.Columns.Add("DateTimeValue", typeof(System.DateTime));
         col.AllowDBNull = true;

         col = table.Columns.Add("DecimalValue", typeof(System.Decimal));
         col.AllowDBNull = true;

         col = table.Columns.Add("RealValue", typeof(System.Double));
         col.AllowDBNull = true;

         col = table.Columns.Add("BinaryValue", typeof(System.Byte[]));
         col.AllowDBNull = true;

         col = table.Columns.Add("XMLValue", typeof(System.String));
         col.AllowDBNull = true;

         col = table.Columns.Add("Inactive", typeof(System.Boolean));

         col = table.Columns.Add("UserDefined", typeof(System.Int16));

         col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

         col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
         col.AllowDBNull = true;

         // Setting PrimaryKey makes ADO.NET treat the column as unique and non-null, and it lets
         // the table find rows by key.
         table.PrimaryKey = new DataColumn[] { table.Columns["ProductParameterUid"] };
      }

      /// <summary>
      /// Write relations based on foreign key constraints.
      /// </summary>
      protected override void WriteRelations(DataTable table)
      {
         // The guard skips the relation when it already exists, so repeated calls do not throw on
         // a duplicate name, and when RelDpnGroupOrderAction has not been added to the DataSet
         // yet.
         DataRelation r;

         // Table ListProductParameter with table RelDpnGroupOrderAction.
         if (table.DataSet.Relations["ListProductParameter*RelDpnGroupOrderAction.ProductParameterUid"] == null &&
         table.DataSet.Tables.Contains("RelDpnGroupOrderAction"))
         {
            // Relations.Add with parent and child columns also creates a foreign key constraint on
            // the child table, which the next two lines adjust.
            r = table.DataSet.Relations.Add(
               "ListProductParameter*RelDpnGroupOrderAction.ProductParameterUid",
                     table.DataSet.Tables["ListProductParameter"].Columns["ProductParameterUid"],
                     table.DataSet.Tables["RelDpnGroupOrderAction"].Columns["ProductParameterUid"]);
            // Rule.None stops key updates and deletes on ListProductParameter rows from cascading
            // to related RelDpnGroupOrderAction rows in the DataSet, matching the Rule.None in
            // GetRelationInfos.
            r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
      }

      /// <summary>
      /// Linear, ordinal and case-sensitive: "ParameterName" returns true, but "parametername"
      /// returns false.
      /// </summary>
      public override bool HasColumn(string propName)
      {
         foreach (string str in columns)
         {
            if (str == propName)
               return true;
         }
         return false;
      }

      /// <summary>
      /// The five required names are the columns that WriteBasicSchema adds without an AllowDBNull
      /// line; every other name, unknown ones included, returns false.
      /// </summary>
      public override bool IsRequired(string propName)
      {
         switch (propName)
         {
      case "ProductParameterUid":
		    return true;
      case "ParameterName":
		    return true;
      case "Inactive":
		    return true;
      case "UserDefined":
		    return true;
      case "LastModifiedDate":
		    return true;
         }
         return false;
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
      /// Only ParameterName has a size limit, 250; -1 means no limit is recorded.
      /// </summary>
      public override int GetPropertyMaxSize(string propName)
      {
         switch (propName)
         {
      case "ParameterName":
		    return 250;
         }
         return -1;
      }

      /// <summary>
      /// DecimalValue has scale 0, so with precision 18 it holds whole numbers of up to 18 digits.
      /// </summary>
      public override int GetPropertyScale(string propName)
      {
         switch (propName)
         {
      case "DecimalValue":
		    return 0;
         }
         return -1;
      }

      /// <summary>
      /// Precision is 10 for IntegerValue, 18 for DecimalValue, 24 for RealValue and 3 for
      /// UserDefined; any other name gets -1.
      /// </summary>
      public override int GetPropertyPrecision(string propName)
      {
         switch (propName)
         {
      case "IntegerValue":
		    return 10;
      case "DecimalValue":
		    return 18;
      case "RealValue":
		    return 24;
      case "UserDefined":
		    return 3;
         }
         return -1;
      }

      /// <summary>
      /// DateTimeValue and LastModifiedDate are flagged Utc; every other name, DateValue included,
      /// falls back to Local.
      /// </summary>
      public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
      {
         switch (propName)
         {
      case "DateTimeValue":
		    return DateTimeBehavior.Utc;
      case "LastModifiedDate":
		    return DateTimeBehavior.Utc;
         }
         return DateTimeBehavior.Local;
      }

      /// <summary>
      /// Gives the SQL type name for each of the sixteen columns.
      /// </summary>
      public override string GetPropertyTypeName(string propName)
      {
         switch (propName)
         {
      case "ProductParameterUid":
		    return "UNIQUEIDENTIFIER";
      case "ParameterName":
		    return "VARCHAR";
      case "StringValue":
		    return "TEXT";
      case "GuidValue":
		    return "UNIQUEIDENTIFIER";
      case "BoolValue":
		    return "BIT";
      case "IntegerValue":
		    return "INTEGER";
      case "DateValue":
		    return "DATE";
      case "DateTimeValue":
		    return "DATETIME";
      case "DecimalValue":
		    return "DECIMAL";
      case "RealValue":
		    return "REAL";
      case "BinaryValue":
		    return "VARBINARY";
      case "XMLValue":
		    return "XML";
      case "Inactive":
		    return "BIT";
      case "UserDefined":
		    return "TINYINT";
      case "LastModifiedDate":
		    return "DATETIME";
      case "LastModifiedByUid":
		    return "UNIQUEIDENTIFIER";
         }
         // Unlike GetPropertyType, an unknown name here throws rather than falling back to the
         // base class.
         throw new ApplicationException("Unable to find property " + propName);
      }

      public override Type GetPropertyType(string propName)
      {
         switch (propName)
         {
      case "ProductParameterUid":
		    return typeof(Guid);
      case "ParameterName":
		    return typeof(String);
      case "StringValue":
		    return typeof(String);
      case "GuidValue":
		    return typeof(Guid);
      case "BoolValue":
		    return typeof(Boolean);
      case "IntegerValue":
		    return typeof(Int32);
      case "DateValue":
		    // DateValue is reported as NeoDate, while the DataTable column is DateTime.
		    return typeof(NeoDate);
      case "DateTimeValue":
		    return typeof(DateTime);
      case "DecimalValue":
		    return typeof(Decimal);
      case "RealValue":
		    return typeof(Double);
      case "BinaryValue":
		    return typeof(Byte[]);
      case "XMLValue":
		    return typeof(String);
      case "Inactive":
		    return typeof(Boolean);
      case "UserDefined":
		    return typeof(Int16);
      case "LastModifiedDate":
		    return typeof(System.DateTime);
      case "LastModifiedByUid":
		    return typeof(Guid);
         }
         // Names outside the sixteen columns are resolved by the base EntityMap.
         return base.GetPropertyType(propName);
      }

      /// <summary>
      /// Returns null for every name, so no property on this map resolves to a relation.
      /// </summary>
      public override RelationInfo GetPropertyRelationInfo(string propName)
      {
         return null;
      }

      public override string GetXmlPropertyRootName(string propName)
      {
      throw new System.ApplicationException("Unable to find property " + propName);
      }

      /// <summary>
      /// Each call returns a new NewGuidPkInitializer, the initializer used for the single Guid key
      /// column.
      /// </summary>
      public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }
   }
}
