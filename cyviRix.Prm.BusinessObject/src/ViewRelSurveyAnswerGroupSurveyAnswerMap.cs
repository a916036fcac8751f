/*
 * Describes to the mapping framework the read-only ViewRelSurveyAnswerGroupSurveyAnswer view as 16
 * columns keyed by one Guid. The framework reads the static arrays through the overridden
 * properties, builds the DataTable schema from WriteBasicSchema, and asks the per-property
 * switches for required flags, sizes, precision and SQL and CLR types. The name lists, the schema
 * and the switches must stay aligned: a column added in one place and not the others is only
 * partly described. The view has no relations, unique indexes, large properties or class maps, so
 * those members return empty arrays, null or false.
 */
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    #region Object Map

    [ExcludeFromCodeCoverage]
    public class ViewRelSurveyAnswerGroupSurveyAnswerMap : EntityMap
    {
        /// <summary>
        /// A null source gives an empty typed list, not null. Otherwise every item is added to a
        /// new EntityObjectList of the view's entity type.
        /// </summary>
        public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
        {
            EntityObjectList<ViewRelSurveyAnswerGroupSurveyAnswer> entList = new EntityObjectList<ViewRelSurveyAnswerGroupSurveyAnswer>();
            if ( list != null )
            {
                entList.AddRange( list );
            }
            return entList;
        }

        #region Basic Information
        public override Type ObjectType
        {
            get { return typeof( ViewRelSurveyAnswerGroupSurveyAnswer ); }
        }

        public override Type ObjectTypeList
        {
            get { return typeof( EntityObjectList<ViewRelSurveyAnswerGroupSurveyAnswer> ); }
        }

        public override string TableName
        {
            get
            {
                // The view name in the store. IsView below marks it as a view rather than a table.
                return "ViewRelSurveyAnswerGroupSurveyAnswer";
            }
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
        #endregion

        #region Class Maps
        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }
        #endregion

        #region Features

        /// <summary>
        /// True here with no custom insert, update or delete commands. Together these describe a
        /// plain database view, not a user-defined-function view.
        /// </summary>
        public override bool IsView { get { return true; } }

        public override bool IsUDFView { get { return false; } }

        public override bool CustomUpdateCommand { get { return false; } }

        public override bool CustomInsertCommand { get { return false; } }

        public override bool CustomDeleteCommand { get { return false; } }

        public override string DatabaseSuffix { get { return ""; } }

        /// <summary>
        /// Null, like the classMaps field, so no column selects a subclass.
        /// </summary>
        public override string ClassMapColumn { get { return null; } }

        public override string[] UniqueIndexes { get { return uniqueindexes; } }

        /// <summary>
        /// Returns null for any name, in line with the empty uniqueindexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }

        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

        #endregion


        // --- Relation Information: read-only
        protected override IDictionary GetRelationInfos()
        {
            // A new, empty Hashtable is built on each call, in line with the empty relations
            // array.
            IDictionary dict = new Hashtable(0);
            return dict;
        }

        public override IPkInitializer GetPkInitializer()
        {
            // Key values for new rows come from this initializer, which fits the single Guid key
            // column.
            return new NewGuidPkInitializer();
        }

        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn col;
            //--- properties
            col = table.Columns.Add("RelSurveyAnswerGroupSurveyAnswerUid", typeof(Guid));
            // Only this column is marked Unique. The primary key set at the end of the method
            // enforces the same rule again.
            col.Unique = true;
            col = table.Columns.Add("SurveyAnswerGroupUid", typeof(Guid));
            col = table.Columns.Add("SurveyAnswerUid", typeof(Guid));
            col = table.Columns.Add("RequireSurveySectionUid", typeof(Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("NextSurveyQuestionUid", typeof(Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("DisplayOrder", typeof(Int32));
            col = table.Columns.Add("RequireExplanation", typeof(Boolean));
            col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            col = table.Columns.Add("IsModified", typeof(Boolean));
            col.AllowDBNull = true;
            col = table.Columns.Add("ExternalID", typeof(String));
            col.AllowDBNull = true;
            col = table.Columns.Add("Inactive", typeof(Boolean));
            col = table.Columns.Add("Name", typeof(String));
            col = table.Columns.Add("Notes", typeof(String));
            col.AllowDBNull = true;
            col = table.Columns.Add("Label", typeof(String));
            col = table.Columns.Add("SurveyAnswerGroupName", typeof(String));

            // Setting the DataTable primary key makes this column both unique and non-null. It
            // also lets rows be found by key through the table's Rows.Find.
            table.PrimaryKey = new DataColumn[] { table.Columns["RelSurveyAnswerGroupSurveyAnswerUid"] };
        }

        // --- Column headers: backwards-compatibility  ---
        private static readonly string[] pkcolumns = { "RelSurveyAnswerGroupSurveyAnswerUid" };
        /// <summary>
        /// HasColumn searches this array. It also has the same 16 names in the same order as
        /// attributes and as the schema.
        /// </summary>
        private static readonly string[] columns = { "RelSurveyAnswerGroupSurveyAnswerUid", "SurveyAnswerGroupUid", "SurveyAnswerUid", "RequireSurveySectionUid", "NextSurveyQuestionUid", "DisplayOrder", "RequireExplanation", "LastModifiedByUid", "LastModifiedDate", "IsModified", "ExternalID", "Inactive", "Name", "Notes", "Label", "SurveyAnswerGroupName" };
        private static readonly string[] attributes = { "RelSurveyAnswerGroupSurveyAnswerUid", "SurveyAnswerGroupUid", "SurveyAnswerUid", "RequireSurveySectionUid", "NextSurveyQuestionUid", "DisplayOrder", "RequireExplanation", "LastModifiedByUid", "LastModifiedDate", "IsModified", "ExternalID", "Inactive", "Name", "Notes", "Label", "SurveyAnswerGroupName" };
        private static readonly string[] relations = { };
        private static readonly string[] uniqueindexes = { };
        private static readonly string[] largeProperties = { };
        /// <summary>
        /// One static instance is shared by every map of this type, so any entry added through
        /// ExtendedProperties is seen by all of them.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        private static readonly IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// A linear, case-sensitive, exact comparison over the 16 column names. For example, "Name"
        /// matches but "name" and "NameX" return false, and so does null.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach ( string col in columns )
            {
                if ( col == propName )
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Ten of the 16 columns are required. The others return false, and so does any name that
        /// is not a column. For example, IsRequired("Notes") is false and IsRequired("Label") is
        /// true.
        /// </summary>
        public override bool IsRequired( string propName )
        {
            switch ( propName )
            {
                case "RelSurveyAnswerGroupSurveyAnswerUid": return true;
                case "SurveyAnswerGroupUid": return true;
                case "SurveyAnswerUid": return true;
                case "DisplayOrder": return true;
                case "RequireExplanation": return true;
                case "LastModifiedDate": return true;
                case "Inactive": return true;
                case "Name": return true;
                case "Label": return true;
                case "SurveyAnswerGroupName": return true;
                default: return false;

            }
        }
		 
        /// <summary>
        /// Each name, known or not, gives false, so no property is hidden.
        /// </summary>
        public override bool IsHidden( string propName )
        {
            switch ( propName )
            {
                default: return false;
            }
        }

        public override bool IsLargeProperty( string propName )
        {
            switch ( propName )
            {
                default: return false;
            }
        }


        /// <summary>
        /// Only the four length-limited strings have a size. Notes, which is TEXT, the non-string
        /// columns and unknown names return -1 as the "no limit" marker.
        /// </summary>
        public override int GetPropertyMaxSize( string propName )
        {
            switch ( propName )
            {
                case "ExternalID": return 25;
                case "Name": return 100;
                case "Label": return 255;
                case "SurveyAnswerGroupName": return 100;
                default: return -1;
            }
        }


        /// <summary>
        /// No property has a scale, so every name gives -1.
        /// </summary>
        public override int GetPropertyScale( string propName )
        {
            switch ( propName )
            {
                default: return -1;
            }
        }
        
        /// <summary>
        /// Only DisplayOrder, the INTEGER column, reports a precision, and it is 10 digits. Every
        /// other name gives -1.
        /// </summary>
        public override int GetPropertyPrecision( string propName )
        {
            switch ( propName )
            {
                case "DisplayOrder": return 10;
                default: return -1;
            }
        }

        /// <summary>
        /// Both branches return DateTimeBehavior.None, so the result is the same for every name,
        /// including LastModifiedDate.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
        {
            switch ( propName )
            {
                case "LastModifiedDate": return DateTimeBehavior.None;
                default: return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Returns the SQL type name for each column. An unknown name throws ApplicationException
        /// instead of returning a default. Callers should check HasColumn first if a name may not
        /// be a column.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch ( propName )
            {
                case "RelSurveyAnswerGroupSurveyAnswerUid": return "UNIQUEIDENTIFIER";
                case "SurveyAnswerGroupUid": return "UNIQUEIDENTIFIER";
                case "SurveyAnswerUid": return "UNIQUEIDENTIFIER";
                case "RequireSurveySectionUid": return "UNIQUEIDENTIFIER";
                case "NextSurveyQuestionUid": return "UNIQUEIDENTIFIER";
                case "DisplayOrder": return "INTEGER";
                case "RequireExplanation": return "BIT";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
                case "LastModifiedDate": return "DATETIME";
                case "IsModified": return "BIT";
                case "ExternalID": return "VARCHAR";
                case "Inactive": return "BIT";
                case "Name": return "VARCHAR";
                case "Notes": return "TEXT";
                case "Label": return "VARCHAR";
                case "SurveyAnswerGroupName": return "VARCHAR";
                default: throw new ApplicationException( "Unable to find property " + propName );
            }
        }

        /// <summary>
        /// Mirrors the column types added in WriteBasicSchema. Unlike GetPropertyTypeName, an
        /// unknown name falls through to the base map instead of throwing.
        /// </summary>
        public override Type GetPropertyType( string propName )
        {
            switch ( propName )
            {
                case "RelSurveyAnswerGroupSurveyAnswerUid": return typeof( Guid );
                case "SurveyAnswerGroupUid": return typeof( Guid );
                case "SurveyAnswerUid": return typeof( Guid );
                case "RequireSurveySectionUid": return typeof( Guid );
                case "NextSurveyQuestionUid": return typeof( Guid );
                case "DisplayOrder": return typeof( Int32 );
                case "RequireExplanation": return typeof( Boolean );
                case "LastModifiedByUid": return typeof( Guid );
                case "LastModifiedDate": return typeof( DateTime );
                case "IsModified": return typeof( Boolean );
                case "ExternalID": return typeof( String );
                case "Inactive": return typeof( Boolean );
                case "Name": return typeof( String );
                case "Notes": return typeof( String );
                case "Label": return typeof( String );
                case "SurveyAnswerGroupName": return typeof( String );
                default: return base.GetPropertyType( propName );
            }
        }

	    /// <summary>
	    /// With no relations, every name gives null.
	    /// </summary>
	    public override RelationInfo GetPropertyRelationInfo( string propName )
        {
            switch ( propName )
            {
                default: return null;
            }
        }

        public override string GetXmlPropertyRootName(string propName)
        {
            // Every call throws ApplicationException naming the property, whatever name is passed.
            throw new ApplicationException( "Unable to find property " + propName );
        }
	}
    #endregion
}
