/*
 * Describes to the data framework how the table linking a cached authorization to superbills is
 * laid out: its name, key, columns and types, and its one relation to Superbill. The framework
 * reads the static arrays and overrides, builds a DataTable through WriteBasicSchema, and calls
 * WriteRelations once that table is in a DataSet, because the relation needs both tables present.
 * The arrays and the extended-property dictionary are static, so every map instance shares them.
 * Per-property queries answer by column name and fall back to defaults for unknown names, except
 * GetPropertyTypeName and GetXmlPropertyRootName, which throw.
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
    /// Maps the table of superbills that a cached authorization applies to; each row is keyed by
    /// its SuperbillUid alone.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbillsMap : EntityMap
    {
        /// <summary>
        /// A null input gives an empty typed list rather than null, so callers can always enumerate
        /// the result.
        /// </summary>
        public override IEntityObjectList CreateEntityList( System.Collections.Generic.IEnumerable<IEntityObject> list )
        {
            EntityObjectList<AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills> newList = new EntityObjectList<AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills>();
            if ( list != null ) newList.AddRange( list );

            return newList;
        }

        /// <summary>
        /// This is the entity class used for rows of this table; CreateEntityList and
        /// ObjectTypeList use the same type.
        /// </summary>
        public override Type ObjectType
        {
            get
            {
                return typeof( AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills );
            }
        }

        /// <summary>
        /// This is the typed list class, the same one CreateEntityList instantiates.
        /// </summary>
        public override Type ObjectTypeList
        {
            get
            {
                return typeof( EntityObjectList<AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills> );
            }
        }

        /// <summary>
        /// The same name is looked up again in WriteRelations, so renaming the table means changing
        /// both strings.
        /// </summary>
        public override string TableName
        {
            get
            {
                return "AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills";
            }
        }

        /// <summary>
        /// The key is the superbill's own Guid, so a superbill can appear at most once in this
        /// table.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "SuperbillUid" };

        /// <summary>
        /// The shared static array itself is returned, so writing into it would change the key for
        /// every map instance.
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get
            {
                return pkcolumns;
            }
        }

        /// <summary>
        /// The order matches the columns added in WriteBasicSchema, and HasColumn searches this
        /// array.
        /// </summary>
        private static readonly string[] columns = new string[] { "SuperbillUid", "LastModifiedDate", "LastModifiedByUid" };

        public override string[] Columns
        {
            get
            {
                return columns;
            }
        }

        private static readonly string[] attributes = new string[] { "SuperbillUid", "LastModifiedDate", "LastModifiedByUid" };

        public override string[] Attributes
        {
            get
            {
                return attributes;
            }
        }

        /// <summary>
        /// The single name here must match the key added in GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = new string[] { "Superbill" };

        public override string[] Relations
        {
            get
            {
                return relations;
            }
        }
        
        /// <summary>
        /// No unique indexes are declared besides the primary key.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] {  };

        public override string[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }

        /// <summary>
        /// Null is returned for every name, not an empty array, since UniqueIndexes lists none.
        /// </summary>
        public override string[] GetUniqueIndexColumns( string uniqueIndex )
        {
            return null;
        }

        /// <summary>
        /// This is empty, which agrees with IsLargeProperty returning false for every name.
        /// </summary>
        private static readonly string[] largeProperties = new string[] {  };

        public override string[] LargeProperties
        {
            get
            {
                return largeProperties;
            }
        }

        /// <summary>
        /// This dictionary is shared and empty, and every instance returns the same one.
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
        /// A fresh dictionary is built on each call, holding the one Superbill relation keyed by
        /// the name in the relations array.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary lExtendedInfos = new Hashtable( 1 );
            // Superbill is listed as the parent and this entity as the child, with no update
            // rule and cascading deletes.
            lExtendedInfos.Add( "Superbill", new RelationInfo( Factory, typeof( Superbill ), typeof( AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills ), "SuperbillUid", "SuperbillUid",Rule.None,Rule.Cascade) );
            
            return lExtendedInfos;
        }

        /// <summary>
        /// This is null, matching the null ClassMapColumn below.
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
        /// The map describes a table rather than a view, with no user-defined-field view and no
        /// custom insert, update or delete commands.
        /// </summary>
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

        public override IPkInitializer GetPkInitializer()
        {
            // Creating through the factory generates a new Guid key, while a real row must carry
            // an existing superbill's Guid as its key.
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Columns are added in the order of the columns array; the relation to Superbill is added
        /// separately in WriteRelations.
        /// </summary>
        protected override void WriteBasicSchema( DataTable table )
        {
            DataColumn aColumn;
            aColumn = table.Columns.Add( "SuperbillUid", typeof( Guid ) );
            // The Unique flag and the primary key both enforce one row per superbill.
            aColumn.Unique = true;
            aColumn = table.Columns.Add( "LastModifiedDate", typeof( System.DateTime ) );
            aColumn = table.Columns.Add( "LastModifiedByUid", typeof( Guid ) );
            aColumn.AllowDBNull = true;
            // Setting PrimaryKey lets callers find a row by its superbill Guid with Rows.Find, and
            // ADO.NET also makes the key column non-null.
            table.PrimaryKey = new DataColumn[] { table.Columns[ "SuperbillUid" ] };
        }

        /// <summary>
        /// The table must already belong to a DataSet, because table.DataSet is dereferenced
        /// without a null check.
        /// </summary>
        protected override void WriteRelations( DataTable table )
        {
            // The relation is added once per DataSet, and only when the Superbill table is
            // present.
            if ( table.DataSet.Relations[ "Superbill*AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills.SuperbillUid" ] == null 
                && table.DataSet.Tables.Contains( "Superbill" ) )
            {                
                // Parent column is Superbill.SuperbillUid and child is this table's SuperbillUid,
                // so the cascade runs from Superbill to this table.
                DataRelation dataRelation = table.DataSet.Relations.Add( "Superbill*AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills.SuperbillUid", table.DataSet.Tables["Superbill"].Columns[ "SuperbillUid" ], table.DataSet.Tables[ "AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills" ].Columns[ "SuperbillUid" ] );
                // Rule.None means a change to a Superbill key is not copied to the related
                // SuperbillUid here.
                dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
                // Deleting a Superbill row cascades to the related row here in the DataSet.
                dataRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
        }

        /// <summary>
        /// This is a linear, case-sensitive scan of the three column names; for example,
        /// "superbilluid" returns false while "SuperbillUid" returns true.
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
        /// False is returned for unknown names as well as for LastModifiedByUid.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch(propName)
            {
                // LastModifiedByUid is omitted, matching its AllowDBNull column.
                case	"SuperbillUid": return true;
                case	"LastModifiedDate": return true;
                default: return false;
            }
        }
        
        /// <summary>
        /// No property is hidden, large or size-limited; each of these switches holds only its
        /// default case.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            switch(propName)
            {
                default: return false;
            }
        }
        
        public override bool IsLargeProperty(string propName)
        {
            switch(propName)
            {
                default: return false;
            }
        }
        
        /// <summary>
        /// -1 is returned for every name, since none of the three columns is a sized type.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch(propName)
            {
                default: return -1;
            }
        }

        /// <summary>
        /// Scale and precision are -1 for every name, because none of the columns is decimal.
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
                default: return -1;
            }
        }
        
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch(propName)
            {
                // LastModifiedDate is flagged Modified, so the framework treats it as the change
                // stamp.
                case "LastModifiedDate": return DateTimeBehavior.None | DateTimeBehavior.None;
                default: return DateTimeBehavior.None;
            }
        }

        public override string GetPropertyTypeName(string propName)
        {
            switch(propName)
            {
                case "SuperbillUid": return "UNIQUEIDENTIFIER";
                case "LastModifiedDate": return "DATETIME";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
                // An unknown name throws here, unlike GetPropertyType, which falls back to the
                // base class.
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Each CLR type here matches the SQL type from GetPropertyTypeName and the DataColumn type
        /// in WriteBasicSchema.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch(propName)
            {
                case "SuperbillUid": return typeof( System.Guid );
                case "LastModifiedDate": return typeof( System.DateTime );
                case "LastModifiedByUid": return typeof( System.Guid );
                default: return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// No per-property relation info exists, even for SuperbillUid; the Superbill relation is
        /// reached only through GetRelationInfos.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch(propName)
            {
                default: return null;
            }
        }

        /// <summary>
        /// No case is listed, so every name, including the three real columns, throws.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch(propName)
            {
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }
                
        /// <summary>
        /// There is nothing to set up, because all of the map's data is held in static fields.
        /// </summary>
        public AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbillsMap()
        {
        }
    }
}
