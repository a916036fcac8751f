using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Specialized;
using Neo.Core.Util;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
 
namespace  cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for RelMedicationDiagnosisMap.
	/// </summary>
	[ExcludeFromCodeCoverage]
    public class RelMedicationDiagnosisMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// Must stay in step with the single Guid key in the factory methods and with the table
		/// primary key set in WriteBasicSchema.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"RelMedicationDiagnosisUid", };
 		/// <summary>
 		/// HasColumn checks names against this array, so a column added to the schema must also be
 		/// added here.
 		/// </summary>
 		private static readonly string[] columns = new string[] {"RelMedicationDiagnosisUid", "MedicationSIGUid", "Code9", "Code10", "CodeDescription", "DisplayOrder", "SnomedCTConceptId", "Inactive", "IsDelete", "LastModifiedByUid", "LastModifiedDate"};
 		private static readonly string[] attributes = new string[] {"RelMedicationDiagnosisUid", "MedicationSIGUid", "Code9", "Code10", "CodeDescription", "DisplayOrder", "SnomedCTConceptId", "Inactive", "IsDelete", "LastModifiedByUid", "LastModifiedDate"};
 	    private static readonly string[] relations = new string[] {"MedicationSIG"};
        private static readonly string[] uniqueindexes = new string[] {};
        private static readonly string[] largeProperties = new string[] { };
        private static readonly StringDictionary extendedProperties = new StringDictionary();
 	    
        /// <summary>
        /// Null, matching the null ClassMapColumn: the table holds only one object type.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

	    /// <summary>
	    /// A null input gives an empty list, not null.
	    /// </summary>
	    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
	    {
	        EntityObjectList<RelMedicationDiagnosis> newList = new EntityObjectList<RelMedicationDiagnosis>();
	        
	        if (list != null)
	            newList.AddRange(list); 
	            
	        return newList;    
	    }

		public override Type ObjectType { get { return typeof(RelMedicationDiagnosis); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<RelMedicationDiagnosis>); } }
		public override string TableName { get { return "RelMedicationDiagnosis"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
        public override string[] LargeProperties { get { return largeProperties; } }
        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
        
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return ""; } }
        public override string ClassMapColumn { get { return null; } }
        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

        /// <summary>
        /// The key "MedicationSIG" must match the name used by AddRelation in the entity
        /// constructor.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary relinfos = new Hashtable(1);
  
  			relinfos.Add("MedicationSIG", new RelationInfo(this.Factory, typeof(MedicationSIG), typeof(RelMedicationDiagnosis), "MedicationSIGUid" , "MedicationSIGUid" ));

            return relinfos;
        }

        /// <summary>
        /// New objects get a fresh Guid key, and the entity constructor still guards against the
        /// key being DBNull.
        /// </summary>
        public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }

		protected override void WriteBasicSchema(DataTable table)
		{    
			DataColumn col;
			col = table.Columns.Add("RelMedicationDiagnosisUid", typeof(System.Guid));
			// Unique and primary key; the primary key is set at the end of this method, after
			// every column exists.
			col.Unique = true;
			col = table.Columns.Add("MedicationSIGUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("Code9", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Code10", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("CodeDescription", typeof(System.String));
			col.AllowDBNull = true;
			// No AllowDBNull is set on DisplayOrder, Inactive, IsDelete or LastModifiedDate; the
			// constructor's defaults give new rows values for these four.
			col = table.Columns.Add("DisplayOrder", typeof(System.Int32));
			col = table.Columns.Add("SnomedCTConceptId", typeof(System.Int64));
			col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", typeof(System.Boolean));
			col = table.Columns.Add("IsDelete", typeof(System.Boolean));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
    		table.PrimaryKey = new DataColumn[] { table.Columns["RelMedicationDiagnosisUid"] }; 
		}

		protected override void WriteRelations(DataTable table)
		{
			// The relation is added only when the parent table is already in the DataSet and the
			// relation does not exist yet, so calling this again is harmless.
			if (table.DataSet.Relations["MedicationSIG*RelMedicationDiagnosis.MedicationSIGUid"] == null && table.DataSet.Tables.Contains("MedicationSIG"))
    		{
				DataRelation rel = table.DataSet.Relations.Add("MedicationSIG*RelMedicationDiagnosis.MedicationSIGUid", table.DataSet.Tables["MedicationSIG"].Columns["MedicationSIGUid"], table.DataSet.Tables["RelMedicationDiagnosis"].Columns["MedicationSIGUid"]);
				// Cascade means a changed or deleted MedicationSIG key updates or removes these
				// child rows in the DataSet.
				rel.ChildKeyConstraint.UpdateRule = Rule.Cascade;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;

    		}		
		}
		
		
		/// <summary>
		/// This method returns true if table contains a column with the given name.
		/// </summary>
		/// <param name="propName">A column name.</param>
		/// <returns>True if given column exists in the table.</returns>
		public override bool HasColumn(string propName)
		{
		    // Linear search, which is fine for this short array of column names.
		    foreach (string colname in columns) {
		        if (colname == propName)
		            return true;
		    }
		    
			return false;
		}

		/// <summary>
		/// This method returns true if the given column cannot contain null values.
		/// </summary>
		/// <param name="propName">A column name.</param>
		/// <returns>True if given column is required.</returns>
		public override bool IsRequired(string propName)
		{
			switch(propName) {
		       case "RelMedicationDiagnosisUid": return true;
		       case "DisplayOrder": return true;
		       case "Inactive": return true;
		       case "IsDelete": return true;
		       // LastModifiedDate is required here but not checked by IsComplete on the entity.
		       case "LastModifiedDate": return true;
			}
			return false;
		}

		/// <summary>
		/// This method will always return false.
		/// </summary>
		/// <param name="propName">A column name.</param>
		/// <returns>False.</returns>
		public override bool IsHidden(string propName) { return false; }

		/// <summary>
		/// This method will always return false.
		/// </summary>
		/// <param name="propName">A column name.</param>
		/// <returns>False.</returns>
		public override bool IsLargeProperty(string propName) { return false; }

		/// <summary>
		/// This method returns the size of the database column in bytes.
		/// VARCHAR columns return the number of characters.
		/// </summary>
		/// <param name="propName">A column name.</param>
		/// <returns>Maximum size of the database column.</returns>
		public override int GetPropertyMaxSize(string propName)
		{
		    switch (propName) {
		       case "Code9": return 25;
		       case "Code10": return 25;
		       case "CodeDescription": return 255;
			}
		    // Returns -1 for columns that have no length limit.
		    return -1;
		}
		/// <summary>
		/// This method returns the scale of the database column.
		/// </summary>
		/// <param name="propName">A column name.</param>
		/// <returns>Scale of the given column.</returns>
		public override int GetPropertyScale(string propName)
		{
		    return -1;
		}
		/// <summary>
		/// This method returns the precision of the database column.
		/// </summary>
		/// <param name="propName">A column name.</param>
		/// <returns>Precision of the given column.</returns>
		public override int GetPropertyPrecision(string propName)
		{
		    switch (propName) {
		       // Precision 10 is the number of decimal digits in an INTEGER.
		       case "DisplayOrder": return 10;
			}
		    return -1;
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
		    switch (propName) {
		       // AutoFill marks LastModifiedDate for automatic stamping; every other column is
		       // ignored.
		       case "LastModifiedDate": return DateTimeBehavior.None;
			}
		    return DateTimeBehavior.None;
		}

		
		/// <summary>
		/// This method returns the database type of the given database column.
		/// </summary>
		/// <param name="propName">A column name.</param>
		/// <returns>Database type of the given column.</returns>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName) {
		       case "RelMedicationDiagnosisUid": return "UNIQUEIDENTIFIER";
		       case "MedicationSIGUid": return "UNIQUEIDENTIFIER";
		       case "Code9": return "VARCHAR";
		       case "Code10": return "VARCHAR";
		       case "CodeDescription": return "VARCHAR";
		       case "DisplayOrder": return "INTEGER";
		       case "SnomedCTConceptId": return "BIGINT";
		       case "Inactive": return "BIT";
		       case "IsDelete": return "BIT";
		       case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
		       case "LastModifiedDate": return "DATETIME";
			}
			// Unlike GetPropertyType, an unknown name throws here instead of falling back to the
			// base.
			throw new ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// This method returns the .NET type of the given column.
		/// </summary>
		/// <param name="propName">A column name.</param>
		/// <returns>.NET type of the given column.</returns>
		public override Type GetPropertyType(string propName)
		{
			switch (propName) {
		       case "RelMedicationDiagnosisUid": return typeof(System.Guid);
		       case "MedicationSIGUid": return typeof(System.Guid);
		       case "Code9": return typeof(System.String);
		       case "Code10": return typeof(System.String);
		       case "CodeDescription": return typeof(System.String);
		       case "DisplayOrder": return typeof(System.Int32);
		       case "SnomedCTConceptId": return typeof(System.Int64);
		       case "Inactive": return typeof(System.Boolean);
		       case "IsDelete": return typeof(System.Boolean);
		       case "LastModifiedByUid": return typeof(System.Guid);
		       case "LastModifiedDate": return typeof(System.DateTime);
			}
			return base.GetPropertyType(propName);
		}
		
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName) {
		       // Only the foreign key column carries relation info; every other column returns
		       // null.
		       case "MedicationSIGUid": return new RelationInfo(this.Factory, typeof(MedicationSIG), typeof(RelMedicationDiagnosis), "MedicationSIGUid" , "MedicationSIGUid" );
			}
			return null;
		}
		
		public override string GetXmlPropertyRootName(string propName)
		{
			// Always throws, so XML root names are not available for any property of this map.
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
