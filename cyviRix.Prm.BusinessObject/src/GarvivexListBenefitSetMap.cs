/*
 * Describes the GarvivexListBenefitSet table to the Neo entity framework: key, columns, one
 * relation to insurance plans, and per-property facts such as required flag, size, precision, SQL
 * type name, CLR type and date handling. The static arrays are shared by every instance and handed
 * out as is, so all callers see the same array objects. WriteBasicSchema builds the DataTable
 * columns and primary key. WriteRelations then adds the DataSet link to the GarvivexInsurancePlan
 * table if that table is present. GetRelationInfos describes the same link for object navigation.
 * Every per-property lookup matches the exact, case-sensitive column name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Mapping for the GarvivexListBenefitSet table: column names, CLR and SQL types, sizes, required
	/// flags and the link from a benefit set to insurance plans.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
	public class GarvivexListBenefitSetMap : EntityMap
	{
		/// <summary>
		/// The single key column; it must be the same column that WriteBasicSchema makes the
		/// DataTable primary key.
		/// </summary>
		private static readonly string[] pkcolumns =
			new string[] {
				"BenefitSetUid"
			};
	
		/// <summary>
		/// Kept in the same order and with the same names as the columns added in WriteBasicSchema;
		/// HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns =
			new string[] {
				"BenefitSetUid",
				"ExternalID",
				"Inactive",
				"Name",
				"ANSICode",
				"Notes",
				"UserDefined",
				"LastModifiedByUid",
				"LastModifiedDate"
			};
	
		/// <summary>
		/// Lists the same nine names as the columns array, so each column is exposed as a property
		/// of the same name.
		/// </summary>
		private static readonly string[] attributes =
			new string[] {
				"BenefitSetUid",
				"ExternalID",
				"Inactive",
				"Name",
				"ANSICode",
				"Notes",
				"UserDefined",
				"LastModifiedByUid",
				"LastModifiedDate"
			};
	
		/// <summary>
		/// The name here must equal the key that GetRelationInfos adds, or relation lookups by this
		/// name find nothing.
		/// </summary>
		private static readonly string[] relations = 
			new string[] { 
	"GarvivexInsurancePlanBenefitSet"
			};
	
		/// <summary>
		/// Empty, in step with GetUniqueIndexColumns, which returns null for any index name.
		/// </summary>
		private static readonly string[] uniqueindexes = 
			new string[] { 	};
	
		/// <summary>
		/// Empty, in step with IsLargeProperty, which returns false for every name.
		/// </summary>
		private static readonly string[] largeProperties =
			new string[] {
			};
	
		/// <summary>
		/// Static, so anything added to this dictionary is seen through every instance of this map.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
	
		/// <summary>
		/// Stays null, paired with ClassMapColumn also returning null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
	
		/// <summary>
		/// A null input gives an empty typed list rather than null; otherwise the items are added
		/// in their enumeration order.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<GarvivexListBenefitSet> valueList = new EntityObjectList<GarvivexListBenefitSet>();
			if (list != null)
			{
				valueList.AddRange(list);
			}
			return valueList;
		}
	
		public override Type ObjectType
		{
			get { return typeof(GarvivexListBenefitSet); }
		}
	
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<GarvivexListBenefitSet>); }
		}
	
	
		public override string TableName
		{
			get { return "GarvivexListBenefitSet"; }
		}
	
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

		/// <summary>
		/// Returns null for every name, which matches the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }

		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		protected override IDictionary GetRelationInfos()
		{
			// Capacity 1 fits the single relation added below.
			IDictionary relations = new Hashtable(1);
	 
			# region EverybodyPermittedRegion GarvivexInsurancePlanBenefitSet
			// The parent is GarvivexListBenefitSet and the child is GarvivexInsurancePlan, joined
			// on BenefitSetUid on both sides; Rule.None for update and delete means changes to a
			// benefit set are not carried over to its plans.
			relations.Add(
				  "GarvivexInsurancePlanBenefitSet",
		          new RelationInfo(this.Factory, typeof(GarvivexListBenefitSet),typeof(GarvivexInsurancePlan),"BenefitSetUid","BenefitSetUid",Rule.None,Rule.None)
				);
			# endregion
	
			return relations;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			// Only the optional columns set AllowDBNull explicitly. DataColumn already defaults to
			// allowing DBNull, so at DataTable level the required columns accept DBNull as well,
			// and IsRequired is what reports them as required.
			table.Columns.Add("BenefitSetUid", typeof(System.Guid)).Unique = true;
			table.Columns.Add("ExternalID", typeof(System.String)).AllowDBNull = true;
			table.Columns.Add("Inactive", typeof(System.Boolean));
			table.Columns.Add("Name", typeof(System.String));
			table.Columns.Add("ANSICode", typeof(System.String)).AllowDBNull = true;
			table.Columns.Add("Notes", typeof(System.String)).AllowDBNull = true;
			table.Columns.Add("UserDefined", typeof(System.Int16));
			table.Columns.Add("LastModifiedByUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			// Setting PrimaryKey also makes this column reject DBNull and duplicate values, and it
			// lets Rows.Find look up a row by its Guid.
			table.PrimaryKey = new DataColumn[] { table.Columns["BenefitSetUid"] };
		}

		protected override void WriteRelations(DataTable table)
		{
	 
			# region EverybodyPermittedRegion GarvivexInsurancePlanBenefitSet
			// Added only once per DataSet and only when the GarvivexInsurancePlan table is already
			// loaded, since DataRelationCollection.Add throws on a duplicate name or a missing
			// column.
			if (table.DataSet.Relations["GarvivexListBenefitSet*GarvivexInsurancePlan.BenefitSetUid"] == null
					&& table.DataSet.Tables.Contains("GarvivexInsurancePlan"))
			{
				// This Add overload also creates the constraints, with a ForeignKeyConstraint on
				// the child column. That is why ChildKeyConstraint is non-null in the lines that
				// follow.
				DataRelation relation = table.DataSet.Relations.Add("GarvivexListBenefitSet*GarvivexInsurancePlan.BenefitSetUid", 
					table.DataSet.Tables["GarvivexListBenefitSet"].Columns["BenefitSetUid"],
					table.DataSet.Tables["GarvivexInsurancePlan"].Columns["BenefitSetUid"]);
				// A ForeignKeyConstraint cascades by default. Rule.None leaves
				// GarvivexInsurancePlan rows unchanged when a parent key is changed or the parent
				// row is deleted, which matches the rules in GetRelationInfos.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			# endregion
		}

		public override bool HasColumn(string propName)
		{
			// A linear, case-sensitive scan: "name" is not found where "Name" is, and a null
			// propName returns false.
			foreach (string col in columns)
			{
				if (col == propName)
				{
					return true;
				}
			}
			return false;
		}

		public override bool IsRequired(string propName)
		{
			// The five names that return true are the columns WriteBasicSchema leaves without an
			// explicit AllowDBNull; any other name, unknown ones included, returns false.
			switch (propName)
			{
	
			case "BenefitSetUid":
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
			switch (propName)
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

		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
			// Only the three VARCHAR columns have a size. Notes (TEXT) and every other or unknown
			// name get -1.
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

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
			default:
				return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
			// A precision of 3 fits TINYINT, whose values 0 to 255 have at most three digits; its
			// CLR type Int16 covers that range.
			case "UserDefined":
				return 3;
			default:
				return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
			// Only LastModifiedDate is marked as UTC; every other name, including non-date ones,
			// gets None.
			case "LastModifiedDate":
				return DateTimeBehavior.Utc;
			default:
				return DateTimeBehavior.None;
			}
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
		
			case "BenefitSetUid":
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
				// Unknown names throw here, unlike GetPropertyType, which hands them to the base
				// class.
				throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
		
			case "BenefitSetUid":
				return typeof(System.Guid);
			case "ExternalID":
				return typeof(System.String);
			case "Inactive":
				return typeof(System.Boolean);
			case "Name":
				return typeof(System.String);
			case "ANSICode":
				return typeof(System.String);
			case "Notes":
				return typeof(System.String);
			case "UserDefined":
				// The TINYINT column is exposed as Int16, matching the Int16 DataColumn built in
				// WriteBasicSchema.
				return typeof(System.Int16);
			case "LastModifiedByUid":
				return typeof(System.Guid);
			case "LastModifiedDate":
				return typeof(System.DateTime);
		
			default:
				return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
	
			default:
				// No property maps to a relation, so GarvivexInsurancePlanBenefitSet is reached
				// only through its relation name.
				return null;
			}
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, including valid columns, so no property has an XML root name.
			throw new ApplicationException("Unable to find property " + propName);
		}
	
	
	
		
	}
}
