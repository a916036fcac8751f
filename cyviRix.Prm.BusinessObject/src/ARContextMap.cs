/*
 * Maps the ARContext entity onto its database table for the Neo persistence layer, describing its
 * fifteen columns, key, per-column rules and links to five superbill views. Static arrays hold the
 * column, attribute and relation names, and the lookup methods answer per-property questions by
 * switching on the property name. WriteBasicSchema builds the in-memory DataTable columns and
 * primary key. WriteRelations then joins that table to any of the five view tables already present
 * in the same DataSet, all matched on SuperbillUid.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ARContextMap : EntityMap
	{
		/// <summary>
		/// Wraps entity objects in a list typed to ARContext; a null input gives back an empty list
		/// rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ARContext> typedList = new EntityObjectList<ARContext>();
			if (list != null)
				typedList.AddRange(list);
			return typedList;
		}

		/// <summary>
		/// The single key column, filled with a new Guid by GetPkInitializer.
		/// </summary>
		static readonly string[] pkcolumns = new string[] { "ARContextUid" };
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

		/// <summary>
		/// The same fifteen names as attributes below, in the same order, so each property maps to
		/// a column of the same name.
		/// </summary>
		static readonly string[] columns = new string[] { "ARContextUid", "ShortDescription", "LongDescription", "Inactive", "RenderingProviderUid", "ClaimingProviderUid", "AccountUid", "FinancialCenterUid", "SuperbillUid", "SuperbillProcedureUid", "NonReversedSuperbillProcedureUid", "SuperbillProcedureUnits", "LastModifiedDate", "LastModifiedByUid", "ServiceSiteUid" };
		public override string[] Columns { get { return columns; } }

		static readonly string[] attributes = new string[] { "ARContextUid", "ShortDescription", "LongDescription", "Inactive", "RenderingProviderUid", "ClaimingProviderUid", "AccountUid", "FinancialCenterUid", "SuperbillUid", "SuperbillProcedureUid", "NonReversedSuperbillProcedureUid", "SuperbillProcedureUnits", "LastModifiedDate", "LastModifiedByUid", "ServiceSiteUid" };
		public override string[] Attributes { get { return attributes; } }

		/// <summary>
		/// These names match the keys that GetRelationInfos registers, one per superbill view.
		/// </summary>
		static readonly string[] relations = new string[] {
			"ViewSuperbill", "ViewSuperbillFullInsurancePromise", "ViewSuperbillFullInsurance", "ViewSuperbillScrub", "ViewSuperbillScrubFullInsurance"};
		public override string[] Relations { get { return relations; } }

		public override Type ObjectType { get { return typeof(ARContext); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ARContext>); } }
		public override string TableName { get { return "ARContext"; } }

		/// <summary>
		/// Empty, which agrees with IsLargeProperty returning false for every property.
		/// </summary>
		static readonly string[] largeProperties = new string[0];
		public override string[] LargeProperties
		{
			get 
			{ 
				return largeProperties; 
			}
		}

		/// <summary>
		/// Returns the classMaps field declared further down, which is null; with ClassMapColumn
		/// also null, no column selects a subclass.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }

		/// <summary>
		/// No unique indexes are declared, and GetUniqueIndexColumns returns null for whatever name
		/// it is given.
		/// </summary>
		static readonly string[] uniqueindexes = new string[0];
		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		/// <summary>
		/// Static and empty, so one dictionary is shared by every instance and anything added to it
		/// is seen by all of them.
		/// </summary>
		static readonly StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// Builds one RelationInfo per name in the relations array, each linking a view's
		/// SuperbillUid to ARContext.SuperbillUid; the Hashtable capacity of 5 matches that count.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary infos = new Hashtable(5);
			infos.Add("ViewSuperbill", new RelationInfo(Factory, typeof(ViewSuperbill), typeof(ARContext), "SuperbillUid", "SuperbillUid"));
			infos.Add("ViewSuperbillFullInsurancePromise", new RelationInfo(Factory, typeof(ViewSuperbillFullInsurancePromise), typeof(ARContext), "SuperbillUid", "SuperbillUid"));
			infos.Add("ViewSuperbillFullInsurance", new RelationInfo(Factory, typeof(ViewSuperbillFullInsurance), typeof(ARContext), "SuperbillUid", "SuperbillUid"));
			infos.Add("ViewSuperbillScrub", new RelationInfo(Factory, typeof(ViewSuperbillScrub), typeof(ARContext), "SuperbillUid", "SuperbillUid"));
			infos.Add("ViewSuperbillScrubFullInsurance", new RelationInfo(Factory, typeof(ViewSuperbillScrubFullInsurance), typeof(ARContext), "SuperbillUid", "SuperbillUid"));
			return infos;
		}

		/// <summary>
		/// Hands back a new initializer on each call, used for the ARContextUid key.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Column types here agree with GetPropertyType. ARContextUid is both unique and the
		/// primary key.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("ARContextUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("ShortDescription", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("LongDescription", typeof(System.String));
			column.AllowDBNull = true;
			// Inactive, AccountUid, FinancialCenterUid, SuperbillProcedureUnits and
			// LastModifiedDate skip the AllowDBNull line; these, with the key, are the six names
			// IsRequired reports as required.
			column = table.Columns.Add("Inactive", typeof(System.Boolean));
			column = table.Columns.Add("RenderingProviderUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ClaimingProviderUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("AccountUid", typeof(System.Guid));
			column = table.Columns.Add("FinancialCenterUid", typeof(System.Guid));
			column = table.Columns.Add("SuperbillUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("SuperbillProcedureUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("NonReversedSuperbillProcedureUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("SuperbillProcedureUnits", typeof(System.Decimal));
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ServiceSiteUid", typeof(System.Guid));
			column.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] { table.Columns["ARContextUid"] };
		}

		/// <summary>
		/// Needs WriteBasicSchema to have run first, since each relation uses the SuperbillUid
		/// column of the ARContext table in the DataSet. Each block runs only if the view table is
		/// in the DataSet and the relation name is not yet taken, so calling this again, or before
		/// a view table is added, neither throws on a duplicate name nor fails on a missing table.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
			if (table.DataSet.Relations["ViewSuperbill*ARContext.SuperbillUid"] == null && table.DataSet.Tables.Contains("ViewSuperbill"))
			{
				relation = table.DataSet.Relations.Add("ViewSuperbill*ARContext.SuperbillUid", table.DataSet.Tables["ViewSuperbill"].Columns["SuperbillUid"], table.DataSet.Tables["ARContext"].Columns["SuperbillUid"]);
				// Rule.None means changing or deleting a view row's SuperbillUid does not cascade
				// to ARContext rows.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ViewSuperbillFullInsurancePromise*ARContext.SuperbillUid"] == null && table.DataSet.Tables.Contains("ViewSuperbillFullInsurancePromise"))
			{
				relation = table.DataSet.Relations.Add("ViewSuperbillFullInsurancePromise*ARContext.SuperbillUid", table.DataSet.Tables["ViewSuperbillFullInsurancePromise"].Columns["SuperbillUid"], table.DataSet.Tables["ARContext"].Columns["SuperbillUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ViewSuperbillFullInsurance*ARContext.SuperbillUid"] == null && table.DataSet.Tables.Contains("ViewSuperbillFullInsurance"))
			{
				relation = table.DataSet.Relations.Add("ViewSuperbillFullInsurance*ARContext.SuperbillUid", table.DataSet.Tables["ViewSuperbillFullInsurance"].Columns["SuperbillUid"], table.DataSet.Tables["ARContext"].Columns["SuperbillUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ViewSuperbillScrub*ARContext.SuperbillUid"] == null && table.DataSet.Tables.Contains("ViewSuperbillScrub"))
			{
				relation = table.DataSet.Relations.Add("ViewSuperbillScrub*ARContext.SuperbillUid", table.DataSet.Tables["ViewSuperbillScrub"].Columns["SuperbillUid"], table.DataSet.Tables["ARContext"].Columns["SuperbillUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ViewSuperbillScrubFullInsurance*ARContext.SuperbillUid"] == null && table.DataSet.Tables.Contains("ViewSuperbillScrubFullInsurance"))
			{
				relation = table.DataSet.Relations.Add("ViewSuperbillScrubFullInsurance*ARContext.SuperbillUid", table.DataSet.Tables["ViewSuperbillScrubFullInsurance"].Columns["SuperbillUid"], table.DataSet.Tables["ARContext"].Columns["SuperbillUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// Case-sensitive linear scan of the column names; a null or unknown name gives false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string column in columns)
			{
				if (column == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Six properties are required. For example "SuperbillUid" falls to the default and returns
		/// false, since its column allows nulls.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "ARContextUid":
					return true;
				case "Inactive":
					return true;
				case "AccountUid":
					return true;
				case "FinancialCenterUid":
					return true;
				case "SuperbillProcedureUnits":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// Character limits for the two text columns: 20 for the short description and 255 for the
		/// long one. The -1 default means no limit is given for any other property.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ShortDescription":
					return 20;
				case "LongDescription":
					return 255;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Together with a precision of 20, one decimal place leaves up to 19 digits before the
		/// point, so a value such as 2.5 units fits.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			if (propName == "SuperbillProcedureUnits")
				return 1;
			return -1;
		}

		/// <summary>
		/// Only SuperbillProcedureUnits has a precision; every other property returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			if (propName == "SuperbillProcedureUnits")
				return 20;
			return -1;
		}

		/// <summary>
		/// Only LastModifiedDate is treated as UTC; other properties get no date handling.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			if (propName == "LastModifiedDate")
				return DateTimeBehavior.Utc;
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Gives the database type of each column; an unknown name throws instead of returning a
		/// default.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "ARContextUid":
					return "UNIQUEIDENTIFIER";
				case "ShortDescription":
					return "VARCHAR";
				case "LongDescription":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "RenderingProviderUid":
					return "UNIQUEIDENTIFIER";
				case "ClaimingProviderUid":
					return "UNIQUEIDENTIFIER";
				case "AccountUid":
					return "UNIQUEIDENTIFIER";
				case "FinancialCenterUid":
					return "UNIQUEIDENTIFIER";
				case "SuperbillUid":
					return "UNIQUEIDENTIFIER";
				case "SuperbillProcedureUid":
					return "UNIQUEIDENTIFIER";
				case "NonReversedSuperbillProcedureUid":
					return "UNIQUEIDENTIFIER";
				case "SuperbillProcedureUnits":
					return "DECIMAL";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "ServiceSiteUid":
					return "UNIQUEIDENTIFIER";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Unlike GetPropertyTypeName, an unknown name is passed on to the base class rather than
		/// throwing here.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "ARContextUid":
					return typeof(System.Guid);
				case "ShortDescription":
					return typeof(System.String);
				case "LongDescription":
					return typeof(System.String);
				case "Inactive":
					return typeof(System.Boolean);
				case "RenderingProviderUid":
					return typeof(System.Guid);
				case "ClaimingProviderUid":
					return typeof(System.Guid);
				case "AccountUid":
					return typeof(System.Guid);
				case "FinancialCenterUid":
					return typeof(System.Guid);
				case "SuperbillUid":
					return typeof(System.Guid);
				case "SuperbillProcedureUid":
					return typeof(System.Guid);
				case "NonReversedSuperbillProcedureUid":
					return typeof(System.Guid);
				case "SuperbillProcedureUnits":
					return typeof(System.Decimal);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "ServiceSiteUid":
					return typeof(System.Guid);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Null, so ClassMaps reports no subclass mapping.
		/// </summary>
		static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// For "SuperbillUid" this returns a new RelationInfo to ViewSuperbill on each call,
		/// matched on SuperbillUid. Any other property name returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			if (propName == "SuperbillUid")
				return new RelationInfo(Factory, typeof(ViewSuperbill), typeof(ARContext), "SuperbillUid", "SuperbillUid");
			if (propName == "SuperbillUid")
				return new RelationInfo(Factory, typeof(ViewSuperbillFullInsurancePromise), typeof(ARContext), "SuperbillUid", "SuperbillUid");
			if (propName == "SuperbillUid")
				return new RelationInfo(Factory, typeof(ViewSuperbillFullInsurance), typeof(ARContext), "SuperbillUid", "SuperbillUid");
			if (propName == "SuperbillUid")
				return new RelationInfo(Factory, typeof(ViewSuperbillScrub), typeof(ARContext), "SuperbillUid", "SuperbillUid");
			if (propName == "SuperbillUid")
				return new RelationInfo(Factory, typeof(ViewSuperbillScrubFullInsurance), typeof(ARContext), "SuperbillUid", "SuperbillUid");
			return null;
		}

		/// <summary>
		/// No property has an XML root name, so every call throws, naming the property in the
		/// message.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

	}
}
