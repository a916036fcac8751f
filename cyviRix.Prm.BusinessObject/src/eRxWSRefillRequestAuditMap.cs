/*
 * Supplies the persistence metadata that maps eRxWSRefillRequestAudit objects to a seven-column
 * table: key, column and relation lists, per-property SQL type, size and required flags, and the
 * DataTable schema and relations used when rows sit in a DataSet. The static arrays at the end
 * back the list properties, and the per-property switches match them by exact, case-sensitive
 * name, so a renamed column must change in every place. New rows get Guid keys, and two foreign
 * keys link to ListeRxWSClinicCenter and ListeRxWSPrescriber, both as RelationInfo objects and as
 * DataSet relations.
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
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class eRxWSRefillRequestAuditMap : EntityMap
	{
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// The returned list holds whatever objects are passed in; a null input yields an empty
			// list instead of an exception.
			EntityObjectList<eRxWSRefillRequestAudit> result = new EntityObjectList<eRxWSRefillRequestAudit>();

			if (list != null)
				result.AddRange(list);

			return result;
		}

		public override Type ObjectType { get { return typeof(eRxWSRefillRequestAudit); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<eRxWSRefillRequestAudit>); } }

		public override string TableName { get { return "eRxWSRefillRequestAudit"; } }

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

		public override string DatabaseSuffix { get { return @""; } }
		/// <summary>
		/// No column selects a subclass, which matches classMaps being null below.
		/// </summary>
		public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// Only this exact index name returns its three columns; any other name, including one
			// in different casing, returns null because string equality is ordinal.
			if (uniqueIndex == "IX_eRxWSRefillRequestAudit")
				return new string[] { "eRxWSClinicCenterUid", "eRxWSPrescriberUid", "RelatesToMessageID" };

			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		protected override IDictionary GetRelationInfos()
		{
			// The capacity of 2 fits the two entries, whose keys match the names in the relations
			// array.
			Hashtable result = new Hashtable(2);
			result.Add(@"eRxWSClinicCenter", new RelationInfo(Factory, typeof(ListeRxWSClinicCenter), typeof(eRxWSRefillRequestAudit), "eRxWSClinicCenterUid", "eRxWSClinicCenterUid"));
			result.Add(@"eRxWSPrescriber", new RelationInfo(Factory, typeof(ListeRxWSPrescriber), typeof(eRxWSRefillRequestAudit), "eRxWSPrescriberUid", "eRxWSPrescriberUid"));
			return result;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			// The key column is made unique here and becomes the primary key once all columns
			// exist.
			table.Columns.Add(@"eRxWSRefillRequestAuditUid", typeof(Guid)).Unique = true;
			table.Columns.Add(@"eRxWSClinicCenterUid", typeof(Guid));
			table.Columns.Add(@"eRxWSPrescriberUid", typeof(Guid));
			table.Columns.Add(@"RelatesToMessageID", typeof(string));
			table.Columns.Add(@"PharmacySegmentXML", typeof(string));
			table.Columns.Add(@"LastModifiedDate", typeof(DateTime));
			// LastModifiedByUid is the only column that IsRequired does not list, so it is the one
			// column marked as nullable.
			table.Columns.Add(@"LastModifiedByUid", typeof(Guid)).AllowDBNull = true;

			table.PrimaryKey = new DataColumn[] { table.Columns[@"eRxWSRefillRequestAuditUid"] };

		}

		protected override void WriteRelations(DataTable table)
		{
			// Checking the relation name first lets this run again without adding a duplicate,
			// since DataRelationCollection.Add throws on a repeated name. The relation is skipped
			// while the parent table is absent from the DataSet. The child table is looked up by
			// name, so this table must be in the same DataSet as eRxWSRefillRequestAudit.
			if (table.DataSet.Relations[@"ListeRxWSClinicCenter*eRxWSRefillRequestAudit.eRxWSClinicCenterUid"] == null && table.DataSet.Tables.Contains(@"ListeRxWSClinicCenter"))
			{
				DataRelation relation = table.DataSet.Relations.Add(@"ListeRxWSClinicCenter*eRxWSRefillRequestAudit.eRxWSClinicCenterUid", table.DataSet.Tables[@"ListeRxWSClinicCenter"].Columns[@"eRxWSClinicCenterUid"], table.DataSet.Tables[@"eRxWSRefillRequestAudit"].Columns[@"eRxWSClinicCenterUid"]);
				// With Rule.None, changing or deleting a clinic center key applies no cascade or
				// null to audit rows.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations[@"ListeRxWSPrescriber*eRxWSRefillRequestAudit.eRxWSPrescriberUid"] == null && table.DataSet.Tables.Contains(@"ListeRxWSPrescriber"))
			{
				DataRelation relation = table.DataSet.Relations.Add(@"ListeRxWSPrescriber*eRxWSRefillRequestAudit.eRxWSPrescriberUid", table.DataSet.Tables[@"ListeRxWSPrescriber"].Columns[@"eRxWSPrescriberUid"], table.DataSet.Tables[@"eRxWSRefillRequestAudit"].Columns[@"eRxWSPrescriberUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		public override bool HasColumn(string propName)
		{
			// A linear, case-sensitive scan over the seven column names; for example,
			// "relatestomessageid" returns false.
			foreach (string column in columns)
				if (column == propName)
					return true;

			return false;
		}

		public override bool IsRequired(string propName)
		{
			// Six properties are required; LastModifiedByUid and any unknown name fall to false.
			switch (propName)
			{
				case @"eRxWSRefillRequestAuditUid":
					return true;
				case @"eRxWSClinicCenterUid":
					return true;
				case @"eRxWSPrescriberUid":
					return true;
				case @"RelatesToMessageID":
					return true;
				case @"PharmacySegmentXML":
					return true;
				case @"LastModifiedDate":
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
			// RelatesToMessageID is capped at 35 characters. Every other name gets -1, including
			// the TEXT column PharmacySegmentXML.
			switch (propName)
			{
				case @"RelatesToMessageID":
					return 35;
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
				default:
					return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				// LastModifiedDate gets the same DateTimeBehavior.None as the default branch.
				case @"LastModifiedDate":
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case @"eRxWSRefillRequestAuditUid":
					return @"UNIQUEIDENTIFIER";
				case @"eRxWSClinicCenterUid":
					return @"UNIQUEIDENTIFIER";
				case @"eRxWSPrescriberUid":
					return @"UNIQUEIDENTIFIER";
				case @"RelatesToMessageID":
					return @"VARCHAR";
				case @"PharmacySegmentXML":
					return @"TEXT";
				case @"LastModifiedDate":
					return @"DATETIME";
				case @"LastModifiedByUid":
					return @"UNIQUEIDENTIFIER";
				default:
					// An unknown name throws here, whereas GetPropertyType defers to the base
					// class and GetPropertyRelationInfo returns null.
					throw new ApplicationException(@"Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case @"eRxWSRefillRequestAuditUid":
					return typeof(Guid);
				case @"eRxWSClinicCenterUid":
					return typeof(Guid);
				case @"eRxWSPrescriberUid":
					return typeof(Guid);
				case @"RelatesToMessageID":
					return typeof(string);
				case @"PharmacySegmentXML":
					return typeof(string);
				case @"LastModifiedDate":
					return typeof(DateTime);
				case @"LastModifiedByUid":
					return typeof(Guid);
				default:
					return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				// A new RelationInfo is built on each call, with the same arguments
				// GetRelationInfos uses for the matching relation.
				case @"eRxWSClinicCenterUid":
					return new RelationInfo(Factory, typeof(ListeRxWSClinicCenter), typeof(eRxWSRefillRequestAudit), "eRxWSClinicCenterUid", "eRxWSClinicCenterUid");
				case @"eRxWSPrescriberUid":
					return new RelationInfo(Factory, typeof(ListeRxWSPrescriber), typeof(eRxWSRefillRequestAudit), "eRxWSPrescriberUid", "eRxWSPrescriberUid");
				default:
					return null;
			}
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, since no property in this map has an XML root name.
			throw new ApplicationException(@"Unable to find property " + propName);
		}

		private static readonly string[] pkcolumns = new string[] { @"eRxWSRefillRequestAuditUid" };

		/// <summary>
		/// Holds the same seven names in the same order as WriteBasicSchema; HasColumn searches
		/// this array.
		/// </summary>
		private static readonly string[] columns = new string[] { @"eRxWSRefillRequestAuditUid", @"eRxWSClinicCenterUid", @"eRxWSPrescriberUid", @"RelatesToMessageID", @"PharmacySegmentXML", @"LastModifiedDate", @"LastModifiedByUid" };

		/// <summary>
		/// Holds the same seven names as columns, so every column is also exposed as an attribute.
		/// </summary>
		private static readonly string[] attributes = new string[] { @"eRxWSRefillRequestAuditUid", @"eRxWSClinicCenterUid", @"eRxWSPrescriberUid", @"RelatesToMessageID", @"PharmacySegmentXML", @"LastModifiedDate", @"LastModifiedByUid" };

		private static readonly string[] relations = new string[] { @"eRxWSClinicCenter", @"eRxWSPrescriber" };

		private static readonly string[] uniqueindexes = new string[] { @"IX_eRxWSRefillRequestAudit" };

		/// <summary>
		/// Empty, in line with IsLargeProperty returning false for every name, including
		/// PharmacySegmentXML.
		/// </summary>
		private static readonly string[] largeProperties = new string[] { };

		/// <summary>
		/// Being static, this one empty dictionary is shared by every instance of the map.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		private static readonly IDictionary<object, Type> classMaps = null;

	}
}
