/*
 * Describes how the JobSchedule entity is stored. It gives the table name, the key, the column and
 * relation lists, an ADO.NET DataTable schema, and facts for each property such as SQL type, size,
 * precision, required flag and date handling. The name lists are static arrays shared by every
 * instance, and the property lookups are switch statements keyed on the exact, case-sensitive
 * column name. WriteBasicSchema builds the columns and key of a JobSchedule DataTable.
 * WriteRelations then links that table to the ListJob, ListJobScheduleTimeBase, JobHistory and
 * ListFilter tables when those are already in the same DataSet. The four links are declared as
 * RelationInfo objects in GetRelationInfos and as DataRelations in WriteRelations, and
 * GetPropertyRelationInfo repeats the two parent-side ones by foreign-key column, so all three
 * places describe the same links.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Collections.Specialized;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// The per-property lookups below all use the names in the columns array. A new column needs an
    /// entry in columns and attributes, in WriteBasicSchema, in GetPropertyTypeName and
    /// GetPropertyType, and in whichever size, precision, required and date switches apply to it.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class JobScheduleMap : EntityMap
    {
         
        /// <summary>
        /// A null input gives an empty typed list rather than null, so the caller always gets a
        /// list it can enumerate. Otherwise the items of list are added to the new list.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<JobSchedule> newList = new EntityObjectList<JobSchedule>();
            if (list != null)
            {
                newList.AddRange(list);
            }
            return newList;
        }
        
        public override Type ObjectType
        {
            get
            {
                return typeof(JobSchedule);
            }
        }
        
        public override Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<JobSchedule>);
            }
        }
        
        public override string TableName
        {
            get
            {
                return "JobSchedule";
            }
        }
        /// <summary>
        /// The key is the single Guid column JobScheduleUid. The same array instance is handed to
        /// every caller of PrimaryKeyColumns.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {"JobScheduleUid"};
        
        public override string[] PrimaryKeyColumns
        {
            get
            {
                return pkcolumns;
            }
        }
        /// <summary>
        /// These 19 names are in the same order in which WriteBasicSchema adds the DataColumns.
        /// HasColumn searches this array.
        /// </summary>
        private static readonly string[] columns = new string[] {"JobScheduleUid", "JobUid", "ExternalID", "Name", "Inactive", "Notes", "MethodParams", "RunImmediately", "JobScheduleTimeBaseUid", "JobRepeatInterval", "JobRepeatFrom", "JobRestart", "JobSuccessHistoryDepth", "LastModifiedByUid", "LastModifiedDate", "UserDefined", "LastErrorDate", "JobServer", "ActionAQN"};
        
        public override string[] Columns
        {
            get
            {
                return columns;
            }
        }
        /// <summary>
        /// Holds the same 19 names in the same order as columns, so each property maps to a column
        /// of the same name.
        /// </summary>
        private static readonly string[] attributes = new string[] {"JobScheduleUid", "JobUid", "ExternalID", "Name", "Inactive", "Notes", "MethodParams", "RunImmediately", "JobScheduleTimeBaseUid", "JobRepeatInterval", "JobRepeatFrom", "JobRestart", "JobSuccessHistoryDepth", "LastModifiedByUid", "LastModifiedDate", "UserDefined", "LastErrorDate", "JobServer", "ActionAQN"};
        
        public override string[] Attributes
        {
            get
            {
                return attributes;
            }
        }
        /// <summary>
        /// These four names are the keys GetRelationInfos puts in its dictionary. JobSchedule is
        /// the child in Job and JobScheduleTimeBase, and the parent in JobHistoryJobSchedule and
        /// ListFilterJobSchedule.
        /// </summary>
        private static readonly string[] relations = new string[] {"Job", "JobScheduleTimeBase", "JobHistoryJobSchedule", "ListFilterJobSchedule"};
        
        public override string[] Relations
        {
            get
            {
                return relations;
            }
        }
        /// <summary>
        /// Empty, so no unique index is listed beyond the primary key, and GetUniqueIndexColumns
        /// answers null for any name.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] {};
        
        public override string[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }
        private static readonly string[] largeProperties = new string[] {};
        
        public override string[] LargeProperties
        {
            get
            {
                return largeProperties;
            }
        }
        /// <summary>
        /// Starts empty, and nothing in this class adds to it. Because it is static and returned
        /// directly, any entry a caller adds is seen through every JobScheduleMap.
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
        /// Null and never assigned, so ClassMaps returns null rather than an empty dictionary.
        /// ClassMapColumn likewise returns null.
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
        
        public override string[] GetUniqueIndexColumns( string uniqueIndex )
        {
            return null;
        }
        
        /// <summary>
        /// Builds a new dictionary on each call, with capacity 4 for the four names in the
        /// relations array. The five-argument RelationInfo form is used where JobSchedule is the
        /// child. The parent-side entries add update rule None, plus a delete rule of Cascade for
        /// JobHistory and SetNull for ListFilter, the same rules WriteRelations puts on the
        /// matching DataRelations. Hashtable.Add throws on a repeated key, so each name may appear
        /// only once.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary dict = new Hashtable(4);
            dict.Add("Job", new RelationInfo(this.Factory, typeof(ListJob), typeof(JobSchedule), "JobUid", "JobUid"));
            dict.Add("JobScheduleTimeBase", new RelationInfo(this.Factory, typeof(ListJobScheduleTimeBase), typeof(JobSchedule), "JobScheduleTimeBaseUid", "JobScheduleTimeBaseUid"));
            dict.Add("JobHistoryJobSchedule", new RelationInfo(this.Factory, typeof(JobSchedule), typeof(JobHistory), "JobScheduleUid", "JobScheduleUid", System.Data.Rule.None, System.Data.Rule.Cascade));
            dict.Add("ListFilterJobSchedule", new RelationInfo(this.Factory, typeof(JobSchedule), typeof(ListFilter), "JobScheduleUid", "JobScheduleUid", System.Data.Rule.None, System.Data.Rule.SetNull));
            return dict;
        }
        
        /// <summary>
        /// Returns a new NewGuidPkInitializer on each call. The key column it serves,
        /// JobScheduleUid, is typed Guid in the schema.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }
        
        /// <summary>
        /// Adds the 19 columns in the order of the columns array, with CLR types that match
        /// GetPropertyType. The columns marked AllowDBNull are exactly those for which IsRequired
        /// answers false: ExternalID, Notes, MethodParams, JobRepeatInterval, LastModifiedByUid,
        /// LastErrorDate and ActionAQN. The table must not already hold any of these names, because
        /// Columns.Add throws DuplicateNameException on a repeat.
        /// </summary>
        protected override void WriteBasicSchema( DataTable table )
        {
            DataColumn column;
            column = table.Columns.Add("JobScheduleUid", typeof(System.Guid));
            // Unique makes the DataTable reject a second row with the same JobScheduleUid, even
            // before the primary key is set at the end.
            column.Unique = true;
            column = table.Columns.Add("JobUid", typeof(System.Guid));
            column = table.Columns.Add("ExternalID", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("Name", typeof(string));
            column = table.Columns.Add("Inactive", typeof(bool));
            column = table.Columns.Add("Notes", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("MethodParams", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("RunImmediately", typeof(bool));
            column = table.Columns.Add("JobScheduleTimeBaseUid", typeof(System.Guid));
            column = table.Columns.Add("JobRepeatInterval", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("JobRepeatFrom", typeof(System.DateTime));
            column = table.Columns.Add("JobRestart", typeof(bool));
            column = table.Columns.Add("JobSuccessHistoryDepth", typeof(int));
            column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            // UserDefined and JobServer are short here, while GetPropertyTypeName reports TINYINT
            // for them and GetPropertyPrecision reports 3 digits.
            column = table.Columns.Add("UserDefined", typeof(short));
            column = table.Columns.Add("LastErrorDate", typeof(System.DateTime));
            column.AllowDBNull = true;
            column = table.Columns.Add("JobServer", typeof(short));
            column = table.Columns.Add("ActionAQN", typeof(string));
            column.AllowDBNull = true;
            // The primary key is set last, once the column exists, which makes JobScheduleUid the
            // key that Rows.Find searches.
            table.PrimaryKey = new DataColumn[] { table.Columns["JobScheduleUid"] };
        }
        
        /// <summary>
        /// Adds a DataRelation only when none of that name exists yet and the other table is
        /// already in the DataSet. Calling this again therefore adds nothing twice, and a link
        /// whose other table is absent is skipped without error. table.DataSet must not be null,
        /// and the JobSchedule columns are fetched by the table name "JobSchedule", not through the
        /// table argument.
        /// </summary>
        protected override void WriteRelations( DataTable table )
        {
            DataRelation relation;
            // JobSchedule is the child here. DeleteRule Cascade makes deleting a ListJob row in
            // the DataSet also delete its JobSchedule rows, and UpdateRule None passes no parent
            // key change on to JobUid.
            if( table.DataSet.Relations["ListJob*JobSchedule.JobUid"] == null && table.DataSet.Tables.Contains("ListJob"))
            {
                relation = table.DataSet.Relations.Add("ListJob*JobSchedule.JobUid", table.DataSet.Tables["ListJob"].Columns["JobUid"], table.DataSet.Tables["JobSchedule"].Columns["JobUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
            // Both rules are None, so deleting a ListJobScheduleTimeBase row neither removes nor
            // clears the JobSchedule rows that point to it.
            if( table.DataSet.Relations["ListJobScheduleTimeBase*JobSchedule.JobScheduleTimeBaseUid"] == null && table.DataSet.Tables.Contains("ListJobScheduleTimeBase"))
            {
                relation = table.DataSet.Relations.Add("ListJobScheduleTimeBase*JobSchedule.JobScheduleTimeBaseUid", table.DataSet.Tables["ListJobScheduleTimeBase"].Columns["JobScheduleTimeBaseUid"], table.DataSet.Tables["JobSchedule"].Columns["JobScheduleTimeBaseUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            // JobSchedule is the parent of JobHistory, so deleting a schedule row cascades to its
            // history rows in the DataSet.
            if( table.DataSet.Relations["JobSchedule*JobHistory.JobScheduleUid"] == null && table.DataSet.Tables.Contains("JobHistory"))
            {
                relation = table.DataSet.Relations.Add("JobSchedule*JobHistory.JobScheduleUid", table.DataSet.Tables["JobSchedule"].Columns["JobScheduleUid"], table.DataSet.Tables["JobHistory"].Columns["JobScheduleUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
            // With SetNull, deleting a JobSchedule row keeps its ListFilter rows and sets their
            // JobScheduleUid to DBNull.
            if( table.DataSet.Relations["JobSchedule*ListFilter.JobScheduleUid"] == null && table.DataSet.Tables.Contains("ListFilter"))
            {
                relation = table.DataSet.Relations.Add("JobSchedule*ListFilter.JobScheduleUid", table.DataSet.Tables["JobSchedule"].Columns["JobScheduleUid"], table.DataSet.Tables["ListFilter"].Columns["JobScheduleUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
            }
        }
        
        /// <summary>
        /// A linear, case-sensitive search of the columns array. For example, "JobUid" is found,
        /// while "jobuid" and null both give false.
        /// </summary>
        public override bool HasColumn( string propName )
        {
            foreach( string col in columns )
            {
                if( col == propName )    
                    return true;
            }
            return false;    
        }
        
        /// <summary>
        /// Twelve names are required. The other seven columns, and any unknown name, give false; an
        /// unknown name does not throw.
        /// </summary>
        public override bool IsRequired( string propName )
        {
            switch( propName )
            {
                case "JobScheduleUid" : return true;
                case "JobUid" : return true;
                case "Name" : return true;
                case "Inactive" : return true;
                case "RunImmediately" : return true;
                case "JobScheduleTimeBaseUid" : return true;
                case "JobRepeatFrom" : return true;
                case "JobRestart" : return true;
                case "JobSuccessHistoryDepth" : return true;
                case "LastModifiedDate" : return true;
                case "UserDefined" : return true;
                case "JobServer" : return true;
                default : return false;
            }
        }
        
        /// <summary>
        /// The switch has only a default, so every name, known or not, returns false.
        /// </summary>
        public override bool IsHidden( string propName )
        {
            switch( propName )
            {
                default : return false;
            }
        }
        
        /// <summary>
        /// Returns false for every name, in line with the empty largeProperties array, so even the
        /// TEXT columns Notes and MethodParams are not reported as large.
        /// </summary>
        public override bool IsLargeProperty( string propName )
        {
            switch( propName )
            {
                default : return false;
            }
        }
        
        /// <summary>
        /// Gives the character limit of the four VARCHAR columns: for example, "ExternalID" gives
        /// 25 and "ActionAQN" gives 1024. Every other name, including the TEXT columns and unknown
        /// names, gives -1.
        /// </summary>
        public override int GetPropertyMaxSize( string propName )
        {
            switch( propName )
            {
                case "ExternalID" : return 25;
                case "Name" : return 255;
                case "JobRepeatInterval" : return 50;
                case "ActionAQN" : return 1024;
                default : return -1;
            }
        }
        
        /// <summary>
        /// No column has a scale, so the only branch returns -1 for every name.
        /// </summary>
        public override int GetPropertyScale( string propName )
        {
            switch( propName )
            {
                default : return -1;
            }
        }
        
        /// <summary>
        /// Precision is given only for the integer columns: 10 for the INTEGER column
        /// JobSuccessHistoryDepth and 3 for the two TINYINT columns. Any other name gives -1.
        /// </summary>
        public override int GetPropertyPrecision( string propName )
        {
            switch( propName )
            {
                case "JobSuccessHistoryDepth" : return 10;
                case "UserDefined" : return 3;
                case "JobServer" : return 3;
                default : return -1;
            }
        }
        
        /// <summary>
        /// The three DateTime columns are marked Utc. Every other name gets DateTimeBehavior.None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
        {
            switch( propName )
            {
                case "JobRepeatFrom" : return DateTimeBehavior.Utc;
                case "LastModifiedDate" : return DateTimeBehavior.Utc;
                case "LastErrorDate" : return DateTimeBehavior.Utc;
                default : return DateTimeBehavior.None;
            }
        }
        
        /// <summary>
        /// Maps each of the 19 columns to its SQL type name. Unlike GetPropertyType, this throws
        /// ApplicationException for an unknown name instead of falling back, so only real column
        /// names may be passed.
        /// </summary>
        public override string GetPropertyTypeName( string propName )
        {
            switch( propName )
            {
                case "JobScheduleUid" : return "UNIQUEIDENTIFIER";
                case "JobUid" : return "UNIQUEIDENTIFIER";
                case "ExternalID" : return "VARCHAR";
                case "Name" : return "VARCHAR";
                case "Inactive" : return "BIT";
                case "Notes" : return "TEXT";
                case "MethodParams" : return "TEXT";
                case "RunImmediately" : return "BIT";
                case "JobScheduleTimeBaseUid" : return "UNIQUEIDENTIFIER";
                case "JobRepeatInterval" : return "VARCHAR";
                case "JobRepeatFrom" : return "DATETIME";
                case "JobRestart" : return "BIT";
                case "JobSuccessHistoryDepth" : return "INTEGER";
                case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
                case "LastModifiedDate" : return "DATETIME";
                case "UserDefined" : return "TINYINT";
                case "LastErrorDate" : return "DATETIME";
                case "JobServer" : return "TINYINT";
                case "ActionAQN" : return "VARCHAR";
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }
        
        /// <summary>
        /// The CLR types here match the DataColumn types in WriteBasicSchema. An unlisted name is
        /// passed on to base.GetPropertyType, which then decides the result.
        /// </summary>
        public override Type GetPropertyType( string propName )
        {
            switch( propName )
            {
                case "JobScheduleUid" : return typeof(System.Guid);
                case "JobUid" : return typeof(System.Guid);
                case "ExternalID" : return typeof(System.String);
                case "Name" : return typeof(System.String);
                case "Inactive" : return typeof(System.Boolean);
                case "Notes" : return typeof(System.String);
                case "MethodParams" : return typeof(System.String);
                case "RunImmediately" : return typeof(System.Boolean);
                case "JobScheduleTimeBaseUid" : return typeof(System.Guid);
                case "JobRepeatInterval" : return typeof(System.String);
                case "JobRepeatFrom" : return typeof(System.DateTime);
                case "JobRestart" : return typeof(System.Boolean);
                case "JobSuccessHistoryDepth" : return typeof(System.Int32);
                case "LastModifiedByUid" : return typeof(System.Guid);
                case "LastModifiedDate" : return typeof(System.DateTime);
                case "UserDefined" : return typeof(short);
                case "LastErrorDate" : return typeof(System.DateTime);
                case "JobServer" : return typeof(short);
                case "ActionAQN" : return typeof(System.String);
                default: return base.GetPropertyType(propName);
            }
        }
        
        /// <summary>
        /// Only the two foreign-key columns have a RelationInfo, built anew on each call with the
        /// same arguments as the Job and JobScheduleTimeBase entries in GetRelationInfos.
        /// JobScheduleUid and every other name give null, even though JobHistory and ListFilter
        /// refer to JobScheduleUid.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo( string propName )
        {
            switch( propName )
            {
                case "JobUid" : return new RelationInfo(this.Factory, typeof(ListJob), typeof(JobSchedule), "JobUid", "JobUid");
                case "JobScheduleTimeBaseUid" : return new RelationInfo(this.Factory, typeof(ListJobScheduleTimeBase), typeof(JobSchedule), "JobScheduleTimeBaseUid", "JobScheduleTimeBaseUid");
                default: return null;
            }
        }
        
        /// <summary>
        /// No property here is handled as XML, so every name throws ApplicationException, whether
        /// it is a valid column or not.
        /// </summary>
        public override string GetXmlPropertyRootName( string propName )
        {
            switch( propName )
            {
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }
    }
}
