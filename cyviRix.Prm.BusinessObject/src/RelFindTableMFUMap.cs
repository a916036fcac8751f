/*
 * Describes the RelFindTableMFU table to the Neo framework: the object and list types it maps to,
 * its nine columns and their types, its Guid primary key, one unique index and three foreign-key
 * relations. Static arrays at the bottom back the list properties, and per-column switch methods
 * answer questions about type, requiredness, precision and date handling by property name.
 * WriteBasicSchema builds the DataTable columns and key. WriteRelations must run after it, since
 * it looks up those columns to link the table to ListFindControlBehavior, ListFindTable and
 * UserPRM. GetRelationInfos and GetPropertyRelationInfo describe the same three links.
 */
namespace cyviRix.Prm.BusinessObject
{
   [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
   public class RelFindTableMFUMap : Neo.Framework.EntityMap
   {
      /// <summary>
      /// Wraps the given objects in a typed RelFindTableMFU list; a null input yields an empty list
      /// rather than null.
      /// </summary>
      public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
      {
         var eoList = new Neo.Framework.EntityObjectList<RelFindTableMFU>();
         if (list != null)
             eoList.AddRange(list);
         return eoList;
      }

        public override System.Type ObjectType
        {
            get
            {
                return typeof(RelFindTableMFU);
            }
        }
        public override System.Type ObjectTypeList
        {
            get
            {
                return typeof(Neo.Framework.EntityObjectList<RelFindTableMFU>);
            }
        }

      public override string TableName
      {
         get
         {
            return "RelFindTableMFU";
         }
      }

      /// <summary>
      /// This getter and the array getters after it return the shared static arrays themselves, so
      /// a caller writing into one changes it for every user of this map.
      /// </summary>
      public override string[] PrimaryKeyColumns
      {
         get
         {
            return RelFindTableMFUMap.pkcolumns;
         }
      }
      public override string[] Columns
      {
         get
         {
            return RelFindTableMFUMap.columns;
         }
      }
      public override string[] Attributes
      {
         get
         {
            return RelFindTableMFUMap.attributes;
         }
      }
      public override string[] Relations
      {
         get
         {
            return RelFindTableMFUMap.relations;
         }
      }
      public override string[] LargeProperties
      {
         get
         {
            return RelFindTableMFUMap.largeProperties;
         }
      }
      public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
      {
         get
         {
            return RelFindTableMFUMap.classMaps;
         }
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

      public override string[] UniqueIndexes
      {
         get
         {
             return RelFindTableMFUMap.uniqueindexes;
         }
      }

      /// <summary>
      /// Returns a new array of the named index's columns. For example, "IX_RelFindTableMFU_Unique"
      /// gives FindTableUid, Uid and UserUid; any other name returns null.
      /// </summary>
      public override string[] GetUniqueIndexColumns(string uniqueIndex)
      {
            switch (uniqueIndex)
            {
                default:
                    break;
                case "IX_RelFindTableMFU_Unique":
                    return new string[] { "FindTableUid", "Uid", "UserUid" };
            }
            return null;
      }

      public override System.Collections.Specialized.StringDictionary ExtendedProperties
      {
         get
         {
            return RelFindTableMFUMap.extendedProperties;
         }
      }

        /// <summary>
        /// Keyed by relation name, matching the relations array. Consistent with WriteRelations,
        /// each entry names the parent type, this child type, then the parent and child key
        /// columns, so User joins UserPRM.PersonUid to this table's UserUid.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos()
      {
            System.Collections.IDictionary infos = new System.Collections.Hashtable(3);
            infos.Add("FindControlBehavior", new Neo.Core.Util.RelationInfo(Factory, typeof(ListFindControlBehavior), typeof(RelFindTableMFU), "FindControlBehaviorUid", "FindControlBehaviorUid"));
            infos.Add("FindTable", new Neo.Core.Util.RelationInfo(Factory, typeof(ListFindTable), typeof(RelFindTableMFU), "FindTableUid", "FindTableUid"));
            infos.Add("User", new Neo.Core.Util.RelationInfo(Factory, typeof(UserPRM), typeof(RelFindTableMFU), "PersonUid", "UserUid"));

         return infos;
      }

        /// <summary>
        /// New rows get their primary key from a NewGuidPkInitializer, and a fresh initializer is
        /// created on each call.
        /// </summary>
        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            return new Neo.Framework.NewGuidPkInitializer();
        }

        /// <summary>
        /// Columns are added in the same order as the columns array. Where AllowDBNull is not set
        /// it stays at the DataColumn default of true. Assigning PrimaryKey at the end makes
        /// RelFindTableMFUUid non-nullable and unique.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
      {
            System.Data.DataColumn col;

            col = table.Columns.Add("RelFindTableMFUUid", typeof(System.Guid));
            col.Unique = true;

            col = table.Columns.Add("FindTableUid", typeof(System.Guid));
            col.AllowDBNull = true;

            col = table.Columns.Add("FindControlBehaviorUid", typeof(System.Guid));
            col.AllowDBNull = true;

            col = table.Columns.Add("UserUid", typeof(System.Guid));
            col = table.Columns.Add("Uid", typeof(System.Guid));
            col = table.Columns.Add("Count", typeof(System.Int32));
            col = table.Columns.Add("Exclude", typeof(System.Boolean));
            col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            col.AllowDBNull = true;

            col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

            table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["RelFindTableMFUUid"] };
      }

      /// <summary>
      /// Requires the table to already belong to a DataSet that holds a table named RelFindTableMFU
      /// with the WriteBasicSchema columns. Each relation is added only when none of that name
      /// exists and the parent table is present. Repeated calls therefore add no duplicates, and a
      /// parent table added to the DataSet later gets no relation from an earlier call.
      /// </summary>
      protected override void WriteRelations(System.Data.DataTable table)
      {
            System.Data.DataRelation rel;

            if (table.DataSet.Relations["ListFindControlBehavior*RelFindTableMFU.FindControlBehaviorUid"] == null && table.DataSet.Tables.Contains("ListFindControlBehavior"))
            {
                rel = table.DataSet.Relations.Add("ListFindControlBehavior*RelFindTableMFU.FindControlBehaviorUid", table.DataSet.Tables["ListFindControlBehavior"].Columns["FindControlBehaviorUid"], table.DataSet.Tables["RelFindTableMFU"].Columns["FindControlBehaviorUid"]);
                rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                // Deleting a ListFindControlBehavior row sets this table's FindControlBehaviorUid
                // to DBNull instead of removing the row. UpdateRule None leaves child keys
                // untouched when a parent key changes.
                rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
            }

            if (table.DataSet.Relations["ListFindTable*RelFindTableMFU.FindTableUid"] == null && table.DataSet.Tables.Contains("ListFindTable"))
            {
                rel = table.DataSet.Relations.Add("ListFindTable*RelFindTableMFU.FindTableUid", table.DataSet.Tables["ListFindTable"].Columns["FindTableUid"], table.DataSet.Tables["RelFindTableMFU"].Columns["FindTableUid"]);
                rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
            }

            if (table.DataSet.Relations["UserPRM*RelFindTableMFU.UserUid"] == null && table.DataSet.Tables.Contains("UserPRM"))
            {
                rel = table.DataSet.Relations.Add("UserPRM*RelFindTableMFU.UserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["RelFindTableMFU"].Columns["UserUid"]);
                rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                // Unlike the other two relations, this one cascades: deleting a UserPRM row in the
                // DataSet also deletes every RelFindTableMFU row whose UserUid equals its
                // PersonUid.
                rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
        }

        /// <summary>
        /// Does an exact, case-sensitive comparison against the columns array. For example, "uid"
        /// returns false while "Uid" returns true, and relation names such as User are not columns.
        /// </summary>
        public override bool HasColumn(string propName)
      {
         foreach( string itemNm in columns)
         {
            if(itemNm == propName) return true;
         }

         return false;
      }

      /// <summary>
      /// Six columns are required. FindTableUid, FindControlBehaviorUid, LastModifiedByUid and any
      /// unknown name return false.
      /// </summary>
      public override bool IsRequired(string propName)
      {
            switch (propName)
            {
                default:
                    break;
                case "RelFindTableMFUUid":
                    return true;
                case "UserUid":
                    return true;
                case "Uid":
                    return true;
                case "Count":
                    return true;
                case "Exclude":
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

      public override int GetPropertyMaxSize(string propName)
      {
            return -1;
      }
      public override int GetPropertyScale(string propName)
      {
            return -1;
      }
      /// <summary>
      /// Count reports precision 10, the digit count of Int32.MaxValue (2147483647); every other
      /// name gets -1.
      /// </summary>
      public override int GetPropertyPrecision(string propName)
      {
            switch (propName)
            {
                default:
                    break;
                case "Count":
                    return 10;
            }
            return -1;
      }

        /// <summary>
        /// Only LastModifiedDate is flagged as UTC, which matches the UTC conversion done by the
        /// entity's date setter; every other name, including unknown ones, gets None.
        /// </summary>
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                default:
                    break;
                case "LastModifiedDate":
                    return Neo.Core.DateTimeBehavior.Utc;

            }
            return Neo.Core.DateTimeBehavior.None;
        }

      /// <summary>
      /// Returns each column's database type name. Unlike GetPropertyType, an unknown name throws
      /// ApplicationException instead of deferring to the base class.
      /// </summary>
      public override string GetPropertyTypeName(string propName)
      {
            switch (propName)
            {
                default:
                    break;
                case "RelFindTableMFUUid":
                    return "UNIQUEIDENTIFIER";
                case "FindTableUid":
                    return "UNIQUEIDENTIFIER";
                case "FindControlBehaviorUid":
                    return "UNIQUEIDENTIFIER";
                case "UserUid":
                    return "UNIQUEIDENTIFIER";
                case "Uid":
                    return "UNIQUEIDENTIFIER";
                case "Count":
                    return "INTEGER";
                case "Exclude":
                    return "BIT";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
            }
            throw new System.ApplicationException("Unable to find property " + propName);
      }

      public override System.Type GetPropertyType(string propName)
      {
            switch (propName)
            {
                default:
                    break;
                case "RelFindTableMFUUid":
                    return typeof(System.Guid);
                case "FindTableUid":
                    return typeof(System.Guid);
                case "FindControlBehaviorUid":
                    return typeof(System.Guid);
                case "UserUid":
                    return typeof(System.Guid);
                case "Uid":
                    return typeof(System.Guid);
                case "Count":
                    return typeof(System.Int32);
                case "Exclude":
                    return typeof(System.Boolean);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
            }
            return base.GetPropertyType (propName);
      }

      /// <summary>
      /// Keyed by foreign-key column rather than relation name. Each call builds a new RelationInfo
      /// with the same arguments GetRelationInfos uses, and names that are not keys return null.
      /// </summary>
      public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
      {
            switch (propName)
            {
                default:
                    break;
                case "FindControlBehaviorUid":
                    return new Neo.Core.Util.RelationInfo(Factory, typeof(ListFindControlBehavior), typeof(RelFindTableMFU), "FindControlBehaviorUid", "FindControlBehaviorUid");
                case "FindTableUid":
                    return new Neo.Core.Util.RelationInfo(Factory, typeof(ListFindTable), typeof(RelFindTableMFU), "FindTableUid", "FindTableUid");
                case "UserUid":
                    return new Neo.Core.Util.RelationInfo(Factory, typeof(UserPRM), typeof(RelFindTableMFU), "PersonUid", "UserUid");
            }
            return null;
      }

      /// <summary>
      /// Throws ApplicationException for every name; there is no case that returns a value.
      /// </summary>
      public override string GetXmlPropertyRootName(string propName)
      {
            throw new System.ApplicationException("Unable to find property " + propName);
      }

      private static readonly string[] pkcolumns = new string[] {
         "RelFindTableMFUUid"};
      /// <summary>
      /// Holds the same nine names, in the same order, as attributes. HasColumn scans this array,
      /// and WriteBasicSchema adds the DataTable columns in this order.
      /// </summary>
      private static readonly string[] columns = new string[] {
         "RelFindTableMFUUid",
         "FindTableUid",
         "FindControlBehaviorUid",
         "UserUid",
         "Uid",
         "Count",
         "Exclude",
         "LastModifiedByUid",
         "LastModifiedDate"};
      private static readonly string[] attributes = new string[] {
         "RelFindTableMFUUid",
         "FindTableUid",
         "FindControlBehaviorUid",
         "UserUid",
         "Uid",
         "Count",
         "Exclude",
         "LastModifiedByUid",
         "LastModifiedDate"};
      private static readonly string[] relations = new string[] {
         "FindControlBehavior",
         "FindTable",
         "User"};
      /// <summary>
      /// The only index name that GetUniqueIndexColumns recognizes.
      /// </summary>
      private static readonly string[] uniqueindexes = new string[] {
            "IX_RelFindTableMFU_Unique"};
      private static readonly string[] largeProperties = new string[]{
};
      private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

      /// <summary>
      /// ClassMaps returns this null directly, alongside a null ClassMapColumn.
      /// </summary>
      private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
   }
}
