/*
 * Maps the ListImmzCompletion entity onto the ListImmzCompletion table. The mapping holds the
 * column, attribute and relation name lists, per-property metadata lookups, and the ADO.NET
 * DataTable schema and DataRelations the framework builds from them. The name arrays are static
 * and shared by every instance. The property lookups match names exactly and case-sensitively. For
 * unknown names they return a default (false, -1, null or DateOnly), while GetPropertyTypeName
 * throws and GetPropertyType defers to the base map. WriteRelations reads this table's key column
 * out of the DataSet, so it only works once WriteBasicSchema has added this table there.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ListImmzCompletionMap : EntityMap
    {
        /// <summary>
        /// Builds a new typed list on every call; a null input gives an empty list instead of an
        /// error.
        /// </summary>
        public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
        {
            EntityObjectList<ListImmzCompletion> entitylist = new EntityObjectList<ListImmzCompletion>();
            if ( list != null ) entitylist.AddRange( list );
            return entitylist;
        }

        public override Type ObjectType { get { return typeof( ListImmzCompletion ); } }
        public override Type ObjectTypeList { get { return typeof( EntityObjectList<ListImmzCompletion> ); } }

        /// <summary>
        /// A single Guid key column; WriteBasicSchema makes it the DataTable primary key.
        /// </summary>
        static readonly string[] pkcolumns = new string[] { "ImmzCompletionUid" };
        /// <summary>
        /// The same ten names, in the same order, as the columns added in WriteBasicSchema and the
        /// attributes below.
        /// </summary>
        static readonly string[] columns = new string[] { "ImmzCompletionUid", "ExternalID", "Code", "Name", "DisplayOrder", "Notes", "UserDefined", "Inactive", "LastModifiedByUid", "LastModifiedDate" };
        static readonly string[] attributes = new string[] { "ImmzCompletionUid", "ExternalID", "Code", "Name", "DisplayOrder", "Notes", "UserDefined", "Inactive", "LastModifiedByUid", "LastModifiedDate" };
        /// <summary>
        /// These names must match the keys GetRelationInfos adds and the names WriteRelations
        /// builds on.
        /// </summary>
        static readonly string[] relations = new string[] { "ImmunizationHistoryImmzCompletion", "TypeofVaccineDefaultImmzCompletion" };
        static readonly string[] uniqueindexes = new string[] {  };
        static readonly string[] largeProperties = new string[] {  };
        /// <summary>
        /// Static, so every map instance shares one dictionary; it starts empty.
        /// </summary>
        static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null, together with the null ClassMapColumn, means no per-row subclass mapping is
        /// declared for this table.
        /// </summary>
        static readonly IDictionary<object, Type> classMaps = null;

        public override string TableName { get { return "ListImmzCompletion"; } }
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        public override string[] Columns { get { return columns; } }
        public override string[] Attributes { get { return attributes; } }
        public override string[] Relations { get { return relations; } }
        public override string[] LargeProperties
        {
            get
            {
                return largeProperties;
            }
        }
        public override IDictionary<object, Type> ClassMaps
        {
            get
            {
                return classMaps;
            }
        }
        public override bool IsView { get { return false; } }
        public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return ""; } }
        public override string ClassMapColumn { get { return null; } }
        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        /// <summary>
        /// Returns null for any name, including a name listed in UniqueIndexes, since that list is
        /// empty.
        /// </summary>
        public override string[] GetUniqueIndexColumns( string uniqueIndex )
        {
            return null;
        }

        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

        /// <summary>
        /// Builds a new Hashtable on each call, sized for its two entries. Both relations run from
        /// ListImmzCompletion as parent to a child entity on a column named ImmzCompletionUid at
        /// both ends. Rule.None for update and delete means a change to the parent key, or deleting
        /// the parent, takes no action on the child rows.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            System.Collections.IDictionary relations = new Hashtable( 2 );

            relations.Add( "ImmunizationHistoryImmzCompletion", new RelationInfo( this.Factory, typeof( ListImmzCompletion ), typeof( ImmunizationHistory ), "ImmzCompletionUid", "ImmzCompletionUid", System.Data.Rule.None, System.Data.Rule.None ) );
            relations.Add( "TypeofVaccineDefaultImmzCompletion", new RelationInfo( this.Factory, typeof( ListImmzCompletion ), typeof( TypeofVaccineDefault ), "ImmzCompletionUid", "ImmzCompletionUid", System.Data.Rule.None, System.Data.Rule.None ) );
            return relations;
        }

        /// <summary>
        /// The key for a new row comes from NewGuidPkInitializer, matching the Guid type of the
        /// single primary-key column.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Column types here must agree with GetPropertyType. The three columns given AllowDBNull
        /// are exactly the three properties IsRequired reports as optional.
        /// </summary>
        protected override void WriteBasicSchema( DataTable table )
        {
            DataColumn col;

            col = table.Columns.Add( "ImmzCompletionUid", typeof( System.Guid ) );
            col.Unique = true;
            col = table.Columns.Add( "ExternalID", typeof( System.String ) );
            col.AllowDBNull = true;
            col = table.Columns.Add( "Code", typeof( System.String ) );
            col = table.Columns.Add( "Name", typeof( System.String ) );
            col = table.Columns.Add( "DisplayOrder", typeof( System.Int16 ) );
            col = table.Columns.Add( "Notes", typeof( System.String ) );
            col.AllowDBNull = true;
            col = table.Columns.Add( "UserDefined", typeof( System.Int16 ) );
            col = table.Columns.Add( "Inactive", typeof( System.Boolean ) );
            col = table.Columns.Add( "LastModifiedByUid", typeof( System.Guid ) );
            col.AllowDBNull = true;
            col = table.Columns.Add( "LastModifiedDate", typeof( System.DateTime ) );
            // Setting PrimaryKey also makes ADO.NET add a unique constraint and disallow nulls on
            // the key column.
            table.PrimaryKey = new DataColumn[] { table.Columns["ImmzCompletionUid"] };
        }
        protected override void WriteRelations( DataTable table )
        {
            DataRelation dr;
            // Checks by relation name first, because adding a second relation with an existing
            // name throws; this makes repeated calls harmless.
            if( table.DataSet.Relations[ "ListImmzCompletion*ImmunizationHistory.ImmzCompletionUid" ] == null )
            {
                // If the child table is not yet in the DataSet, the relation is skipped without
                // error.
                if( table.DataSet.Tables.Contains( "ImmunizationHistory" ) )
                {
                    // Adding the relation also creates a foreign-key constraint on the child
                    // table, and that constraint cascades by default. The two lines after it
                    // override both rules with None, matching the RelationInfo in
                    // GetRelationInfos.
                    dr = table.DataSet.Relations.Add( "ListImmzCompletion*ImmunizationHistory.ImmzCompletionUid", table.DataSet.Tables["ListImmzCompletion"].Columns["ImmzCompletionUid"], table.DataSet.Tables["ImmunizationHistory"].Columns["ImmzCompletionUid"] );
                    dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                    dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
                }
            }
            if( table.DataSet.Relations[ "ListImmzCompletion*TypeofVaccineDefault.ImmzCompletionUid" ] == null )
            {
                if( table.DataSet.Tables.Contains( "TypeofVaccineDefault" ) )
                {
                    dr = table.DataSet.Relations.Add( "ListImmzCompletion*TypeofVaccineDefault.ImmzCompletionUid", table.DataSet.Tables["ListImmzCompletion"].Columns["ImmzCompletionUid"], table.DataSet.Tables["TypeofVaccineDefault"].Columns["ImmzCompletionUid"] );
                    dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                    dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
                }
            }
        }

        /// <summary>
        /// A linear scan with exact, case-sensitive matching over the ten column names; for example
        /// "code" returns false while "Code" returns true.
        /// </summary>
        public override bool HasColumn( string propName )
        {
            foreach ( string column in columns )
            {
                if ( column == propName )
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Seven of the ten columns are required, and any unknown name falls through to false. For
        /// example, "Name" returns true, "Notes" returns false and "Foo" returns false.
        /// </summary>
        public override bool IsRequired( string propName )
        {
            switch ( propName )
            {
                case "ImmzCompletionUid" : // PK
                    return true;
                case "ExternalID":
                    return false;

                case "Code" :
                    return true;
                case "Name" :
                    return true;
                case "DisplayOrder" :
                    return true;
                case "Notes":
                    return false;

                case "UserDefined" :
                    return true;
                case "Inactive" :
                    return true;
                case "LastModifiedByUid":
                    return false;

                case "LastModifiedDate" :
                    return true;
            }
            return false;
        }

        /// <summary>
        /// No property is hidden; every name, known or not, returns false.
        /// </summary>
        public override bool IsHidden( string propName )
        {
            switch ( propName )
            {
                default:
                    return false;
            }
        }

        /// <summary>
        /// Always false, consistent with the empty largeProperties list.
        /// </summary>
        public override bool IsLargeProperty( string propName )
        {
            switch ( propName )
            {
                default:
                    return false;
            }
        }

        /// <summary>
        /// Only the three VARCHAR properties have a limit: 25, 50 and 255. Every other name,
        /// including the TEXT property Notes, returns -1.
        /// </summary>
        public override int GetPropertyMaxSize( string propName )
        {
            switch( propName )
            {
                case "ExternalID":
                    return 25;
                case "Code":
                    return 50;
                case "Name":
                    return 255;
                default:
                    return -1;
            }
        }

        public override int GetPropertyScale( string propName )
        {
            switch( propName )
            {
                default:
                    return -1;
            }
        }

        /// <summary>
        /// The precision is the digit count of each integer type's largest value: SMALLINT goes up
        /// to 32767, which is 5 digits, and TINYINT up to 255, which is 3. Everything else returns
        /// -1.
        /// </summary>
        public override int GetPropertyPrecision( string propName )
        {
            switch( propName )
            {
                case "DisplayOrder":
                    return 5;
                case "UserDefined":
                    return 3;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Only LastModifiedDate is treated as UTC. Any other name, including properties that are
        /// not dates, gets DateOnly.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
        {
            switch( propName )
            {
                case "LastModifiedDate":
                    return DateTimeBehavior.Utc;
                default:
                    return DateTimeBehavior.DateOnly;
            }
        }

        /// <summary>
        /// These are the database column type names. Unlike the other lookups, an unknown name
        /// throws ApplicationException here instead of returning a default.
        /// </summary>
        public override string GetPropertyTypeName( string propName )
        {
            switch( propName )
            {
                case "ImmzCompletionUid":
                    return "UNIQUEIDENTIFIER";
                case "ExternalID":
                    return "VARCHAR";
                case "Code":
                    return "VARCHAR";
                case "Name":
                    return "VARCHAR";
                case "DisplayOrder":
                    return "SMALLINT";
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
            }
            throw new ApplicationException( "Unable to find property " + propName );
        }

        /// <summary>
        /// Matches the DataColumn types in WriteBasicSchema; the TINYINT column UserDefined maps to
        /// Int16, which holds its 0–255 range. Unknown names go to the base map.
        /// </summary>
        public override Type GetPropertyType( string propName )
        {
            switch ( propName )
            {
                case "ImmzCompletionUid":
                    return typeof( System.Guid );
                case "ExternalID":
                    return typeof( System.String );
                case "Code":
                    return typeof( System.String );
                case "Name":
                    return typeof( System.String );
                case "DisplayOrder":
                    return typeof( System.Int16 );
                case "Notes":
                    return typeof( System.String );
                case "UserDefined":
                    return typeof( System.Int16 );
                case "Inactive":
                    return typeof( System.Boolean );
                case "LastModifiedByUid":
                    return typeof( System.Guid );
                case "LastModifiedDate":
                    return typeof( System.DateTime );
                default:
                    return base.GetPropertyType( propName );
            }
        }

        /// <summary>
        /// Returns null for every name, because no single property of this entity maps to a
        /// relation.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo( string propName )
        {
            switch ( propName )
            {
                default:
                    return null;
            }
        }

        /// <summary>
        /// Throws for every property name.
        /// </summary>
        public override string GetXmlPropertyRootName( string propName )
        {
            throw new ApplicationException( "Unable to find property " + propName );
        }
    }
}
