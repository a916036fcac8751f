/*
 * Describes the RelFindTableHide table to the Neo entity framework. Static name arrays hold its
 * key, columns, attributes, relations and unique index, and the overrides either return them or
 * answer per-property questions by switching on the property name. WriteBasicSchema builds the
 * in-memory DataTable with Guid and DateTime columns and a single-column primary key.
 * WriteRelations then links that table to the ListUserGroup, ListFindTable and UserPRM tables
 * already in the same DataSet. The foreign-key details appear in relations, GetRelationInfos,
 * GetPropertyRelationInfo and WriteRelations, so changing a link means changing all four.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
   /// <summary>
   /// Summary description for RelFindTableHideMap.
   /// </summary>
   [ExcludeFromCodeCoverage]
      public class RelFindTableHideMap : EntityMap
   {
      /// <summary>
      /// Single key column; it must name the column that WriteBasicSchema makes the DataTable
      /// primary key.
      /// </summary>
      private static readonly string[] pkcolumns = new string[] 
      {
         "RelFindTableHideUid"
      };

      /// <summary>
      /// Same names in the same order as attributes; HasColumn searches this array with exact,
      /// case-sensitive comparison.
      /// </summary>
      private static readonly string[] columns = new string[] 
      {
         "RelFindTableHideUid", "FindTableUid", "UserUid", "UserGroupUid", "Uid", "LastModifiedByUid", "LastModifiedDate"
      };

      private static readonly string[] attributes = new string[] 
      {
         "RelFindTableHideUid", "FindTableUid", "UserUid", "UserGroupUid", "Uid", "LastModifiedByUid", "LastModifiedDate"
      };

      /// <summary>
      /// Each relation name here must equal a key added in GetRelationInfos.
      /// </summary>
      private static readonly string[] relations = new string[] 
      {
         "UserGroup", "FindTable", "User"
      };

      /// <summary>
      /// The only unique index name; GetUniqueIndexColumns turns it into its column list and
      /// returns null for any other name.
      /// </summary>
      private static readonly string[] uniqueindexes = new string[] 
      {
         "IX_Unique"
      };

      /// <summary>
      /// Empty, in line with IsLargeProperty answering false for every property.
      /// </summary>
      private static readonly string[] largeProperties = new string[] 
      {
      };
#pragma warning disable 0169
      /// <summary>
      /// Static, so one dictionary is shared by every instance of this map and returned unchanged
      /// by ExtendedProperties.
      /// </summary>
      private static readonly StringDictionary extendedProperties = new StringDictionary();

      /// <summary>
      /// ClassMaps returns this field as it stands, which is null.
      /// </summary>
      private static readonly IDictionary<object, Type> classMaps = null;
#pragma warning restore 0169


      /// <summary>
      /// Wraps the given entities in a typed list; a null argument gives an empty list instead of
      /// an exception.
      /// </summary>
      public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
      {
         var l = new EntityObjectList<RelFindTableHide>();
         if(list != null) l.AddRange(list);
         
         return l;
      }

      public override Type ObjectType
      {
         get {return typeof(RelFindTableHide);}
      }

      public override Type ObjectTypeList
      {
         get {return typeof(EntityObjectList<RelFindTableHide>);}
      }

      public override string TableName
      {
         get {return "RelFindTableHide";}
      }

      public override string[] PrimaryKeyColumns
      {
         get {return pkcolumns;}
      }

      public override string[] Columns
      {
         get {return columns;}
      }

      public override string[] Attributes
      {
         get {return attributes;}
      }

      public override string[] Relations
      {
         get {return relations;}
      }

      public override string[] LargeProperties
      {
         get {return largeProperties;}
      }

      public override IDictionary<object, Type> ClassMaps
      {
         get { return classMaps; }
      }

      /// <summary>
      /// Is this a view mapping to multiple tables?
      /// </summary>
      public override bool IsView
      {
         get {return false;}
      }

      public override bool IsUDFView
      {
         get {return false;}
      }
      public override bool CustomUpdateCommand
      {
         get {return false;}
      }

      public override bool CustomInsertCommand
      {
         get {return false;}
      }

      public override bool CustomDeleteCommand
      {
         get {return false;}
      }

      public override string  DatabaseSuffix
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
      // The name must match exactly; for IX_Unique the four values FindTableUid, UserGroupUid,
      // UserUid and Uid together form the unique key.
      if (uniqueIndex == "IX_Unique")
		 {
	            return new string[] { "FindTableUid", "UserGroupUid", "UserUid", "Uid"};
		 }
		 else
		 {
			 return null;
		 }
		 
      }
	  
      public override StringDictionary ExtendedProperties
      {
         get { return extendedProperties; }
      }

      protected override IDictionary GetRelationInfos()
      {
      // Capacity 3 matches the three relations. Each RelationInfo takes the parent type, this
      // child type, the parent key column and then the child foreign-key column.
      IDictionary ht = new Hashtable(3);
      ht.Add("UserGroup", new Neo.Core.Util.RelationInfo(Factory, typeof(ListUserGroup), typeof(RelFindTableHide), "UserGroupUid", "UserGroupUid"));
      ht.Add("FindTable", new Neo.Core.Util.RelationInfo(Factory, typeof(ListFindTable), typeof(RelFindTableHide), "FindTableUid", "FindTableUid"));
      // User is the only relation whose two column names differ: PersonUid on UserPRM pairs with
      // UserUid on this table.
      ht.Add("User", new Neo.Core.Util.RelationInfo(Factory, typeof(UserPRM), typeof(RelFindTableHide), "PersonUid", "UserUid"));
       return ht;
      }

      public override IPkInitializer GetPkInitializer()
      {
         return new NewGuidPkInitializer();
      }

      /// <summary>
      /// Write basic schema
      /// </summary>
      protected override void WriteBasicSchema(DataTable table)
      {
             // Unique is set here, and the PrimaryKey assignment at the end makes this Guid the
             // row identity.
             DataColumn c = table.Columns.Add("RelFindTableHideUid", typeof(System.Guid));
            c.Unique = true;

            // Columns with no AllowDBNull line keep the ADO.NET default of true. The DataTable
            // therefore accepts nulls in FindTableUid, Uid and LastModifiedDate, and their being
            // required is reported only by IsRequired.
            c = table.Columns.Add("FindTableUid", typeof(System.Guid));

            c = table.Columns.Add("UserUid", typeof(System.Guid));
            c.AllowDBNull = true;

            c = table.Columns.Add("UserGroupUid", typeof(System.Guid));
            c.AllowDBNull = true;

            c = table.Columns.Add("Uid", typeof(System.Guid));

            c = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            c.AllowDBNull = true;

            c = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

        // Assigning PrimaryKey also makes RelFindTableHideUid non-nullable and unique in the
        // DataTable.
        table.PrimaryKey = new DataColumn[] { table.Columns["RelFindTableHideUid"]        };
      }

      /// <summary>
      /// Write relations
      /// </summary>
      protected override void WriteRelations(DataTable table)
      {
      DataRelation rel;
      // A relation is added only when none with this name exists and the parent table is already
      // in the DataSet. Calling again, or before the parent table is loaded, adds nothing and
      // raises no error.
      if (table.DataSet.Relations["ListUserGroup*RelFindTableHide.UserGroupUid"] == null
         && table.DataSet.Tables.Contains("ListUserGroup")) // for the progressive type mode
              {
              rel = table.DataSet.Relations.Add("ListUserGroup*RelFindTableHide.UserGroupUid", 
                 table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], 
                 table.DataSet.Tables["RelFindTableHide"].Columns["UserGroupUid"]);
              // UpdateRule None takes no action on child rows when a parent key changes.
              // DeleteRule Cascade removes this table's rows in the DataSet when their
              // ListUserGroup row is deleted.
              rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
              rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
              }
      if (table.DataSet.Relations["ListFindTable*RelFindTableHide.FindTableUid"] == null
         && table.DataSet.Tables.Contains("ListFindTable")) // for the progressive type mode
              {
              rel = table.DataSet.Relations.Add("ListFindTable*RelFindTableHide.FindTableUid", 
                 table.DataSet.Tables["ListFindTable"].Columns["FindTableUid"], 
                 table.DataSet.Tables["RelFindTableHide"].Columns["FindTableUid"]);
              // Same rules as above: deleting a ListFindTable row cascades to its rows here.
              rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
              rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
              }
      if (table.DataSet.Relations["UserPRM*RelFindTableHide.UserUid"] == null
         && table.DataSet.Tables.Contains("UserPRM")) // for the progressive type mode
              {
              // The parent column is PersonUid, not UserUid, matching the User entry in
              // GetRelationInfos.
              rel = table.DataSet.Relations.Add("UserPRM*RelFindTableHide.UserUid", 
                 table.DataSet.Tables["UserPRM"].Columns["PersonUid"], 
                 table.DataSet.Tables["RelFindTableHide"].Columns["UserUid"]);
              // Deleting a UserPRM row cascades to its rows here.
              rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
              rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
              }
      }

      /// <summary>
      /// Linear scan over columns, so a relation name such as User, or any name not listed, returns
      /// false.
      /// </summary>
      public override bool HasColumn(string propName)
      {
            foreach (string a in columns) 
               if (a == propName) return true;

         return false;
      }

      /// <summary>
      /// Four properties are required. UserUid, UserGroupUid and LastModifiedByUid, the columns
      /// marked nullable in WriteBasicSchema, fall through to false.
      /// </summary>
      public override bool IsRequired(string propName)
      {
         switch(propName)
         {
            case "RelFindTableHideUid" : return true;
            case "FindTableUid" : return true;
            case "Uid" : return true;
            case "LastModifiedDate" : return true;
            default : return false;
         }
      }

      /// <summary>
      /// No property is hidden. The following lookups likewise report no large property, and they
      /// return -1 for size, scale and precision for every name.
      /// </summary>
      public override bool IsHidden(string propName)
      {
         switch(propName)
         {
            default : return false;
         }
      }

      public override bool IsLargeProperty(string propName)
      {
         switch(propName)
         {
            default : return false;
         }
      }

      public override int GetPropertyMaxSize(string propName)
      {
         switch(propName)
         {
            default : return -1;
         }
      }

      public override int GetPropertyScale(string propName)
      {
         switch(propName)
         {
            default : return -1;
         }
      }

      public override int GetPropertyPrecision(string propName)
      {
         switch(propName)
         {
            default : return -1;
         }
      }

      public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
      {
         switch(propName)
         {
            // Only LastModifiedDate is flagged as UTC; every other name gets None.
            case "LastModifiedDate" : return DateTimeBehavior.Utc;
            default : return DateTimeBehavior.None;
         }
      }

      /// <summary>
      /// Returns database type names. Unlike GetPropertyType, an unknown name throws
      /// ApplicationException instead of deferring to the base class.
      /// </summary>
      public override string GetPropertyTypeName(string propName)
      {
         switch(propName)
         {
            case "RelFindTableHideUid" : return "UNIQUEIDENTIFIER";
            case "FindTableUid" : return "UNIQUEIDENTIFIER";
            case "UserUid" : return "UNIQUEIDENTIFIER";
            case "UserGroupUid" : return "UNIQUEIDENTIFIER";
            case "Uid" : return "UNIQUEIDENTIFIER";
            case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
            case "LastModifiedDate" : return "DATETIME";
            default : throw new ApplicationException("Unable to find property " + propName);
         }
      }

      public override Type GetPropertyType(string propName)
      {
         switch(propName)
         {
            case "RelFindTableHideUid" : return typeof(System.Guid);
            case "FindTableUid" : return typeof(System.Guid);
            case "UserUid" : return typeof(System.Guid);
            case "UserGroupUid" : return typeof(System.Guid);
            case "Uid" : return typeof(System.Guid);
            case "LastModifiedByUid" : return typeof(System.Guid);
            case "LastModifiedDate" : return typeof(System.DateTime);
            default: return base.GetPropertyType(propName);
         }
      }

      /// <summary>
      /// Builds a new RelationInfo on each call, with the same arguments as GetRelationInfos, keyed
      /// by foreign-key property. Any other name, the primary key included, yields null.
      /// </summary>
      public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
      {
         switch(propName)
         {
            case "UserGroupUid" : return new Neo.Core.Util.RelationInfo(Factory, typeof(ListUserGroup), typeof(RelFindTableHide), "UserGroupUid", "UserGroupUid");
            case "FindTableUid" : return new Neo.Core.Util.RelationInfo(Factory, typeof(ListFindTable), typeof(RelFindTableHide), "FindTableUid", "FindTableUid");
            case "UserUid" : return new Neo.Core.Util.RelationInfo(Factory, typeof(UserPRM), typeof(RelFindTableHide), "PersonUid", "UserUid");
            default : return null;
         }
      }

      /// <summary>
      /// The switch has only a default, so every name throws.
      /// </summary>
      public override string GetXmlPropertyRootName(string propName)
      {
         switch(propName)
         {
            default : 
               throw new ApplicationException("Unable to find property " + propName);
         }
      }
   } // class RelFindTableHideMap
} // namespace cyviRix.Prm.BusinessObject
