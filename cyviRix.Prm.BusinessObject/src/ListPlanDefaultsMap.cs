/*
 * Maps the ListPlanDefaults entity onto a table of the same name and answers the metadata queries
 * of the EntityMap base class. It covers column and key lists, per-property rules such as
 * required, type and size, and three links to parent entities. WriteBasicSchema builds the ADO.NET
 * columns, and WriteRelations then ties that table to whichever parent tables share its DataSet.
 * Property names equal column names here, so each switch below keys on the same eleven strings.
 * The relation data appears in four places (Relations, GetRelationInfos, WriteRelations,
 * GetPropertyRelationInfo), so a change to one link must be made in all four.
 */
using System;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListPlanDefaultsMap : EntityMap
	{
		/// <summary>
		/// A null input gives an empty typed list rather than null, so callers can always enumerate
		/// the result.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListPlanDefaults> newList = new EntityObjectList<ListPlanDefaults>();
			if (list != null)
			{
				newList.AddRange(list);
			}
			return newList;
		}
		

		public override Type ObjectType
		{
			get { return typeof (ListPlanDefaults); }
		}
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ListPlanDefaults>); }
		}

		public override string TableName
		{
			get { return @"ListPlanDefaults"; }
		}
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// The single key column must agree with the column that WriteBasicSchema makes the table's
		/// PrimaryKey.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"PlanDefaultsUid",};
		public override string[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// The columns and attributes arrays hold the same eleven names in the same order, which is
		/// what lets one name serve as both property and column; HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = new string[]{"PlanDefaultsUid","Name","PlanGroupUid","SelectionXML","ProviderUid","ClinicCenterUid","PatientInstruction","PlanComment","PhysicianComment","LastModifiedDate","LastModifiedBy"};
		public override string[] Attributes
		{
			get { return attributes; }
		}

		private static readonly string[] attributes = new string[]{"PlanDefaultsUid","Name","PlanGroupUid","SelectionXML","ProviderUid","ClinicCenterUid","PatientInstruction","PlanComment","PhysicianComment","LastModifiedDate","LastModifiedBy"};
		public override string[] Relations
		{
			get {return relations;}
		}

		/// <summary>
		/// These three names are the keys that GetRelationInfos stores, so renaming one means
		/// renaming it there as well.
		/// </summary>
		private static readonly string[] relations = new string[]{"ClinicCenter","PlanGroup","Provider",};

		/// <summary>
		/// Empty, so UniqueIndexes reports none and GetUniqueIndexColumns returns null whatever
		/// name it is asked about.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[]{};

		private static readonly string[] largeProperties = new string[]{};
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		private static readonly StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		/// <summary>
		/// No class map is given: ClassMaps returns null, in step with the null ClassMapColumn.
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
			get
			{
				return false;
			}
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

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// Each RelationInfo gives the parent type, the child type, the parent key column and
			// then the child column. For example, PlanGroup joins ListDpnGroup.DpnGroupUid to this
			// table's PlanGroupUid. The capacity of 3 matches the three entries.
			System.Collections.IDictionary relations = new System.Collections.Hashtable(3);
			relations.Add("ClinicCenter", new RelationInfo(Factory,
						typeof(ListClinicCenter),typeof(ListPlanDefaults),
						"ClinicCenterUid", "ClinicCenterUid"));
			relations.Add("PlanGroup", new RelationInfo(Factory,
						typeof(ListDpnGroup),typeof(ListPlanDefaults),
						"DpnGroupUid", "PlanGroupUid"));
			relations.Add("Provider", new RelationInfo(Factory,
						typeof(Provider),typeof(ListPlanDefaults),
						"PersonUid", "ProviderUid"));
			return relations;
		}

		public override IPkInitializer GetPkInitializer()
		{
			 return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add(@"PlanDefaultsUid", typeof(Guid));
			column.Unique = true;
			column = table.Columns.Add(@"Name", typeof(string));
			column = table.Columns.Add(@"PlanGroupUid", typeof(Guid));
			column = table.Columns.Add(@"SelectionXML", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add(@"ProviderUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add(@"ClinicCenterUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add(@"PatientInstruction", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add(@"PlanComment", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add(@"PhysicianComment", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add(@"LastModifiedDate", typeof(DateTime));
			column = table.Columns.Add(@"LastModifiedBy", typeof(Guid));
			column.AllowDBNull = true;

			// Setting PrimaryKey after the columns exist also makes PlanDefaultsUid non-nullable
			// and unique in ADO.NET, on top of the explicit Unique flag above.
			table.PrimaryKey = new DataColumn[] { table.Columns["PlanDefaultsUid"] };
	
		}

		protected override void WriteRelations(DataTable table)
		{
			// Each relation is added only when its name is not yet in the DataSet, because adding
			// a duplicate name throws. It also needs the parent table to be present, and a missing
			// parent skips the link silently. The child column is looked up by the table name
			// "ListPlanDefaults", not through the table argument.
			if (table.DataSet.Relations["ListClinicCenter*ListPlanDefaults.ClinicCenterUid"] == null && table.DataSet.Tables.Contains(@"ListClinicCenter"))
			{
				DataRelation relation = table.DataSet.Relations.Add("ListClinicCenter*ListPlanDefaults.ClinicCenterUid", table.DataSet.Tables[@"ListClinicCenter"].Columns["ClinicCenterUid"], table.DataSet.Tables[@"ListPlanDefaults"].Columns["ClinicCenterUid"]);
				// Cascading is switched off, so changing or deleting a parent key takes no action
				// on these child rows.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListDpnGroup*ListPlanDefaults.PlanGroupUid"] == null && table.DataSet.Tables.Contains(@"ListDpnGroup"))
			{
				DataRelation relation = table.DataSet.Relations.Add("ListDpnGroup*ListPlanDefaults.PlanGroupUid", table.DataSet.Tables[@"ListDpnGroup"].Columns["DpnGroupUid"], table.DataSet.Tables[@"ListPlanDefaults"].Columns["PlanGroupUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["Provider*ListPlanDefaults.ProviderUid"] == null && table.DataSet.Tables.Contains(@"Provider"))
			{
				DataRelation relation = table.DataSet.Relations.Add("Provider*ListPlanDefaults.ProviderUid", table.DataSet.Tables[@"Provider"].Columns["PersonUid"], table.DataSet.Tables[@"ListPlanDefaults"].Columns["ProviderUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// Uses an ordinal, case-sensitive scan over the eleven column names, so "name" or a null
		/// name returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string s in columns)
			{
				if (s == propName)
					return true;
			}
	
			return false;
		}

		/// <summary>
		/// The four required names are exactly the columns that WriteBasicSchema leaves without
		/// AllowDBNull. Any other name, including an unknown one, returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "PlanDefaultsUid":
					return true;
				case "Name":
					return true;
				case "PlanGroupUid":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// No property is hidden, so any name returns false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Returns false for every name, which agrees with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Only Name has a size, 500, in line with its VARCHAR type name. Every other name, known
		/// or unknown, gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "Name":
					return 500;
				default:
					return -1;
			}
		}

		/// <summary>
		/// No property carries a scale, so -1 comes back for every name.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// No property carries a precision, so -1 comes back for every name.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}


		/// <summary>
		/// Both branches return None, so the result is None for any name.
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
		/// Unlike GetPropertyType, an unknown name throws here instead of falling back to the base
		/// class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "PlanDefaultsUid":
					return "UNIQUEIDENTIFIER";
				case "Name":
					return "VARCHAR";
				case "PlanGroupUid":
					return "UNIQUEIDENTIFIER";
				case "SelectionXML":
					return "TEXT";
				case "ProviderUid":
					return "UNIQUEIDENTIFIER";
				case "ClinicCenterUid":
					return "UNIQUEIDENTIFIER";
				case "PatientInstruction":
					return "TEXT";
				case "PlanComment":
					return "TEXT";
				case "PhysicianComment":
					return "TEXT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedBy":
					return "UNIQUEIDENTIFIER";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Names outside the eleven columns, such as the relation names, are passed on to the base
		/// implementation.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "PlanDefaultsUid":
					return typeof(Guid);
				case "Name":
					return typeof(string);
				case "PlanGroupUid":
					return typeof(Guid);
				case "SelectionXML":
					return typeof(string);
				case "ProviderUid":
					return typeof(Guid);
				case "ClinicCenterUid":
					return typeof(Guid);
				case "PatientInstruction":
					return typeof(string);
				case "PlanComment":
					return typeof(string);
				case "PhysicianComment":
					return typeof(string);
				case "LastModifiedDate":
					return typeof(DateTime);
				case "LastModifiedBy":
					return typeof(Guid);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Builds the same three pairs as GetRelationInfos, but keys them by the child's
		/// foreign-key property and creates a new RelationInfo on each call. Any other name yields
		/// null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "ClinicCenterUid":
					return new RelationInfo(Factory,typeof(ListClinicCenter),typeof(ListPlanDefaults),"ClinicCenterUid", "ClinicCenterUid");
				case "PlanGroupUid":
					return new RelationInfo(Factory,typeof(ListDpnGroup),typeof(ListPlanDefaults),"DpnGroupUid", "PlanGroupUid");
				case "ProviderUid":
					return new RelationInfo(Factory,typeof(Provider),typeof(ListPlanDefaults),"PersonUid", "ProviderUid");
				default:
					return null;
			}
		}

		/// <summary>
		/// The switch has only a default case, so every name throws, known columns included.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
