/*
 * Describes the ListHistorian table to the Neo persistence layer: its column names, CLR and SQL
 * types, lengths, required flags, key generation and its one-to-many link to Visit. The name
 * arrays are static, so every instance of the map shares them. WriteBasicSchema adds the columns
 * and primary key to a DataTable, and WriteRelations then ties that table to a Visit table in the
 * same DataSet, looking up the HistorianUid column that WriteBasicSchema added. The per-property
 * switch methods answer metadata questions by column name, and each must list the same names as
 * the columns array.
 */
namespace cyviRix.Prm.BusinessObject
{
   using System;
   using System.Data;
   using System.Collections;
   using System.Data.SqlClient;
   using System.Collections.Generic;
   using System.Collections.Specialized;
   using Neo.Framework;
   using Neo.Core;
   using Neo.Core.Util;
   using System.Diagnostics.CodeAnalysis;

   /// <summary>
   /// Maps the ListHistorian table and its one-to-many link to Visit through HistorianUid.
   /// </summary>
   [ExcludeFromCodeCoverage]
   public class ListHistorianMap : EntityMap
   {
      /// <summary>
      /// A null input gives an empty list, never null.
      /// </summary>
      public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
      {
         // The list is typed to ListHistorian, matching ObjectTypeList, so the two must change
         // together.
         EntityObjectList<ListHistorian> eList = new EntityObjectList<ListHistorian>();
         if (list != null)
            eList.AddRange(list);
         return eList;
      }

      public override Type ObjectType
      {
         get
         {
            return typeof(ListHistorian);
         }
      }

      public override Type ObjectTypeList
      {
         get
         {
            return typeof(EntityObjectList<ListHistorian>);
         }
      }

      override public string TableName
      {
         get
         {
            // WriteRelations looks this table up in the DataSet by the same literal name, so
            // renaming it here alone would break that lookup.
            return "ListHistorian";
         }
      }

      /// <summary>
      /// The single key column matches the PrimaryKey set in WriteBasicSchema and the Guid produced
      /// by GetPkInitializer.
      /// </summary>
      private static readonly string[] pkcolumns = 
      {
         "HistorianUid",
      };

      override public string[] PrimaryKeyColumns
      {
         get
         {
            // The static array itself is returned, so a caller that changed an element would
            // change it for every instance.
            return pkcolumns;
         }
      }

      /// <summary>
      /// Columns and attributes must stay in step with each other and with the switches and schema
      /// below.
      /// </summary>
      private static readonly string[] columns = 
      {
         "HistorianUid",
         "ExternalID",
         "Name",
         "Notes",
         "Inactive",
         "LastModifiedByUid",
         "LastModifiedDate",
         "UserDefined",
      };
  
      override public string[] Columns
      {
         get
         {
            return columns;
         }
      }

      private static readonly string[] attributes = 
      {
         "HistorianUid",
         "ExternalID",
         "Name",
         "Notes",
         "Inactive",
         "LastModifiedByUid",
         "LastModifiedDate",
         "UserDefined",
      };
  
      override public string[] Attributes
      {
         get
         {
            return attributes;
         }
      }

      /// <summary>
      /// The name must match the key used in GetRelationInfos and the name ListHistorianBase passes
      /// to GetRelationInfo when it builds its VisitRelation.
      /// </summary>
      private static readonly string[] relations = 
      {
         "VisitHistorian",
      };
  
      override public string[] Relations
      {
         get
         {
            return relations;
         }
      }
  
      /// <summary>
      /// An empty array here agrees with GetUniqueIndexColumns returning null for any index name.
      /// </summary>
      private static readonly string[] uniqueindexes = 
      {
      };

      public override string[] UniqueIndexes
      {
         get
         {
            return uniqueindexes;
         }
      }

      public override string[] GetUniqueIndexColumns(string uniqueIndex)
      {
         // Returns null for any argument, not an empty array, so callers must check for null.
         return null;
      }

      private static readonly string[] largeProperties = 
      {
      };

      public override string[] LargeProperties
      {
         get
         {
            return largeProperties;
         }
      }

      /// <summary>
      /// One empty dictionary is shared by every instance; nothing in this class adds entries.
      /// </summary>
      private static readonly StringDictionary extendedProperties = new StringDictionary();

      override public StringDictionary ExtendedProperties
      {
         get
         {
            return extendedProperties;
         }
      }

      protected override IDictionary GetRelationInfos()
      {
         // Capacity 1 fits the single relation, and a new table is built on each call.
         IDictionary relInfos = new Hashtable(1);
         // ListHistorian is the parent and Visit the child; neither update nor delete cascades.
         relInfos.Add("VisitHistorian", new RelationInfo(this.Factory, typeof(ListHistorian), typeof(Visit), "HistorianUid", "HistorianUid", Rule.None, Rule.None));
         return relInfos;
      }

      public override bool IsView
      {
         get
         {
            return false;
         }
      }

      public override bool IsUDFView
      {
         get
         {
            return false;
         }
      }

      public override bool CustomUpdateCommand
      {
         get
         {
            return false;
         }
      }

      public override bool CustomInsertCommand
      {
         get
         {
            return false;
         }
      }

      public override bool CustomDeleteCommand
      {
         get
         {
            return false;
         }
      }

      public override string DatabaseSuffix
      {
         get { return ""; }
      }

      public override string ClassMapColumn
      {
         get
         {
            return null;
         }
      }

      /// <summary>
      /// Null with no ClassMapColumn means every row materializes as ListHistorian.
      /// </summary>
      private static readonly IDictionary<object, Type> classMaps = null;

      public override IDictionary<object, Type> ClassMaps
      {
         get
         {
            return classMaps;
         }
      }
   
      /// <summary>
      /// New rows get a fresh Guid as HistorianUid.
      /// </summary>
      public override IPkInitializer GetPkInitializer()
      {
         // A new initializer is created on each call.
         return new NewGuidPkInitializer();
      }

      /// <summary>
      /// Name, Inactive and UserDefined do not set AllowDBNull, so the DataColumn default applies;
      /// the creation defaults in ListHistorianBase fill Inactive and UserDefined.
      /// </summary>
      protected override void WriteBasicSchema(DataTable table)
      {
         DataColumn dc;
      
         // HistorianUid 
         dc = table.Columns.Add("HistorianUid",typeof(System.Guid));
         // The key column is marked unique here, and becoming the PrimaryKey below also requires
         // uniqueness.
         dc.Unique = true;
      
         // ExternalID 
         dc = table.Columns.Add("ExternalID",typeof(System.String));
         dc.AllowDBNull = true;
      
         // Name 
         dc = table.Columns.Add("Name",typeof(System.String));
      
         // Notes 
         dc = table.Columns.Add("Notes",typeof(System.String));
         dc.AllowDBNull = true;
      
         // Inactive 
         dc = table.Columns.Add("Inactive",typeof(System.Boolean));
      
         // LastModifiedByUid 
         dc = table.Columns.Add("LastModifiedByUid",typeof(System.Guid));
         dc.AllowDBNull = true;
      
         // LastModifiedDate 
         dc = table.Columns.Add("LastModifiedDate",typeof(System.DateTime));
      
         // UserDefined 
         dc = table.Columns.Add("UserDefined",typeof(System.Int16));
      
         // Set after every column exists; it must name the same column as pkcolumns.
         table.PrimaryKey = new DataColumn[] 
         { 
            table.Columns["HistorianUid"]
         };
      }

      protected override void WriteRelations(DataTable table)
      {
         // dr is assigned only inside the branch below, when the relation is actually added.
         DataRelation dr;
         // Added once per DataSet, and only when Visit is loaded.
         if (table.DataSet.Relations["ListHistorian*Visit.HistorianUid"] == null 
               && table.DataSet.Tables.Contains("Visit"))
         {
            // Adding a relation this way also creates a foreign key constraint on
            // Visit.HistorianUid, which is why the rules below are set through ChildKeyConstraint.
            dr = table.DataSet.Relations.Add("ListHistorian*Visit.HistorianUid"
                                       ,table.DataSet.Tables["ListHistorian"].Columns["HistorianUid"]
                                       ,table.DataSet.Tables["Visit"].Columns["HistorianUid"]);
                  // Rule.None matches the rules given in GetRelationInfos, so the DataSet and the
                  // relation info agree that nothing cascades to Visit rows.
                  dr.ChildKeyConstraint.UpdateRule = Rule.None;
                  dr.ChildKeyConstraint.DeleteRule = Rule.None;
         }
      }

      public override bool HasColumn(string propName)
      {
         // Exact, case-sensitive comparison over the columns array; a null or unknown name gives
         // false.
         foreach (string s in columns)
            if (s == propName)
               return true;
         return false;
      }

      /// <summary>
      /// For example, Name gives true and ExternalID gives false; the three optional columns,
      /// ExternalID, Notes and LastModifiedByUid, are the ones WriteBasicSchema marks AllowDBNull.
      /// </summary>
      public override bool IsRequired(string propName)
      {
         switch (propName)
         {
            case "HistorianUid":
               return true;
            case "Name":
               return true;
            case "Inactive":
               return true;
            case "LastModifiedDate":
               return true;
            case "UserDefined":
               return true;
            default:
               return false;
         }
      }

      public override bool IsHidden(string propName)
      {
         // No property is hidden; every name, known or not, gives false.
         switch (propName)
         {
            default:
               return false;
         }
      }

      public override bool IsLargeProperty(string propName)
      {
         // No property counts as large, Notes included, in line with the empty largeProperties
         // array.
         switch (propName)
         {
            default:
               return false;
         }
      }

      /// <summary>
      /// -1 means no declared limit; Notes is TEXT and so is unbounded, while ExternalID takes 25
      /// characters and Name 50.
      /// </summary>
      public override int GetPropertyMaxSize(string propName)
      {
         switch (propName)
         {
            // For example, "ExternalID" gives 25 and "Notes" falls to the default -1.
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
         // No column has a scale, so every name gives -1.
         switch (propName)
         {
            default:
               return -1;
         }
      }

      /// <summary>
      /// Precision 3 matches the three decimal digits of the TINYINT range 0 to 255.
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

      public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
      {
         switch (propName)
         {
            // ListHistorianBase stores this column as UTC and converts it to local time on read,
            // except for DateTime.MinValue.
            case "LastModifiedDate":
               return Neo.Core.DateTimeBehavior.Local;
            default:
               return Neo.Core.DateTimeBehavior.None;
         }
      }

      /// <summary>
      /// Unknown names throw here, while GetPropertyType hands them on to the base class.
      /// </summary>
      public override string GetPropertyTypeName(string propName)
      {
         switch (propName)
         {
            // Each case here has a partner in GetPropertyType; a new column needs both, for
            // example TINYINT here alongside Int16 there for UserDefined.
            case "HistorianUid":
               return "UNIQUEIDENTIFIER";
            case "ExternalID":
               return "VARCHAR";
            case "Name":
               return "VARCHAR";
            case "Notes":
               return "TEXT";
            case "Inactive":
               return "BIT";
            case "LastModifiedByUid":
               return "UNIQUEIDENTIFIER";
            case "LastModifiedDate":
               return "DATETIME";
            case "UserDefined":
               return "TINYINT";
            default:
               throw new ApplicationException("Unable to find property " + propName);
         }
      }


      public override Type GetPropertyType(string propName)
      {
         switch (propName)
         {
            // A name not listed is passed to the base class rather than rejected.
            case "HistorianUid":
               return typeof(System.Guid);
            case "ExternalID":
               return typeof(System.String);
            case "Name":
               return typeof(System.String);
            case "Notes":
               return typeof(System.String);
            case "Inactive":
               return typeof(System.Boolean);
            case "LastModifiedByUid":
               return typeof(System.Guid);
            case "LastModifiedDate":
               return typeof(System.DateTime);
            case "UserDefined":
               return typeof(System.Int16);
            default:
               return base.GetPropertyType(propName);
         }
      }
   
      /// <summary>
      /// Returns null for every property, since the Visit relation is keyed by name in
      /// GetRelationInfos rather than by a column here.
      /// </summary>
      public override RelationInfo GetPropertyRelationInfo(string propName)
      {
         switch (propName)
         {
            default:
               return null;
         }
      }

      public override string GetXmlPropertyRootName(string propName)
      {
         // Throws for every name, including known columns, so no property has an XML root name.
         throw new ApplicationException("Unable to find property " + propName);
      }
   }
}
