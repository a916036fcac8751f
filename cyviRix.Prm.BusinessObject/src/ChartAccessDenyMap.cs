/*
 * Describes the ChartAccessDeny table to the Neo mapping layer. It gives the table name, six
 * columns, a Guid primary key, three foreign-key relations, SQL and CLR types, and which
 * properties are required. The column, relation and index arrays are static, so every instance of
 * the map shares them. WriteBasicSchema builds the DataTable columns and key. WriteRelations then
 * links that table to the ListUserGroup, Patient and UserPRM tables when they are in the same
 * DataSet. The same parent/child column pairs are spelled out in GetRelationInfos,
 * GetPropertyRelationInfo and WriteRelations, so a change to one has to be repeated in the others.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Entity map for ChartAccessDeny.
    /// Do not modify this class since its a generated class and will be overwritten during the next generation.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public  class ChartAccessDenyMap : EntityMap
    {
        /// <summary>
        /// Wraps the given entities in a typed ChartAccessDeny list. A null input yields an empty
        /// list rather than null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ChartAccessDeny> retValue = new EntityObjectList<ChartAccessDeny>();
            if (list != null)
                retValue.AddRange(list);
            return retValue;
        }

        public override Type ObjectType 
        { 
            get {return typeof(ChartAccessDeny);}
        }

        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ChartAccessDeny>); }
        }

        public override string TableName 
        {
            get {return "ChartAccessDeny";}
        }

        /// <summary>
        /// This single key column matches the PrimaryKey set in WriteBasicSchema. GetPkInitializer
        /// supplies its Guid values.
        /// </summary>
        private static readonly string[] pkcolumns = new string[]{"ChartAccessDenyUid"};
        public override string[] PrimaryKeyColumns 
        { 
            get { return pkcolumns; }
        }

        /// <summary>
        /// Column names in the order WriteBasicSchema adds them. HasColumn searches this array.
        /// </summary>
        private static readonly string[] columns = new string[]{"ChartAccessDenyUid","PatientUid","UserUid","UserGroupUid","LastModifiedDate","LastModifiedByUid"};
        public override string[] Columns 
        { 
            get { return columns; }
        }

        /// <summary>
        /// Attribute names equal the column names one for one, so a property name can be used
        /// directly as a column name for this entity.
        /// </summary>
        private static readonly string[] attributes = new string[]{"ChartAccessDenyUid","PatientUid","UserUid","UserGroupUid","LastModifiedDate","LastModifiedByUid"}; 
        public override string[] Attributes 
        { 
            get { return attributes; } 
        }

        /// <summary>
        /// Each relation name here is also a key in the dictionary built by GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = new string[]{"UserGroup","Patient","User"};
        public override string[] Relations
        {
            get { return relations; }
        }

        /// <summary>
        /// No unique indexes are declared, which is why GetUniqueIndexColumns returns null for any
        /// name.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[0];
        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }
     
        private static readonly string[] largeProperties = new string[0];
        public override string[] LargeProperties 
        { 
            get { return largeProperties; } 
        }

        /// <summary>
        /// Because this is static, the dictionary is shared by every ChartAccessDenyMap instance,
        /// and any entry added through the property is seen by all of them.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        public override StringDictionary ExtendedProperties 
        { 
            get { return extendedProperties; } 
        }

        /// <summary>
        /// Left null, so callers reading ClassMaps get null, not an empty dictionary.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }

        public override bool IsView
        {
            get { return false; }
        }

        public override bool IsUDFView
        {
            get { return false; }
        }

        public override bool CustomUpdateCommand
        {
            get { return false; }
        }

        public override bool CustomInsertCommand
        {
            get { return false; }
        }

        public override bool CustomDeleteCommand
        {
            get { return false; }
        }

        public override string DatabaseSuffix
        {
            get { return ""; }
        }

        public override string ClassMapColumn
        {
            get { return null; }
        }

        protected override System.Collections.IDictionary GetRelationInfos()
        {
            // The capacity of 3 matches the three entries added below. Each RelationInfo takes the
            // parent type, the child type, the parent column and the child column. For example,
            // the Patient entry joins Patient.PersonUid to ChartAccessDeny.PatientUid.
            System.Collections.IDictionary rInfos = new System.Collections.Hashtable(3);
            rInfos.Add("UserGroup", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.ListUserGroup), typeof(ChartAccessDeny), "UserGroupUid", "UserGroupUid"));
            rInfos.Add("Patient", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.Patient), typeof(ChartAccessDeny), "PersonUid", "PatientUid"));
            rInfos.Add("User", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.UserPRM), typeof(ChartAccessDeny), "PersonUid", "UserUid"));
            return rInfos;
        }

        /// <summary>
        /// Returns an IPKInitializer
        /// </summary>
        /// <returns>IPKInitializer</returns>
        public override IPkInitializer GetPkInitializer()
        {
            // Keys come from NewGuidPkInitializer, which fits the Guid type of ChartAccessDenyUid.
            return new NewGuidPkInitializer();
        }

        protected override void WriteBasicSchema(DataTable table)
        {
        	DataColumn column;
			// Only UserUid and UserGroupUid set AllowDBNull explicitly. The other columns that
			// IsRequired reports as required are not marked non-null here, so that check lives in
			// IsRequired rather than in the DataTable.
			column = table.Columns.Add("ChartAccessDenyUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("PatientUid", typeof(System.Guid));
			column = table.Columns.Add("UserUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("UserGroupUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			// Setting a DataTable primary key also makes the column unique and non-null. It has to
			// run after the column has been added.
			table.PrimaryKey = new DataColumn[]{table.Columns["ChartAccessDenyUid"]};
        }

		/// <summary>
		/// Writes the relations for the table associated with the Entity
		/// </summary>
		/// <param name="table">table to write to</param>
		protected override void WriteRelations(DataTable table)
		{
		    // Each block first checks whether a relation of that name already exists, because
		    // adding a duplicate name to DataSet.Relations throws. If the parent table is not in
		    // the DataSet yet, that relation is skipped without an error. Relation names follow
		    // the pattern Parent*Child.ChildColumn.
		    DataRelation rel; 
            
                     // Check if the relation exists yet or not
			if(table.DataSet.Relations["ListUserGroup*ChartAccessDeny.UserGroupUid"] == null && table.DataSet.Tables.Contains("ListUserGroup"))
			{
				// Add the relation
				rel = table.DataSet.Relations.Add(
					"ListUserGroup*ChartAccessDeny.UserGroupUid",
					table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], 
					table.DataSet.Tables["ChartAccessDeny"].Columns["UserGroupUid"]
				);
			
				// Disable Referential integrity
				rel.ChildKeyConstraint.UpdateRule	= System.Data.Rule.None;
				// Relations.Add creates a foreign-key constraint on the child column, whose
				// default rules cascade. With Rule.None, updating or deleting a parent row leaves
				// the ChartAccessDeny rows unchanged.
				rel.ChildKeyConstraint.DeleteRule	= System.Data.Rule.None;
			}
                     // Check if the relation exists yet or not
			if(table.DataSet.Relations["Patient*ChartAccessDeny.PatientUid"] == null && table.DataSet.Tables.Contains("Patient"))
			{
				// Add the relation
				rel = table.DataSet.Relations.Add(
					"Patient*ChartAccessDeny.PatientUid",
					table.DataSet.Tables["Patient"].Columns["PersonUid"], 
					table.DataSet.Tables["ChartAccessDeny"].Columns["PatientUid"]
				);
			
				// Disable Referential integrity
				rel.ChildKeyConstraint.UpdateRule	= System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule	= System.Data.Rule.None;
			}
                     // Check if the relation exists yet or not
			if(table.DataSet.Relations["UserPRM*ChartAccessDeny.UserUid"] == null && table.DataSet.Tables.Contains("UserPRM"))
			{
				// Add the relation
				rel = table.DataSet.Relations.Add(
					"UserPRM*ChartAccessDeny.UserUid",
					table.DataSet.Tables["UserPRM"].Columns["PersonUid"], 
					table.DataSet.Tables["ChartAccessDeny"].Columns["UserUid"]
				);
			
				// Disable Referential integrity
				rel.ChildKeyConstraint.UpdateRule	= System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule	= System.Data.Rule.None;
			}
        }

		/// <summary>
		/// Uses a linear, case-sensitive search over the six column names. For example,
		/// "patientuid" or a null name returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
		    foreach(string colName in columns)
		    {
		        if(colName == propName)
		            return true;
		    }

		    return false;
		}

		/// <summary>
		/// Determines whether a particular property is required or not
		/// </summary>
		public override bool IsRequired(string propName)
		{
		    // Four properties are required. UserUid and UserGroupUid are optional, matching their
		    // AllowDBNull setting in WriteBasicSchema. Any unknown name returns false.
		    switch(propName)
		    {
		        case "ChartAccessDenyUid":
		            return true;
		        case "PatientUid":
		            return true;
		        case "LastModifiedDate":
		            return true;
		        case "LastModifiedByUid":
		            return true;
		        default:
		            return false;
		    }
		}

		/// <summary>
		/// Determines whether a particular property is hidden or not
		/// </summary>
		public override bool IsHidden(string propName)
		{
		    // The switch has only a default branch, so every name, known or unknown, is reported
		    // as not hidden.
		    switch(propName)
		    {
		        default:
		            return false;
		    }
		}

		
        public override bool IsLargeProperty(string propName) 
        { 
            switch(propName)
            {
                default:
                    return false;
            }
        }

		
        /// <summary>
        /// Returns -1 for every name, so no maximum size is recorded for any column. Scale and
        /// precision below behave the same way.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) 
        {
            switch(propName)
            {
                default:
                    return -1;
            }
        }
        
        public override int GetPropertyScale(string propName)
        {
            switch(propName)
            {
                default:
                    return -1;
            }
        }

        public override int GetPropertyPrecision(string propName)
        {
            switch(propName)
            {
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Both branches return None, so LastModifiedDate gets the same behaviour as any other
        /// name.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) 
        {
            switch(propName)
            {
				case "LastModifiedDate":
					return DateTimeBehavior.None;
                default:
                    return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Returns SQL type names for the six columns. Unlike GetPropertyType, an unknown name
        /// throws an ApplicationException instead of deferring to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch(propName)
            {
                case "ChartAccessDenyUid":
                    return "UNIQUEIDENTIFIER";
                case "PatientUid":
                    return "UNIQUEIDENTIFIER";
                case "UserUid":
                    return "UNIQUEIDENTIFIER";
                case "UserGroupUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// The CLR types returned here match the column types in WriteBasicSchema. Unknown names
        /// fall through to the base implementation.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch(propName)
            {
                case "ChartAccessDenyUid":
                    return typeof(System.Guid);
                case "PatientUid":
                    return typeof(System.Guid);
                case "UserUid":
                    return typeof(System.Guid);
                case "UserGroupUid":
                    return typeof(System.Guid);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                default:
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Keyed by foreign-key property name, whereas GetRelationInfos is keyed by relation name.
        /// Each call builds a new RelationInfo. The key column, the date column and unknown names
        /// return null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch(propName)
            {
                case "UserGroupUid":
                    return new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.ListUserGroup), typeof(ChartAccessDeny), "UserGroupUid", "UserGroupUid");
                case "PatientUid":
                    return new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.Patient), typeof(ChartAccessDeny), "PersonUid", "PatientUid");
                case "UserUid":
                    return new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.UserPRM), typeof(ChartAccessDeny), "PersonUid", "UserUid");
                default:
                    return null;
            }
        }

        /// <summary>
        /// Throws for every name, including the six known properties.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ChartAccessDenyMap"/> class.
        /// </summary>
        public ChartAccessDenyMap()
            : base()
        {
        }
		
    }
		
}
