/*
 * Describes to the Neo entity framework the shape of the ViewAccountResponsiblePartySendStatement
 * view: five columns keyed by AccountResponsiblePartyUid, marked as a view, with one relation to
 * AccountResponsibleParty. Static arrays hold the key, column, attribute and relation names that
 * the properties return. The per-property switch methods answer type, SQL type name and size
 * questions for those same five names. WriteBasicSchema builds the DataTable columns and primary
 * key, and WriteRelations links the view to an AccountResponsibleParty table once that table is in
 * the DataSet. A column name added or renamed must be changed in the arrays, the switches, the
 * schema and the relation strings together.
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
    public class ViewAccountResponsiblePartySendStatementMap : EntityMap
    {
        /// <summary>
        /// Puts any sequence of entity objects into a typed list for this view; a null input gives
        /// an empty list rather than null, so callers can enumerate the result without a null
        /// check.
        /// </summary>
        public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
        {
            var retVal = new EntityObjectList<ViewAccountResponsiblePartySendStatement>();
            if ( list != null )
            {
                retVal.AddRange( list );
            }
            return retVal;
        }

        public override System.Type ObjectType
        {
            get { return typeof( ViewAccountResponsiblePartySendStatement ); }
        }

        public override System.Type ObjectTypeList
        {
            get { return typeof( EntityObjectList<ViewAccountResponsiblePartySendStatement> ); }
        }

        public override string TableName
        {
            get { return "ViewAccountResponsiblePartySendStatement"; }
        }

        /// <summary>
        /// Returns the shared static array itself, so a caller that writes into it changes the key
        /// columns this map reports to every other caller.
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

        public override IDictionary<Object, Type> ClassMaps
        {
            get { return classMaps; }
        }

        /// <summary>
        /// Marked as a view with no custom insert, update or delete commands, as the flags below
        /// show.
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

        /// <summary>
        /// Null here matches classMaps being null: this map names no column or class table for
        /// choosing subclasses.
        /// </summary>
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

        /// <summary>
        /// Returns null for every index name, which is consistent with uniqueindexes being empty.
        /// </summary>
        public override string[] GetUniqueIndexColumns( string uniqueIndex )
        {
            return null;
        }

        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        /// <summary>
        /// Builds one entry keyed "AccountResponsibleParty", the only name in the relations array,
        /// joining this view's AccountResponsiblePartyUid to the same-named column on
        /// AccountResponsibleParty. It uses Rule.None for update and delete, the same rules
        /// WriteRelations puts on the DataSet constraint. A new Hashtable is built on each call.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary retVal = new Hashtable( 1 );

            retVal.Add( "AccountResponsibleParty", new RelationInfo( this.Factory, typeof( ViewAccountResponsiblePartySendStatement ), typeof( AccountResponsibleParty ), "AccountResponsiblePartyUid", "AccountResponsiblePartyUid", Rule.None, Rule.None ) );

            return retVal;
        }

        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }
        /// <summary>
        /// Adds the five columns in the same order as the columns array. The key column is set
        /// Unique and later becomes the primary key, while the other four explicitly allow DBNull,
        /// so a row with no statement flags or comments still loads.
        /// </summary>
        protected override void WriteBasicSchema( DataTable table )
        {
            DataColumn col;

            col = table.Columns.Add( "AccountResponsiblePartyUid", typeof( System.Guid ) );
            col.Unique = true;
            col = table.Columns.Add( "SendStatement", typeof( System.Boolean ) );
            col.AllowDBNull = true;
            col = table.Columns.Add( "SendStatementComment", typeof( System.String ) );
            col.AllowDBNull = true;
            col = table.Columns.Add( "SendPaperlessStatements", typeof( System.Boolean ) );
            col.AllowDBNull = true;
            col = table.Columns.Add( "SendPaperlessStatementsComment", typeof( System.String ) );
            col.AllowDBNull = true;

            // A DataTable primary key forbids null and duplicate values in
            // AccountResponsiblePartyUid, so two rows for one responsible party cannot coexist in
            // the table.
            table.PrimaryKey = new DataColumn[]{
                                                   table.Columns["AccountResponsiblePartyUid"]
                                               };
        }

        protected override void WriteRelations( DataTable table )
        {
            // The relation is added only when no relation of this name exists yet and the
            // AccountResponsibleParty table is already in the DataSet. Calling this again, or
            // before the parent table is loaded, does nothing rather than throwing. The name is
            // built from the view name, '*', the target table and the key column.
            if ( table.DataSet.Relations["ViewAccountResponsiblePartySendStatement*AccountResponsibleParty.AccountResponsiblePartyUid"] == null && table.DataSet.Tables.Contains( "AccountResponsibleParty" ) )
            {
                // The view's column is passed as the parent and AccountResponsibleParty's column
                // as the child, so the foreign-key constraint ADO.NET creates by default sits on
                // the AccountResponsibleParty table.
                var rel = table.DataSet.Relations.Add( "ViewAccountResponsiblePartySendStatement*AccountResponsibleParty.AccountResponsiblePartyUid", table.DataSet.Tables["ViewAccountResponsiblePartySendStatement"].Columns["AccountResponsiblePartyUid"], table.DataSet.Tables["AccountResponsibleParty"].Columns["AccountResponsiblePartyUid"] );
                // Setting both rules to None replaces the ADO.NET default of Cascade, so changing
                // or deleting a view row does not alter or delete the matching
                // AccountResponsibleParty rows.
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }


        /// <summary>
        /// Linear, case-sensitive ordinal scan of the five column names; a null or differently
        /// cased name returns false.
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
        /// Only the key is required; the four flag and comment properties are optional, matching
        /// their AllowDBNull setting in the schema.
        /// </summary>
        public override bool IsRequired( string propName )
        {

            if ( propName == "AccountResponsiblePartyUid" )
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Returns false for every name, including names that are not columns of this view.
        /// </summary>
        public override bool IsHidden( string propName )
        {

            return false;
        }

        public override bool IsLargeProperty( string propName )
        {

            return false;
        }

        /// <summary>
        /// The two VARCHAR comment columns report 30 and 45. Every other name, including the BIT
        /// and UNIQUEIDENTIFIER columns and unknown names, reports -1.
        /// </summary>
        public override int GetPropertyMaxSize( string propName )
        {
            switch ( propName )
            {

                case "SendStatementComment":
                    return 30;
                case "SendPaperlessStatementsComment":
                    return 45;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// No property here has a scale, so every name reports -1; the precision method below does
        /// the same.
        /// </summary>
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
        /// No date columns exist in this view, so every name gets the default DateTimeBehavior.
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
        /// Maps each column to its SQL type name. An unknown name throws ApplicationException here,
        /// whereas GetPropertyType below passes it to the base class instead.
        /// </summary>
        public override string GetPropertyTypeName( string propName )
        {
            switch ( propName )
            {

                case "AccountResponsiblePartyUid":
                    return "UNIQUEIDENTIFIER";

                case "SendStatement":
                    return "BIT";

                case "SendStatementComment":
                    return "VARCHAR";

                case "SendPaperlessStatements":
                    return "BIT";

                case "SendPaperlessStatementsComment":
                    return "VARCHAR";

                default:
                    throw new ApplicationException( "Unable to find property " + propName );
            }
        }

        /// <summary>
        /// The CLR types match those given to WriteBasicSchema, so values read from the DataTable
        /// already have the reported type.
        /// </summary>
        public override System.Type GetPropertyType( string propName )
        {
            switch ( propName )
            {

                case "AccountResponsiblePartyUid":
                    return typeof( System.Guid );

                case "SendStatement":
                    return typeof( System.Boolean );

                case "SendStatementComment":
                    return typeof( System.String );

                case "SendPaperlessStatements":
                    return typeof( System.Boolean );

                case "SendPaperlessStatementsComment":
                    return typeof( System.String );

                default:
                    return base.GetPropertyType( propName );
            }
        }

        /// <summary>
        /// Returns null for every property; the relation to AccountResponsibleParty is described
        /// only at map level through GetRelationInfos.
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
        /// Throws for every name, including the five real columns, because no property has an XML
        /// root name.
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
        /// Must name the same column that WriteBasicSchema sets as table.PrimaryKey.
        /// </summary>
        static readonly string[] pkcolumns = new string[] {
                "AccountResponsiblePartyUid" };

        /// <summary>
        /// Same order as the columns added in WriteBasicSchema; HasColumn searches this array.
        /// </summary>
        static readonly string[] columns = new string[] {
                "AccountResponsiblePartyUid",

                "SendStatement",

                "SendStatementComment",

                "SendPaperlessStatements",

                "SendPaperlessStatementsComment" };

        static readonly string[] attributes = new string[] {
                "AccountResponsiblePartyUid",

                "SendStatement",

                "SendStatementComment",

                "SendPaperlessStatements",

                "SendPaperlessStatementsComment" };

        /// <summary>
        /// The single entry must equal the key used in GetRelationInfos.
        /// </summary>
        static readonly string[] relations = new string[] {
                "AccountResponsibleParty" };

        static readonly string[] uniqueindexes = new string[] {  };
        static readonly string[] largeProperties = new string[] {  };
        /// <summary>
        /// Shared empty dictionary; classMaps below is null rather than empty.
        /// </summary>
        static readonly StringDictionary extendedProperties = new StringDictionary();

        static readonly IDictionary<object, Type> classMaps = null;
    }
}
