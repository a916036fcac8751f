/*
 * Describes the ListPatientStatusUB table to the framework: its nine columns with their .NET and
 * database types, size and precision limits, the single Guid primary key, and which properties are
 * required. It also defines a relation from this table's key to the PatientStatusUBUid column of
 * SuperbillUB. WriteBasicSchema builds the in-memory DataTable columns and primary key.
 * WriteRelations links that table to a SuperbillUB table in the same DataSet once both are
 * present. The entity class fetches the relation by name through GetRelationInfo, so the relation
 * name must match across GetRelationInfos, the relations array and the entity constructor.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;
	using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using Neo.Core;
    using Neo.Core.Util;
    
    [ExcludeFromCodeCoverage]
    public class ListPatientStatusUBMap : EntityMap
    {
        /// <summary>
        /// The key has exactly one column, which is why the factory's key methods pass a
        /// one-element array.
        /// </summary>
        private static readonly string[] pkcolumns = { "PatientStatusUBUid" };
        
        /// <summary>
        /// Columns and attributes list the same nine names in the same order; HasColumn scans only
        /// columns.
        /// </summary>
        private static readonly string[] columns = {"PatientStatusUBUid","ExternalID","Inactive","Name","ANSICode","Notes","UserDefined","LastModifiedByUid","LastModifiedDate" };
        private static readonly string[] attributes = {"PatientStatusUBUid","ExternalID","Inactive","Name","ANSICode","Notes","UserDefined","LastModifiedByUid","LastModifiedDate" };
        private static readonly string[] relations = { "SuperbillUBPatientStatusUB" };
        
        /// <summary>
        /// These are empty arrays rather than null, so UniqueIndexes and LargeProperties can be
        /// iterated without a null check.
        /// </summary>
        private static readonly string[] uniqueindexes = new string [0];
        private static readonly string[] largeProperties = new string [0];

		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<object, System.Type> classMaps = null;

        /// <summary>
        /// A null input yields an empty list, not null; otherwise every item is added through
        /// AddRange.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ListPatientStatusUB> newList = new EntityObjectList<ListPatientStatusUB>();
            if (list != null)
            {
                ((EntityObjectCollection<ListPatientStatusUB>)newList).AddRange(list);
            }
            return newList;
        }

		public override System.Type ObjectType 
		{ 
			get { return typeof(ListPatientStatusUB); }
		}

		public override System.Type ObjectTypeList 
		{ 
			get { return typeof(EntityObjectList<ListPatientStatusUB>); }
		}

		public override string TableName 	
		{ 
			get { return "ListPatientStatusUB"; }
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
        
        public override IDictionary<object, System.Type> ClassMaps
        {
            get
            {
                return classMaps;
            }
        }
        
		/// <summary>
		/// Holds one entry, keyed by the same name the entity constructor passes to
		/// GetRelationInfo. Parent and child columns are both PatientStatusUBUid, with Rule.None
		/// for update and delete.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationInfos = new Hashtable(1);
			relationInfos.Add("SuperbillUBPatientStatusUB", new RelationInfo(this.Factory, typeof(ListPatientStatusUB), typeof(SuperbillUB), "PatientStatusUBUid", "PatientStatusUBUid", System.Data.Rule.None, System.Data.Rule.None));
			return relationInfos;
		}
		public override bool IsView { get { return false; } }
        public override bool IsUDFView { get { return false; } }

        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return ""; } }

        public override string ClassMapColumn { get { return null; } }

		public override IPkInitializer GetPkInitializer()
        {
			return new NewGuidPkInitializer();
        }
        /// <summary>
        /// Only the key column is marked Unique explicitly; assigning table.PrimaryKey at the end
        /// also makes it non-nullable, as ADO.NET does for primary key columns. The other columns
        /// keep the DataColumn default, which allows null. Required columns such as Name are
        /// therefore reported through IsRequired, not enforced by this schema.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn dataColumn;
            

            dataColumn = table.Columns.Add("PatientStatusUBUid", typeof(Guid));
            dataColumn.Unique = true;
            dataColumn = table.Columns.Add("ExternalID", typeof(string));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("Inactive", typeof(bool));
            dataColumn = table.Columns.Add("Name", typeof(string));
            dataColumn = table.Columns.Add("ANSICode", typeof (string));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("Notes", typeof (string));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("UserDefined", typeof(short));
            dataColumn = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            

            table.PrimaryKey = new DataColumn[] { 
                table.Columns["PatientStatusUBUid"], 
            };
        }
        protected override void WriteRelations(DataTable table)
        {
            
			// The relation is added once per DataSet, detected by its name, and only if a
			// SuperbillUB table is already in the DataSet; otherwise this call links nothing. With
			// Rule.None, no cascade is applied to SuperbillUB rows when a parent key changes or a
			// parent row is deleted.
			if (table.DataSet.Relations["ListPatientStatusUB*SuperbillUB.PatientStatusUBUid"] == null
				&& table.DataSet.Tables.Contains("SuperbillUB")) {
				DataRelation relation = table.DataSet.Relations.Add(
					"ListPatientStatusUB*SuperbillUB.PatientStatusUBUid", 
					table.DataSet.Tables["ListPatientStatusUB"].Columns["PatientStatusUBUid"], 
					table.DataSet.Tables["SuperbillUB"].Columns["PatientStatusUBUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
        }
        #region IEntityMap Members

		/// <summary>
		/// A linear scan using ordinal, case-sensitive comparison, so "name" returns false where
		/// "Name" returns true.
		/// </summary>
		public override bool HasColumn(string propName) 
		{
			foreach (string column in columns) 
			{
				if (column == propName) 
				{
					return true;
				}
			}

			return false;
		}
        
        /// <summary>
        /// Four of the five required properties, PatientStatusUBUid, Inactive, UserDefined and
        /// LastModifiedDate, get defaults when a new entity is constructed. That leaves Name as the
        /// one the caller must supply.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch(propName)
            {
                
                case "PatientStatusUBUid":
                    return true;
                
                case "Inactive":
                    return true;
                
                case "Name":
                    return true;
                
                case "UserDefined":
                    return true;
                
                case "LastModifiedDate":
                    return true;
                
                default:
                    return false;
            }
        }
		
		public override bool IsHidden(string propName) 
		{
			switch(propName) 
			{
		  		default:
		  			return false;
			}
		}
		public override bool IsLargeProperty(string propName) 
		{
			switch (propName) 
			{
		  		default:
		        	return false;
			}
        }
        /// <summary>
        /// These lengths apply to the VARCHAR columns. Notes, a TEXT column, falls to -1 along with
        /// every other name.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
            switch (propName) {
                
                case "ExternalID":
                    return 25;
                
                case "Name":
                    return 50;
                
                case "ANSICode":
                    return 10;
                
                default:
                    return -1;
            }
        }
        public override int GetPropertyScale(string propName) {
            switch (propName) {
                
                default:
                    return -1;
            }
        }
        /// <summary>
        /// Three digits covers the 0 to 255 range of a SQL Server TINYINT, which this column is
        /// mapped to, although its .NET type is short.
        /// </summary>
        public override int GetPropertyPrecision(string propName) {
            switch (propName) {
                
                case "UserDefined":
                    return 3;
                
                default:
                    return -1;
            }
        }
        /// <summary>
        /// Both branches return DateTimeBehavior.None, so LastModifiedDate gets the same behaviour
        /// as any other name.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            switch (propName) {
                
                case "LastModifiedDate":
                    return DateTimeBehavior.None;
                
                default:
                    return DateTimeBehavior.None;
            }
        }
        /// <summary>
        /// Unknown names throw ApplicationException here, whereas GetPropertyType passes them to
        /// the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch(propName)
            {
                
                case "PatientStatusUBUid":
                    return "UNIQUEIDENTIFIER";
                
                case "ExternalID":
                    return "VARCHAR";
                
                case "Inactive":
                    return "BIT";
                
                case "Name":
                    return "VARCHAR";
                
                case "ANSICode":
                    return "VARCHAR";
                
                case "Notes":
                    return "TEXT";
                
                case "UserDefined":
                    return "TINYINT";
                
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                
                case "LastModifiedDate":
                    return "DATETIME";
                
                default:
					throw new ApplicationException("Unable to find property "+propName);
            }
        }
        /// <summary>
        /// The types here match the DataColumn types in WriteBasicSchema, with TINYINT mapped to
        /// short.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch(propName)
            {
                
                case "PatientStatusUBUid":
                    return typeof(Guid);
                
                case "ExternalID":
                    return typeof(string);
                
                case "Inactive":
                    return typeof(bool);
                
                case "Name":
                    return typeof(string);
                
                case "ANSICode":
                    return typeof(string);
                
                case "Notes":
                    return typeof(string);
                
                case "UserDefined":
                    return typeof(short);
                
                case "LastModifiedByUid":
                    return typeof(Guid);
                
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                
                default:
					return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Every name yields null on this side; the SuperbillUB link is held in GetRelationInfos
        /// instead.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {

                default:
                    return null;
            }
        }

        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            switch (uniqueIndex)
            {
                default:
                    return null;
            }
        }

        public override StringDictionary ExtendedProperties 
        {
            get { return extendedProperties; }
        }
        
        /// <summary>
        /// Every call throws, because no property has an XML root name mapped.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch(propName)
            {
                
                default:
                    throw new ApplicationException("Unable to find property "+propName);
            }
        }
        #endregion
    }
}
