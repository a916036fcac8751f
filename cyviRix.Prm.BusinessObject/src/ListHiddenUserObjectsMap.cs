/*
 * Mapping metadata for the ListHiddenUserObjects table. It exposes the column and attribute lists,
 * the RowUid primary key filled with new Guids, and a single relation, ObjectUser, which joins
 * UserPRM.PersonUid to ObjectUserUid. It also writes the DataTable schema and the DataSet
 * relation. Per-property questions (required, SQL type name, CLR type, size, date behaviour) are
 * answered by switches on the property name. Those switches, the static arrays and
 * WriteBasicSchema all list the same eight names, so adding a column means editing each of them in
 * step.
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

   [ExcludeFromCodeCoverage]
   public class ListHiddenUserObjectsMap : EntityMap
   {
      public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
      {
         // A null input yields an empty typed list rather than null.
         EntityObjectList<ListHiddenUserObjects> eList = new EntityObjectList<ListHiddenUserObjects>();
         if (list != null)
            eList.AddRange(list);
         return eList;
      }

      public override Type ObjectType
      {
         get
         {
            return typeof(ListHiddenUserObjects);
         }
      }

      public override Type ObjectTypeList
      {
         get
         {
            return typeof(EntityObjectList<ListHiddenUserObjects>);
         }
      }

      override public string TableName
      {
         get
         {
            return "ListHiddenUserObjects";
         }
      }

      /// <summary>
      /// One key column; GetPkInitializer supplies a fresh Guid for it on create.
      /// </summary>
      private static readonly string[] pkcolumns = 
      {
         "RowUid",
      };

      override public string[] PrimaryKeyColumns
      {
         get
         {
            return pkcolumns;
         }
      }

      /// <summary>
      /// Same eight names, in the same order, as attributes and as the columns added in
      /// WriteBasicSchema; HasColumn searches this array.
      /// </summary>
      private static readonly string[] columns = 
      {
         "RowUid",
         "ObjectUid",
         "ObjectTableName",
         "ObjectUserUid",
         "ObjectUserName",
         "IsHidden",
         "LastModifiedDate",
         "LastModifiedByUid",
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
         "RowUid",
         "ObjectUid",
         "ObjectTableName",
         "ObjectUserUid",
         "ObjectUserName",
         "IsHidden",
         "LastModifiedDate",
         "LastModifiedByUid",
      };
  
      override public string[] Attributes
      {
         get
         {
            return attributes;
         }
      }

      /// <summary>
      /// The name here must match the key registered in GetRelationInfos.
      /// </summary>
      private static readonly string[] relations = 
      {
         "ObjectUser",
      };
  
      override public string[] Relations
      {
         get
         {
            return relations;
         }
      }
  
      /// <summary>
      /// No unique indexes, and GetUniqueIndexColumns returns null for every name, so callers must
      /// not expect an empty array from it.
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
      /// Static, so every instance of this map hands out the same dictionary; an entry added
      /// through one is seen through all.
      /// </summary>
      private static readonly StringDictionary extendedProperties = new StringDictionary();

      override public StringDictionary ExtendedProperties
      {
         get
         {
            return extendedProperties;
         }
      }

      /// <summary>
      /// Holds one entry, ObjectUser, with UserPRM as parent type and PersonUid as parent column,
      /// and this type with ObjectUserUid as child; GetPropertyRelationInfo and WriteRelations use
      /// the same pairing.
      /// </summary>
      protected override IDictionary GetRelationInfos()
      {
         IDictionary relInfos = new Hashtable(1);
         relInfos.Add("ObjectUser", new RelationInfo(this.Factory, typeof(UserPRM), typeof(ListHiddenUserObjects), "PersonUid", "ObjectUserUid"));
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
      /// With ClassMapColumn also null, no subclass selection by column value is mapped for this
      /// table.
      /// </summary>
      private static readonly IDictionary<object, Type> classMaps = null;

      public override IDictionary<object, Type> ClassMaps
      {
         get
         {
            return classMaps;
         }
      }
   
      public override IPkInitializer GetPkInitializer()
      {
         // A new initializer object is returned on every call.
         return new NewGuidPkInitializer();
      }

      protected override void WriteBasicSchema(DataTable table)
      {
         DataColumn dc;
      
         // RowUid 
         dc = table.Columns.Add("RowUid",typeof(System.Guid));
         // RowUid is marked unique here, and it is also made the primary key at the end of this
         // method.
         dc.Unique = true;
      
         // ObjectUid 
         dc = table.Columns.Add("ObjectUid",typeof(System.Guid));
      
         // ObjectTableName 
         dc = table.Columns.Add("ObjectTableName",typeof(System.String));
         // Only ObjectTableName, ObjectUserName and LastModifiedByUid are set to allow nulls here;
         // these are the three names IsRequired reports as not required.
         dc.AllowDBNull = true;
      
         // ObjectUserUid 
         dc = table.Columns.Add("ObjectUserUid",typeof(System.Guid));
      
         // ObjectUserName 
         dc = table.Columns.Add("ObjectUserName",typeof(System.String));
         dc.AllowDBNull = true;
      
         // IsHidden 
         dc = table.Columns.Add("IsHidden",typeof(System.Boolean));
      
         // LastModifiedDate 
         dc = table.Columns.Add("LastModifiedDate",typeof(System.DateTime));
      
         // LastModifiedByUid 
         dc = table.Columns.Add("LastModifiedByUid",typeof(System.Guid));
         dc.AllowDBNull = true;
      
         // Columns are looked up by name, so this must come after RowUid has been added.
         table.PrimaryKey = new DataColumn[] 
         { 
            table.Columns["RowUid"]
         };
      }

      protected override void WriteRelations(DataTable table)
      {
         DataRelation dr;
         // The relation is added only when UserPRM is already in the same DataSet; the name check
         // keeps a second call from adding a duplicate, which DataRelationCollection rejects with
         // an exception.
         if (table.DataSet.Relations["UserPRM*ListHiddenUserObjects.ObjectUserUid"] == null 
               && table.DataSet.Tables.Contains("UserPRM"))
         {
            dr = table.DataSet.Relations.Add("UserPRM*ListHiddenUserObjects.ObjectUserUid"
                                       ,table.DataSet.Tables["UserPRM"].Columns["PersonUid"]
                                       ,table.DataSet.Tables["ListHiddenUserObjects"].Columns["ObjectUserUid"]);
                  // Rule.None means a change to, or deletion of, a UserPRM PersonUid is not
                  // cascaded to the ObjectUserUid values in this table.
                  dr.ChildKeyConstraint.UpdateRule = Rule.None;
                  dr.ChildKeyConstraint.DeleteRule = Rule.None;
         }
      }

      public override bool HasColumn(string propName)
      {
         // Linear, case-sensitive scan of the column names.
         foreach (string s in columns)
            if (s == propName)
               return true;
         return false;
      }

      public override bool IsRequired(string propName)
      {
         // Five of the eight columns are required; ObjectTableName, ObjectUserName and
         // LastModifiedByUid are not.
         switch (propName)
         {
            case "RowUid":
               return true;
            case "ObjectUid":
               return true;
            case "ObjectUserUid":
               return true;
            case "IsHidden":
               return true;
            case "LastModifiedDate":
               return true;
            default:
               return false;
         }
      }

      public override bool IsHidden(string propName)
      {
         // Returns false for every name, including names that are not columns.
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

      public override int GetPropertyMaxSize(string propName)
      {
         // Only the two VARCHAR columns carry a size, 255 and 1000; every other name, known or
         // not, gets -1.
         switch (propName)
         {
            case "ObjectTableName":
               return 255;
            case "ObjectUserName":
               return 1000;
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

      public override int GetPropertyPrecision(string propName)
      {
         switch (propName)
         {
            default:
               return -1;
         }
      }

      public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
      {
         switch (propName)
         {
            // Only LastModifiedDate is given Local behaviour; every other name gets None.
            case "LastModifiedDate":
               return Neo.Core.DateTimeBehavior.Local;
            default:
               return Neo.Core.DateTimeBehavior.None;
         }
      }

      public override string GetPropertyTypeName(string propName)
      {
         switch (propName)
         {
            case "RowUid":
               return "UNIQUEIDENTIFIER";
            case "ObjectUid":
               return "UNIQUEIDENTIFIER";
            case "ObjectTableName":
               return "VARCHAR";
            case "ObjectUserUid":
               return "UNIQUEIDENTIFIER";
            case "ObjectUserName":
               return "VARCHAR";
            case "IsHidden":
               return "BIT";
            case "LastModifiedDate":
               return "DATETIME";
            case "LastModifiedByUid":
               return "UNIQUEIDENTIFIER";
            default:
               // Unknown names throw here, whereas GetPropertyType hands them to the base map, so
               // the two lookups do not behave alike for such names.
               throw new ApplicationException("Unable to find property " + propName);
         }
      }


      public override Type GetPropertyType(string propName)
      {
         switch (propName)
         {
            case "RowUid":
               return typeof(System.Guid);
            case "ObjectUid":
               return typeof(System.Guid);
            case "ObjectTableName":
               return typeof(System.String);
            case "ObjectUserUid":
               return typeof(System.Guid);
            case "ObjectUserName":
               return typeof(System.String);
            case "IsHidden":
               return typeof(System.Boolean);
            case "LastModifiedDate":
               return typeof(System.DateTime);
            case "LastModifiedByUid":
               return typeof(System.Guid);
            default:
               return base.GetPropertyType(propName);
         }
      }
   
      public override RelationInfo GetPropertyRelationInfo(string propName)
      {
         // Keyed by the foreign-key property ObjectUserUid rather than the relation name; a new
         // RelationInfo with the same arguments as in GetRelationInfos is built on each call.
         switch (propName)
         {
            case "ObjectUserUid":
               return new RelationInfo(Factory, typeof(UserPRM), typeof(ListHiddenUserObjects), "PersonUid", "ObjectUserUid");
            default:
               return null;
         }
      }

      public override string GetXmlPropertyRootName(string propName)
      {
         // Throws for every name, mapped columns included.
         throw new ApplicationException("Unable to find property " + propName);
      }
   }
}
