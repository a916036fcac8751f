/*
 * Describes to the Neo mapping framework how RelUserPRMGroupUIConfiguration entities map onto the
 * RelUserPRMGroupUIConfiguration table. That table has one Guid key, two Guid foreign keys, and
 * audit columns. Static name arrays back the schema properties. The per-property lookups switch on
 * exact property names and return types, SQL type names, required flags and relations.
 * WriteBasicSchema builds the DataTable columns and primary key. WriteRelations then links those
 * columns to the ListGroupUIConfiguration and UserPRM tables. It needs the
 * RelUserPRMGroupUIConfiguration table and its columns to already be in the same DataSet.
 */
#pragma warning disable

using System;
using System.Data;
using System.Collections;

using Neo;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject 
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelUserPRMGroupUIConfigurationMap : EntityMap
    {
        /// <summary>
        /// The single Guid key column. WriteBasicSchema marks it Unique and sets it as the table's
        /// PrimaryKey.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "RelUserPRMGroupUIConfigurationUid" };
        
        /// <summary>
        /// Same names in the same order as attributes. HasColumn searches this array, so a name
        /// missing here is reported as no column.
        /// </summary>
        private static readonly string[] columns = new string[] { "RelUserPRMGroupUIConfigurationUid", "UserUid", "GroupUIConfigurationUid", "LastModifiedByUid", "LastModifiedDate" };
        private static readonly string[] attributes = new string[] { "RelUserPRMGroupUIConfigurationUid", "UserUid", "GroupUIConfigurationUid", "LastModifiedByUid", "LastModifiedDate" };
        /// <summary>
        /// These names are the keys GetRelationInfos uses, so the two must stay in step.
        /// </summary>
        private static readonly string[] relations = new string[] { "GroupUIConfiguration", "User" };
        private static readonly string[] uniqueindexes = new string[] { };
        private static readonly string[] largeProperties = new string[] { };
        /// <summary>
        /// Empty, and static, so ExtendedProperties hands the same dictionary instance to every
        /// caller.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

        /// <summary>
        /// Builds a new typed list on each call. A null input gives an empty list instead of an
        /// exception.
        /// </summary>
        public override IEntityObjectList CreateEntityList( System.Collections.Generic.IEnumerable<IEntityObject> list )
        {
            EntityObjectList<RelUserPRMGroupUIConfiguration> newlist = new EntityObjectList<RelUserPRMGroupUIConfiguration>();
            if (list != null) 
            {
                newlist.AddRange(list);
            }
            return newlist;
        }
        
        public override System.Type ObjectType
        {
            get
            {
                return typeof(RelUserPRMGroupUIConfiguration);
            }
        }

        public override System.Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<RelUserPRMGroupUIConfiguration>);
            }
        }

        public override string TableName
        {
            get
            {
                return @"RelUserPRMGroupUIConfiguration";
            }
        }

        public override string[] PrimaryKeyColumns
        {
            get
            {
                return pkcolumns;
            }
        }

        public override string[] Columns
        {
            get
            {
                return columns;
            }
        }

        public override string[] Attributes
        {
            get
            {
                return attributes;
            }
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
        /// Left null, which matches the null ClassMapColumn below.
        /// </summary>
        private readonly static System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
        {
            get{ return classMaps; }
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

        public override string [] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }

        /// <summary>
        /// Returns null, not an empty array, for any index name, so callers must check for null.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }
        /// <summary>
        /// Builds a new table on each call. Each RelationInfo gives the parent type, child type,
        /// parent column and child column. For example, UserPRM.PersonUid maps to UserUid, the same
        /// pairs that WriteRelations links.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            System.Collections.IDictionary relations = new System.Collections.Hashtable(2);
            relations.Add(@"GroupUIConfiguration", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListGroupUIConfiguration), typeof(RelUserPRMGroupUIConfiguration), @"GroupUIConfigurationUid", @"GroupUIConfigurationUid"));
            relations.Add(@"User", new Neo.Core.Util.RelationInfo(this.Factory, typeof(UserPRM), typeof(RelUserPRMGroupUIConfiguration), @"PersonUid", @"UserUid"));
            return relations; 
        }

        /// <summary>
        /// New objects get a key from a new-Guid initializer, which matches the Guid primary key
        /// column.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        protected override void WriteBasicSchema(DataTable table)
        {
            // Unique here plus PrimaryKey below make duplicate keys fail inside the DataTable.
            DataColumn dataColumn = table.Columns.Add(@"RelUserPRMGroupUIConfigurationUid", typeof(System.Guid));
            dataColumn.Unique = true;
					
		// These columns keep DataColumn's default of AllowDBNull true. The DataTable does not
		// reject nulls in them, and the required rule is reported only by IsRequired.
		dataColumn = table.Columns.Add(@"UserUid", typeof(System.Guid));
		dataColumn = table.Columns.Add(@"GroupUIConfigurationUid", typeof(System.Guid));
		dataColumn = table.Columns.Add(@"LastModifiedByUid", typeof(System.Guid));
            // Applies to the LastModifiedByUid column just added. It is the one column that
            // IsRequired does not list.
            dataColumn.AllowDBNull = true;
		dataColumn = table.Columns.Add(@"LastModifiedDate", typeof(System.DateTime));

            // Set only after the key column has been added, because the lookup by name would give
            // null before that.
            table.PrimaryKey = new DataColumn[] { table.Columns[@"RelUserPRMGroupUIConfigurationUid"] };
        }
        protected override void WriteRelations(DataTable table)
        {
                        
            DataRelation relation;
            // A relation is added only if one with the same name is not already present and the
            // parent table is loaded. Calling this twice does nothing more. If the parent table
            // arrives later, a later call is needed to create the link.
            if (table.DataSet.Relations[@"ListGroupUIConfiguration*RelUserPRMGroupUIConfiguration.GroupUIConfigurationUid"] == null && table.DataSet.Tables.Contains(@"ListGroupUIConfiguration"))
            {
                relation = table.DataSet.Relations.Add(@"ListGroupUIConfiguration*RelUserPRMGroupUIConfiguration.GroupUIConfigurationUid", table.DataSet.Tables[@"ListGroupUIConfiguration"].Columns[@"GroupUIConfigurationUid"], table.DataSet.Tables[@"RelUserPRMGroupUIConfiguration"].Columns[@"GroupUIConfigurationUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None; // Obsolete or update value from lookup table without cascading to other tables.
                // Unlike the user relation below, deleting a configuration row does not remove its
                // link rows.
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations[@"UserPRM*RelUserPRMGroupUIConfiguration.UserUid"] == null && table.DataSet.Tables.Contains(@"UserPRM"))
            {
                relation = table.DataSet.Relations.Add(@"UserPRM*RelUserPRMGroupUIConfiguration.UserUid", table.DataSet.Tables[@"UserPRM"].Columns[@"PersonUid"], table.DataSet.Tables[@"RelUserPRMGroupUIConfiguration"].Columns[@"UserUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None; // Obsolete or update value from lookup table without cascading to other tables.
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade; // Related objects MUST be deleted when this object is deleted.
            }
        }

        /// <summary>
        /// Uses an exact, case-sensitive comparison. A null or unknown name returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string colName in columns)
                if (colName == propName)
                    return true;
            return false;
        }

        /// <summary>
        /// LastModifiedByUid and unknown names are not required.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case @"RelUserPRMGroupUIConfigurationUid": return true;
                case @"UserUid": return true;
                case @"GroupUIConfigurationUid": return true;
                case @"LastModifiedDate": return true;
            }
            return false;
        }

        /// <summary>
        /// No property is hidden, so every name gives false.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            switch (propName)
            {
            }
            return false;
        }

        /// <summary>
        /// The largeProperties array is empty, so every name gives false.
        /// </summary>
        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
            }
            return false;
        }

        public override int GetPropertyMaxSize(string propName)
	{
		switch (propName)
		{
		}
		
            return -1; // Returns -1 if max size is not valid for this property.
	}

        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
            }

            return -1; // Returns -1 if scale is not valid for this property.
        }

        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
            }

            return -1; // Returns -1 if precision is not valid for this property.
        }

        /// <summary>
        /// Only LastModifiedDate is flagged as UTC. All other names, unknown ones included, give
        /// None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case @"LastModifiedDate": return Neo.Core.DateTimeBehavior.Utc; 
            }
            return DateTimeBehavior.None;
        }

        /// <summary>
        /// Gives the SQL type for each column. Unlike GetPropertyType, an unknown name throws here
        /// instead of falling back to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case @"RelUserPRMGroupUIConfigurationUid": return "UNIQUEIDENTIFIER";
                case @"UserUid": return "UNIQUEIDENTIFIER";
                case @"GroupUIConfigurationUid": return "UNIQUEIDENTIFIER";
                case @"LastModifiedByUid": return "UNIQUEIDENTIFIER";
                case @"LastModifiedDate": return "DATETIME";
            }

            throw new System.ApplicationException(@"Unable to find property " + propName);
        }
        
        public override System.Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case @"RelUserPRMGroupUIConfigurationUid": return typeof(System.Guid);
                case @"UserUid": return typeof(System.Guid);
                case @"GroupUIConfigurationUid": return typeof(System.Guid);
                case @"LastModifiedByUid": return typeof(System.Guid);
                case @"LastModifiedDate": return typeof(System.DateTime);
            }

            // Names outside the five columns are left to the base map.
            return base.GetPropertyType(propName);
        }

        /// <summary>
        /// Looked up by foreign-key property name, not by relation name. It builds the same
        /// RelationInfo values as GetRelationInfos, as new objects on each call. Any other name
        /// gives null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            if (propName == @"GroupUIConfigurationUid")
            {
                return new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListGroupUIConfiguration), typeof(RelUserPRMGroupUIConfiguration), @"GroupUIConfigurationUid", @"GroupUIConfigurationUid");
            }
            if (propName == @"UserUid")
            {
                return new Neo.Core.Util.RelationInfo(this.Factory, typeof(UserPRM), typeof(RelUserPRMGroupUIConfiguration), @"PersonUid", @"UserUid");
            }

            return null;
        }

        /// <summary>
        /// Throws for every name, because this map declares no XML properties.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new System.ApplicationException(@"Unable to find property " + propName);
        }
    }

}
