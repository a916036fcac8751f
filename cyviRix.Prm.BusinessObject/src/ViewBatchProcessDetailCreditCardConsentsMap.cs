/*
 * Describes the database view named ViewBatchProcessDetailCreditCardConsents to the Neo mapping
 * framework, keyed by the Guid column BatchProcessDetailUid. WriteBasicSchema creates the
 * DataTable columns that ViewBatchProcessDetailCreditCardConsentsBase reads by name. The switch
 * methods give per-column metadata for the same 13 names, and the six required names match the
 * columns that the entity's IsComplete checks. Each column name is repeated across the static
 * arrays, WriteBasicSchema and every switch, so a change to one column must be made in all of
 * these places. The static arrays are shared by every instance of the map.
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
	#region ViewBatchProcessDetailCreditCardConsents
	/// <summary>
	/// 
	/// ViewBatchProcessDetailCreditCardConsentsEntityMap
	/// This file is AUTO-GENERATED.
	/// Please place non-auto-generated code in derived class
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewBatchProcessDetailCreditCardConsentsMap : EntityMap
	{
		#region CreateEntityList()

		/// <summary>
		/// Create an entity list
		/// </summary>
		/// <param name="list"></param>
		/// <returns></returns>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) { EntityObjectList<ViewBatchProcessDetailCreditCardConsents> ret = new EntityObjectList<ViewBatchProcessDetailCreditCardConsents>();

			// A null input yields an empty typed list rather than null. Otherwise every item of
			// the input is added to the new list.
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
			// CreateEntityList above builds that list type.
			get { return typeof(ViewBatchProcessDetailCreditCardConsents); }
		}

		/// <summary>
		/// 
		/// </summary>
		public override Type ObjectTypeList 
		{
			get { return typeof(EntityObjectList<ViewBatchProcessDetailCreditCardConsents>); }
		}

		/// <summary>
		/// 
		/// </summary>
		public override String TableName 
		{
			// This literal is the view name the mapping is bound to, so renaming the view requires
			// changing it here.
			get { return "ViewBatchProcessDetailCreditCardConsents"; }
		}

		/// <summary>
		/// 
		/// </summary>
		public override String[] PrimaryKeyColumns 
		{
			// The single key column, BatchProcessDetailUid, is the same column WriteBasicSchema
			// sets as the DataTable PrimaryKey.
			get { return pkcolumns; }
		}

		/// <summary>
		/// 
		/// </summary>
		public override String[] Columns 
		{
			// Columns and Attributes hold the same 13 names in WriteBasicSchema order. These
			// arrays are static and returned directly, so writing into them would affect every
			// user of the map.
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
			// No relations exist: this array is empty, GetRelationInfos returns an empty table and
			// GetPropertyRelationInfo returns null.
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
			// The map is flagged as a view but not as a UDF view, and the three custom command
			// flags below are all false.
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
			// ClassMapColumn is null and ClassMaps returns the null classMaps field.
			get { return null; }
		}

		/// <summary>
		/// 
		/// </summary>
		public override string[] UniqueIndexes
		{
			// UniqueIndexes is empty, while GetUniqueIndexColumns returns null for any name.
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
			// A new empty Hashtable is built per call, so callers never share one.
			IDictionary t = new Hashtable(0);
			return t;
		}

		/// <summary>
		/// Return the PK initializer for this class
		/// </summary>
		/// <returns></returns>
		public override IPkInitializer GetPkInitializer()
		{
			// A fresh initializer is returned on each call, for the Guid key column.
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
			// Thirteen columns are added in columns-array order, each typed as GetPropertyType
			// reports. The columns marked AllowDBNull = true below are the ones IsRequired reports
			// as optional.
			DataColumn tableColumn = table.Columns.Add("BatchProcessDetailUid", typeof(System.Guid));
			// The key column is made unique here. The later PrimaryKey assignment also enforces
			// uniqueness and forbids DBNull in it.
			tableColumn.Unique = true;

			// BatchProcessUid Guid  (16 Bytes)
			tableColumn = table.Columns.Add("BatchProcessUid", typeof(System.Guid));

			// HasError Integer N 4-byte (10) integer
			tableColumn = table.Columns.Add("HasError", typeof(System.Int32));

			// Generated Integer N 4-byte (10) integer
			tableColumn = table.Columns.Add("Generated", typeof(System.Int32));

			// Error String N 0 
			tableColumn = table.Columns.Add("Error", typeof(System.String));
			// DataColumn.AllowDBNull already defaults to true in ADO.NET. Columns without this
			// line, such as AccountResponsiblePartyUid, still accept DBNull in the table; only the
			// primary key is made non-null there.
			tableColumn.AllowDBNull = true;

			// AccountResponsiblePartyUid Guid  (16 Bytes)
			tableColumn = table.Columns.Add("AccountResponsiblePartyUid", typeof(System.Guid));

			// AccountResponsiblePartyFullName String N 0 
			tableColumn = table.Columns.Add("AccountResponsiblePartyFullName", typeof(System.String));
			tableColumn.AllowDBNull = true;

			// SelectedSuperbillList String N 0 
			tableColumn = table.Columns.Add("SelectedSuperbillList", typeof(System.String));
			tableColumn.AllowDBNull = true;

			// SelectedSuperbillCount Integer N 4-byte (10) integer
			tableColumn = table.Columns.Add("SelectedSuperbillCount", typeof(System.Int32));
			tableColumn.AllowDBNull = true;

			// PaymentAmount Decimal N  money(10)13 [19]
			tableColumn = table.Columns.Add("PaymentAmount", typeof(System.Decimal));
			tableColumn.AllowDBNull = true;

			// DepositUid Guid N 16-byte(0)
			tableColumn = table.Columns.Add("DepositUid", typeof(System.Guid));
			// DepositUid is optional and absent from IsRequired. AccountResponsiblePartyUid, the
			// other non-key Guid besides BatchProcessUid, has no such line and is required.
			tableColumn.AllowDBNull = true;

			// DepositReferenceNumber String N 0 
			tableColumn = table.Columns.Add("DepositReferenceNumber", typeof(System.String));
			tableColumn.AllowDBNull = true;

			// Status String  0 
			tableColumn = table.Columns.Add("Status", typeof(System.String));


			// This must follow the column additions, since it looks the key column up by name. It
			// makes the key unique and non-null and enables DataTable.Rows.Find by Guid.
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
			// This is a linear, ordinal, case-sensitive scan over 13 names. An exact match returns
			// true; a different case, an unknown name or null returns false.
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
			switch (propName)
			{
				// Six names are required, the same six whose DBNull makes IsComplete false in the
				// entity class. Any other name, unknown names and null included, returns false.
				case "BatchProcessDetailUid" : return true;
				case "BatchProcessUid" : return true;
				case "HasError" : return true;
				case "Generated" : return true;
				case "AccountResponsiblePartyUid" : return true;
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
			switch (propName)
			{
				// Every name is reported as not hidden.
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
			switch (propName)
			{
				// No property is large, which matches the empty largeProperties array.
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
			switch (propName)
			{
				// Four of the five string columns have lengths; Status allows only 9. Error has no
				// entry and returns -1, like the non-string columns and any unknown name.
				case "AccountResponsiblePartyFullName" : return 225;
				case "SelectedSuperbillList" : return 500;
				case "DepositReferenceNumber" : return 500;
				case "Status" : return 9;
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
			switch (propName)
			{
				// Scale is -1 for every name, including the Decimal column PaymentAmount.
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
				// The three Int32 columns report 10 and PaymentAmount reports 19, matching the
				// (10) and [19] notes in WriteBasicSchema. Other names return -1.
				case "HasError" : return 10;
				case "Generated" : return 10;
				case "SelectedSuperbillCount" : return 10;
				case "PaymentAmount" : return 19;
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
				// The view has no DateTime columns, and every name returns DateTimeBehavior.None.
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
				// Database type names cover all 13 columns. In this view, Error is reported as
				// "TEXT". An unknown name throws rather than falling back to the base class.
				case "BatchProcessDetailUid" : return "UNIQUEIDENTIFIER";
				case "BatchProcessUid" : return "UNIQUEIDENTIFIER";
				case "HasError" : return "INTEGER";
				case "Generated" : return "INTEGER";
				case "Error" : return "TEXT";
				case "AccountResponsiblePartyUid" : return "UNIQUEIDENTIFIER";
				case "AccountResponsiblePartyFullName" : return "VARCHAR";
				case "SelectedSuperbillList" : return "VARCHAR";
				case "SelectedSuperbillCount" : return "INTEGER";
				case "PaymentAmount" : return "MONEY";
				case "DepositUid" : return "UNIQUEIDENTIFIER";
				case "DepositReferenceNumber" : return "VARCHAR";
				case "Status" : return "VARCHAR";
				default:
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
				case "AccountResponsiblePartyUid" : return typeof(System.Guid);
				case "AccountResponsiblePartyFullName" : return typeof(System.String);
				case "SelectedSuperbillList" : return typeof(System.String);
				case "SelectedSuperbillCount" : return typeof(System.Int32);
				case "PaymentAmount" : return typeof(System.Decimal);
				case "DepositUid" : return typeof(System.Guid);
				case "DepositReferenceNumber" : return typeof(System.String);
				case "Status" : return typeof(System.String);
				default:
					 // Names not listed are resolved by the EntityMap base implementation instead
					 // of throwing.
					 return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="propName"></param>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Null is returned for every name, because no relations are declared.
			return null;
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="propName"></param>
		public override string GetXmlPropertyRootName(string propName)
		{
			// This throws for every name, including real columns, for example "Unable to find
			// property Status".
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
		static readonly string[] columns = new string[] { "BatchProcessDetailUid", "BatchProcessUid", "HasError", "Generated", "Error", "AccountResponsiblePartyUid", "AccountResponsiblePartyFullName", "SelectedSuperbillList", "SelectedSuperbillCount", "PaymentAmount", "DepositUid", "DepositReferenceNumber", "Status"};

		/// <summary>
		/// The attributes
		/// </summary>
		static readonly string[] attributes = new string[] { "BatchProcessDetailUid", "BatchProcessUid", "HasError", "Generated", "Error", "AccountResponsiblePartyUid", "AccountResponsiblePartyFullName", "SelectedSuperbillList", "SelectedSuperbillCount", "PaymentAmount", "DepositUid", "DepositReferenceNumber", "Status"};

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
	#endregion ViewBatchProcessDetailCreditCardConsents
}
