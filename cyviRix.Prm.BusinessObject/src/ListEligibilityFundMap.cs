/*
 * Describes to the Neo entity-mapping layer how ListEligibilityFund objects map onto the
 * ListEligibilityFund table: its columns, primary key, per-property types and sizes, required
 * flags, and links to AccountPeriod and SuperbillProcedure. Column metadata lives in static arrays
 * shared by every instance and returned directly by the property getters. Per-property questions
 * are answered by case-sensitive switch statements on the property name. Relations are described
 * twice: as RelationInfo objects from GetRelationInfos, and as ADO.NET DataRelations from
 * WriteRelations. WriteRelations looks up columns that WriteBasicSchema creates, so the schema
 * must be written first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListEligibilityFundMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// Single-column primary key; the same name is made the DataTable primary key in
		/// WriteBasicSchema.
		/// </summary>
		private static readonly String[] pkcolumns =
			{
				"EligibilityFundUid"
			};
		/// <summary>
		/// Columns and attributes hold the same nine names in the same order. These arrays are
		/// returned by reference, so a caller that changes one changes it for every map instance.
		/// </summary>
		private static readonly String[] columns =
			{
				"EligibilityFundUid", "ExternalID", "Name", "ANSICode", "Notes", 
				"Inactive", "LastModifiedByUid", "LastModifiedDate", "UserDefined"
			};
		private static readonly String[] attributes =
			{
				"EligibilityFundUid", "ExternalID", "Name", "ANSICode", "Notes", 
				"Inactive", "LastModifiedByUid", "LastModifiedDate", "UserDefined"
			};
		/// <summary>
		/// Each name here is also a key added in GetRelationInfos.
		/// </summary>
		private static readonly String[] relations =
			{
				 "AccountPeriodEligibilityFund", "SuperbillProcedureOverrideEligibilityFund"
			};
		private static readonly String[] uniqueindexes =
			{
				
			};
		private static readonly String[] largeProperties =
			{
				 
			};
		/// <summary>
		/// Stays null, and ClassMapColumn is also null, so this map declares no subclass mapping.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// A null input yields an empty typed list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
		    var entlist = new EntityObjectList<ListEligibilityFund>();
		    if (list != null)
		        entlist.AddRange(list);
		    return entlist;
		}

		public override Type ObjectType
		{
			get
			{
				return typeof(ListEligibilityFund);
			}
		}
		public override Type ObjectTypeList
		{
			get
			{
				return typeof(Neo.Framework.EntityObjectList<ListEligibilityFund>);
			}
		}
		public override String TableName
		{
		      
			get
			{
				return "ListEligibilityFund";
			}
		}

		public override String[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		public override String[] Columns
		{
			get
			{
				return columns;
			}
		}
		public override String[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		public override String[] Relations
		{
		
			get
			{
				return relations;
			}
		}
		
		
		public override String[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		

		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}
	
		
		public override Boolean IsView
		{
			get { return false; }
		}

		public override bool IsUDFView
		{
			get { return false; }   
		}

		public override Boolean CustomUpdateCommand
		{
			get { return false; }   
		}
		
		
		public override Boolean CustomInsertCommand
		{
			get { return false; }   
		}
		public override Boolean CustomDeleteCommand
		{
			get { return false; }   
		}
		
		
		public override String DatabaseSuffix
		{
			get { return ""; }   
		}
		
		public override String ClassMapColumn
		{
			get { return null; }
		}
		
		public override String[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}
		
		/// <summary>
		/// Returns null for any name; uniqueindexes is empty, so no index name has columns.
		/// </summary>
		public override String[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		
		
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		
		protected override IDictionary GetRelationInfos()
		{
			// Capacity 2 matches the two relations added below.
			IDictionary lRelationInfos = new Hashtable(2);
		

			lRelationInfos.Add("AccountPeriodEligibilityFund",
				new RelationInfo(Factory, typeof(ListEligibilityFund), typeof(AccountPeriod), "EligibilityFundUid", "EligibilityFundUid", Rule.None, Rule.None));

		

			// The child column here is OverrideEligibilityFundUid, not EligibilityFundUid, so
			// SuperbillProcedure rows point at a fund through their override field.
			lRelationInfos.Add("SuperbillProcedureOverrideEligibilityFund",
				new RelationInfo(Factory, typeof(ListEligibilityFund), typeof(SuperbillProcedure), "EligibilityFundUid", "OverrideEligibilityFundUid", Rule.None, Rule.None));

			
			return lRelationInfos;

		}

		public override IPkInitializer GetPkInitializer()
		{
			// A new initializer is created on every call.
			return new NewGuidPkInitializer();
		}
		
		protected override void WriteBasicSchema(DataTable table)
		{
			// Unique here, and setting PrimaryKey at the end also makes ADO.NET disallow nulls in
			// this column.
			DataColumn column = table.Columns.Add("EligibilityFundUid", typeof(System.Guid));
				column.Unique = true;

			column = table.Columns.Add("ExternalID", typeof(System.String));
				column.AllowDBNull = true;
			// Name, Inactive, LastModifiedDate and UserDefined keep DataColumn defaults here;
			// IsRequired is where they are marked required.
			column = table.Columns.Add("Name", typeof(System.String));
				
			column = table.Columns.Add("ANSICode", typeof(System.String));
				column.AllowDBNull = true;
			column = table.Columns.Add("Notes", typeof(System.String));
				column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof(System.Boolean));
				
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
				column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
				
			column = table.Columns.Add("UserDefined", typeof(System.Int16));
				
	

			table.PrimaryKey = new DataColumn[] {table.Columns["EligibilityFundUid"]};
		}

		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
		

			// Both checks make the step repeatable and optional: an existing relation of this name
			// is not added again, and nothing is added while AccountPeriod is absent from the
			// DataSet. The parent column is looked up by table name, so a ListEligibilityFund
			// table must already be in the DataSet with its columns.
			if (table.DataSet.Relations["ListEligibilityFund*AccountPeriod.EligibilityFundUid"] == null && table.DataSet.Tables.Contains("AccountPeriod"))
			{
				relation = table.DataSet.Relations.Add("ListEligibilityFund*AccountPeriod.EligibilityFundUid", table.DataSet.Tables["ListEligibilityFund"].Columns["EligibilityFundUid"], table.DataSet.Tables["AccountPeriod"].Columns["EligibilityFundUid"]);
				// This Add overload also creates a foreign-key constraint; Rule.None means
				// updating or deleting a fund row does not cascade to child rows.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}


			if (table.DataSet.Relations["ListEligibilityFund*SuperbillProcedure.OverrideEligibilityFundUid"] == null && table.DataSet.Tables.Contains("SuperbillProcedure"))
			{
				relation = table.DataSet.Relations.Add("ListEligibilityFund*SuperbillProcedure.OverrideEligibilityFundUid", table.DataSet.Tables["ListEligibilityFund"].Columns["EligibilityFundUid"], table.DataSet.Tables["SuperbillProcedure"].Columns["OverrideEligibilityFundUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

		}
		public override Boolean HasColumn(string propName)
		{
				
			// Exact, case-sensitive match against the column list; a null or unknown name returns
			// false.
			foreach(var column in columns)
			{
				if(column == propName)
					return true;
			}
			return false;
		}
		public override Boolean IsRequired(string propName)
		{
			// Five properties are required: the key, Name, Inactive, LastModifiedDate and
			// UserDefined. Any other name, including an unknown one, counts as optional.
			switch(propName)
			{
	case "EligibilityFundUid":
		return true;
	
			case "Name":
				return true;
			
			case "Inactive":
				return true;
			
			case "LastModifiedDate":
				return true;
			
			case "UserDefined":
				return true;
			
	
			default:
				return false;
			
		}
	}

		public override Boolean IsHidden(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}

		public override Boolean IsLargeProperty(string propName)
		{
			switch(propName)
			{ 
				default:
					return false;
			}
		}

		public override int GetPropertyMaxSize(string propName)
		{
			// Only the three string columns have a length cap; Notes and every other name return
			// -1.
			switch(propName)
			{
				case "ExternalID":
					return 25;
				
				case "Name":
					return 50;
				
				case "ANSICode":
					return 2;
	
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
				// UserDefined is the only property with a precision.
				case "UserDefined":
					return 3;
				
	
				default:
					return -1;
			}
		}
		
			
			public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
			{
				switch (propName)
				{
					// Every property, named or not, gets DateTimeBehavior.None.
					case "LastModifiedDate":
						return Neo.Core.DateTimeBehavior.None;
					default:
						return Neo.Core.DateTimeBehavior.None;
				}
			}
        
		public override String GetPropertyTypeName(string propName)
		{
			// Gives the database type name for each of the nine columns. Unknown names throw
			// rather than returning a default, unlike GetPropertyType below.
			switch(propName)
			{
				case "EligibilityFundUid":
					return "UNIQUEIDENTIFIER";
				
				case "ExternalID":
					return "VARCHAR";
				
				case "Name":
					return "VARCHAR";
				
				case "ANSICode":
					return "VARCHAR";
				
				case "Notes":
					return "TEXT";
				
				case "Inactive":
					return "BIT";
				
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				
				case "LastModifiedDate":
					return "DATETIME";
				
				case "UserDefined":
					// UserDefined is reported as TINYINT here but is an Int16 in WriteBasicSchema
					// and GetPropertyType.
					return "TINYINT";
	
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "EligibilityFundUid":
					return typeof(System.Guid);
				
				case "ExternalID":
					return typeof(System.String);
				
				case "Name":
					return typeof(System.String);
				
				case "ANSICode":
					return typeof(System.String);
				
				case "Notes":
					return typeof(System.String);
				
				case "Inactive":
					return typeof(System.Boolean);
				
				case "LastModifiedByUid":
					return typeof(System.Guid);
				
				case "LastModifiedDate":
					return typeof(System.DateTime);

				case "UserDefined":
					return typeof(System.Int16);

				
				default:
					// Names outside the nine columns are passed to the base map instead of
					// throwing.
					return base.GetPropertyType(propName);
			}
		}

		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default:
					return null;
			}
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// No property has an XML root name, so every call throws ApplicationException.
			switch (propName)
			{
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		
	}
}
