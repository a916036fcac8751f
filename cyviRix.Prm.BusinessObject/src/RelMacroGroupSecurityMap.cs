/*
 * Describes to the entity framework how RelMacroGroupSecurity objects map to the
 * "RelMacroGroupSecurity" table: its eleven columns, the single Guid key, the .NET and SQL types,
 * which values are required, and the links to macro groups, user groups and users. Static arrays
 * shared by every instance back the property overrides, and the per-property switch methods answer
 * lookups by column name. WriteBasicSchema builds the DataTable columns, and WriteRelations then
 * links that table to parent tables already in the same DataSet. The three relations are declared
 * in three places (the relations array, GetRelationInfos and GetPropertyRelationInfo), so a change
 * to one must be made in all three.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Data;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Collections.Generic;
    using Neo.Core.Util;
    using Neo.Core;
    using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;
    
    [ExcludeFromCodeCoverage()]
    public class RelMacroGroupSecurityMap : EntityMap
    {
        #region Constructors
        public RelMacroGroupSecurityMap()
        {
        }
        #endregion

        #region Factory Methods
        /// <summary>
        /// Wraps the given objects in a list typed to RelMacroGroupSecurity; a null input gives an
        /// empty list rather than null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            var result = new Neo.Framework.EntityObjectList<RelMacroGroupSecurity>();
            if (list != null)
            {
                result.AddRange(list);
            }
            return result;
        }
        #endregion

        #region Accessors

        /// <summary>
        /// The one key column is MacroGroupSecurityUid, which matches the primary key set in
        /// WriteBasicSchema and the Guid type the key initializer must produce.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "MacroGroupSecurityUid" };
		/// <summary>
		/// HasColumn scans this array, and it lists the same names in the same order as attributes
		/// below, so a new column has to be added to both arrays.
		/// </summary>
		private static readonly string[] columns = new string[] { "MacroGroupSecurityUid", "MacroGroupUid", "UserUid", "UserGroupUid", "NewAllowed", "ModifyAllowed", "DeleteAllowed", "IsLockedBySystem", "UserDefined", "LastModifiedDate", "LastModifiedByUid" };
		private static readonly string[] attributes = new string[] {"MacroGroupSecurityUid", "MacroGroupUid", "UserUid", "UserGroupUid", "NewAllowed", "ModifyAllowed", "DeleteAllowed", "IsLockedBySystem", "UserDefined", "LastModifiedDate", "LastModifiedByUid" };
        /// <summary>
        /// These names are the keys used in GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = new string[] { "MacroGroup", "UserGroup", "User" };
        private static readonly string[] uniqueindexes = new string[] { };
        private static readonly string[] largeProperties = new string[] { };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Left null, so ClassMaps returns null rather than an empty map, and ClassMapColumn
		/// returns null as well.
		/// </summary>
		private static readonly IDictionary<object,Type> classMaps = null;
		
        public override Type ObjectType => typeof(RelMacroGroupSecurity);

		 public override Type ObjectTypeList => typeof(EntityObjectList<RelMacroGroupSecurity>);
		
		public override string TableName => "RelMacroGroupSecurity";

		public override String[] PrimaryKeyColumns => pkcolumns;

		public override String[] Columns => columns;

		public override String[] Attributes => attributes;

		public override String[] Relations => relations;

		public override String[] LargeProperties => largeProperties;

		public override IDictionary<object, Type> ClassMaps => classMaps;

		public override Boolean IsView => false;

		public override Boolean IsUDFView => false;

		public override Boolean CustomUpdateCommand => false;

		public override Boolean CustomInsertCommand => false;

		public override Boolean CustomDeleteCommand => false;

        public override String DatabaseSuffix => "";

		public override string ClassMapColumn => null;

		public override string[] UniqueIndexes => uniqueindexes;

		/// <summary>
		/// uniqueindexes is empty, so every name gives null here.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties => extendedProperties;
		
		/// <summary>
		/// The capacity of 3 matches the three relations, and Hashtable.Add throws if the same name
		/// is added twice.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary result = new Hashtable( 3 );
            result.Add( "MacroGroup", new RelationInfo( this.Factory, typeof( ListMacroGroup ), typeof(RelMacroGroupSecurity), "MacroGroupUid", "MacroGroupUid" ) );
            result.Add( "UserGroup", new RelationInfo( this.Factory, typeof( ListUserGroup ), typeof(RelMacroGroupSecurity), "UserGroupUid", "UserGroupUid" ) );
			// The parent column here is UserPRM.PersonUid, not a column named UserUid, so the two
			// column names differ on purpose.
			result.Add( "User", new RelationInfo( this.Factory, typeof(UserPRM), typeof(RelMacroGroupSecurity), "PersonUid", "UserUid" ) );
		
			return result;
		}

        public override IPkInitializer GetPkInitializer()
        {
            // MacroGroupSecurityUid is a Guid, so the initializer must yield Guid key values.
            return new NewGuidPkInitializer();
        }

		/// <summary>
		/// DataColumn.AllowDBNull defaults to true, so the explicit true settings only mark the
		/// three columns that IsRequired leaves optional: UserUid, UserGroupUid and
		/// LastModifiedByUid.
		/// </summary>
		protected override void WriteBasicSchema( DataTable table )
		{
			DataColumn col = table.Columns.Add( "MacroGroupSecurityUid", typeof( System.Guid ) );
			col.Unique = true;

			col = table.Columns.Add( "MacroGroupUid", typeof( System.Guid ) );

			col = table.Columns.Add( "UserUid", typeof( System.Guid ) );
			col.AllowDBNull = true;

			col = table.Columns.Add( "UserGroupUid", typeof( System.Guid ) );
			col.AllowDBNull = true;

			col = table.Columns.Add( "NewAllowed", typeof( System.Boolean ) );

			col = table.Columns.Add( "ModifyAllowed", typeof( System.Boolean ) );

			col = table.Columns.Add( "DeleteAllowed", typeof( System.Boolean ) );

			col = table.Columns.Add( "IsLockedBySystem", typeof(  System.Boolean ) );

			// The SQL type is TINYINT (0 to 255), so the largest value, 255, fits easily in Int16.
			col = table.Columns.Add( "UserDefined", typeof( System.Int16 ) );

			col = table.Columns.Add( "LastModifiedDate", typeof( System.DateTime ) );

			col = table.Columns.Add( "LastModifiedByUid", typeof( System.Guid ) );
			col.AllowDBNull = true;

			// Setting PrimaryKey also makes the column unique and disallows nulls, in addition to
			// the Unique flag set above.
			table.PrimaryKey = new DataColumn[] { table.Columns["MacroGroupSecurityUid"] };
		}

		/// <summary>
		/// Each relation is added only if no relation of that name exists yet and its parent table
		/// is already in the DataSet. Calling this again does not throw on a duplicate name, and a
		/// parent table that is still missing is simply skipped. The method reads table.DataSet, so
		/// the table must already belong to a DataSet that also holds a "RelMacroGroupSecurity"
		/// table.
		/// </summary>
		protected override void WriteRelations( DataTable table )
		{
			DataRelation relation;
			
			if ( table.DataSet.Relations["ListMacroGroup*RelMacroGroupSecurity.MacroGroupUid"] == null && table.DataSet.Tables.Contains( "ListMacroGroup" ) )
			{
                relation = table.DataSet.Relations.Add( "ListMacroGroup*RelMacroGroupSecurity.MacroGroupUid", table.DataSet.Tables["ListMacroGroup"].Columns["MacroGroupUid"], table.DataSet.Tables["RelMacroGroupSecurity"].Columns["MacroGroupUid"] );
				// Rule.None leaves child rows alone when a parent key changes, while Rule.Cascade
				// deletes this table's rows along with a deleted parent row.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

			if ( table.DataSet.Relations["ListUserGroup*RelMacroGroupSecurity.UserGroupUid"] == null && table.DataSet.Tables.Contains( "ListUserGroup" ) )
			{
                relation = table.DataSet.Relations.Add( "ListUserGroup*RelMacroGroupSecurity.UserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["RelMacroGroupSecurity"].Columns["UserGroupUid"] );
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

			if ( table.DataSet.Relations["UserPRM*RelMacroGroupSecurity.UserUid"] == null && table.DataSet.Tables.Contains( "UserPRM" ) )
			{
				// The parent is UserPRM.PersonUid, matching the "User" relation info.
				relation = table.DataSet.Relations.Add( "UserPRM*RelMacroGroupSecurity.UserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["RelMacroGroupSecurity"].Columns["UserUid"] );
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

		}
		#endregion
		
		#region Utilities
		/// <summary>
		/// A linear, case-sensitive scan over columns; a null or unknown name gives false.
		/// </summary>
		public override bool HasColumn(string propName)
        {
            foreach ( string col in columns )
            {
                if ( col == propName )
                   return true;
            }
            return false;
        }

        /// <summary>
        /// Required means every column except UserUid, UserGroupUid and LastModifiedByUid, which
        /// mirrors the nullable columns in WriteBasicSchema; unknown names give false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch ( propName )
            {
                case "MacroGroupSecurityUid":
                    return true;
                case "MacroGroupUid":
                    return true;
                case "NewAllowed":
                    return true;
                case "ModifyAllowed":
                    return true;
                case "DeleteAllowed":
                    return true;
                case "IsLockedBySystem":
                    return true;
                case "UserDefined":
                    return true;
                case "LastModifiedDate":
                    return true;
                default:
                    return false;
            }
        }
		
		/// <summary>
		/// With only a default case, every property, known or not, is reported as not hidden.
		/// </summary>
		public override bool IsHidden(string propName)
        {
            switch ( propName )
            {
                default:
                    return false;
            }
        }
		
		/// <summary>
		/// Every property is reported as not large, which agrees with the empty largeProperties
		/// array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
        {
            switch ( propName )
            {
                default:
                    return false;
            }
        }
		
		/// <summary>
		/// No property declares a maximum size, so -1 is returned for every name.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
        {
            switch ( propName )
            {
                default:
                    return -1;
            }
        }
		
		/// <summary>
		/// No property declares a scale, so every name gives -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
        {
            switch ( propName )
            {
                default:
                    return -1;
            }
        }
		
		/// <summary>
		/// Only UserDefined has a precision: 3 digits, which covers the TINYINT maximum of 255.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
        {
            switch ( propName )
            {
                case "UserDefined":
                    return 3;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// LastModifiedDate is marked as UTC, and every other property gets None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch ( propName )
            {
                case "LastModifiedDate":
                    return DateTimeBehavior.Utc;
                default:
                    return  DateTimeBehavior.None;
            }
        }
		
		/// <summary>
		/// An unknown name throws here, whereas GetPropertyType defers to the base class and
		/// IsRequired returns false.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
        {
            switch ( propName )
            {
                case "MacroGroupSecurityUid":
                    return "UNIQUEIDENTIFIER";
                case "MacroGroupUid":
                    return "UNIQUEIDENTIFIER";
                case "UserUid":
                    return "UNIQUEIDENTIFIER";
                case "UserGroupUid":
                    return "UNIQUEIDENTIFIER";
                case "NewAllowed":
                    return "BIT";
                case "ModifyAllowed":
                    return "BIT";
                case "DeleteAllowed":
                    return "BIT";
                case "IsLockedBySystem":
                    return "BIT";
                case "UserDefined":
                    return "TINYINT";
                case "LastModifiedDate":
                    return "DATETIME";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Known columns map to the same types that WriteBasicSchema uses, and any other name is
        /// passed to the base class.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch ( propName )
            {
                case "MacroGroupSecurityUid":
                    return typeof(System.Guid);
                case "MacroGroupUid":
                    return typeof(System.Guid);
                case "UserUid":
                    return typeof(System.Guid);
                case "UserGroupUid":
                    return typeof(System.Guid);
                case "NewAllowed":
                    return typeof(System.Boolean);
                case "ModifyAllowed":
                    return typeof(System.Boolean);
                case "DeleteAllowed":
                    return typeof(System.Boolean);
                case "IsLockedBySystem":
                    return typeof(System.Boolean);
                case "UserDefined":
                    return typeof(System.Int16);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                default:
                    return base.GetPropertyType(propName);
            }
        }
		
		/// <summary>
		/// Keyed by foreign-key column rather than relation name: "UserUid" gives the
		/// UserPRM.PersonUid link, while "User" gives null. A new RelationInfo is built on each
		/// call.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch ( propName )
            {
                case "MacroGroupUid":
                    return new RelationInfo( this.Factory, typeof( ListMacroGroup ), typeof(RelMacroGroupSecurity), "MacroGroupUid", "MacroGroupUid" );
                case "UserGroupUid":
                    return new RelationInfo( this.Factory, typeof( ListUserGroup ), typeof(RelMacroGroupSecurity), "UserGroupUid", "UserGroupUid" );
                case "UserUid":
                    return new RelationInfo( this.Factory, typeof(UserPRM), typeof(RelMacroGroupSecurity), "PersonUid", "UserUid" );
                default:
                    return null;
            }
        }
		
        /// <summary>
        /// Throws for every name, so no property here has an XML root name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }
		#endregion
    }
}
