using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Provides access to the business object schema information for the entity RelPrmRulePrmAction.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelPrmRulePrmActionMap: EntityMap
    {
        /// <summary>
        /// Creates an entity list for the entity RelPrmRulePrmAction.
        /// </summary>
        /// <param name="list">A list of entity object for which to create the list with.</param>
        /// <returns>An entity list.</returns>
        /// <exclude/>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // An empty list is returned when list is null, so callers always get a list object
            // back.
            EntityObjectList<RelPrmRulePrmAction> eolist = new EntityObjectList<RelPrmRulePrmAction>();
            if (list != null)
            {
                eolist.AddRange(list);
            }
            
            return eolist;
        }
        
        /// <summary>
        /// Gets a type of the entity object which this schema provides information.
        /// </summary>
        public override Type ObjectType
        {
            get
            {
                return typeof(RelPrmRulePrmAction);
            }
        }
        
        /// <summary>
        /// Gets a type of the entity list object which is generally used to hold multiple business object instances.
        /// </summary>
        public override Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<RelPrmRulePrmAction>);
            }
        }
        
        /// <summary>
        /// Gets the name of the database table.
        /// </summary>
        public override string TableName
        {
            get
            {
                return "RelPrmRulePrmAction";
            }
        }
        
        /// <summary>
        /// The single key column; it matches the column marked Unique and set as the table primary
        /// key in WriteBasicSchema.
        /// </summary>
        private static readonly string[] pkcolumns = new string[]{"RelPrmRulePrmActionUid"};
        /// <summary>
        /// Gets a list of primary key columns.
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get
            {
                return pkcolumns;
            }
        }
        
        /// <summary>
        /// Order and spelling must match the columns added in WriteBasicSchema, since HasColumn
        /// compares names against this array exactly and case-sensitively.
        /// </summary>
        private static readonly string[] columns = new string[]{"RelPrmRulePrmActionUid", "PrmRuleUid", "PrmActionUid", "CaseOrder", "DisplayOrder", "UserDefinedControlParameters", "UserDefined", "LastModifiedDate"};
        /// <summary>
        /// Gets a list of columns.
        /// </summary>
        public override string[] Columns
        {
            get
            {
                return columns;
            }
        }
        
        /// <summary>
        /// Kept identical to columns because every attribute of this entity maps straight to a
        /// column.
        /// </summary>
        private static readonly string[] attributes = new string[]{"RelPrmRulePrmActionUid", "PrmRuleUid", "PrmActionUid", "CaseOrder", "DisplayOrder", "UserDefinedControlParameters", "UserDefined", "LastModifiedDate"};
        /// <summary>
        /// Gets a list of attributes.
        /// </summary>
        public override string[] Attributes
        {
            get
            {
                return attributes;
            }
        }
        
        /// <summary>
        /// Each name here must have a matching entry in GetRelationInfos, or relation lookups by
        /// name find nothing.
        /// </summary>
        private static readonly string[] relations = new string[]{"PrmAction", "PrmRule"};
        /// <summary>
        /// Gets a list of object relations that are particular to this object.
        /// </summary>
        public override string[] Relations
        {
            get
            {
                return relations;
            }
        }
        
        /// <summary>
        /// No unique indexes are defined, which is why GetUniqueIndexColumns returns null for every
        /// name.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[0];
        /// <summary>
        /// Gets a list of unique indexes defined for the table.
        /// </summary>
        public override string[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }
        
        private static readonly string[] largeProperties = new string[0];
        /// <summary>
        /// Gets a list of large properties that are particular to this object.
        /// </summary>
        public override string[] LargeProperties
        {
            get
            {
                return largeProperties;
            }
        }
        
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Gets the extended properties.
        /// </summary>
        public override StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
            }
        }
        
        /// <summary>
        /// Null means no class map applies, which agrees with ClassMapColumn also returning null.
        /// </summary>
        private static readonly IDictionary<Object, Type> classMaps = null;
        /// <summary>
        /// Gets the class type for this object.
        /// </summary>
        public override IDictionary<object, Type> ClassMaps
        {
            get
            {
                return classMaps;
            }
        }
        
        /// <summary>
        /// Gets whether the entity object is a view or not.
        /// </summary>
        /// <returns>Returns whether the entity is a view or not.</returns>
        public override bool IsView
        {
            get
            {
                return false;
            }
        }
        
        /// <summary>
        /// Gets whether the entity object is a user defined function view or not.
        /// </summary>
        /// <returns>Returns whether the entity is a user defined function view or not.</returns>
        public override bool IsUDFView
        {
            get
            {
                return false;
            }
        }
        
        /// <summary> 
        /// Returns an array of column names by the given unique index name.
        /// </summary> 
        /// <param name="uniqueIndex">The unique index name.</param> 
        /// <returns>The column names.</returns> 
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            // With no cases defined, every index name, including null, falls through to a null
            // result.
            switch (uniqueIndex)
            {
                default:
                    break;
            }
            
            return null;
        }
        
        /// <summary>
        /// Gets whether a custom update command is defined for the entity object or not.
        /// </summary>
        /// <returns>Returns whether a custom update command is defined or not.</returns>
        public override bool CustomUpdateCommand
        {
            get
            {
                return false;
            }
        }
        
        /// <summary>
        /// Gets whether a custom insert command is defined for the entity object or not.
        /// </summary>
        /// <returns>Returns whether a custom insert command is defined or not.</returns>
        public override bool CustomInsertCommand
        {
            get
            {
                return false;
            }
        }
        
        /// <summary>
        /// Gets whether a custom delete command is defined for the entity object or not.
        /// </summary>
        /// <returns>Returns whether a custom delete command is defined or not.</returns>
        public override bool CustomDeleteCommand
        {
            get
            {
                return false;
            }
        }
        
        /// <summary>
        /// Gets the database table name suffix.
        /// </summary>
        public override string DatabaseSuffix
        {
            get
            {
                return "";
            }
        }
        
        /// <summary>
        /// Gets the class map column name.
        /// </summary>
        public override string ClassMapColumn
        {
            get
            {
                return null;
            }
        }
        
        /// <summary>
        /// Gets the related objects for the business entity.
        /// </summary>
        /// <returns>An IDictionary object.</returns>
        /// <exclude/>
        protected override IDictionary GetRelationInfos()
        {
            // Capacity 2 matches the two relations listed in the relations array.
            IDictionary relInfos = new Hashtable(2);
            
            // Both key names are PrmActionUid because the child column has the same name as the
            // parent key.
            relInfos.Add("PrmAction", new RelationInfo(Factory, typeof(ListPrmAction), typeof(RelPrmRulePrmAction), "PrmActionUid", "PrmActionUid"));
            relInfos.Add("PrmRule", new RelationInfo(Factory, typeof(ListPrmRule), typeof(RelPrmRulePrmAction), "PrmRuleUid", "PrmRuleUid"));
            
            return relInfos;
        }
        
        /// <summary> 
        /// Gets the PkInitializer for the table and columns.
        /// </summary> 
        /// <returns>An IPkInitializer type.</returns>
        public override IPkInitializer GetPkInitializer()
        {
            // New rows get a fresh Guid key, so callers need not supply RelPrmRulePrmActionUid.
            return new NewGuidPkInitializer();
        }
        
        /// <summary>
        /// Writes out the schema structure relating to fields for the entity object.
        /// </summary>
        /// <param name="table">The table.</param>
        /// <exclude/>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn RelPrmRulePrmActionUidCol = table.Columns.Add("RelPrmRulePrmActionUid", typeof(Guid));
            // Uniqueness is enforced in the in-memory table as well, so a duplicate Guid throws
            // when the row is added, before any database write.
            RelPrmRulePrmActionUidCol.Unique = true;
            
            DataColumn PrmRuleUidCol = table.Columns.Add("PrmRuleUid", typeof(Guid));
            
            DataColumn PrmActionUidCol = table.Columns.Add("PrmActionUid", typeof(Guid));
            
            DataColumn CaseOrderCol = table.Columns.Add("CaseOrder", typeof(int));
            
            DataColumn DisplayOrderCol = table.Columns.Add("DisplayOrder", typeof(int));
            
            DataColumn UserDefinedControlParametersCol = table.Columns.Add("UserDefinedControlParameters", typeof(string));
            // This is the only column the map marks as nullable, and IsRequired returns false for
            // it to match.
            UserDefinedControlParametersCol.AllowDBNull = true;
            
            DataColumn UserDefinedCol = table.Columns.Add("UserDefined", typeof(Int16));
            
            DataColumn LastModifiedDateCol = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            
            
            // The key is set only after all columns exist, because it refers to the column by
            // name.
            table.PrimaryKey = new DataColumn[]{table.Columns["RelPrmRulePrmActionUid"]};
        }
        
        /// <summary>
        /// Writes out the schema structure relating to relations for the entity object.
        /// </summary>
        /// <param name="table">The table.</param>
        /// <exclude/>
        protected override void WriteRelations(DataTable table)
        {
            // The relation is added only once per DataSet and only if the parent table is loaded,
            // so calling this for several tables in any order neither throws nor duplicates it.
            if (table.DataSet.Relations["ListPrmAction*RelPrmRulePrmAction.PrmActionUid"] == null)
            {
                if (table.DataSet.Tables.Contains("ListPrmAction"))
                {
                    DataRelation relation = table.DataSet.Relations.Add("ListPrmAction*RelPrmRulePrmAction.PrmActionUid", table.DataSet.Tables["ListPrmAction"].Columns["PrmActionUid"], table.DataSet.Tables["RelPrmRulePrmAction"].Columns["PrmActionUid"]);
                    // Rule.None means deleting or rekeying an action row leaves linked rows
                    // unchanged in memory.
                    relation.ChildKeyConstraint.UpdateRule = Rule.None;
                    relation.ChildKeyConstraint.DeleteRule = Rule.None;
                }
            }
            
            if (table.DataSet.Relations["ListPrmRule*RelPrmRulePrmAction.PrmRuleUid"] == null)
            {
                if (table.DataSet.Tables.Contains("ListPrmRule"))
                {
                    DataRelation relation = table.DataSet.Relations.Add("ListPrmRule*RelPrmRulePrmAction.PrmRuleUid", table.DataSet.Tables["ListPrmRule"].Columns["PrmRuleUid"], table.DataSet.Tables["RelPrmRulePrmAction"].Columns["PrmRuleUid"]);
                    relation.ChildKeyConstraint.UpdateRule = Rule.None;
                    // Unlike the action relation, deleting a rule row in the DataSet also deletes
                    // its link rows here.
                    relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
                }
            }
        }
        
        /// <summary>
        /// Gets whether a property exists for an object or not.
        /// </summary>
        /// <param name="propName">The property name to evaluate.</param>
        /// <returns>Returns whether a property exists or not.</returns>
        public override bool HasColumn(string propName)
        {
            foreach (string col in columns)
            {
                // The match is exact and case-sensitive, so "caseorder" is not found.
                if (col == propName) return true;
            }
            
            return false;
        }
        
        /// <summary>
        /// Gets whether a property for an object is required or not.
        /// </summary>
        /// <param name="propName">The property name to evaluate.</param>
        /// <returns>Returns whether a property is required or not.</returns>
        public override bool IsRequired(string propName)
        {
            // Every column except UserDefinedControlParameters is required, matching the nullable
            // column set in WriteBasicSchema.
            switch (propName)
            {
                case "RelPrmRulePrmActionUid":
                    return true;
                case "PrmRuleUid":
                    return true;
                case "PrmActionUid":
                    return true;
                case "CaseOrder":
                    return true;
                case "DisplayOrder":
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
        /// Gets whether a property for an object is hidden or not.
        /// </summary>
        /// <param name="propName">The property name to evaluate.</param>
        /// <returns>Returns whether a property is hidden or not.</returns>
        public override bool IsHidden(string propName)
        {
            switch (propName)
            {
                default:
                    return false;
            }
        }
        
        /// <summary> 
        /// Returns true if the particular property is considered a large object.
        /// </summary> 
        /// <param name="propName">The property name to evaluate.</param>
        /// <returns>True if the property is a large property. Note that only string and byte[] properties
        /// can be designated as large properties.
        /// </returns>
        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
                default:
                    return false;
            }
        }
        
        /// <summary> 
        /// Returns the max size for a given property.
        /// </summary> 
        /// <param name="propName">The property name to evaluate.</param>
        /// <returns>The max size for a property. A value of -1 is returned if the information is not available.
        /// </returns>
        public override int GetPropertyMaxSize(string propName) 
        {
            switch (propName)
            {
                default:
                    return -1;
            }
        }
        
        /// <summary> 
        /// Returns the scale for a given property.
        /// </summary>
        /// <param name="propName">The property name to evaluate.</param>
        /// <returns>The scale for a property. A value of -1 is returned if the information is not available.
        /// </returns>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                default:
                    return -1;
            }
        }
        
        /// <summary> 
        /// Returns the precision for a given property.
        /// </summary> 
        /// <param name="propName">The property name to evaluate.</param>
        /// <returns>The precision for a property. A value of -1 is returned if the information is not available.
        /// </returns>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                // Ten digits is the precision of a 32-bit integer, and 3 is the precision of a
                // TINYINT, which holds up to 255.
                case "CaseOrder":
                    return 10;
                case "DisplayOrder":
                    return 10;
                case "UserDefined":
                    return 3;
                default:
                    return -1;
            }
        }
        
        /// <summary> 
        /// Returns the DateTimeBehavior for a given property.
        /// </summary>
        /// <param name="propName">The property name to evaluate.</param>
        /// <returns>The enum identifying the date time behavior.</returns>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate":
                    // LastModifiedDate is stored as UTC, and the entity properties convert it to
                    // local time when it is read.
                    return DateTimeBehavior.Utc;
                default:
                    return DateTimeBehavior.None;
            }
        }
        
        /// <summary> 
        /// Returns the database data type name for a given property.
        /// </summary> 
        /// <param name="propName">The property name to evaluate.</param>
        /// <returns>The database data type name as a string.
        /// </returns>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "RelPrmRulePrmActionUid":
                    return "UNIQUEIDENTIFIER";
                case "PrmRuleUid":
                    return "UNIQUEIDENTIFIER";
                case "PrmActionUid":
                    return "UNIQUEIDENTIFIER";
                case "CaseOrder":
                    return "INTEGER";
                case "DisplayOrder":
                    return "INTEGER";
                case "UserDefinedControlParameters":
                    return "TEXT";
                case "UserDefined":
                    return "TINYINT";
                case "LastModifiedDate":
                    return "DATETIME";
                default:
                    // An unknown name throws, whereas GetPropertyType defers to the base class for
                    // unknown names.
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }
        
        /// <summary> 
        /// Returns the type for a given property.
        /// </summary>
        /// <param name="propName">The property name to evaluate.</param>
        /// <returns>The System.Type for the property.
        /// </returns>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
				case "RelPrmRulePrmActionUid":
                    return typeof(Guid);
				case "PrmRuleUid":
                    return typeof(Guid);
				case "PrmActionUid":
                    return typeof(Guid);
				case "CaseOrder":
                    return typeof(int);
				case "DisplayOrder":
                    return typeof(int);
				case "UserDefinedControlParameters":
                    return typeof(string);
				case "UserDefined":
                    return typeof(Int16);
				case "LastModifiedDate":
                    return typeof(DateTime);
                default:
                    return base.GetPropertyType(propName);
            }
        }
        
        /// <summary> 
        /// Gets the relation info for a given property.
        /// </summary>
        /// <param name="propName">The property name to evaluate.</param>
        /// <returns>The RelationInfo for a property.
        /// </returns>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            // These must mirror the entries in GetRelationInfos; any other property name gets
            // null.
            if (propName == "PrmActionUid") return new RelationInfo(Factory, typeof(ListPrmAction), typeof(RelPrmRulePrmAction), "PrmActionUid", "PrmActionUid");
            if (propName == "PrmRuleUid") return new RelationInfo(Factory, typeof(ListPrmRule), typeof(RelPrmRulePrmAction), "PrmRuleUid", "PrmRuleUid");
            return null;
        }
        
        /// <summary> 
        /// Gets the XML root name for a given property.
        /// </summary>
        /// <param name="propName">The property name to evaluate.</param>
        /// <returns>The XML root name for a property.
        /// </returns>
        public override string GetXmlPropertyRootName(string propName)
        {
            // Every name throws because no property of this entity has an XML root name.
            throw new ApplicationException("Unable to find property " + propName);
        }
    }
}
