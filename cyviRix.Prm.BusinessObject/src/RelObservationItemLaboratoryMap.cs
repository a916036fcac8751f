/*
 * Describes how RelObservationItemLaboratory entities map onto a table of the same name: its
 * column lists, its key, each column's type, size and precision, and its two foreign-key links to
 * ListLaboratory and ListObservationItem. The static arrays at the end back the property getters,
 * and HasColumn scans the same columns array, while the per-property switch statements list the
 * names again by hand. Keeping these in step means editing the arrays and the switches together.
 * WriteBasicSchema builds the DataTable columns and primary key, and WriteRelations then links the
 * table to its parent tables only when those are already in the DataSet. GetRelationInfos and
 * GetPropertyRelationInfo describe the same two links, the first keyed by relation name and the
 * second by foreign-key column.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Neo;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
   /// <summary>
   /// Holds no instance state: every answer comes from constants or from the shared static arrays
   /// below, so any instance gives the same answers.
   /// </summary>
   [ExcludeFromCodeCoverage]
   public class RelObservationItemLaboratoryMap : EntityMap
   {
      /// <summary>
      /// Wraps the given entities in a typed list. A null input yields an empty list rather than
      /// null, so callers can iterate the result without a null check.
      /// </summary>
      public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
      {
         EntityObjectList<RelObservationItemLaboratory> aList = new EntityObjectList<RelObservationItemLaboratory>();

         if ( list != null )
            aList.AddRange( list );

         return aList;
      }
      public override Type ObjectType
      {
         get { return typeof ( RelObservationItemLaboratory ); }
      }
      public override Type ObjectTypeList
      {
         get { return typeof ( EntityObjectList<RelObservationItemLaboratory> ); }
      }
      public override string TableName
      {
         get { return @"RelObservationItemLaboratory"; }
      }
      /// <summary>
      /// A single-column key, which must name the same column that WriteBasicSchema sets as the
      /// DataTable primary key.
      /// </summary>
      public override string[] PrimaryKeyColumns
      {
         get { return pkcolumns; }
      }
      public override string[] Columns
      {
         get { return columns; }
      }
      public override string[] Attributes
      {
         get { return attributes; }
      }
      public override string[] Relations
      {
         get { return relations; }
      }
      public override string[] LargeProperties
      {
         get { return largeProperties; }
      }
      /// <summary>
      /// Returns null, as does ClassMapColumn, so this map describes no subclass mapping for the
      /// table.
      /// </summary>
      public override IDictionary<object, Type> ClassMaps
      {
         get { return classMaps; }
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
         get { return "" ; }
      }
      public override string ClassMapColumn
      {
         get
         {
            return null;
         }
      }
      /// <summary>
      /// No unique indexes are declared, and GetUniqueIndexColumns below returns null for any index
      /// name, so callers get a null array rather than an empty one.
      /// </summary>
      public override string[] UniqueIndexes
      {
         get { return uniqueindexes; }
      }
      public override string[] GetUniqueIndexColumns( string uniqueIndex )
      {
         return null;

      }
      public override System.Collections.Specialized.StringDictionary ExtendedProperties
      {
         get { return extendedProperties; }
      }
         /// <summary>
         /// Keys here are relation names and match the relations array. Both links use a column of
         /// the same name on each side, for example ListLaboratory.LaboratoryUid to
         /// RelObservationItemLaboratory.LaboratoryUid. The Hashtable is sized for exactly these
         /// two entries.
         /// </summary>
         protected override IDictionary GetRelationInfos()
         {
            IDictionary relationInfos = new Hashtable( 2 ); 
            relationInfos.Add( "Laboratory", new RelationInfo( Factory, typeof( ListLaboratory ), typeof( RelObservationItemLaboratory ), "LaboratoryUid", "LaboratoryUid" ) );
            relationInfos.Add( "ObservationItem", new RelationInfo( Factory, typeof( ListObservationItem ), typeof( RelObservationItemLaboratory ), "ObservationItemUid", "ObservationItemUid" ) );
            return relationInfos;
         }

         /// <summary>
         /// New rows get a freshly generated Guid key on the client rather than a value assigned by
         /// the database.
         /// </summary>
         public override IPkInitializer GetPkInitializer()
         {
             return new NewGuidPkInitializer();
         }

      /// <summary>
      /// Columns are added in the same order as the columns array. Only the key column is marked
      /// Unique, and the foreign keys and the Min/Max pairs accept DBNull, so a row may fill only
      /// the range pair that fits its item's value type.
      /// </summary>
      protected override void WriteBasicSchema( DataTable table )
      {
         DataColumn col;
                  col = table.Columns.Add( "RelObservationItemLaboratoryUid", typeof( System.Guid ) );
         col.Unique = true;
                  col = table.Columns.Add( "ObservationItemUid", typeof( System.Guid ) );
         col.AllowDBNull = true;
                  col = table.Columns.Add( "LaboratoryUid", typeof( System.Guid ) );
         col.AllowDBNull = true;
                  // No length limit is set on the DataColumn itself. GetPropertyMaxSize reports
                  // the limits instead: 25 for this column and 100 each for StringMin and
                  // StringMax.
                  col = table.Columns.Add( "ExternalID", typeof( System.String ) );
         col.AllowDBNull = true;
                  col = table.Columns.Add( "IntegerMin", typeof( System.Int32 ) );
         col.AllowDBNull = true;
                  col = table.Columns.Add( "IntegerMax", typeof( System.Int32 ) );
         col.AllowDBNull = true;
                  col = table.Columns.Add( "FloatMin", typeof( System.Double ) );
         col.AllowDBNull = true;
                  col = table.Columns.Add( "FloatMax", typeof( System.Double ) );
         col.AllowDBNull = true;
                  col = table.Columns.Add( "DateTimeMin", typeof( System.DateTime ) );
         col.AllowDBNull = true;
                  col = table.Columns.Add( "DateTimeMax", typeof( System.DateTime ) );
         col.AllowDBNull = true;
                  col = table.Columns.Add( "StringMin", typeof( System.String ) );
         col.AllowDBNull = true;
                  col = table.Columns.Add( "StringMax", typeof( System.String ) );
         col.AllowDBNull = true;
                  col = table.Columns.Add( "LastModifiedDate", typeof( System.DateTime ) );
         col = table.Columns.Add( "LastModifiedByUid", typeof( System.Guid ) );
         col.AllowDBNull = true;
                  // Set last, once the key column exists. Assigning PrimaryKey also makes the
                  // DataTable treat that column as unique and non-null.
                  table.PrimaryKey = new DataColumn[] { table.Columns[ "RelObservationItemLaboratoryUid"] };
      }
      protected override void WriteRelations( DataTable table )
      {
         DataRelation relation;
                  // The relation name encodes the parent table, the child table and the column.
                  // Looking the name up first means a second call on the same DataSet adds
                  // nothing. The Contains check skips the link when ListLaboratory has not been
                  // loaded into the DataSet, which would otherwise fail on the column lookup.
                  if ( table.DataSet.Relations[ "ListLaboratory*RelObservationItemLaboratory.LaboratoryUid" ] == null &&
             table.DataSet.Tables.Contains( "ListLaboratory") )
         {
            relation = table.DataSet.Relations.Add( "ListLaboratory*RelObservationItemLaboratory.LaboratoryUid",
               table.DataSet.Tables[ "ListLaboratory"].Columns[ "LaboratoryUid" ],
               table.DataSet.Tables[ "RelObservationItemLaboratory"].Columns[ "LaboratoryUid" ] );
            // With DeleteRule Cascade, deleting a ListLaboratory row in the DataSet also deletes
            // its link rows. With UpdateRule None, changing the parent key does not change the
            // child column.
            relation.ChildKeyConstraint.UpdateRule = Rule.None;
            relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
         }
                           // Same pattern for the observation item link. The two checks are
                           // independent, so either relation can exist in the DataSet without the
                           // other.
                           if ( table.DataSet.Relations[ "ListObservationItem*RelObservationItemLaboratory.ObservationItemUid" ] == null &&
             table.DataSet.Tables.Contains( "ListObservationItem") )
         {
            relation = table.DataSet.Relations.Add( "ListObservationItem*RelObservationItemLaboratory.ObservationItemUid",
               table.DataSet.Tables[ "ListObservationItem"].Columns[ "ObservationItemUid" ],
               table.DataSet.Tables[ "RelObservationItemLaboratory"].Columns[ "ObservationItemUid" ] );
            relation.ChildKeyConstraint.UpdateRule = Rule.None;
            relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
         }
                  }

      /// <summary>
      /// A linear scan over the 14 column names using exact, case-sensitive comparison; for
      /// example, "externalid" returns false.
      /// </summary>
      public override bool HasColumn( string propName )
      {
         foreach ( string s in columns )
            if ( s == propName ) return true;

         return false;
      }
      /// <summary>
      /// Only the key and LastModifiedDate are reported as required. Any other name, including an
      /// unknown one, returns false rather than throwing.
      /// </summary>
      public override bool IsRequired( string propName )
      {
         switch ( propName )
         {
            case "RelObservationItemLaboratoryUid" : return true;
            case "LastModifiedDate" : return true;
            default : return false;
         }
      }
      public override bool IsHidden( string propName )
      {
         switch ( propName )
         {
            default : return false;
         }
      }
      public override bool IsLargeProperty( string propName )
      {
         switch ( propName )
         {
            default : return false;
         }
      }
      /// <summary>
      /// A return of -1 means no size is reported. Only the three VARCHAR columns from
      /// GetPropertyTypeName have sizes.
      /// </summary>
      public override int GetPropertyMaxSize( string propName )
      {
         switch ( propName )
         {
            case "ExternalID" : return 25;
            case "StringMin" : return 100;
            case "StringMax" : return 100;
            default : return -1 ;
         }
      }
      public override int GetPropertyScale( string propName )
      {
         switch ( propName )
         {
            default : return -1 ;
         }
      }
      /// <summary>
      /// A precision of 10 is reported only for the two INTEGER columns. The FLOAT columns get -1,
      /// like every other name.
      /// </summary>
      public override int GetPropertyPrecision( string propName )
      {
         switch ( propName )
         {
            case "IntegerMin" : return 10;
            case "IntegerMax" : return 10;
            default : return -1 ;
         }
      }
      /// <summary>
      /// Every branch, including the one for unknown names, returns DateTimeBehavior.None, so the
      /// three date columns get the same answer as any other name.
      /// </summary>
      public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
      {
         if (propName == "DateTimeMin")
             return DateTimeBehavior.None;
         else if (propName == "DateTimeMax")
             return DateTimeBehavior.None;
         else if (propName == "LastModifiedDate")
             return DateTimeBehavior.None;
         else
             return DateTimeBehavior.None;
      }
         /// <summary>
         /// Returns the database type name for each column. An unknown name throws
         /// ApplicationException, whereas GetPropertyType passes unknown names to the base class.
         /// </summary>
         public override string GetPropertyTypeName( string propName )
         {

            switch ( propName )
            {
               case "RelObservationItemLaboratoryUid" : return "UNIQUEIDENTIFIER";
               case "ObservationItemUid" : return "UNIQUEIDENTIFIER";
               case "LaboratoryUid" : return "UNIQUEIDENTIFIER";
               case "ExternalID" : return "VARCHAR";
               case "IntegerMin" : return "INTEGER";
               case "IntegerMax" : return "INTEGER";
               case "FloatMin" : return "FLOAT";
               case "FloatMax" : return "FLOAT";
               case "DateTimeMin" : return "DATETIME";
               case "DateTimeMax" : return "DATETIME";
               case "StringMin" : return "VARCHAR";
               case "StringMax" : return "VARCHAR";
               case "LastModifiedDate" : return "DATETIME";
               case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
               default : throw new System.ApplicationException ( "Unable to find property " + propName );
            }
         }
      public override Type GetPropertyType( string propName )
      {
         switch ( propName )
         {
            case "RelObservationItemLaboratoryUid" : return typeof( System.Guid );
            case "ObservationItemUid" : return typeof( System.Guid );
            case "LaboratoryUid" : return typeof( System.Guid );
            case "ExternalID" : return typeof( System.String );
            case "IntegerMin" : return typeof( System.Int32 );
            case "IntegerMax" : return typeof( System.Int32 );
            case "FloatMin" : return typeof( System.Double );
            case "FloatMax" : return typeof( System.Double );
            case "DateTimeMin" : return typeof( System.DateTime );
            case "DateTimeMax" : return typeof( System.DateTime );
            case "StringMin" : return typeof( System.String );
            case "StringMax" : return typeof( System.String );
            case "LastModifiedDate" : return typeof( System.DateTime );
            case "LastModifiedByUid" : return typeof( System.Guid );
            default : return base.GetPropertyType( propName );
         }
      }
      /// <summary>
      /// Builds a new RelationInfo on each call, with the same arguments as the matching entry in
      /// GetRelationInfos. Columns that are not foreign keys return null.
      /// </summary>
      public override RelationInfo GetPropertyRelationInfo( string propName )
      {
         switch ( propName )
         {
            case "LaboratoryUid" : return new RelationInfo(Factory, typeof( ListLaboratory ), typeof( RelObservationItemLaboratory ), "LaboratoryUid", "LaboratoryUid" );
            case "ObservationItemUid" : return new RelationInfo(Factory, typeof( ListObservationItem ), typeof( RelObservationItemLaboratory ), "ObservationItemUid", "ObservationItemUid" );
            default : return null ;
         }
      }

      /// <summary>
      /// Throws ApplicationException for every name, because the switch has only the default
      /// branch.
      /// </summary>
      public override string GetXmlPropertyRootName( string propName )
      {
         switch ( propName )
         {
            default : throw new System.ApplicationException ( "Unable to find property " + propName );
         }
      }



      /// <summary>
      /// The getters return these arrays themselves, not copies, so anything written into one is
      /// seen by every instance of the map.
      /// </summary>
      private static readonly string[] pkcolumns = 
      {
        "RelObservationItemLaboratoryUid",
      };
      private static readonly string[] columns = 
      {
        "RelObservationItemLaboratoryUid",
        "ObservationItemUid",
        "LaboratoryUid",
        "ExternalID",
        "IntegerMin",
        "IntegerMax",
        "FloatMin",
        "FloatMax",
        "DateTimeMin",
        "DateTimeMax",
        "StringMin",
        "StringMax",
        "LastModifiedDate",
        "LastModifiedByUid",
      };
      /// <summary>
      /// The same names in the same order as columns: every column is also an attribute here.
      /// </summary>
      private static readonly string[] attributes = 
      {
        "RelObservationItemLaboratoryUid",
        "ObservationItemUid",
        "LaboratoryUid",
        "ExternalID",
        "IntegerMin",
        "IntegerMax",
        "FloatMin",
        "FloatMax",
        "DateTimeMin",
        "DateTimeMax",
        "StringMin",
        "StringMax",
        "LastModifiedDate",
        "LastModifiedByUid",
      };
      /// <summary>
      /// Relation names, matching the keys added in GetRelationInfos.
      /// </summary>
      private static readonly string[] relations = 
      {
        "Laboratory",
        "ObservationItem",
      };
      private static readonly string[] uniqueindexes = 
      {
      };
      private static readonly string[] largeProperties = 
      {
      };
      /// <summary>
      /// Starts empty, and nothing in this map adds entries to it.
      /// </summary>
      private static readonly System.Collections.Specialized.StringDictionary extendedProperties = 
      new System.Collections.Specialized.StringDictionary();
      private static readonly IDictionary<object, Type> classMaps = 
      null;
   }
}
