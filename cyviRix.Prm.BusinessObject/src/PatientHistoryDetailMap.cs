using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Provides access to generic metadata for objects and data contained in the PatientHistoryDetail table and its related tables.
    /// </summary>
    /// <remarks>
    /// The metadata provided includes column information such as name of columns, primary key columns, data type's for columns, nullable columns, attributes and many others and other table properties such as class maps and indices. 
    /// Maintainers should <strong>NOT</strong> modify this file. Neo Framework generates this file in a way that will overwrite any changes.
    /// </remarks>
    [ExcludeFromCodeCoverage]
    public class PatientHistoryDetailMap : EntityMap
    {
        /// <summary>
        /// The single key column is why the factory methods wrap one Guid in an object array.
        /// </summary>
        private static readonly string[] pkcolumns = new string[]{"PatientHistoryDetailUid"};
        /// <summary>
        /// Columns and attributes list the same fourteen names in the same order. Each name also
        /// needs a case in GetPropertyTypeName, because that method throws for unknown names.
        /// </summary>
        private static readonly string[] columns = new string[]{"PatientHistoryDetailUid", "PatientHistoryUid", "QuestionUid", "AnswerUid", "QuestionName", "AnswerName", "AnswerTimeFrame", "AnswerDate", "QuestionDisplayOrder", "RecordDateTime", "Denies", "ProcedureUid", "LastModifiedByUid", "LastModifiedDate"};
        private static readonly string[] attributes = new string[]{"PatientHistoryDetailUid", "PatientHistoryUid", "QuestionUid", "AnswerUid", "QuestionName", "AnswerName", "AnswerTimeFrame", "AnswerDate", "QuestionDisplayOrder", "RecordDateTime", "Denies", "ProcedureUid", "LastModifiedByUid", "LastModifiedDate"};
        /// <summary>
        /// These names must match the keys added in GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = new string[]{"Answer", "Procedure", "Question", "PatientHistory", "RelPatientCP_HealthConcern_PatientHistoryPatientHistoryDetail"};
        /// <summary>
        /// There are no unique indexes, and GetUniqueIndexColumns returns null for any name.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[] {};
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// This is null together with ClassMapColumn, so one table maps to the single type
        /// PatientHistoryDetail.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// Create an entity list.
        /// </summary>
        /// <param name="list">Initial list of objects to populate into created list.</param>
        /// <returns>Interface IEntityObjectList that is a created entity list.</returns>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            // A null list yields an empty typed list instead of an exception.
            EntityObjectList<PatientHistoryDetail> eList = new EntityObjectList<PatientHistoryDetail>();
            if(list != null)
            {
                eList.AddRange(list);
            }
            return eList;
        }

		/// <summary>
		/// Gets the System Type for the business object represented by this map.
		/// </summary>
        public override Type ObjectType
        {
            get
            {
                return typeof(PatientHistoryDetail);
            }
        }

		/// <summary>
		/// Gets the System Type for the business object list represented by this map.
		/// </summary>
        public override Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<PatientHistoryDetail>);
            }
        }

		/// <summary>
		/// Gets the name of the table represented by this map.
		/// </summary>
        public override string TableName 
        {
            get
            {
                return "PatientHistoryDetail";
            }
        }

		/// <summary>
		/// Gets the String array of column names that represent the primary key columns of this mapped table.
		/// </summary>
        public override string[] PrimaryKeyColumns 
        {
            get
            { 
                return pkcolumns;
            }
        }

		/// <summary>
		/// Gets the String array of column names in tables mapped by this map.
		/// </summary>
        public override string[] Columns 
        {
            get
            { 
                return columns;
            }
        }

		/// <summary>
		/// Gets the String array of attribute names in tables mapped by this map, these are column names with out variations of namespace.
		/// </summary>
        public override string[] Attributes
        {
            get
            {
                return attributes;
            }
        }

		/// <summary>
		/// Gets the String array of relation names defined for this map.
		/// </summary>
        public override string[] Relations
        {
            get
            {
                return relations;
            }
        }

		/// <summary>
		/// Gets the String array of large property names of this map.
		/// </summary>
        public override string[] LargeProperties
        {
            get
            {
                return largeProperties;
            }
        }

		/// <summary>
		/// Gets the class maps of this map.
		/// </summary>
        public override IDictionary<object, Type> ClassMaps
        {
            get
            {
                return classMaps;
            }
        }

		/// <summary>
		/// Gets whether the mapped table is a view.
		/// </summary>
        public override bool IsView
        {
            get
            {
                return false;
            }
        }

		/// <summary>
		/// Gets whether the mapped table is a user defined function view.
		/// </summary>
        public override bool IsUDFView
        {
            get
            {
                return false;
            }
        }

		/// <summary>
		/// Gets whether a custom update command is used.
		/// </summary>
        public override bool CustomUpdateCommand
        {
            get
            {
                return false;
            }
        }

		/// <summary>
		/// Gets whether a custom insert command is used.
		/// </summary>
        public override bool CustomInsertCommand
        {
            get
            {
                return false;
            }
        }

		/// <summary>
		/// Gets whether a custom delete command is used.
		/// </summary>
        public override bool CustomDeleteCommand
        {
            get
            {
                return false;
            }
        }

		/// <summary>
		/// Gets the database suffix of this map.
		/// </summary>
        public override string DatabaseSuffix
        {
            get
            {
                return "";
            }
        }

		/// <summary>
		/// Gets the class map column, null when there is none.
		/// </summary>
        public override string ClassMapColumn
        {
            get
            {
                return null;
            }
        }

		/// <summary>
		/// Gets the String array of unique index names of this map.
		/// </summary>
        public override string[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }

		/// <summary>
		/// return null always.
		/// </summary>
		/// <returns>Always returns null</returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) 
		{
			return null;
		}

		/// <summary>
		/// extendedProperties.
		/// </summary>
		/// <returns>extendedProperties</returns>
        public override StringDictionary ExtendedProperties 
        {
            get
            {
                return extendedProperties;
            }
        }

        /// <summary>
        /// This method returns a hashtable of the relations defined in the current
        /// object model.
        /// </summary>
        /// <returns>Dictionary of RelationInfo objects</returns>
        protected override IDictionary GetRelationInfos()
        {
            // The capacity of 5 matches the five relation names in the relations array.
            Hashtable infos = new Hashtable(5);
            // These four relations have the related list or history type first and
            // PatientHistoryDetail second, joined on the foreign key column of the same name.
            infos.Add("Answer", new RelationInfo(base.Factory, typeof(ListAnswer), typeof(PatientHistoryDetail), "AnswerUid", "AnswerUid")); 
            infos.Add("Procedure", new RelationInfo(base.Factory, typeof(ListProcedure), typeof(PatientHistoryDetail), "ProcedureUid", "ProcedureUid")); 
            infos.Add("Question", new RelationInfo(base.Factory, typeof(ListQuestion), typeof(PatientHistoryDetail), "QuestionUid", "QuestionUid")); 
            infos.Add("PatientHistory", new RelationInfo(base.Factory, typeof(PatientHistory), typeof(PatientHistoryDetail), "PatientHistoryUid", "PatientHistoryUid")); 
            // This relation is reversed: PatientHistoryDetail comes first and the link table
            // second, joined on PatientHistoryDetailUid. Its update and delete rules are given
            // explicitly as Rule.None.
            infos.Add("RelPatientCP_HealthConcern_PatientHistoryPatientHistoryDetail", new RelationInfo(base.Factory, typeof(PatientHistoryDetail), typeof(RelPatientCP_HealthConcern_PatientHistory), "PatientHistoryDetailUid", "PatientHistoryDetailUid", Rule.None, Rule.None)); 
            return infos;
        }

		/// <summary>
		/// Gets the pk initializer.
		/// </summary>
		/// <returns>The pk initializer for this map</returns>
        public override IPkInitializer GetPkInitializer()
        {
		    return new NewGuidPkInitializer();
        }

		/// <summary>
		/// Get <see cref="DataTable" /> from the columns and relations of this map.
		/// </summary>
		/// <param name="table"><see cref="DataTable" />DataTable to add columns and set relations.</param>
        protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			// The key column is not marked nullable. Setting PrimaryKey at the end also makes a
			// DataTable column unique and non-null.
			col = table.Columns.Add("PatientHistoryDetailUid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("PatientHistoryUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("QuestionUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("AnswerUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("QuestionName", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("AnswerName", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("AnswerTimeFrame", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("AnswerDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("QuestionDisplayOrder", typeof(int));
			col.AllowDBNull = true;
			col = table.Columns.Add("RecordDateTime", typeof(System.DateTime));
			col.AllowDBNull = true;
			// Denies and LastModifiedDate skip the AllowDBNull line. These two, with the key, are
			// the properties IsRequired reports as true.
			col = table.Columns.Add("Denies", typeof(bool));
			col = table.Columns.Add("ProcedureUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            // PrimaryKey is set only after every column has been added, because it refers to the
            // key column by name.
            table.PrimaryKey = new DataColumn[] {table.Columns["PatientHistoryDetailUid"]};
        }

		/// <summary>
		/// Write <see cref="DataRelation" /> from the <see cref="DataTable" />, create column if needed.
		/// </summary>
		/// <param name="table">Table <see cref="DataTable" /> to get relations from.</param>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation relation;
			// Each relation is added only if no relation with that name exists yet and the other
			// table is already in the same DataSet. DataRelationCollection.Add throws on a
			// duplicate name, and the indexers would give null for a missing table, so this check
			// lets the method run repeatedly and on partly loaded DataSets.
			if(table.DataSet.Relations["ListAnswer*PatientHistoryDetail.AnswerUid"] == null && table.DataSet.Tables.Contains("ListAnswer")) 
			{
				relation = table.DataSet.Relations.Add("ListAnswer*PatientHistoryDetail.AnswerUid",
					table.DataSet.Tables["ListAnswer"].Columns["AnswerUid"],
					table.DataSet.Tables["PatientHistoryDetail"].Columns["AnswerUid"]);
				// Rule.None means changes to a ListAnswer key or row are not carried into detail
				// rows in the DataSet.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListProcedure*PatientHistoryDetail.ProcedureUid"] == null && table.DataSet.Tables.Contains("ListProcedure")) 
			{
				relation = table.DataSet.Relations.Add("ListProcedure*PatientHistoryDetail.ProcedureUid",
					table.DataSet.Tables["ListProcedure"].Columns["ProcedureUid"],
					table.DataSet.Tables["PatientHistoryDetail"].Columns["ProcedureUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListQuestion*PatientHistoryDetail.QuestionUid"] == null && table.DataSet.Tables.Contains("ListQuestion")) 
			{
				relation = table.DataSet.Relations.Add("ListQuestion*PatientHistoryDetail.QuestionUid",
					table.DataSet.Tables["ListQuestion"].Columns["QuestionUid"],
					table.DataSet.Tables["PatientHistoryDetail"].Columns["QuestionUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["PatientHistory*PatientHistoryDetail.PatientHistoryUid"] == null && table.DataSet.Tables.Contains("PatientHistory")) 
			{
				relation = table.DataSet.Relations.Add("PatientHistory*PatientHistoryDetail.PatientHistoryUid",
					table.DataSet.Tables["PatientHistory"].Columns["PatientHistoryUid"],
					table.DataSet.Tables["PatientHistoryDetail"].Columns["PatientHistoryUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// This is the only cascading relation: deleting a PatientHistory row in the
				// DataSet also deletes its detail rows. Key updates are still not propagated.
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			// Here the detail table is the parent, so the link rows hold PatientHistoryDetailUid.
			// Deleting a detail row does not remove them.
			if(table.DataSet.Relations["PatientHistoryDetail*RelPatientCP_HealthConcern_PatientHistory.PatientHistoryDetailUid"] == null && table.DataSet.Tables.Contains("RelPatientCP_HealthConcern_PatientHistory")) 
			{
				relation = table.DataSet.Relations.Add("PatientHistoryDetail*RelPatientCP_HealthConcern_PatientHistory.PatientHistoryDetailUid",
					table.DataSet.Tables["PatientHistoryDetail"].Columns["PatientHistoryDetailUid"],
					table.DataSet.Tables["RelPatientCP_HealthConcern_PatientHistory"].Columns["PatientHistoryDetailUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
        }

		/// <summary>
		/// This method is generated based on the attributes/columns in the table and determines if propName is part of it.
		/// </summary>
		/// <returns>True if table or custom model has column by that name, false if not.</returns>
        public override bool HasColumn(string propName)
        {
            // The comparison is exact and case-sensitive, so "denies" does not match "Denies".
            foreach(string name in columns)
                if(name == propName)
                    return true;
            return false;
        }

		/// <summary>
		/// Determine if a property is required.
		/// </summary>
		/// <returns>True, if a property is required, else false.</returns>
        public override bool IsRequired(string propName)
        {
            // These three names match the columns written without AllowDBNull = true in
            // WriteBasicSchema. Any other name, including unknown ones, reports false.
            switch (propName)
            {
                case "PatientHistoryDetailUid" :
                {
                    return true;
                }
                case "Denies" :
                {
                    return true;
                }
                case "LastModifiedDate" :
                {
                    return true;
                }
                default :
                {
                    return false;
                }
            }
        }

		/// <summary>
		/// Determine if a property is hidden.
		/// </summary>
		/// <returns>True, if a property is hidden, else false.</returns>
		public override bool IsHidden(string propName)
		{
			return false;
        }

		/// <summary>
		/// Determine if a property is a large property.
		/// </summary>
		/// <returns>True, if a property is large, else false.</returns>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// This method will give you the max size of the property specified.
		/// </summary>
		/// <returns>Max size a property can have.</returns>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "QuestionName" :
                {
                    // Both name columns are VARCHAR capped at 255 characters. A result of -1 means
                    // no size is stated for that property.
                    return 255;
                }
                case "AnswerName" :
                {
                    return 255;
                }
                default :
                {
                    return -1;
                }
            }
        }

		/// <summary>
		/// This method will give you the max decimal places of the property specified.
		/// </summary>
		/// <returns>Max decimal places a property can have.</returns>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                default :
                {
                    // No property has a scale, so every name returns -1.
                    return -1;
                }
            }
        }

		/// <summary>
		/// Return the precision of the property.
		/// </summary>
		/// <returns>Precision of the property.</returns>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "QuestionDisplayOrder" :
                    // 10 is the digit precision for the INTEGER column. Every other name returns
                    // -1.
                    return 10;
                default :
                {
                    return -1;
                }
            }
        }

		/// <summary>
		/// Get DateTimeBehavior of the associated property.
		/// </summary>
		/// <returns>DateTimeBehavior enumeration.</returns>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "RecordDateTime" :
                {
                    // Only the two DATETIME columns use local time. AnswerDate is a DATE mapped to
                    // NeoDate and gets None, as does every other name.
                    return DateTimeBehavior.Local;
                }
                case "LastModifiedDate" :
                {
                    return DateTimeBehavior.Local;
                }
                default :
                {
                    return DateTimeBehavior.None;
                }
            }
        }

		/// <summary>
		/// Return the type of the property.
		/// </summary>
		/// <returns>Name of the database type.</returns>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "PatientHistoryDetailUid" :
                    return "UNIQUEIDENTIFIER";
                case "PatientHistoryUid" :
                    return "UNIQUEIDENTIFIER";
                case "QuestionUid" :
                    return "UNIQUEIDENTIFIER";
                case "AnswerUid" :
                    return "UNIQUEIDENTIFIER";
                case "QuestionName" :
                    return "VARCHAR";
                case "AnswerName" :
                    return "VARCHAR";
                case "AnswerTimeFrame" :
                    // AnswerTimeFrame is stored as XML but exposed as the TimeFrame type. Its root
                    // element name comes from GetXmlPropertyRootName.
                    return "XML";
                case "AnswerDate" :
                    return "DATE";
                case "QuestionDisplayOrder" :
                    return "INTEGER";
                case "RecordDateTime" :
                    return "DATETIME";
                case "Denies" :
                    return "BIT";
                case "ProcedureUid" :
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedByUid" :
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate" :
                    return "DATETIME";
                default :
                {
                    // Unknown names throw here, while GetPropertyType hands unknown names to the
                    // base class.
                    throw new ApplicationException("Unable to find property " + propName);
                }                
            }
        }

		/// <summary>
		/// Return the type of the property.
		/// </summary>
		/// <returns>.Net type of the property.</returns>
        public override System.Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "PatientHistoryDetailUid" :
                    return typeof(System.Guid);
                case "PatientHistoryUid" :
                    return typeof(System.Guid);
                case "QuestionUid" :
                    return typeof(System.Guid);
                case "AnswerUid" :
                    return typeof(System.Guid);
                case "QuestionName" :
                    return typeof(System.String);
                case "AnswerName" :
                    return typeof(System.String);
                case "AnswerTimeFrame" :
                    return typeof(TimeFrame);
                case "AnswerDate" :
                    // The DATE column is typed NeoDate rather than DateTime, unlike the two
                    // DATETIME columns.
                    return typeof(Neo.Core.NeoDate);
                case "QuestionDisplayOrder" :
                    return typeof(int);
                case "RecordDateTime" :
                    return typeof(System.DateTime);
                case "Denies" :
                    return typeof(bool);
                case "ProcedureUid" :
                    return typeof(System.Guid);
                case "LastModifiedByUid" :
                    return typeof(System.Guid);
                case "LastModifiedDate" :
                    return typeof(System.DateTime);
                default :
                {
                    // Names outside this table's columns are resolved by the base map instead of
                    // throwing.
                    return base.GetPropertyType(propName);
                }
            }
        }

		/// <summary>
		/// Return the type of the property, returns null if property does not have relation info.
		/// </summary>
		/// <returns>RelationInfo .Net type of the property.</returns>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch(propName)
            {
                // Only the four foreign key columns held by this table have relation info. The
                // health-concern relation is absent because the link table holds that key, so
                // PatientHistoryDetailUid returns null.
                case "AnswerUid" :
                    return new RelationInfo(base.Factory, typeof(ListAnswer), typeof(PatientHistoryDetail), "AnswerUid", "AnswerUid");
                case "ProcedureUid" :
                    return new RelationInfo(base.Factory, typeof(ListProcedure), typeof(PatientHistoryDetail), "ProcedureUid", "ProcedureUid");
                case "QuestionUid" :
                    return new RelationInfo(base.Factory, typeof(ListQuestion), typeof(PatientHistoryDetail), "QuestionUid", "QuestionUid");
                case "PatientHistoryUid" :
                    return new RelationInfo(base.Factory, typeof(PatientHistory), typeof(PatientHistoryDetail), "PatientHistoryUid", "PatientHistoryUid");
                default :
                {
                    return null;
                }
            }
        }

		/// <summary>
		/// This method will give you the base root name of the xml property specified.
		/// </summary>
		/// <param name="propName">The name of the xml property to return.</param>
		/// <returns>Base root name of the xml property.</returns>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				case "AnswerTimeFrame" : 
					// This is the only XML property. Its root name must agree with what TimeFrame
					// writes and reads.
					return TimeFrameBase.RootName;
				default :
				{
					// Any other name throws, including non-XML columns of this table.
					throw new ApplicationException("Unable to find property " + propName);
				}
            }
        }
    }
} 
