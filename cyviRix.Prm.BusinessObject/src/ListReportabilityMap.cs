/*
 * Describes how ListReportability maps to its database table for the framework. It gives the table
 * name, key, columns, SQL types, sizes and required flags, and builds the in-memory DataTable
 * schema. The column and attribute arrays list the same nine names in the same order, and the
 * per-property switch methods are keyed by those names. The entity class uses TableName as its
 * lock key, and its IsComplete check mirrors IsRequired. There are no relations, unique indexes,
 * large properties or class maps, so those members return empty arrays, an empty table, null or
 * false.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;

using Neo.Core;
using Neo.Framework;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ListReportabilityMap : EntityMap
    {
        /// <summary>
        /// A null source gives an empty typed list rather than null.
        /// </summary>
        public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
        {
            EntityObjectList<ListReportability> entList = new EntityObjectList<ListReportability>();
            if ( list != null )
                entList.AddRange( list );
            return entList;
        }

        /// <summary>
        /// Single-column key; the factory's Guid methods pass one-element arrays in this order.
        /// </summary>
        static readonly string[] pkcolumns = new string[] { "ReportabilityUid"  };
        public override System.Type ObjectType { get { return typeof(ListReportability); } }
        public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<ListReportability>); } }
        public override System.String TableName { get { return "ListReportability"; } }
        public override String[] PrimaryKeyColumns { get { return pkcolumns; } }

        #region Columns
        /// <summary>
        /// This array is also the list that HasColumn searches.
        /// </summary>
        static readonly string[] columns = new string[] { "ReportabilityUid", "ExternalID", "Description", "ICD9Code", "ICD10Code", "UserDefined", "Inactive", "LastModifiedDate", "LastModifiedByUid"
  };
        public override System.String[] Columns { get { return columns; } }
        #endregion

        #region Attributes
        static readonly string[] attributes = new string[] { "ReportabilityUid", "ExternalID", "Description", "ICD9Code", "ICD10Code", "UserDefined", "Inactive", "LastModifiedDate", "LastModifiedByUid"
  };
        public override System.String[] Attributes { get { return attributes; } }
        #endregion

        #region Relations
        /// <summary>
        /// Empty, matching the empty table from GetRelationInfos and the null from
        /// GetPropertyRelationInfo.
        /// </summary>
        static readonly string[] relations = new string[] {  };
        public override System.String[] Relations { get { return relations; } }
        #endregion

        static readonly string[] uniqueindexes = new string[]{  };
        static readonly string[] largeProperties = new string[] {  };
        #region ExtendedProperties
        static readonly StringDictionary extendedProperties = new StringDictionary();
        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
        #endregion

        public override System.String[] LargeProperties { get { return largeProperties; } }
        /// <summary>
        /// Null rather than an empty dictionary, consistent with ClassMapColumn also returning
        /// null.
        /// </summary>
        static readonly IDictionary<object, System.Type> classMaps = null;
        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
        public override bool IsView { get { return false; } }
        public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return @""; } }
        public override string ClassMapColumn { get { return null; } }
        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            IDictionary relationHash = new Hashtable(0);
            return relationHash;
        }
        /// <summary>
        /// New keys are Guids, matching the entity constructor's own NewGuid default for
        /// ReportabilityUid.
        /// </summary>
        public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }
        /// <summary>
        /// Adds one DataColumn per property in the Columns order and sets the key. ADO.NET columns
        /// allow DBNull by default, so Description, UserDefined and Inactive can still hold DBNull
        /// in the table; their required status comes from IsRequired and the entity's IsComplete.
        /// </summary>
        protected override void WriteBasicSchema( System.Data.DataTable table )
        {
            DataColumn tmpc;

            tmpc = table.Columns.Add( "ReportabilityUid", typeof( Guid ) );
            // Making the column the PrimaryKey below also makes it unique and non-null in ADO.NET.
            tmpc.Unique = true;

            tmpc = table.Columns.Add( "ExternalID", typeof( String ) );
            tmpc.AllowDBNull = true;

            tmpc = table.Columns.Add( "Description", typeof( String ) );

            tmpc = table.Columns.Add( "ICD9Code", typeof( String ) );
            tmpc.AllowDBNull = true;

            tmpc = table.Columns.Add( "ICD10Code", typeof( String ) );
            tmpc.AllowDBNull = true;

            tmpc = table.Columns.Add( "UserDefined", typeof( Int16 ) );

            tmpc = table.Columns.Add( "Inactive", typeof( Boolean ) );

            tmpc = table.Columns.Add( "LastModifiedDate", typeof( DateTime ) );
            tmpc.AllowDBNull = true;

            tmpc = table.Columns.Add( "LastModifiedByUid", typeof( Guid ) );
            tmpc.AllowDBNull = true;

            table.PrimaryKey = new DataColumn[] { table.Columns["ReportabilityUid" ] };

        }
        /// <summary>
        /// The match is exact and case-sensitive. For example, "reportabilityuid" returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string prop in columns)
            {
                if (prop == propName) return true;
            }
            return false;
        }

        /// <summary>
        /// These four names are the same set that the entity's IsComplete checks.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch( propName )
            {
                case "ReportabilityUid": return true;
                case "Description": return true;
                case "UserDefined": return true;
                case "Inactive": return true;
                default:
                    return false;
            }
        }
        public override bool IsHidden(string propName)
        {
            switch( propName )
            {
                default:
                    return false;
            }
        }
        public override bool IsLargeProperty(String propName)
        {
            switch( propName )
            {
                default:
                    return false;
            }
        }
        /// <summary>
        /// Character limits for the VARCHAR columns; every other property gets -1, including the
        /// TEXT column Description.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch( propName )
            {
                case "ExternalID": return 25;
                case "ICD9Code": return 20;
                case "ICD10Code": return 20;
                default:
                    return -1;
            }
        }
        public override int GetPropertyScale(string propName)
        {
            switch( propName )
            {
                default:
                    return -1;
            }
        }
        public override int GetPropertyPrecision(string propName)
        {
            switch( propName )
            {
                // 3 digits is enough for TINYINT's 0–255 range.
                case "UserDefined": return 3;
                default:
                    return -1;
            }
        }

        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch( propName )
            {
                // UTC here matches the entity, which stores this column as UTC and converts it to
                // local time on read.
                case "LastModifiedDate": return Neo.Core.DateTimeBehavior.Utc;
                default:
                    return Neo.Core.DateTimeBehavior.None;
            }
        }
        /// <summary>
        /// Gives the SQL type name for each column. Unlike GetPropertyType, it throws for a name
        /// that is not a column instead of falling back to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch( propName )
            {
                case "ReportabilityUid" : return "UNIQUEIDENTIFIER";
                case "ExternalID" : return "VARCHAR";
                case "Description" : return "TEXT";
                case "ICD9Code" : return "VARCHAR";
                case "ICD10Code" : return "VARCHAR";
                case "UserDefined" : return "TINYINT";
                case "Inactive" : return "BIT";
                case "LastModifiedDate" : return "DATETIME";
                case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
                default:
                    throw new System.ApplicationException( "Unable to find property " + propName );
            }
        }

        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "ReportabilityUid": return typeof(Guid);
                case "ExternalID": return typeof(String);
                case "Description": return typeof(String);
                case "ICD9Code": return typeof(String);
                case "ICD10Code": return typeof(String);
                case "UserDefined": return typeof(Int16);
                case "Inactive": return typeof(Boolean);
                case "LastModifiedDate": return typeof(DateTime);
                case "LastModifiedByUid": return typeof(Guid);
                default:
                    return base.GetPropertyType(propName);
            }
        }

        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                default:
                    return null;
            }
        }

        public override string GetXmlPropertyRootName(string propName)
        {
            // Throws for every name, since this entity has no XML properties.
            throw new System.ApplicationException( "Unable to find property " + propName );
        }
    }
} /// End Of Class /////
