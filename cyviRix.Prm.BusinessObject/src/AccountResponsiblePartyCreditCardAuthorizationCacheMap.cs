/*
 * Describes the AccountResponsiblePartyCreditCardAuthorizationCache table to the Neo entity
 * framework. Static arrays give the key, the columns, the attributes and the relation names, and
 * every instance shares them. WriteBasicSchema builds the typed DataTable columns and the primary
 * key. WriteRelations then links that table to the AccountResponsibleParty table when both are in
 * the same DataSet. Per-property questions such as required, type, SQL type name, precision and
 * relation are answered by switch statements keyed on the property name. These switches, the
 * arrays and GetRelationInfos all spell the same names by hand, so a renamed column has to change
 * in each place.
 */
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Maps the AccountResponsiblePartyCreditCardAuthorizationCache table to its entity type:
    /// columns, key, relation, column types and per-property metadata.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class AccountResponsiblePartyCreditCardAuthorizationCacheMap : EntityMap
    {
        /// <summary>
        /// Builds a new typed list on every call and copies the given entities into it in their
        /// original order.
        /// </summary>
        public override IEntityObjectList CreateEntityList( System.Collections.Generic.IEnumerable<IEntityObject> list )
        {
            EntityObjectList<AccountResponsiblePartyCreditCardAuthorizationCache> newList = new EntityObjectList<AccountResponsiblePartyCreditCardAuthorizationCache>();
            // A null source yields an empty list rather than an exception.
            if ( list != null ) newList.AddRange( list );

            return newList;
        }

        public override Type ObjectType
        {
            get
            {
                return typeof( AccountResponsiblePartyCreditCardAuthorizationCache );
            }
        }

        /// <summary>
        /// Names the same list type that CreateEntityList builds, so the reported type and the
        /// actual instances agree.
        /// </summary>
        public override Type ObjectTypeList
        {
            get
            {
                return typeof( EntityObjectList<AccountResponsiblePartyCreditCardAuthorizationCache> );
            }
        }

        /// <summary>
        /// WriteRelations repeats this table name as a literal, both in the relation name and in
        /// its Tables lookup, so renaming the table means changing those strings too.
        /// </summary>
        public override string TableName
        {
            get
            {
                return "AccountResponsiblePartyCreditCardAuthorizationCache";
            }
        }

        /// <summary>
        /// The key is a single Guid column, filled by the NewGuidPkInitializer returned below.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "AccountResponsiblePartyCreditCardAuthorizationCacheUid" };

        /// <summary>
        /// Returns the same static array instance on every call and for every map instance.
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get
            {
                return pkcolumns;
            }
        }

        /// <summary>
        /// Columns and attributes must list the same names in the same order; HasColumn only
        /// searches this array.
        /// </summary>
        private static readonly string[] columns = new string[] { "AccountResponsiblePartyCreditCardAuthorizationCacheUid", "AccountResponsiblePartyUid", "MerchantId", "LastRefreshDate", "TotalAuthorizationAmount", "ConsentDetails", "LastModifiedDate", "LastModifiedByUid" };

        public override string[] Columns
        {
            get
            {
                return columns;
            }
        }

        /// <summary>
        /// Each attribute name matches its column name, so a property name can be passed directly
        /// to HasColumn and to the per-property switches.
        /// </summary>
        private static readonly string[] attributes = new string[] { "AccountResponsiblePartyCreditCardAuthorizationCacheUid", "AccountResponsiblePartyUid", "MerchantId", "LastRefreshDate", "TotalAuthorizationAmount", "ConsentDetails", "LastModifiedDate", "LastModifiedByUid" };

        public override string[] Attributes
        {
            get
            {
                return attributes;
            }
        }

        /// <summary>
        /// This name has to match the key added in GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = new string[] { "AccountResponsibleParty" };

        public override string[] Relations
        {
            get
            {
                return relations;
            }
        }
        
        /// <summary>
        /// With no unique indexes declared, GetUniqueIndexColumns returns null for any name.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] {  };

        public override string[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }

        public override string[] GetUniqueIndexColumns( string uniqueIndex )
        {
            return null;
        }

        private static readonly string[] largeProperties = new string[] {  };

        public override string[] LargeProperties
        {
            get
            {
                return largeProperties;
            }
        }

        /// <summary>
        /// One empty dictionary is shared by all instances, and no code here adds entries to it.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();

        public override StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
            }
        }
        
        /// <summary>
        /// Registers the parent relation under the name that Relations lists, joined on
        /// AccountResponsiblePartyUid on both sides.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary lExtendedInfos = new Hashtable( 1 );
            // Both the parent and the child join column are named AccountResponsiblePartyUid, so
            // the order of the two column arguments makes no difference for this relation.
            lExtendedInfos.Add( "AccountResponsibleParty", new RelationInfo( Factory, typeof( AccountResponsibleParty ), typeof( AccountResponsiblePartyCreditCardAuthorizationCache ), "AccountResponsiblePartyUid", "AccountResponsiblePartyUid" ) );
            
            return lExtendedInfos;
        }

        /// <summary>
        /// With both this and ClassMapColumn null, no column is declared for choosing a subtype,
        /// and every row maps to AccountResponsiblePartyCreditCardAuthorizationCache.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        public override IDictionary<object, Type> ClassMaps
        {
            get
            {
                return classMaps;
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

        /// <summary>
        /// Together with CustomInsertCommand and CustomDeleteCommand, this reports that the map
        /// declares no custom insert, update or delete command.
        /// </summary>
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

        /// <summary>
        /// Returns a new initializer on every call, and it supplies the value of the single key
        /// column in pkcolumns.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        protected override void WriteBasicSchema( DataTable table )
        {
            // Column types here are the in-memory DataTable types; LastRefreshDate is a DateTime
            // in the table but surfaces as NeoDate through GetPropertyType.
            DataColumn aColumn;
            aColumn = table.Columns.Add( "AccountResponsiblePartyCreditCardAuthorizationCacheUid", typeof( Guid ) );
            // Setting table.PrimaryKey at the end of this method also makes the column unique and
            // non-null, so this flag only makes the column unique earlier, as soon as it is added.
            aColumn.Unique = true;
            aColumn = table.Columns.Add( "AccountResponsiblePartyUid", typeof( Guid ) );
            // Int16 covers -32768 to 32767. That matches the SMALLINT in GetPropertyTypeName and
            // the precision of 5 in GetPropertyPrecision, because 32767 has five digits.
            aColumn = table.Columns.Add( "MerchantId", typeof( System.Int16 ) );
            aColumn = table.Columns.Add( "LastRefreshDate", typeof( System.DateTime ) );
            // Decimal pairs with the MONEY type name and the precision of 19 reported for this
            // property.
            aColumn = table.Columns.Add( "TotalAuthorizationAmount", typeof( System.Decimal ) );
            aColumn = table.Columns.Add( "ConsentDetails", typeof( String ) );
            // ConsentDetails and LastModifiedByUid are the only nullable columns, matching the
            // names absent from IsRequired.
            aColumn.AllowDBNull = true;
            aColumn = table.Columns.Add( "LastModifiedDate", typeof( System.DateTime ) );
            aColumn = table.Columns.Add( "LastModifiedByUid", typeof( Guid ) );
            // Each AllowDBNull line acts on aColumn, which always holds the column added just
            // before it. Moving one of these lines changes which column it affects.
            aColumn.AllowDBNull = true;
            // This has to come after the columns are added, because the indexer looks the key
            // column up by name.
            table.PrimaryKey = new DataColumn[] { table.Columns[ "AccountResponsiblePartyCreditCardAuthorizationCacheUid" ] };
        }

        protected override void WriteRelations( DataTable table )
        {
            // The relation is added only once per DataSet, and only when the parent table is
            // already loaded; otherwise the child table stands alone with no constraint.
            if ( table.DataSet.Relations[ "AccountResponsibleParty*AccountResponsiblePartyCreditCardAuthorizationCache.AccountResponsiblePartyUid" ] == null 
                && table.DataSet.Tables.Contains( "AccountResponsibleParty" ) )
            {                
                // The parent column is passed first and the child column second. The relation name
                // has to equal the string tested in the condition above, because adding a second
                // relation with the same name to one DataSet throws.
                DataRelation dataRelation = table.DataSet.Relations.Add( "AccountResponsibleParty*AccountResponsiblePartyCreditCardAuthorizationCache.AccountResponsiblePartyUid", table.DataSet.Tables[ "AccountResponsibleParty" ].Columns[ "AccountResponsiblePartyUid" ], table.DataSet.Tables[ "AccountResponsiblePartyCreditCardAuthorizationCache" ].Columns[ "AccountResponsiblePartyUid" ] );
                // Deleting a responsible party row cascades to its cache rows; key changes are not
                // propagated.
                dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
                dataRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
        }

        /// <summary>
        /// Compares names case-sensitively with ordinal string equality, so "merchantid" is not
        /// found, and null returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach(string str in columns)
            {
                if(str == propName)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Names not listed, including unknown ones, report as optional.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch(propName)
            {
                case	"AccountResponsiblePartyCreditCardAuthorizationCacheUid": return true;
                case	"AccountResponsiblePartyUid": return true;
                case	"MerchantId": return true;
                case	"LastRefreshDate": return true;
                case	"TotalAuthorizationAmount": return true;
                case	"LastModifiedDate": return true;
                default: return false;
            }
        }
        
        /// <summary>
        /// The switch has only a default branch, so every property, known or not, reports as not
        /// hidden.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            switch(propName)
            {
                default: return false;
            }
        }
        
        /// <summary>
        /// No property is large, which matches the empty largeProperties array, and that includes
        /// the TEXT column ConsentDetails.
        /// </summary>
        public override bool IsLargeProperty(string propName)
        {
            switch(propName)
            {
                default: return false;
            }
        }
        
        /// <summary>
        /// Returns -1 for every name, ConsentDetails included, so no maximum length is reported for
        /// any property.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch(propName)
            {
                default: return -1;
            }
        }

        /// <summary>
        /// Returns -1 for TotalAuthorizationAmount as well, so only a precision is reported for the
        /// MONEY column and no scale.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch(propName)
            {
                default: return -1;
            }
        }

        public override int GetPropertyPrecision(string propName)
        {
            switch(propName)
            {
                // MerchantId is a SMALLINT (5 digits) and TotalAuthorizationAmount a MONEY (19
                // digits); every other property reports -1, meaning no precision.
                case "MerchantId": return 5;
                case "TotalAuthorizationAmount": return 19;
                default: return -1;
            }
        }
        
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch(propName)
            {
                // Only LastModifiedDate carries the Modified flag; all dates are treated as client
                // time.
                case "LastModifiedDate": return DateTimeBehavior.None | DateTimeBehavior.None;
                default: return DateTimeBehavior.None;
            }
        }

        public override string GetPropertyTypeName(string propName)
        {
            switch(propName)
            {
                case "AccountResponsiblePartyCreditCardAuthorizationCacheUid": return "UNIQUEIDENTIFIER";
                case "AccountResponsiblePartyUid": return "UNIQUEIDENTIFIER";
                case "MerchantId": return "SMALLINT";
                // LastRefreshDate is stored as DATE, with no time part, which is why it maps to
                // NeoDate rather than DateTime.
                case "LastRefreshDate": return "DATE";
                case "TotalAuthorizationAmount": return "MONEY";
                case "ConsentDetails": return "TEXT";
                case "LastModifiedDate": return "DATETIME";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
                // An unknown name throws here, whereas GetPropertyType defers to the base class.
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Names that are not listed, such as the relation name AccountResponsibleParty, fall
        /// through to the base class instead of throwing as GetPropertyTypeName does.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch(propName)
            {
                case "AccountResponsiblePartyCreditCardAuthorizationCacheUid": return typeof( System.Guid );
                case "AccountResponsiblePartyUid": return typeof( System.Guid );
                case "MerchantId": return typeof( System.Int16 );
                case "LastRefreshDate": return typeof( Neo.Core.NeoDate );
                case "TotalAuthorizationAmount": return typeof( System.Decimal );
                case "ConsentDetails": return typeof( System.String );
                case "LastModifiedDate": return typeof( System.DateTime );
                case "LastModifiedByUid": return typeof( System.Guid );
                default: return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// This is keyed by the foreign-key property name, while GetRelationInfos is keyed by the
        /// relation name. Asking for "AccountResponsibleParty" therefore returns null here. Each
        /// call builds a new RelationInfo that describes the same join.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch(propName)
            {
                case "AccountResponsiblePartyUid": return new RelationInfo( Factory, typeof( AccountResponsibleParty ), typeof( AccountResponsiblePartyCreditCardAuthorizationCache ),"AccountResponsiblePartyUid","AccountResponsiblePartyUid");
                default: return null;
            }
        }

        public override string GetXmlPropertyRootName(string propName)
        {
            switch(propName)
            {
                // No property has an XML root name, so every call throws.
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }
                
        /// <summary>
        /// The map holds no instance state, because every table description lives in static fields,
        /// so all instances report identical metadata.
        /// </summary>
        public AccountResponsiblePartyCreditCardAuthorizationCacheMap()
        {
        }
    }
}
