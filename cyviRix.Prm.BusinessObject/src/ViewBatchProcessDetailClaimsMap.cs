/*
 * Describes the database view named ViewBatchProcessDetailClaims to the Neo mapping framework,
 * which reads the overrides below rather than calling them in any set order. The view is marked as
 * a view and keyed by the single Guid column BatchProcessDetailUid. WriteBasicSchema builds the
 * in-memory DataTable for the view's 17 columns, and the per-name switch methods report metadata
 * for those same columns: whether a column is required, its maximum length, precision, database
 * type name and CLR type. Column names are repeated in the static arrays, in WriteBasicSchema and
 * in every switch. Adding or renaming a column means updating all of these places together. The
 * static arrays are shared by every instance of the map.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	#region ViewBatchProcessDetailClaims
	/// <summary>
	/// 
	/// ViewBatchProcessDetailClaimsEntityMap
	/// This file is AUTO-GENERATED.
	/// Please place non-auto-generated code in derived class
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewBatchProcessDetailClaimsMap : EntityMap
	{
		#region CreateEntityList()

		/// <summary>
		/// Create an entity list
		/// </summary>
		/// <param name="list"></param>
		/// <returns></returns>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) { EntityObjectList<ViewBatchProcessDetailClaims> ret = new EntityObjectList<ViewBatchProcessDetailClaims>();

			// A null input yields an empty list of ViewBatchProcessDetailClaims rather than null.
			// Otherwise every item of the input is added to the new typed list.
			if (list != null)
			{
				ret.AddRange(list);
			}

			return ret;

		}

		#endregion CreateEntityList()

		#region Public Members

		/// <summary>
		/// 
		/// </summary>
		public override Type ObjectType 
		{
			// ObjectType and ObjectTypeList name the entity class and its list class;
			// CreateEntityList above builds that same list type.
			get { return typeof(ViewBatchProcessDetailClaims); }
		}

		/// <summary>
		/// 
		/// </summary>
		public override Type ObjectTypeList 
		{
			get { return typeof(EntityObjectList<ViewBatchProcessDetailClaims>); }
		}

		/// <summary>
		/// 
		/// </summary>
		public override String TableName 
		{
			// This literal is the view name the mapping is bound to, so renaming the view requires
			// changing it here.
			get { return "ViewBatchProcessDetailClaims"; }
		}

		/// <summary>
		/// 
		/// </summary>
		public override String[] PrimaryKeyColumns 
		{
			// The single key column is BatchProcessDetailUid, the same column that
			// WriteBasicSchema sets as the DataTable PrimaryKey.
			get { return pkcolumns; }
		}

		/// <summary>
		/// 
		/// </summary>
		public override String[] Columns 
		{
			// Columns and Attributes hold the same 17 names, in the order WriteBasicSchema adds
			// them. These arrays are static and handed out directly, so writing into them would
			// change them for every user of the map.
			get { return columns; }
		}

		/// <summary>
		/// 
		/// </summary>
		public override String[] Attributes 
		{
			get { return attributes; }
		}

		/// <summary>
		/// 
		/// </summary>
		public override String[] Relations 
		{
			// The view declares no relations: this array is empty, GetRelationInfos returns an
			// empty table and GetPropertyRelationInfo returns null for every name.
			get { return relations; }
		}

		/// <summary>
		/// 
		/// </summary>
		public override String[] LargeProperties 
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// 
		/// </summary>
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// 
		/// </summary>
		public override bool IsView 
		{
			// The map is flagged as a view but not as a UDF view, and all three custom command
			// flags below are false.
			get { return true; }
		}

		/// <summary>
		/// 
		/// </summary>
		public override bool IsUDFView 
		{
			get { return false; }
		}

		/// <summary>
		/// 
		/// </summary>
		public override bool CustomUpdateCommand 
		{
			get { return false; }
		}

		/// <summary>
		/// 
		/// </summary>
		public override bool CustomInsertCommand 
		{
			get { return false; }
		}

		/// <summary>
		/// 
		/// </summary>
		public override bool CustomDeleteCommand 
		{
			get { return false; }
		}

		/// <summary>
		/// 
		/// </summary>
		public override string DatabaseSuffix 
		{
			get { return "";}
		}

		/// <summary>
		/// 
		/// </summary>
		public override String ClassMapColumn
		{
			// ClassMapColumn is null and ClassMaps returns the null classMaps field, so no
			// class-map column or table exists for this view.
			get { return null; }
		}

		/// <summary>
		/// 
		/// </summary>
		public override string[] UniqueIndexes
		{
			// UniqueIndexes is an empty array, but GetUniqueIndexColumns returns null for any
			// name, so callers see null rather than an empty array there.
			get { return uniqueindexes; }
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="uniqueIndex"></param>
		/// <returns></returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
            return null;
		}

		/// <summary>
		/// 
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		/// <summary>
		/// Return the relationinfo hashtable for this class
		/// </summary>
		/// <returns></returns>
		protected override IDictionary GetRelationInfos()
		{
			// A new empty Hashtable is built on each call, so no caller shares or can alter
			// another caller's table.
			IDictionary t = new Hashtable(0);
			return t;
		}

		/// <summary>
		/// Return the PK initializer for this class
		/// </summary>
		/// <returns></returns>
		public override IPkInitializer GetPkInitializer()
		{
			// A new initializer object is returned on each call; the key it serves is the Guid
			// column BatchProcessDetailUid.
			return new NewGuidPkInitializer();
		}
		#endregion

		#region Protected Members


		/// <summary>
		/// 
		/// </summary>
		/// <param name="table"></param>
		protected override void WriteBasicSchema(DataTable table)
		{			// BatchProcessDetailUid Guid  (16 Bytes)
			// Columns are added in the same order as the columns array, each with the CLR type
			// that GetPropertyType reports. The columns given AllowDBNull = true below are exactly
			// the ones IsRequired reports as not required.
			DataColumn tableColumn = table.Columns.Add("BatchProcessDetailUid", typeof(System.Guid));
			// The key column is made unique here. Assigning PrimaryKey at the end of the method
			// enforces uniqueness as well and also forbids DBNull in this column.
			tableColumn.Unique = true;

			// BatchProcessUid Guid  (16 Bytes)
			tableColumn = table.Columns.Add("BatchProcessUid", typeof(System.Guid));

			// HasError Integer N 4-byte (10) integer
			tableColumn = table.Columns.Add("HasError", typeof(System.Int32));

			// Generated Integer N 4-byte (10) integer
			tableColumn = table.Columns.Add("Generated", typeof(System.Int32));

			// Error String N 0 
			tableColumn = table.Columns.Add("Error", typeof(System.String));
			// In ADO.NET, DataColumn.AllowDBNull already defaults to true. Columns that skip this
			// line, such as BatchProcessUid, therefore still accept DBNull in the DataTable; only
			// the primary key column is made non-null by the table itself.
			tableColumn.AllowDBNull = true;

			// DisplayOrder Integer N 4-byte (10) integer
			tableColumn = table.Columns.Add("DisplayOrder", typeof(System.Int32));
			tableColumn.AllowDBNull = true;

			// SuperbillId String N 0 
			tableColumn = table.Columns.Add("SuperbillId", typeof(System.String));
			tableColumn.AllowDBNull = true;

			// IncludedInBatch Boolean  bit
			tableColumn = table.Columns.Add("IncludedInBatch", typeof(System.Boolean));

			// CreatedDateTime DateTime  8-byte
			tableColumn = table.Columns.Add("CreatedDateTime", typeof(System.DateTime));

			// PatientName String N 0 
			tableColumn = table.Columns.Add("PatientName", typeof(System.String));
			tableColumn.AllowDBNull = true;

			// InsuredName String N 0 
			tableColumn = table.Columns.Add("InsuredName", typeof(System.String));
			tableColumn.AllowDBNull = true;

			// RenderingProviderName String N 0 
			tableColumn = table.Columns.Add("RenderingProviderName", typeof(System.String));
			tableColumn.AllowDBNull = true;

			// ClaimingProviderName String N 0 
			tableColumn = table.Columns.Add("ClaimingProviderName", typeof(System.String));
			tableColumn.AllowDBNull = true;

			// ServiceSiteName String N 0 
			tableColumn = table.Columns.Add("ServiceSiteName", typeof(System.String));
			tableColumn.AllowDBNull = true;

			// Status String  0 
			tableColumn = table.Columns.Add("Status", typeof(System.String));

			// ServiceDateStart DateTime N 8-byte(10000)
			tableColumn = table.Columns.Add("ServiceDateStart", typeof(System.DateTime));
			tableColumn.AllowDBNull = true;

			// TotalSuperbillCharges Decimal N  money(10)13 [19]
			tableColumn = table.Columns.Add("TotalSuperbillCharges", typeof(System.Decimal));
			tableColumn.AllowDBNull = true;


			// This runs after all columns exist because it looks up the key column by name.
			// Setting PrimaryKey makes BatchProcessDetailUid unique and non-null, and lets
			// DataTable.Rows.Find locate a row by that Guid.
			table.PrimaryKey =
				new DataColumn[] { table.Columns["BatchProcessDetailUid"]};
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool HasColumn(string propName)
		{
			// This is a linear scan over the 17 names using ordinal, case-sensitive string
			// equality. For example, "Status" returns true, while "status", an unknown name or
			// null return false.
			foreach (string myName in columns)
			{
				if (myName == propName)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="propName"></param>
		public override bool IsRequired(string propName)
		{
			// Seven names are required: exactly the columns with no AllowDBNull line in
			// WriteBasicSchema. Any other name, including an unknown name or null, falls through
			// to false.
			switch (propName)
			{
				case "BatchProcessDetailUid" : return true;
				case "BatchProcessUid" : return true;
				case "HasError" : return true;
				case "Generated" : return true;
				case "IncludedInBatch" : return true;
				case "CreatedDateTime" : return true;
				case "Status" : return true;
				default:
					 return false;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="propName"></param>
		public override bool IsHidden(string propName)
		{
			// Every name, known or unknown, is reported as not hidden.
			switch (propName)
			{
				default:
					 return false;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool IsLargeProperty(string propName)
		{
			// No property is large, which matches the empty largeProperties array.
			switch (propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="propName"></param>
		public override int GetPropertyMaxSize(string propName)
		{
			// Seven of the eight string columns have lengths. Error has no entry and returns -1,
			// like the numeric, Guid, Boolean and DateTime columns and any unknown name.
			switch (propName)
			{
				case "SuperbillId" : return 25;
				case "PatientName" : return 225;
				case "InsuredName" : return 225;
				case "RenderingProviderName" : return 250;
				case "ClaimingProviderName" : return 250;
				case "ServiceSiteName" : return 50;
				case "Status" : return 50;
				default:
					 return -1;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="propName"></param>
		public override int GetPropertyScale(string propName)
		{
			// Scale is -1 for every name, including the Decimal column TotalSuperbillCharges.
			switch (propName)
			{
				default:
					 return -1;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="propName"></param>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				// The three Int32 columns report 10 and TotalSuperbillCharges reports 19, matching
				// the (10) and [19] in the column notes of WriteBasicSchema. Every other name
				// returns -1.
				case "HasError" : return 10;
				case "Generated" : return 10;
				case "DisplayOrder" : return 10;
				case "TotalSuperbillCharges" : return 19;
				default:
					 return -1;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="propName"></param>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				// Both DateTime columns return None, the same value as the default branch, so
				// every name yields DateTimeBehavior.None.
				case "CreatedDateTime" : return DateTimeBehavior.None;
				case "ServiceDateStart" : return DateTimeBehavior.None;
				default:
					 return DateTimeBehavior.None;
			}

		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="propName"></param>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				// Database type names are listed for all 17 columns. Unlike GetPropertyType, an
				// unknown name is not passed to the base class and instead throws.
				case "BatchProcessDetailUid" : return "UNIQUEIDENTIFIER";
				case "BatchProcessUid" : return "UNIQUEIDENTIFIER";
				case "HasError" : return "INTEGER";
				case "Generated" : return "INTEGER";
				case "Error" : return "NVARCHAR";
				case "DisplayOrder" : return "INTEGER";
				case "SuperbillId" : return "VARCHAR";
				case "IncludedInBatch" : return "BIT";
				case "CreatedDateTime" : return "DATETIME";
				case "PatientName" : return "VARCHAR";
				case "InsuredName" : return "VARCHAR";
				case "RenderingProviderName" : return "VARCHAR";
				case "ClaimingProviderName" : return "VARCHAR";
				case "ServiceSiteName" : return "VARCHAR";
				case "Status" : return "VARCHAR";
				case "ServiceDateStart" : return "DATETIME";
				case "TotalSuperbillCharges" : return "MONEY";
				default:
					 // The message is "Unable to find property " followed by the name, for example
					 // "Unable to find property Foo".
					 throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="propName"></param>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "BatchProcessDetailUid" : return typeof(System.Guid);
				case "BatchProcessUid" : return typeof(System.Guid);
				case "HasError" : return typeof(System.Int32);
				case "Generated" : return typeof(System.Int32);
				case "Error" : return typeof(System.String);
				case "DisplayOrder" : return typeof(System.Int32);
				case "SuperbillId" : return typeof(System.String);
				case "IncludedInBatch" : return typeof(System.Boolean);
				case "CreatedDateTime" : return typeof(System.DateTime);
				case "PatientName" : return typeof(System.String);
				case "InsuredName" : return typeof(System.String);
				case "RenderingProviderName" : return typeof(System.String);
				case "ClaimingProviderName" : return typeof(System.String);
				case "ServiceSiteName" : return typeof(System.String);
				case "Status" : return typeof(System.String);
				case "ServiceDateStart" : return typeof(System.DateTime);
				case "TotalSuperbillCharges" : return typeof(System.Decimal);
				default:
					 // Names not listed here are resolved by the EntityMap base implementation
					 // instead of throwing.
					 return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="propName"></param>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Null is returned for every name, because the view has no relations.
			return null;
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="propName"></param>
		public override string GetXmlPropertyRootName(string propName)
		{
			// This throws for every name, including real columns, so no property has an XML root
			// name. For example, "Status" throws "Unable to find property Status".
			throw new ApplicationException("Unable to find property " + propName);
	
		}

		#endregion

		#region Fields

		/// <summary>
		/// The pkcolumns
		/// </summary>
		static readonly string[] pkcolumns = new string[] { "BatchProcessDetailUid"};

		/// <summary>
		/// The columns
		/// </summary>
		static readonly string[] columns = new string[] { "BatchProcessDetailUid", "BatchProcessUid", "HasError", "Generated", "Error", "DisplayOrder", "SuperbillId", "IncludedInBatch", "CreatedDateTime", "PatientName", "InsuredName", "RenderingProviderName", "ClaimingProviderName", "ServiceSiteName", "Status", "ServiceDateStart", "TotalSuperbillCharges"};

		/// <summary>
		/// The attributes
		/// </summary>
		static readonly string[] attributes = new string[] { "BatchProcessDetailUid", "BatchProcessUid", "HasError", "Generated", "Error", "DisplayOrder", "SuperbillId", "IncludedInBatch", "CreatedDateTime", "PatientName", "InsuredName", "RenderingProviderName", "ClaimingProviderName", "ServiceSiteName", "Status", "ServiceDateStart", "TotalSuperbillCharges"};

		/// <summary>
		/// The relations
		/// </summary>
		static readonly string[] relations = new string[] { };

		/// <summary>
		/// The unique indexes
		/// </summary>
		static readonly String[] uniqueindexes = new string[] {  };

		/// <summary>
		/// The large properties
		/// </summary>
		static readonly String[] largeProperties = new string[] {  };

		/// <summary>
		/// The extended properties
		/// </summary>
		static readonly StringDictionary extendedProperties = new StringDictionary();

        /// <summary>
        /// This field is null and never assigned, so ClassMaps always returns null.
        /// </summary>
        static readonly IDictionary<object, Type> classMaps = null;

		#endregion
	}
	#endregion ViewBatchProcessDetailClaims
}
