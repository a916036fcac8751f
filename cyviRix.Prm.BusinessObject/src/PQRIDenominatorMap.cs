/*
 * Describes how PQRIDenominator entities map onto a table of the same name. It gives column, key
 * and relation name lists, per-property type, size, precision and date metadata, and a way to wrap
 * entities in a typed list. The static arrays at the bottom are shared by every instance and feed
 * the list properties and HasColumn. WriteBasicSchema builds the DataTable columns and primary
 * key. WriteRelations then links that table's foreign-key columns to parent tables in the same
 * DataSet, so it depends on those columns already existing.
 */
using System;
using System.Collections.Specialized;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class PQRIDenominatorMap : EntityMap
	{
		/// <summary>
		/// A null input gives an empty typed list rather than null, so callers can always enumerate
		/// the result.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<PQRIDenominator> retList = new EntityObjectList<PQRIDenominator>();
			if (list != null)
				retList.AddRange(list);

			return retList;
		}

		public override Type ObjectType { get { return typeof(cyviRix.Prm.BusinessObject.PQRIDenominator); } }

		public override Type ObjectTypeList { get { return typeof(EntityObjectList<PQRIDenominator>); } }

		public override string TableName { get { return "PQRIDenominator"; } }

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

		/// <summary>
		/// Null here, together with a null classMaps, means no column is named for choosing among
		/// mapped subclasses.
		/// </summary>
		public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		/// <summary>
		/// Every index name gives null; uniqueindexes is empty, so there is no index whose columns
		/// could be listed.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
		
		/// <summary>
		/// Keys match the relations array. CodeTypeMisc and OperativeMisc both point at
		/// ListMisc.MiscUid but come from different foreign-key columns. Hashtable.Add throws on a
		/// repeated key, so each relation name must appear once.
		/// </summary>
		protected override IDictionary GetRelationInfos() 
		{
			IDictionary list = new Hashtable(3);
			list.Add("CodeTypeMisc", new RelationInfo(this.Factory, typeof(ListMisc), typeof(PQRIDenominator), "MiscUid", "CodeTypeMiscUid"));
			list.Add("OperativeMisc", new RelationInfo(this.Factory, typeof(ListMisc), typeof(PQRIDenominator), "MiscUid", "OperativeMiscUid"));
			list.Add("PQRIMeasure", new RelationInfo(this.Factory, typeof(ListPQRIMeasure), typeof(PQRIDenominator), "PQRIMeasureUid", "PQRIMeasureUid"));
			return list;
		}

	    public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Column CLR types here must agree with GetPropertyType. DataColumn allows DBNull by
		/// default, so the required columns listed in IsRequired are not enforced by this schema.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;

			// Unique keeps two rows from sharing an id even before PrimaryKey is assigned below.
			column = table.Columns.Add("PQRIDenominatorUid", typeof(Guid));
			column.Unique = true;

			column = table.Columns.Add("PQRIMeasureUid", typeof(Guid));
			column = table.Columns.Add("CodeTypeMiscUid", typeof(Guid));
			column = table.Columns.Add("OperativeMiscUid", typeof(Guid));
			column = table.Columns.Add("Codes", typeof(string));
			column = table.Columns.Add("DisplayOrder", typeof(int));
			column = table.Columns.Add("UserDefined", typeof(Int16));
			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));

			// Setting the primary key lets rows be found by PQRIDenominatorUid through
			// DataRowCollection.Find.
			table.PrimaryKey = new DataColumn[] { table.Columns["PQRIDenominatorUid"] };
		}

		/// <summary>
		/// Each relation is added only if none with that name exists and the parent table is
		/// already in the DataSet. Calling this again after more tables are loaded adds the missing
		/// links without duplicating existing ones. table.DataSet must be non-null.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
			if (table.DataSet.Relations["ListMisc*PQRIDenominator.CodeTypeMiscUid"] == null && table.DataSet.Tables.Contains("ListMisc"))
			{
				relation = table.DataSet.Relations.Add("ListMisc*PQRIDenominator.CodeTypeMiscUid", table.DataSet.Tables["ListMisc"].Columns["MiscUid"], table.DataSet.Tables["PQRIDenominator"].Columns["CodeTypeMiscUid"]);
				// With Rule.None, changing or deleting a ListMisc row makes no change to the
				// PQRIDenominator rows that point at it.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListMisc*PQRIDenominator.OperativeMiscUid"] == null && table.DataSet.Tables.Contains("ListMisc"))
			{
				relation = table.DataSet.Relations.Add("ListMisc*PQRIDenominator.OperativeMiscUid", table.DataSet.Tables["ListMisc"].Columns["MiscUid"], table.DataSet.Tables["PQRIDenominator"].Columns["OperativeMiscUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListPQRIMeasure*PQRIDenominator.PQRIMeasureUid"] == null && table.DataSet.Tables.Contains("ListPQRIMeasure"))
			{
				relation = table.DataSet.Relations.Add("ListPQRIMeasure*PQRIDenominator.PQRIMeasureUid", table.DataSet.Tables["ListPQRIMeasure"].Columns["PQRIMeasureUid"], table.DataSet.Tables["PQRIDenominator"].Columns["PQRIMeasureUid"]);
				// Cascade means a changed or deleted ListPQRIMeasure key carries over to, or
				// removes, its denominator rows inside the DataSet.
				relation.ChildKeyConstraint.UpdateRule = Rule.Cascade;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		/// <summary>
		/// A linear, case-sensitive scan of columns. For example, "codes" returns false while
		/// "Codes" returns true.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in columns)
				if (col == propName)
					return true;
			return false;
		}

		/// <summary>
		/// Every mapped column except LastModifiedByUid is required; any unknown name gives false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "PQRIDenominatorUid": return true;
				case "PQRIMeasureUid": return true;
				case "CodeTypeMiscUid": return true;
				case "OperativeMiscUid": return true;
				case "Codes": return true;
				case "DisplayOrder": return true;
				case "UserDefined": return true;
				case "LastModifiedDate": return true;
				default: return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}

		/// <summary>
		/// Only Codes has a recorded size, 2048; every other name, known or not, gives -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "Codes": return 2048;
				default: return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}
		
		/// <summary>
		/// DisplayOrder reports 10 and UserDefined 3; every other name, known or not, gives -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "DisplayOrder": return 10;
				case "UserDefined": return 3;
				default: return -1;
			}
		}
		
		/// <summary>
		/// Only LastModifiedDate is treated as local; every other name, including non-date columns,
		/// falls to Utc.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) 
		{
			switch (propName) 
			{
				case "LastModifiedDate": return DateTimeBehavior.Local;
				default: return DateTimeBehavior.Utc;
			}
		}

		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws here instead of deferring to the base
		/// class. UserDefined is reported as TINYINT although its CLR type below is Int16.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "PQRIDenominatorUid": return "UNIQUEIDENTIFIER";
				case "PQRIMeasureUid": return "UNIQUEIDENTIFIER";
				case "CodeTypeMiscUid": return "UNIQUEIDENTIFIER";
				case "OperativeMiscUid": return "UNIQUEIDENTIFIER";
				case "Codes": return "VARCHAR";
				case "DisplayOrder": return "INTEGER";
				case "UserDefined": return "TINYINT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "PQRIDenominatorUid": return typeof(Guid);
				case "PQRIMeasureUid": return typeof(Guid);
				case "CodeTypeMiscUid": return typeof(Guid);
				case "OperativeMiscUid": return typeof(Guid);
				case "Codes": return typeof(System.String);
				case "DisplayOrder": return typeof(int);
				case "UserDefined": return typeof(Int16);
				case "LastModifiedByUid": return typeof(Guid);
				case "LastModifiedDate": return typeof(DateTime);
				default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Builds the same three descriptors as GetRelationInfos, but keys them by foreign-key
		/// column rather than relation name. A new object is created on each call, and any other
		/// name gives null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName) 
		{
			switch (propName)
			{
				case "CodeTypeMiscUid": return new RelationInfo(this.Factory, typeof(ListMisc), typeof(PQRIDenominator), "MiscUid", "CodeTypeMiscUid");
				case "OperativeMiscUid": return new RelationInfo(this.Factory, typeof(ListMisc), typeof(PQRIDenominator), "MiscUid", "OperativeMiscUid");
				case "PQRIMeasureUid": return new RelationInfo(this.Factory, typeof(ListPQRIMeasure), typeof(PQRIDenominator), "PQRIMeasureUid", "PQRIMeasureUid");
				default: return null;
			}
		}

		/// <summary>
		/// No property has an XML root name, so every call throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}

		private static readonly string[] pkcolumns = 
		{ "PQRIDenominatorUid" };

		/// <summary>
		/// Order matches attributes, and HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = 
		{ "PQRIDenominatorUid", "PQRIMeasureUid", "CodeTypeMiscUid", "OperativeMiscUid", "Codes", "DisplayOrder", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };

		private static readonly string[] attributes = 
		{ "PQRIDenominatorUid", "PQRIMeasureUid", "CodeTypeMiscUid", "OperativeMiscUid", "Codes", "DisplayOrder", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };

		private static readonly string[] relations = 
		{ "CodeTypeMisc", "OperativeMisc", "PQRIMeasure" };

		private static readonly string[] uniqueindexes = { };

		private static readonly string[] largeProperties = { };

		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// Null, so no subclass mapping exists for this entity.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null;
	}
}
