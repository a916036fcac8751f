/*
 * Describes the view to the Neo framework: its name, key and column lists, the CLR and SQL type of
 * each property, nullability and size limits, and the DataTable schema that holds loaded rows.
 * Property names and column names are the same strings, so the columns array, the switch cases
 * here and the cases in the entity class must all change together. The map reports the source as a
 * view with no relations, unique indexes, large properties or class maps. The key columns in
 * pkcolumns set both the DataTable primary key and the argument order of the factory's key
 * lookups.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	
	[ExcludeFromCodeCoverage]
	public class ViewPatientCareManagementReviewAcceptedWithNoSuperbillMap : Neo.Framework.EntityMap
	{
		public ViewPatientCareManagementReviewAcceptedWithNoSuperbillMap() : base()
		{
		}
	
		/// <summary>
		/// Key order matters: the factory's FindObject and ReplaceObject pass their values by
		/// position in this order, and WriteBasicSchema builds the DataTable primary key in the
		/// same order.
		/// </summary>
		private static readonly string[] pkcolumns = { "PatientUid", "CareTypeUid", "LogMonth", };
		/// <summary>
		/// HasColumn searches this array; attributes below holds the same names in the same order.
		/// </summary>
		private static readonly string[] columns = { "PatientCareManagementUid", "PatientUid", "ProviderUid", "FinancialCenterUid", "CareType", "CareTypeUid", "Deathdate", "ApprovedMinutes", "UnapprovedMinutes", "IsComplex", "IsCOCM", "IsGeneral", "LogMonth", "LogDateBOM", "LogDateEOM",};
		private static readonly string[] attributes = { "PatientCareManagementUid", "PatientUid", "ProviderUid", "FinancialCenterUid", "CareType", "CareTypeUid", "Deathdate", "ApprovedMinutes", "UnapprovedMinutes", "IsComplex", "IsCOCM", "IsGeneral", "LogMonth", "LogDateBOM", "LogDateEOM",};
		private static readonly string[] relations = { };
		private static readonly string[] uniqueindexes = { };
		private static readonly string[] largeProperties = { };
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// Null, so ClassMaps reports no class maps, matching the null ClassMapColumn.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Wraps entities in a new typed list; a null input gives an empty list rather than null.
		/// The cast to EntityObjectCollection is how AddRange is reached.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			Neo.Framework.EntityObjectList<ViewPatientCareManagementReviewAcceptedWithNoSuperbill> items = new Neo.Framework.EntityObjectList<ViewPatientCareManagementReviewAcceptedWithNoSuperbill>();

			if (list != null)
			{
				((Neo.Framework.EntityObjectCollection<ViewPatientCareManagementReviewAcceptedWithNoSuperbill>)items).AddRange(list);
			}

			return items;
		}

		public override System.Type ObjectType
		{
			get
			{
				return typeof(ViewPatientCareManagementReviewAcceptedWithNoSuperbill);
			}
		}

		public override System.Type ObjectTypeList
		{
			get
			{
				return typeof(Neo.Framework.EntityObjectList<ViewPatientCareManagementReviewAcceptedWithNoSuperbill>);
			}
		}

		public override string TableName { get { return "ViewPatientCareManagementReviewAcceptedWithNoSuperbill"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }		public override bool IsView { get { return true; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		/// <summary>
		/// Returns null for every name, consistent with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
		    
			return null;
		}
	    public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// An empty table, since the view has no relations.
		/// </summary>
		protected override IDictionary GetRelationInfos()
 	    {
            IDictionary table = new Hashtable(0);

            return table;
        }

		public override IPkInitializer GetPkInitializer()
		{
		    
			return new NewGuidPkInitializer();
		}
	
		/// <summary>
		/// Builds the in-memory schema, giving each column its CLR type. col always points at the
		/// column just added, so each AllowDBNull line affects the Add directly above it. Deathdate
		/// is stored as DateTime here even though the property type is NeoDate.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col = null; 
			col = table.Columns.Add("PatientCareManagementUid", typeof(System.Guid));
			col = table.Columns.Add("PatientUid", typeof(System.Guid));
			col = table.Columns.Add("ProviderUid", typeof(System.Guid));
			// Applies to ProviderUid, the column just added.
			col.AllowDBNull = true;
			col = table.Columns.Add("FinancialCenterUid", typeof(System.Guid));
			col = table.Columns.Add("CareType", typeof(System.String));
			col = table.Columns.Add("CareTypeUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("Deathdate", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("ApprovedMinutes", typeof(System.Int32));
			col.AllowDBNull = true;
			col = table.Columns.Add("UnapprovedMinutes", typeof(System.Int32));
			col.AllowDBNull = true;
			col = table.Columns.Add("IsComplex", typeof(System.Boolean));
			col = table.Columns.Add("IsCOCM", typeof(System.Boolean));
			col = table.Columns.Add("IsGeneral", typeof(System.Boolean));
			col = table.Columns.Add("LogMonth", typeof(System.Int32));
			col.AllowDBNull = true;
			col = table.Columns.Add("LogDateBOM", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("LogDateEOM", typeof(System.DateTime));
			col.AllowDBNull = true;
			
			// Setting PrimaryKey makes ADO.NET turn AllowDBNull off and add a unique constraint
			// over these three columns, overriding the earlier AllowDBNull lines for CareTypeUid
			// and LogMonth.
			table.PrimaryKey = new DataColumn[] { 
				table.Columns["PatientUid"]
				,table.Columns["CareTypeUid"]
				,table.Columns["LogMonth"]
			 };
			// Must run after the PrimaryKey assignment. It turns nulls back on for CareTypeUid and
			// LogMonth so rows with null there can load; PatientUid stays non-null.
			table.Columns["CareTypeUid"].AllowDBNull = true; 
			table.Columns["LogMonth"].AllowDBNull = true; 
		}

		/// <summary>
		/// This method is used to determine if a property or attribute has a representative column in the table
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool HasColumn(string propName)
		{
			// Linear, case-sensitive scan of columns: "LogMonth" returns true, "logmonth" false.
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
		/// The same seven columns IsComplete checks in the entity; every other name, known or not,
		/// is optional.
		/// </summary>
		public override bool IsRequired(string propName)
		{
            switch (propName)
            {
				case "PatientCareManagementUid": { return true; }
				case "PatientUid": { return true; }
				case "FinancialCenterUid": { return true; }
				case "CareType": { return true; }
				case "IsComplex": { return true; }
				case "IsCOCM": { return true; }
				case "IsGeneral": { return true; }
					default: { return false; }
			}
		}
		
		/// <summary>
		/// No property is hidden, whatever the name.
		/// </summary>
		public override bool IsHidden(string propName)
		{
		    
			switch (propName)
			{
				default: { return false; }
			}
		}

		public override bool IsLargeProperty(string propName)
		{
		    
			switch (propName)
			{
				default: { return false; }
			}
		}
		
		/// <summary>
		/// Return the maximum size allowed for properties of type String. This property
		/// returns -1 for non String properties. This property returns int.MaxValue if the
		/// property has Unlimited size
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override int GetPropertyMaxSize(string propName)
		{
		    
			// Only CareType is limited, to 50, matching its VARCHAR type; every other name, known
			// or not, returns -1.
			switch (propName)
			{
				case "CareType": { return (int)50; }
 				default: { return -1; }
			}
		}

		/// <summary>
		/// Return the scale for decimal types
		/// This property returns -1 for non Decimal properties
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override int GetPropertyScale(string propName)
		{
		    
			// No column is decimal, so every name gets -1.
			switch (propName)
			{
 				default: { return -1; }
			}
		}

		/// <summary>
		/// Return the precision for decimal types
		/// This property returns -1 for non Decimal properties
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override int GetPropertyPrecision(string propName)
		{
		    
			// The three INTEGER columns report precision 10, the digit count of Int32.MaxValue
			// (2,147,483,647); all others get -1.
			switch (propName)
			{
				case "ApprovedMinutes": { return (int)10; }
				case "UnapprovedMinutes": { return (int)10; }
				case "LogMonth": { return (int)10; }
 				default: { return -1; }
			}
		}

		/// <summary>
		/// Only the two month-boundary dates name DateTimeBehavior.None explicitly; every other
		/// name, Deathdate included, gets default(DateTimeBehavior).
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
		    
			switch (propName)
			{
				case "LogDateBOM": { return DateTimeBehavior.None; }
				case "LogDateEOM": { return DateTimeBehavior.None; }
				default: { return default(DateTimeBehavior); }
			}
		}

		/// <summary>
		/// Returns the SQL type name for each column. Unlike GetPropertyType, an unknown name
		/// throws ApplicationException instead of deferring to the base.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
		    
			switch (propName)
			{
				case "PatientCareManagementUid": { return "UNIQUEIDENTIFIER"; }
				case "PatientUid": { return "UNIQUEIDENTIFIER"; }
				case "ProviderUid": { return "UNIQUEIDENTIFIER"; }
				case "FinancialCenterUid": { return "UNIQUEIDENTIFIER"; }
				case "CareType": { return "VARCHAR"; }
				case "CareTypeUid": { return "UNIQUEIDENTIFIER"; }
				case "Deathdate": { return "DATE"; }
				case "ApprovedMinutes": { return "INTEGER"; }
				case "UnapprovedMinutes": { return "INTEGER"; }
				case "IsComplex": { return "BIT"; }
				case "IsCOCM": { return "BIT"; }
				case "IsGeneral": { return "BIT"; }
				case "LogMonth": { return "INTEGER"; }
				case "LogDateBOM": { return "DATETIME"; }
				case "LogDateEOM": { return "DATETIME"; }
            	default: { throw new System.ApplicationException("Unable to find property " + propName); }
			}
		}

		public override System.Type GetPropertyType(string propName)
		{
            switch (propName)
            {
				case "PatientCareManagementUid": { return typeof(System.Guid); }
				case "PatientUid": { return typeof(System.Guid); }
				case "ProviderUid": { return typeof(System.Guid); }
				case "FinancialCenterUid": { return typeof(System.Guid); }
				case "CareType": { return typeof(System.String); }
				case "CareTypeUid": { return typeof(System.Guid); }
				case "Deathdate": { return typeof(Neo.Core.NeoDate); }
				case "ApprovedMinutes": { return typeof(System.Int32); }
				case "UnapprovedMinutes": { return typeof(System.Int32); }
				case "IsComplex": { return typeof(System.Boolean); }
				case "IsCOCM": { return typeof(System.Boolean); }
				case "IsGeneral": { return typeof(System.Boolean); }
				case "LogMonth": { return typeof(System.Int32); }
				case "LogDateBOM": { return typeof(System.DateTime); }
				case "LogDateEOM": { return typeof(System.DateTime); }
            	default: { return base.GetPropertyType(propName); }
			}
		}

		/// <summary>
		/// No relations exist, so every name gets null.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

		/// <summary>
		/// Throws ApplicationException for any name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
		    
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
}
