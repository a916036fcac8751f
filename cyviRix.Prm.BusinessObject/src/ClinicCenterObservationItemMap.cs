/*
 * Describes how ClinicCenterObservationItem entities map onto a table of the same name: its
 * columns, primary key, unique index, SQL and CLR property types, sizes, and its two parent
 * relations. The overrides return fixed data, either from the static arrays at the end of the
 * class or from switches on the property name, so every call gives the same answer.
 * WriteBasicSchema builds the column layout of a DataTable. WriteRelations then links that table
 * to ListClinicCenter and RelObservationObservationItem tables in the same DataSet. It looks the
 * child table up in the DataSet by name, so the table must already be in a DataSet with its schema
 * written before relations are added.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
   [ExcludeFromCodeCoverage]
   public class ClinicCenterObservationItemMap : Neo.Framework.EntityMap
   {
      /// <summary>
      /// Copies the given entities into a new typed list; a null input gives an empty list rather
      /// than null, so callers can iterate the result without checking.
      /// </summary>
      public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
      {
         EntityObjectList<ClinicCenterObservationItem> entities = new EntityObjectList<ClinicCenterObservationItem>();

         if (list != null) {
            entities.AddRange(list);
         }

         return entities;
      }

      public override Type ObjectType => typeof(ClinicCenterObservationItem);

      public override Type ObjectTypeList => typeof(EntityObjectList<ClinicCenterObservationItem>);

      /// <summary>
      /// WriteRelations looks this table up in the DataSet by the same literal name, so both must
      /// change together.
      /// </summary>
      public override string TableName => "ClinicCenterObservationItem";

      public override string[] PrimaryKeyColumns => pkcolumns;

      public override string[] Columns => columns;

      /// <summary>
      /// Holds the same eight names in the same order as Columns.
      /// </summary>
      public override string[] Attributes => attributes;

      public override string[] Relations => relations;

      public override string[] LargeProperties => largeProperties;

      /// <summary>
      /// Is null here, and ClassMapColumn is null as well, so no per-row subclass selection is
      /// described for this entity.
      /// </summary>
      public override IDictionary<object, Type> ClassMaps => classMaps;

      public override bool IsView => false;

      public override bool IsUDFView => false;

      public override bool CustomUpdateCommand => false;

      public override bool CustomInsertCommand => false;

      public override bool CustomDeleteCommand => false;

      public override string DatabaseSuffix => "";

      public override string ClassMapColumn => null;

      public override string[] UniqueIndexes => uniqueindexes;

      /// <summary>
      /// Returns the columns of a named unique index. IX_ClinicCenterObservationItem covers
      /// ClinicCenterUid plus RelObservationObservationItemUid, so one pair of these keys
      /// identifies at most one row. Any other name gives null rather than an exception.
      /// </summary>
      public override string[] GetUniqueIndexColumns(string uniqueIndex)
      {
         switch (uniqueIndex) {
            case "IX_ClinicCenterObservationItem":
               return new string[] { "ClinicCenterUid", "RelObservationObservationItemUid" };
            default:
               return null;
         }
      }

      public override System.Collections.Specialized.StringDictionary ExtendedProperties => extendedProperties;

      /// <summary>
      /// Builds the relation descriptions keyed by the names in the relations array. Each
      /// RelationInfo gives the parent type, this child type, and the parent and child key columns,
      /// which share one name in both entries. The capacity of 2 matches the two entries added.
      /// </summary>
      protected override IDictionary GetRelationInfos()
      {
         Hashtable relationInfos = new Hashtable(2);
         relationInfos.Add("ClinicCenter", new RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.ListClinicCenter), typeof(cyviRix.Prm.BusinessObject.ClinicCenterObservationItem), "ClinicCenterUid", "ClinicCenterUid"));
         relationInfos.Add("RelObservationObservationItem", new RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.RelObservationObservationItem), typeof(cyviRix.Prm.BusinessObject.ClinicCenterObservationItem), "RelObservationObservationItemUid", "RelObservationObservationItemUid"));

         return relationInfos;
      }

      /// <summary>
      /// Returns a new NewGuidPkInitializer on every call instead of sharing one instance.
      /// </summary>
      public override IPkInitializer GetPkInitializer()
      {
         return new NewGuidPkInitializer();
      }

      /// <summary>
      /// Adds the eight columns in the same order as the columns array, with CLR types that match
      /// GetPropertyType.
      /// </summary>
      protected override void WriteBasicSchema(DataTable table)
      {
         DataColumn column = null;

         column = table.Columns.Add("ClinicCenterObservationItemUid", typeof(Guid));
         // The key column is made unique here and is named in PrimaryKey at the end. The column
         // must exist before PrimaryKey can refer to it.
         column.Unique = true;
         column = table.Columns.Add("ClinicCenterUid", typeof(Guid));
         column = table.Columns.Add("RelObservationObservationItemUid", typeof(Guid));
         column = table.Columns.Add("Name", typeof(string));
         // Name and LastModifiedByUid are marked nullable explicitly, which matches IsRequired
         // returning false for exactly these two columns.
         column.AllowDBNull = true;
         column = table.Columns.Add("Hide", typeof(bool));
         column = table.Columns.Add("DisplayOrder", typeof(int));
         column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
         column.AllowDBNull = true;
         column = table.Columns.Add("LastModifiedDate", typeof(DateTime));

         // In ADO.NET, setting PrimaryKey also forces the key column to be unique and non-nullable
         // within the DataTable.
         table.PrimaryKey = new DataColumn[] { table.Columns["ClinicCenterObservationItemUid"] };
      }

      protected override void WriteRelations(DataTable table)
      {
         DataRelation rel;
         // The name check stops a second call from adding a duplicate relation, which
         // DataRelationCollection.Add would reject with an exception. The Contains check skips the
         // link when the ListClinicCenter table is not in the DataSet.
         if (table.DataSet.Relations["ListClinicCenter*ClinicCenterObservationItem.ClinicCenterUid"] == null && table.DataSet.Tables.Contains("ListClinicCenter"))
         {
            rel = table.DataSet.Relations.Add("ListClinicCenter*ClinicCenterObservationItem.ClinicCenterUid",
                   table.DataSet.Tables["ListClinicCenter"].Columns["ClinicCenterUid"],
                   table.DataSet.Tables["ClinicCenterObservationItem"].Columns["ClinicCenterUid"]);

            // Parent key changes are not pushed to child rows. Deleting a ListClinicCenter row in
            // the DataSet deletes its ClinicCenterObservationItem rows with it.
            rel.ChildKeyConstraint.UpdateRule = Rule.None;
            rel.ChildKeyConstraint.DeleteRule = Rule.Cascade; 

         }
         // The same guarded pattern links rows to RelObservationObservationItem through a column
         // of the same name on both sides.
         if (table.DataSet.Relations["RelObservationObservationItem*ClinicCenterObservationItem.RelObservationObservationItemUid"] == null && table.DataSet.Tables.Contains("RelObservationObservationItem"))
         {
            rel = table.DataSet.Relations.Add("RelObservationObservationItem*ClinicCenterObservationItem.RelObservationObservationItemUid",
                   table.DataSet.Tables["RelObservationObservationItem"].Columns["RelObservationObservationItemUid"],
                   table.DataSet.Tables["ClinicCenterObservationItem"].Columns["RelObservationObservationItemUid"]);

            rel.ChildKeyConstraint.UpdateRule = Rule.None;
            rel.ChildKeyConstraint.DeleteRule = Rule.Cascade; 

         }
      }

      /// <summary>
      /// Searches the columns array linearly with ordinal, case-sensitive string equality, so
      /// "Name" returns true and "name" returns false.
      /// </summary>
      public override bool HasColumn(string propName)
      {
         foreach (string col in columns)
         {
            if (col == propName)
               return true;
         }

         return false;
      }

      /// <summary>
      /// Six of the eight columns are required. Name, LastModifiedByUid and any unknown name return
      /// false.
      /// </summary>
      public override bool IsRequired(string propName)
      {
          switch (propName)
          {
              case "ClinicCenterObservationItemUid":
                  return true;
              case "ClinicCenterUid":
                  return true;
              case "RelObservationObservationItemUid":
                  return true;
              case "Hide":
                  return true;
              case "DisplayOrder":
                  return true;
              case "LastModifiedDate":
                  return true;
              default:
                  return false;
          }
      }

      /// <summary>
      /// Returns false for every name, since the switch has only a default branch.
      /// </summary>
      public override bool IsHidden(string propName)
      {
          switch (propName)
          {
              default:
                  return false;
          }
      }

      /// <summary>
      /// Returns false for every name, in line with the empty largeProperties array.
      /// </summary>
      public override bool IsLargeProperty(string propName)
      {
          switch (propName)
          {
              default:
                  return false;
          }
      }

      /// <summary>
      /// Only Name has a size limit, of 100 characters. Every other name, including unknown ones,
      /// returns -1.
      /// </summary>
      public override int GetPropertyMaxSize(string propName)
      {
          if (propName == "Name") return 100;
          return -1;
      }

      public override int GetPropertyScale(string propName)
      {
          return -1;
      }

      /// <summary>
      /// A precision of 10 fits the ten digits of int.MaxValue, 2147483647. Every other name
      /// returns -1.
      /// </summary>
      public override int GetPropertyPrecision(string propName)
      {
          if (propName == "DisplayOrder") return 10;
          return -1;
      }

      /// <summary>
      /// Every property, LastModifiedDate included, gets DateTimeBehavior.None.
      /// </summary>
      public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
      {
          if (propName == "LastModifiedDate") return DateTimeBehavior.None;
          return DateTimeBehavior.None;
      }

      /// <summary>
      /// Gives the SQL type name for each column. Unlike GetPropertyType, an unknown name throws
      /// ApplicationException instead of falling back to the base class.
      /// </summary>
      public override string GetPropertyTypeName(string propName)
      {
          switch (propName)
          {
              case "ClinicCenterObservationItemUid":
                  return @"UNIQUEIDENTIFIER";
              case "ClinicCenterUid":
                  return @"UNIQUEIDENTIFIER";
              case "RelObservationObservationItemUid":
                  return @"UNIQUEIDENTIFIER";
              case "Name":
                  return @"VARCHAR";
              case "Hide":
                  return @"BIT";
              case "DisplayOrder":
                  return @"INTEGER";
              case "LastModifiedByUid":
                  return @"UNIQUEIDENTIFIER";
              case "LastModifiedDate":
                  return @"DATETIME";
              default:
                  throw new ApplicationException("Unable to find property " + propName);
          }
      }

      /// <summary>
      /// Unknown names fall through to the base implementation rather than throwing.
      /// </summary>
      public override Type GetPropertyType(string propName)
      {
          switch (propName)
          {
              case "ClinicCenterObservationItemUid":
                  return typeof(Guid);
              case "ClinicCenterUid":
                  return typeof(Guid);
              case "RelObservationObservationItemUid":
                  return typeof(Guid);
              case "Name":
                  return typeof(string);
              case "Hide":
                  return typeof(bool);
              case "DisplayOrder":
                  return typeof(int);
              case "LastModifiedByUid":
                  return typeof(Guid);
              case "LastModifiedDate":
                  return typeof(DateTime);
              default:
                  return base.GetPropertyType(propName);
          }
      }

      /// <summary>
      /// Builds the same RelationInfo values as GetRelationInfos, but as a new object on each call.
      /// Returns null for any property that is not a foreign key column.
      /// </summary>
      public override RelationInfo GetPropertyRelationInfo(string propName)
      {
          if (propName == "ClinicCenterUid") return new RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.ListClinicCenter), typeof(cyviRix.Prm.BusinessObject.ClinicCenterObservationItem), "ClinicCenterUid", "ClinicCenterUid");
          if (propName == "RelObservationObservationItemUid") return new RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.RelObservationObservationItem), typeof(cyviRix.Prm.BusinessObject.ClinicCenterObservationItem), "RelObservationObservationItemUid", "RelObservationObservationItemUid");
          return null;
      }

      /// <summary>
      /// Throws for every name, because no property of this entity has an XML root name.
      /// </summary>
      public override string GetXmlPropertyRootName(string propName)
      {
          throw new ApplicationException("Unable to find property " + propName);
      }

      #region Constants
      /// <summary>
      /// The key is the single Guid column, so key arrays passed for lookups hold one value.
      /// </summary>
      private static readonly string[] pkcolumns = new string[] { "ClinicCenterObservationItemUid" };
      private static readonly string[] columns = new string[] { "ClinicCenterObservationItemUid", "ClinicCenterUid", "RelObservationObservationItemUid", "Name", "Hide", "DisplayOrder", "LastModifiedByUid", "LastModifiedDate" };
      private static readonly string[] attributes = new string[] { "ClinicCenterObservationItemUid", "ClinicCenterUid", "RelObservationObservationItemUid", "Name", "Hide", "DisplayOrder", "LastModifiedByUid", "LastModifiedDate" };
      
      private static readonly string[] relations = new string[] { "ClinicCenter", "RelObservationObservationItem"};

      private static readonly string[] uniqueindexes = new string[] { "IX_ClinicCenterObservationItem" };
      private static readonly string[] largeProperties = new string[] {  };
      /// <summary>
      /// A single empty dictionary is shared by every instance through ExtendedProperties.
      /// </summary>
      private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
      #endregion

      private static readonly IDictionary<object, Type> classMaps = null;
  }
}
