/*
 * Describes how ListChargeTicketSP maps onto the ListChargeTicketSP table. It covers a Guid
 * primary key, ten columns whose names match the attribute names one for one, three child
 * relations keyed on ChargeTicketSPUid, and per-property metadata such as required flags, maximum
 * sizes, SQL type names and CLR types. The static arrays are shared by every map instance, and the
 * overridden properties return them directly. GetRelationInfos and WriteRelations describe the
 * same three relations with the same update and delete rules, one for the object layer and one for
 * a DataSet. WriteBasicSchema builds the matching DataTable columns and key.
 */
using System;
using Neo.Core;
using Neo.Framework;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListChargeTicketSPMap : EntityMap
	{
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			// Always returns a list, which is empty when list is null, so callers never receive
			// null.
			var entList = new EntityObjectList<ListChargeTicketSP>();
			if (list != null)
			{
				entList.AddRange(list);
			}
			return entList;
		}
		
		public override Type ObjectType
		{
			get
			{
				return typeof(ListChargeTicketSP);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ListChargeTicketSP>);
			}
		}
		/// <summary>
		/// Same column that WriteBasicSchema sets as the DataTable primary key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"ChargeTicketSPUid"};
		public override string TableName { get { return "ListChargeTicketSP"; } }
		public override string[] PrimaryKeyColumns {  get { return pkcolumns; } }
		/// <summary>
		/// Column names and attribute names are identical here, so HasColumn can test property
		/// names against columns directly.
		/// </summary>
		private static readonly string[] columns = new string[] {"ChargeTicketSPUid", "ExternalID", "Inactive", "Name", "Notes", "IncludeProviderMFU", "UserDefined", "LicenseCode", "LastModifiedByUid", "LastModifiedDate"};
		public override string[] Columns { get { return columns; } }
		private static readonly string[] attributes = new string[] {"ChargeTicketSPUid", "ExternalID", "Inactive", "Name", "Notes", "IncludeProviderMFU", "UserDefined", "LicenseCode", "LastModifiedByUid", "LastModifiedDate"};
		public override string[] Attributes { get { return attributes; } }
		private static readonly string[] relations = new string[] {"ClinicCenterChargeTicketSPChargeTicketSP", "ListClinicCenterChargeTicketSP", "RelChargeTicketCategorySPChargeTicketSP"};
		public override string[] Relations { get { return relations; } }
		/// <summary>
		/// Reads largeProperties, which is declared further down. As a static readonly field it is
		/// initialized before any instance property can be read, so the order of declaration does
		/// not matter.
		/// </summary>
		public override string[] LargeProperties { get { return largeProperties; } } 
		/// <summary>
		/// Null rather than an empty dictionary, paired with ClassMapColumn, which also returns
		/// null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return  false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get{ return ""; } }
		public override string ClassMapColumn { get{ return null; } }

		// Unique Indexes
		private static readonly string[] uniqueindexes = new string[] 
		{
		};
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// Returns null for every name, in line with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
		
		

		private static readonly string[] largeProperties = new string[] 
		{
		};

		protected override IDictionary GetRelationInfos()
		{
			// Each key added here also appears in the relations array, and the capacity of 3
			// matches that count.
			IDictionary list = new System.Collections.Hashtable(3);
			list.Add("ClinicCenterChargeTicketSPChargeTicketSP", new Neo.Core.Util.RelationInfo(Factory, typeof(ListChargeTicketSP), typeof(ClinicCenterChargeTicketSP), "ChargeTicketSPUid", "ChargeTicketSPUid", System.Data.Rule.Cascade, System.Data.Rule.None));
			list.Add("ListClinicCenterChargeTicketSP", new Neo.Core.Util.RelationInfo(Factory, typeof(ListChargeTicketSP), typeof(ListClinicCenter), "ChargeTicketSPUid", "ChargeTicketSPUid", System.Data.Rule.Cascade, System.Data.Rule.None));
			// Unlike the other two, this relation cascades deletes as well as updates. The last
			// two arguments are the update rule and then the delete rule, the same pairs that
			// WriteRelations applies.
			list.Add("RelChargeTicketCategorySPChargeTicketSP", new Neo.Core.Util.RelationInfo(Factory, typeof(ListChargeTicketSP), typeof(RelChargeTicketCategorySP), "ChargeTicketSPUid", "ChargeTicketSPUid", System.Data.Rule.Cascade, System.Data.Rule.Cascade));
			return list;
		}
		
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn col;
			// The key column gets a unique constraint as soon as it is added. The primary key on
			// the same column is set only after all columns exist.
			col = table.Columns.Add("ChargeTicketSPUid", typeof(System.Guid));
			col.Unique = true;
			// AllowDBNull is set explicitly only on ExternalID, Notes, LicenseCode and
			// LastModifiedByUid, which are exactly the columns IsRequired does not list.
			col = table.Columns.Add("ExternalID", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", typeof(System.Boolean));
			col = table.Columns.Add("Name", typeof(System.String));
			col = table.Columns.Add("Notes", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("IncludeProviderMFU", typeof(System.Boolean));
			col = table.Columns.Add("UserDefined", typeof(System.Int16));
			col = table.Columns.Add("LicenseCode", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			table.PrimaryKey = new System.Data.DataColumn[]{table.Columns["ChargeTicketSPUid"]};
		}
		
		protected override void WriteRelations(System.Data.DataTable table)
		{
			System.Data.DataRelation rel;
			// Each relation is added only when no relation of that name exists yet and the child
			// table is already in the DataSet. A repeated call, or a call made before the child
			// table is present, therefore adds nothing for that relation.
			if (table.DataSet.Relations["ListChargeTicketSP*ClinicCenterChargeTicketSP.ChargeTicketSPUid"] == null)
			{
				if (table.DataSet.Tables.Contains("ClinicCenterChargeTicketSP"))
				{
					// Names follow Parent*Child.Column. The parent column is looked up by table
					// name in the DataSet, not taken from the table argument.
					rel = table.DataSet.Relations.Add("ListChargeTicketSP*ClinicCenterChargeTicketSP.ChargeTicketSPUid", table.DataSet.Tables["ListChargeTicketSP"].Columns["ChargeTicketSPUid"], table.DataSet.Tables["ClinicCenterChargeTicketSP"].Columns["ChargeTicketSPUid"]);
					rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.Cascade;
					// A change to the key cascades to child rows, but deleting a parent row takes
					// no action on this child table.
					rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
				}
			}
			if (table.DataSet.Relations["ListChargeTicketSP*ListClinicCenter.ChargeTicketSPUid"] == null)
			{
				if (table.DataSet.Tables.Contains("ListClinicCenter"))
				{
					rel = table.DataSet.Relations.Add("ListChargeTicketSP*ListClinicCenter.ChargeTicketSPUid", table.DataSet.Tables["ListChargeTicketSP"].Columns["ChargeTicketSPUid"], table.DataSet.Tables["ListClinicCenter"].Columns["ChargeTicketSPUid"]);
					rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.Cascade;
					rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
				}
			}
			if (table.DataSet.Relations["ListChargeTicketSP*RelChargeTicketCategorySP.ChargeTicketSPUid"] == null)
			{
				if (table.DataSet.Tables.Contains("RelChargeTicketCategorySP"))
				{
					rel = table.DataSet.Relations.Add("ListChargeTicketSP*RelChargeTicketCategorySP.ChargeTicketSPUid", table.DataSet.Tables["ListChargeTicketSP"].Columns["ChargeTicketSPUid"], table.DataSet.Tables["RelChargeTicketCategorySP"].Columns["ChargeTicketSPUid"]);
					rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.Cascade;
					// Deleting a parent row here also deletes its RelChargeTicketCategorySP rows.
					rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
				}
			}
		}

		public override bool HasColumn(string propName)
		{
			// Linear, case-sensitive comparison against the ten column names; for example "Name"
			// returns true while "name" returns false.
			foreach(string col in columns)
				if (col == propName)
					return true;
			return false;
		}

		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "ChargeTicketSPUid": return true;
				case "Inactive": return true;
				case "Name": return true;
				case "IncludeProviderMFU": return true;
				case "UserDefined": return true;
				case "LastModifiedDate": return true;
				// Unknown or misspelled names report not required rather than failing.
				default: return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default: return false;
			}
		}

        public override bool IsLargeProperty(string propName)
        {
            switch(propName)
            {
                default : return false;
            }
        }
        
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				// Only the three VARCHAR columns have a maximum length. Notes (TEXT) and all
				// non-string columns return -1.
				case "ExternalID": return 25;
				case "Name": return 100;
				case "LicenseCode": return 50;
				default : return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default : return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				// A precision of 3 fits the TINYINT type name reported for this property (at most
				// three digits), even though its CLR type is Int16.
				case "UserDefined": return 3;
				default : return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				// The explicit case returns the same value as the default, so every property
				// yields DateTimeBehavior.None.
				case "LastModifiedDate": return DateTimeBehavior.None;
				default : return DateTimeBehavior.None;
			}
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "ChargeTicketSPUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Inactive": return "BIT";
				case "Name": return "VARCHAR";
				case "Notes": return "TEXT";
				case "IncludeProviderMFU": return "BIT";
				case "UserDefined": return "TINYINT";
				case "LicenseCode": return "VARCHAR";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				// Unknown names throw ApplicationException here, whereas GetPropertyType passes
				// them to the base class.
				default : throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "ChargeTicketSPUid": return typeof(System.Guid);
				case "ExternalID": return typeof(System.String);
				case "Inactive": return typeof(System.Boolean);
				case "Name": return typeof(System.String);
				case "Notes": return typeof(System.String);
				case "IncludeProviderMFU": return typeof(System.Boolean);
				case "UserDefined": return typeof(System.Int16);
				case "LicenseCode": return typeof(System.String);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				default : return base.GetPropertyType(propName);
			}
		}

		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default : return null;
			}
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, so no property here has an XML root name.
			throw new System.ApplicationException("Unable to find property " + propName);
		}

	}
}
