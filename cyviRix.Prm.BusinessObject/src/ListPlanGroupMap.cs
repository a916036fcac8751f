/*
 * Describes how ListPlanGroup entities map to a data table for the Neo entity framework, by
 * overriding EntityMap members. Static name arrays back the schema getters and HasColumn.
 * WriteBasicSchema builds the DataTable columns and key, and WriteRelations links that table to
 * its two child tables. GetRelationInfos describes the same two links under the names in the
 * relations array. The per-property lookups switch on column names, so every column name must be
 * kept in step across the arrays, the schema and each switch.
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
    /// <summary>
    /// ListPlanGroup
    /// </summary>
    [ ExcludeFromCodeCoverage ]
    public class ListPlanGroupMap : EntityMap
    {
        /// <summary>
        /// Builds a typed list holding the given items. A null argument yields an empty list rather
        /// than null.
        /// </summary>
        public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
        {
            var objList = new EntityObjectList<ListPlanGroup>();
            if ( list != null )
                objList.AddRange( list );
            return objList;
        }

        public override Type ObjectType { get {return typeof( ListPlanGroup );} }

        public override Type ObjectTypeList { get {return typeof( EntityObjectList<ListPlanGroup> );} }

        public override string TableName { get {return "ListPlanGroup";} }

        /// <summary>
        /// These getters return the same static array instance on every call, shared by all
        /// instances of this map.
        /// </summary>
        public override string[] PrimaryKeyColumns { get {return pkcolumns;} }

        public override string[] Columns { get {return columns;} }

        public override string[] Attributes { get {return attributes;} }

        public override string[] Relations { get {return relations;} }

        public override string[] LargeProperties { get {return largeProperties;} }

        public override IDictionary<object, Type> ClassMaps {get {return classMaps;}}

        public override bool IsView  { get {return false;} } //We only implement IsView for read-only datasources.

        //No view exists for this map.
        public override bool IsUDFView  { get {return false;} }

        //No stored procedure exists that updates 'ListPlanGroup'
        public override bool CustomUpdateCommand  { get {return false;} }

        //No stored procedure exists that inserts into 'ListPlanGroup'
        public override bool CustomInsertCommand  { get {return false;} }

        //No stored procedure exists that deletes 'ListPlanGroup'
        public override bool CustomDeleteCommand  { get {return false;} }

        public override string DatabaseSuffix { get {return "";} }

        public override String ClassMapColumn { get {return null;} }

        public override String[] UniqueIndexes { get {return uniqueindexes;} }


        /// <summary>
        /// Returns null for any index name, which fits the empty uniqueindexes array.
        /// </summary>
        public override String[] GetUniqueIndexColumns( String uniqueIndex ) { return null; }
        public override StringDictionary ExtendedProperties { get {return extendedProperties;} }


        /// <summary>
        /// Builds a new table on each call, keyed by the same names as the relations array. Both
        /// entries join PlanGroupUid on this entity to PlanGroupUid on the child type, with
        /// Rule.None for update and delete, matching the rules WriteRelations sets on the DataSet.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary relationInfos = new Hashtable(2);
            relationInfos.Add( "RelPlanGroupPlanNodePlanGroup", new RelationInfo( this.Factory, typeof(ListPlanGroup),typeof(RelPlanGroupPlanNode), "PlanGroupUid", "PlanGroupUid",Rule.None,Rule.None ));
            relationInfos.Add( "RelPlanProviderDiagnosisPlanGroup", new RelationInfo( this.Factory, typeof(ListPlanGroup),typeof(RelPlanProviderDiagnosis), "PlanGroupUid", "PlanGroupUid",Rule.None,Rule.None ));
            return relationInfos;
        }


        /// <summary>
        /// Returns the IPkInitializer instance to generate the primary key value
        /// </summary>
        /// <returns>IPkInitializer object</returns>
        public override IPkInitializer GetPkInitializer()
        {
            // A new initializer is returned on each call. It supplies the value for PlanGroupUid,
            // the only primary key column, which is Guid-typed.
            return new NewGuidPkInitializer();
        }
        /// <summary>
        /// Adds the columns in the same order as the columns array, with CLR types matching
        /// GetPropertyType except for the two override columns.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn newDc;
            newDc = table.Columns.Add("PlanGroupUid", typeof(System.Guid));
            newDc.Unique = true;
            newDc = table.Columns.Add("ExternalID", typeof(string));
            newDc.AllowDBNull = true;
            newDc = table.Columns.Add("Inactive", typeof(bool));
            newDc = table.Columns.Add("Name", typeof(string));
            // Held as short in the table, while GetPropertyTypeName reports TINYINT for the same
            // column.
            newDc = table.Columns.Add("UserDefined", typeof(short));
            newDc = table.Columns.Add("Notes", typeof(string));
            newDc.AllowDBNull = true;
            newDc = table.Columns.Add("DisplayOrder", typeof(int));
            newDc = table.Columns.Add("MaxNodeLevel", typeof(int));
            newDc.AllowDBNull = true;
            newDc = table.Columns.Add("Node0Description", typeof(string));
            newDc.AllowDBNull = true;
            newDc = table.Columns.Add("Node1Description", typeof(string));
            newDc.AllowDBNull = true;
            newDc = table.Columns.Add("Node2Description", typeof(string));
            newDc.AllowDBNull = true;
            newDc = table.Columns.Add("Node3Description", typeof(string));
            newDc.AllowDBNull = true;
            newDc = table.Columns.Add("Node4Description", typeof(string));
            newDc.AllowDBNull = true;
            // This column and ProviderOverride are string-typed in the DataTable, while
            // GetPropertyType reports KdbOverride and GetPropertyTypeName reports XML for them.
            newDc = table.Columns.Add("ClinicCenterOverride", typeof(string));
            newDc.AllowDBNull = true;
            newDc = table.Columns.Add("ProviderOverride", typeof(string));
            newDc.AllowDBNull = true;
            newDc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            newDc.AllowDBNull = true;
            newDc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            // Setting the primary key makes PlanGroupUid non-nullable and unique in the DataTable,
            // so rows without a key value are rejected.
            table.PrimaryKey = new DataColumn[] { table.Columns["PlanGroupUid"] };
        }
        /// <summary>
        /// Reads the DataSet through table, so table must already belong to a DataSet that also
        /// holds a table named ListPlanGroup. Each relation is added only if its name is not yet
        /// present and its child table exists. Repeat calls add no duplicates, and a missing child
        /// table is skipped without error.
        /// </summary>
        protected override void WriteRelations( DataTable table )
        {
            DataRelation r;
            if ( table.DataSet.Relations[ "ListPlanGroup*RelPlanGroupPlanNode.PlanGroupUid" ] == null && table.DataSet.Tables.Contains( "RelPlanGroupPlanNode" ) )
            {
                // DataRelationCollection.Add also creates a foreign key constraint on the child
                // column, so ChildKeyConstraint is set here. With Rule.None, changing or deleting
                // a parent row does not cascade to child rows.
                r = table.DataSet.Relations.Add( "ListPlanGroup*RelPlanGroupPlanNode.PlanGroupUid",table.DataSet.Tables[ "ListPlanGroup" ].Columns["PlanGroupUid"],table.DataSet.Tables[ "RelPlanGroupPlanNode" ].Columns["PlanGroupUid"] );
                r.ChildKeyConstraint.UpdateRule = Rule.None;
                r.ChildKeyConstraint.DeleteRule = Rule.None;
            }

            // Same pattern as above, for the provider diagnosis child table.
            if ( table.DataSet.Relations[ "ListPlanGroup*RelPlanProviderDiagnosis.PlanGroupUid" ] == null && table.DataSet.Tables.Contains( "RelPlanProviderDiagnosis" ) )
            {
                r = table.DataSet.Relations.Add( "ListPlanGroup*RelPlanProviderDiagnosis.PlanGroupUid",table.DataSet.Tables[ "ListPlanGroup" ].Columns["PlanGroupUid"],table.DataSet.Tables[ "RelPlanProviderDiagnosis" ].Columns["PlanGroupUid"] );
                r.ChildKeyConstraint.UpdateRule = Rule.None;
                r.ChildKeyConstraint.DeleteRule = Rule.None;
            }

        }
        /// <summary>
        /// Linear, case-sensitive scan of the columns array. A null or unknown name returns false.
        /// </summary>
        public override bool HasColumn( String propName )
        {
            foreach ( string element in columns )
            {
                if ( element == propName )
                    return true;
            }
            return false;
        }
        /// <summary>
        /// The six names here are exactly the columns that WriteBasicSchema leaves without an
        /// AllowDBNull setting. Any other name, including an unknown one, is reported as optional.
        /// </summary>
        public override bool IsRequired( String propName )
        {
            switch ( propName )
            {
                case "PlanGroupUid":
                    return true;
                case "Inactive":
                    return true;
                case "Name":
                    return true;
                case "UserDefined":
                    return true;
                case "DisplayOrder":
                    return true;
				case "LastModifiedDate":
					return true;
				default:
                    return false;
            }
        }
        public override bool IsHidden( String propName )
        {
            return false;
        }
        public override bool IsLargeProperty( String propName )
        {
            return false;
        }
        /// <summary>
        /// Gives the length limit for the VARCHAR columns, for example 100 for Name and 25 for
        /// ExternalID and each node description. Every other name returns -1, including Notes and
        /// unknown names, and no exception is thrown.
        /// </summary>
        public override int GetPropertyMaxSize( String propName )
        {
            switch ( propName )
            {
                case "ExternalID":
                    return 25;
                case "Name":
                    return 100;
                case "Node0Description":
                    return 25;
                case "Node1Description":
                    return 25;
                case "Node2Description":
                    return 25;
                case "Node3Description":
                    return 25;
                case "Node4Description":
                    return 25;
                default:
                    return -1;
            }
        }
        public override int GetPropertyScale( String propName )
        {
            return -1;
        }
        /// <summary>
        /// Gives digit counts for the integer columns. TINYINT tops out at 255, which is 3 digits,
        /// and int.MaxValue is 2147483647, which is 10 digits. Other names return -1.
        /// </summary>
        public override int GetPropertyPrecision( String propName )
        {
            switch ( propName )
            {
                case "UserDefined":
                    return 3;
                case "DisplayOrder":
                    return 10;
                case "MaxNodeLevel":
                    return 10;
                default:
                    return -1;
            }
        }
        /// <summary>
        /// Both branches return None, so every property gets the same behavior.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior( String propName )
        {
            if ( propName == "LastModifiedDate" )
                return DateTimeBehavior.None;
            else
                return DateTimeBehavior.None;
        }
        /// <summary>
        /// Gives the database type name for each column. An unknown name throws
        /// ApplicationException, unlike GetPropertyType, which hands unknown names to the base
        /// class. Any new column must be added here or lookups on it will fail.
        /// </summary>
        public override String GetPropertyTypeName( string propName )
        {
            switch ( propName )
            {
                case "PlanGroupUid":
                    return "UNIQUEIDENTIFIER";
                case "ExternalID":
                    return "VARCHAR";
                case "Inactive":
                    return "BIT";
                case "Name":
                    return "VARCHAR";
                case "UserDefined":
                    return "TINYINT";
                case "Notes":
                    return "TEXT";
                case "DisplayOrder":
                    return "INTEGER";
                case "MaxNodeLevel":
                    return "INTEGER";
                case "Node0Description":
                    return "VARCHAR";
                case "Node1Description":
                    return "VARCHAR";
                case "Node2Description":
                    return "VARCHAR";
                case "Node3Description":
                    return "VARCHAR";
                case "Node4Description":
                    return "VARCHAR";
                case "ClinicCenterOverride":
                    return "XML";
                case "ProviderOverride":
                    return "XML";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
                default: 
                    throw new ApplicationException( "Unable to find property " + propName );
            }
        }
        /// <summary>
        /// The two override columns surface as KdbOverride objects even though the DataTable stores
        /// them as strings.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch ( propName )
            {
                case "PlanGroupUid":
                    return typeof( System.Guid );
                case "ExternalID":
                    return typeof( string );
                case "Inactive":
                    return typeof( bool );
                case "Name":
                    return typeof( string );
                case "UserDefined":
                    return typeof( short );
                case "Notes":
                    return typeof( string );
                case "DisplayOrder":
                    return typeof( int );
                case "MaxNodeLevel":
                    return typeof( int );
                case "Node0Description":
                    return typeof( string );
                case "Node1Description":
                    return typeof( string );
                case "Node2Description":
                    return typeof( string );
                case "Node3Description":
                    return typeof( string );
                case "Node4Description":
                    return typeof( string );
                case "ClinicCenterOverride":
                    return typeof( KdbOverride );
                case "ProviderOverride":
                    return typeof( KdbOverride );
                case "LastModifiedByUid":
                    return typeof( System.Guid );
                case "LastModifiedDate":
                    return typeof( System.DateTime );
                default: return base.GetPropertyType(propName);
            }
        }

        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            return null;
        }

        /// <summary>
        /// Only the two XML columns have a root name, and both use KdbOverrideBase.RootName. Any
        /// other name throws ApplicationException, so callers should ask only for XML-typed
        /// properties.
        /// </summary>
        public override string GetXmlPropertyRootName( string propName )
        {
            switch ( propName )
            {
                case "ClinicCenterOverride":
                    return KdbOverrideBase.RootName;
                case "ProviderOverride":
                    return KdbOverrideBase.RootName;
                default:
                    throw new ApplicationException( "Unable to find property " + propName );
            }
        }

        private static readonly string[] pkcolumns =
        {
            "PlanGroupUid"
        };

        /// <summary>
        /// Order matches the column order in WriteBasicSchema. HasColumn scans this array.
        /// </summary>
        private static readonly string[] columns =
        {
            "PlanGroupUid",
            "ExternalID",
            "Inactive",
            "Name",
            "UserDefined",
            "Notes",
            "DisplayOrder",
            "MaxNodeLevel",
            "Node0Description",
            "Node1Description",
            "Node2Description",
            "Node3Description",
            "Node4Description",
            "ClinicCenterOverride",
            "ProviderOverride",
            "LastModifiedByUid",
            "LastModifiedDate"
        };

        /// <summary>
        /// Holds the same names in the same order as columns.
        /// </summary>
        private static readonly string[] attributes =
        {
            "PlanGroupUid",
            "ExternalID",
            "Inactive",
            "Name",
            "UserDefined",
            "Notes",
            "DisplayOrder",
            "MaxNodeLevel",
            "Node0Description",
            "Node1Description",
            "Node2Description",
            "Node3Description",
            "Node4Description",
            "ClinicCenterOverride",
            "ProviderOverride",
            "LastModifiedByUid",
            "LastModifiedDate"
        };

        /// <summary>
        /// Each name must match a key added in GetRelationInfos.
        /// </summary>
        private static readonly string[] relations =
        {
            "RelPlanGroupPlanNodePlanGroup",
            "RelPlanProviderDiagnosisPlanGroup"
        };


        private static readonly string[] uniqueindexes =
        {
        };

        private static readonly string[] largeProperties =
        {
        };

        /// <summary>
        /// One dictionary is shared by all instances of this map, so an entry added through
        /// ExtendedProperties is seen by every instance.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();

        private static readonly IDictionary<object, Type> classMaps = null;
    }
}
