/*
 * Describes to the Neo entity framework the ViewAccountSuperbillServiceDateRange view: an
 * AccountUid key and two nullable date columns, marked as a view, with no relations. Static arrays
 * supply the key, column and attribute names, and the switch methods give SQL and CLR types for
 * the same three names. WriteBasicSchema builds the DataTable columns and primary key. The date
 * columns are stored as DateTime in the DataTable but reported as NeoDate by GetPropertyType,
 * which matches the NeoDate getters on the entity class.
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
    public class ViewAccountSuperbillServiceDateRangeMap : EntityMap
    {
        /// <summary>
        /// A null input gives an empty typed list rather than null.
        /// </summary>
        public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
        {
            var retVal = new EntityObjectList<ViewAccountSuperbillServiceDateRange>();
            if ( list != null )
                retVal.AddRange( list );

            return retVal;
        }

        public override System.Type ObjectType
        {
            get { return typeof( ViewAccountSuperbillServiceDateRange ); }
        }

        public override System.Type ObjectTypeList
        {
            get { return typeof( EntityObjectList<ViewAccountSuperbillServiceDateRange> ); }
        }

        public override string TableName
        {
            get { return "ViewAccountSuperbillServiceDateRange"; }
        }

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

        public override IDictionary<Object, Type> ClassMaps
        {
            get { return classMaps; }
        }

        /// <summary>
        /// Marked as a view; the custom command flags below are all false.
        /// </summary>
        public override bool IsView
        {
            get
            {
                return true;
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
            get { return uniqueindexes; }
        }

        public override string[] GetUniqueIndexColumns( string uniqueIndex )
        {
            return null;
        }

        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        /// <summary>
        /// Returns an empty table on each call, consistent with the empty relations array; this map
        /// does not override WriteRelations.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary retVal = new Hashtable( 0 );


            return retVal;
        }

        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }
        /// <summary>
        /// The key column is Unique and becomes the primary key; both dates explicitly allow
        /// DBNull, so an account with no service dates still has a row.
        /// </summary>
        protected override void WriteBasicSchema( DataTable table )
        {
            DataColumn col;

            col = table.Columns.Add( "AccountUid", typeof( System.Guid ) );
            col.Unique = true;
            col = table.Columns.Add( "MinSuperbillServiceDateStart", typeof( System.DateTime ) );
            col.AllowDBNull = true;
            col = table.Columns.Add( "MaxSuperbillServiceDateEnd", typeof( System.DateTime ) );
            col.AllowDBNull = true;

            // The DataTable primary key rejects null or duplicate AccountUid values, so each
            // account appears at most once.
            table.PrimaryKey = new DataColumn[]{
                                                   table.Columns["AccountUid"]
                                               };
        }


        /// <summary>
        /// Case-sensitive ordinal scan of the three column names; null returns false.
        /// </summary>
        public override bool HasColumn( string propName )
        {
            foreach ( var col in columns )
            {
                if ( col == propName )
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Only AccountUid is required, matching the two dates allowing DBNull.
        /// </summary>
        public override bool IsRequired( string propName )
        {

            if ( propName == "AccountUid" )
            {
                return true;
            }
            else
                return false;
        }

        public override bool IsHidden( string propName )
        {

            return false;
        }

        public override bool IsLargeProperty( string propName )
        {

            return false;
        }

        /// <summary>
        /// Every name reports -1, since this view has no string columns.
        /// </summary>
        public override int GetPropertyMaxSize( string propName )
        {
            switch ( propName )
            {

                default:
                    return -1;
            }
        }

        public override int GetPropertyScale( string propName )
        {
            switch ( propName )
            {
                default:
                    return -1;
            }
        }

        public override int GetPropertyPrecision( string propName )
        {
            switch ( propName )
            {
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Both date columns, like any other name, get the default DateTimeBehavior.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
        {
            switch ( propName )
            {

                default:
                    return default( DateTimeBehavior );
            }
        }

        /// <summary>
        /// The date columns report DATE; an unknown name throws ApplicationException instead of
        /// falling back to the base class.
        /// </summary>
        public override string GetPropertyTypeName( string propName )
        {
            switch ( propName )
            {

                case "AccountUid":
                    return "UNIQUEIDENTIFIER";

                case "MinSuperbillServiceDateStart":
                    return "DATE";

                case "MaxSuperbillServiceDateEnd":
                    return "DATE";

                default:
                    throw new ApplicationException( "Unable to find property " + propName );
            }
        }

        /// <summary>
        /// Dates report NeoDate even though WriteBasicSchema stores them as System.DateTime.
        /// Unknown names are passed to the base class.
        /// </summary>
        public override System.Type GetPropertyType( string propName )
        {
            switch ( propName )
            {

                case "AccountUid":
                    return typeof( System.Guid );

                case "MinSuperbillServiceDateStart":
                    return typeof( Neo.Core.NeoDate );

                case "MaxSuperbillServiceDateEnd":
                    return typeof( Neo.Core.NeoDate );

                default:
                    return base.GetPropertyType( propName );
            }
        }

        /// <summary>
        /// Returns null for every name; the view has no relations.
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
        /// Throws for every name, including the three real columns.
        /// </summary>
        public override string GetXmlPropertyRootName( string propName )
        {
            switch ( propName )
            {

                default:
                    throw new ApplicationException( "Unable to find property " + propName );
            }
        }

        /// <summary>
        /// Must name the same column set as table.PrimaryKey in WriteBasicSchema.
        /// </summary>
        static readonly string[] pkcolumns = new string[] {
                "AccountUid" };

        /// <summary>
        /// Same order as the columns added in WriteBasicSchema.
        /// </summary>
        static readonly string[] columns = new string[] {
                "AccountUid",

                "MinSuperbillServiceDateStart",

                "MaxSuperbillServiceDateEnd" };

        static readonly string[] attributes = new string[] {
                "AccountUid",

                "MinSuperbillServiceDateStart",

                "MaxSuperbillServiceDateEnd" };

        /// <summary>
        /// Empty, matching the empty table from GetRelationInfos.
        /// </summary>
        static readonly string[] relations = new string[] {

            };

        static readonly string[] uniqueindexes = new string[] {  };
        static readonly string[] largeProperties = new string[] {  };
        static readonly StringDictionary extendedProperties = new StringDictionary();

        /// <summary>
        /// Null rather than an empty dictionary, matching ClassMapColumn returning null.
        /// </summary>
        static readonly IDictionary<object, Type> classMaps = null;
    }
}
