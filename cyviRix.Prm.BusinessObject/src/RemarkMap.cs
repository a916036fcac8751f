/*
 * Describes the Remark table to the mapping framework: its object and list types, columns, primary
 * key, relations and per-property metadata. Static arrays hold the column and relation names. The
 * per-property methods answer through a switch on the property name, returning a fixed default for
 * names they do not list. The six foreign keys are described three times, and the three places
 * must agree: as RelationInfo objects in GetRelationInfos, as DataRelations in WriteRelations, and
 * per child column in GetPropertyRelationInfo. WriteBasicSchema creates the DataTable columns in
 * the same order as the columns array.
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
	public class RemarkMap : EntityMap
	{
		/// <summary>
		/// A null input yields an empty typed list rather than null. Otherwise the items are added
		/// in enumeration order.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var entityList = new EntityObjectList<Remark>();
			if (list != null)
			{
				entityList.AddRange(list);
			}
			return entityList;
		}

		public override Type ObjectType
		{
			get { return typeof(Remark); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<Remark>); }
		}

		public override string TableName
		{
			get { return "Remark"; }
		}

		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		public override string[] Columns
		{
			get { return columns; }
		}

		public override string[] Attributes
		{
			get { return attributes; }
		}

		public override string[] Relations
		{
			get { return relations; }
		}

		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// RemarkUid is the single key column. GetPkInitializer supplies new Guid values for it.
		/// </summary>
		private static readonly string[] pkcolumns = new[]  {"RemarkUid"};
		/// <summary>
		/// columns and attributes hold the same 24 names in the same order. HasColumn searches only
		/// columns, so a new column has to be added to both arrays.
		/// </summary>
		private static readonly string[] columns = new[]  {"RemarkUid", "OwnerUid", "OwnerType", "RemarkTypeUid", "RemarkCategoryUid", "Message", "Status", "LastView", "LastViewUserUid", "DismissDateTime", "DismissByUid", "Owner2Uid", "Owner2Type", "SchedulingType", "BillingType", "ClinicalType", "DemographicType", "EffectiveDate", "ExpirationDate", "Inactive", "CreatedDateTime", "CreatedByUid", "LastModifiedDate", "LastModifiedByUid"};
		private static readonly string[] attributes = new[]  {"RemarkUid", "OwnerUid", "OwnerType", "RemarkTypeUid", "RemarkCategoryUid", "Message", "Status", "LastView", "LastViewUserUid", "DismissDateTime", "DismissByUid", "Owner2Uid", "Owner2Type", "SchedulingType", "BillingType", "ClinicalType", "DemographicType", "EffectiveDate", "ExpirationDate", "Inactive", "CreatedDateTime", "CreatedByUid", "LastModifiedDate", "LastModifiedByUid"};
		/// <summary>
		/// These names are the keys GetRelationInfos uses, so the two must stay in step.
		/// </summary>
		private static readonly string[] relations = new[]  {"DismissBy", "Owner", "Owner2", "RemarkCategory", "RemarkType", "CreatedBy"};
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<object, Type> classMaps = null;

		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		/// <summary>
		/// Returns null for any name, in line with the empty UniqueIndexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// Each entry names the parent type, the child type Remark, the parent key column and the
		/// child column. DismissBy and CreatedBy both point at UserPRM.PersonUid, while Owner and
		/// Owner2 both point at Person.PersonUid. That is why the relation name, not the parent
		/// type, is the key.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary dict = new Hashtable(6);
			dict.Add("DismissBy", new RelationInfo(Factory, typeof(UserPRM), typeof(Remark), "PersonUid", "DismissByUid"));
			dict.Add("Owner", new RelationInfo(Factory, typeof(Person), typeof(Remark), "PersonUid", "OwnerUid"));
			dict.Add("Owner2", new RelationInfo(Factory, typeof(Person), typeof(Remark), "PersonUid", "Owner2Uid"));
			dict.Add("RemarkCategory", new RelationInfo(Factory, typeof(RemarkCategory), typeof(Remark), "RemarkCategoryUid", "RemarkCategoryUid"));
			dict.Add("RemarkType", new RelationInfo(Factory, typeof(RemarkType), typeof(Remark), "RemarkTypeUid", "RemarkTypeUid"));
			dict.Add("CreatedBy", new RelationInfo(Factory, typeof(UserPRM), typeof(Remark), "PersonUid", "CreatedByUid"));
			return dict;
		}

		/// <summary>
		/// Returns a new initializer on every call.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// The columns that IsRequired reports as required are exactly those left here without an
		/// explicit AllowDBNull = true. Keep the two in step when adding a column.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dc;
			dc = table.Columns.Add("RemarkUid", typeof(System.Guid));
			// RemarkUid is marked unique here and becomes the table's primary key at the end of
			// this method.
			dc.Unique = true;
			dc = table.Columns.Add("OwnerUid", typeof(System.Guid));
			dc = table.Columns.Add("OwnerType", typeof(string));
			dc = table.Columns.Add("RemarkTypeUid", typeof(System.Guid));
			dc = table.Columns.Add("RemarkCategoryUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("Message", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("Status", typeof(int));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("LastView", typeof(System.DateTime));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("LastViewUserUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DismissDateTime", typeof(System.DateTime));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DismissByUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("Owner2Uid", typeof(System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("Owner2Type", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("SchedulingType", typeof(bool));
			dc = table.Columns.Add("BillingType", typeof(bool));
			dc = table.Columns.Add("ClinicalType", typeof(bool));
			dc = table.Columns.Add("DemographicType", typeof(bool));
			// These DATE columns are held as DateTime in the table, while GetPropertyType reports
			// NeoDate for them.
			dc = table.Columns.Add("EffectiveDate", typeof(System.DateTime));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("ExpirationDate", typeof(System.DateTime));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("Inactive", typeof(bool));
			dc = table.Columns.Add("CreatedDateTime", typeof(System.DateTime));
			dc = table.Columns.Add("CreatedByUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] {table.Columns["RemarkUid"]};
		}

		/// <summary>
		/// Each relation is added only if no relation of that name exists yet and its parent table
		/// is already in the DataSet. Repeated calls therefore add nothing twice, and a missing
		/// parent table just skips that relation. Names follow the pattern
		/// Parent*Remark.ChildColumn.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation dr;
			if (table.DataSet.Relations["UserPRM*Remark.DismissByUid"] == null && table.DataSet.Tables.Contains("UserPRM"))
			{
				dr = table.DataSet.Relations.Add("UserPRM*Remark.DismissByUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["Remark"].Columns["DismissByUid"]);
				// Rule.None on update and delete means changes to a parent key, or deleting a
				// parent row, are not cascaded to Remark rows.
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["Person*Remark.OwnerUid"] == null && table.DataSet.Tables.Contains("Person"))
			{
				dr = table.DataSet.Relations.Add("Person*Remark.OwnerUid", table.DataSet.Tables["Person"].Columns["PersonUid"], table.DataSet.Tables["Remark"].Columns["OwnerUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["Person*Remark.Owner2Uid"] == null && table.DataSet.Tables.Contains("Person"))
			{
				dr = table.DataSet.Relations.Add("Person*Remark.Owner2Uid", table.DataSet.Tables["Person"].Columns["PersonUid"], table.DataSet.Tables["Remark"].Columns["Owner2Uid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["RemarkCategory*Remark.RemarkCategoryUid"] == null && table.DataSet.Tables.Contains("RemarkCategory"))
			{
				dr = table.DataSet.Relations.Add("RemarkCategory*Remark.RemarkCategoryUid", table.DataSet.Tables["RemarkCategory"].Columns["RemarkCategoryUid"], table.DataSet.Tables["Remark"].Columns["RemarkCategoryUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["RemarkType*Remark.RemarkTypeUid"] == null && table.DataSet.Tables.Contains("RemarkType"))
			{
				dr = table.DataSet.Relations.Add("RemarkType*Remark.RemarkTypeUid", table.DataSet.Tables["RemarkType"].Columns["RemarkTypeUid"], table.DataSet.Tables["Remark"].Columns["RemarkTypeUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["UserPRM*Remark.CreatedByUid"] == null && table.DataSet.Tables.Contains("UserPRM"))
			{
				dr = table.DataSet.Relations.Add("UserPRM*Remark.CreatedByUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["Remark"].Columns["CreatedByUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// A linear, case-sensitive scan of the 24 column names. Relation names such as "Owner"
		/// return false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string s in columns)
			{
				if (s == propName) return true;
			}
			return false;
		}

		/// <summary>
		/// Eleven names return true. Every other name, including unknown ones, returns false rather
		/// than throwing.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{

				case "RemarkUid":
					return true;

				case "OwnerUid":
					return true;

				case "OwnerType":
					return true;

				case "RemarkTypeUid":
					return true;

				case "SchedulingType":
					return true;

				case "BillingType":
					return true;

				case "ClinicalType":
					return true;

				case "DemographicType":
					return true;

				case "Inactive":
					return true;

				case "CreatedDateTime":
					return true;

				case "LastModifiedDate":
					return true;

				default:
					return false;
			}
		}

		/// <summary>
		/// No case is listed, so every name returns false.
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
		/// Returns false for every name, matching the empty largeProperties array.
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
		/// Only the two VARCHAR columns report a size of 255. Every other name, including the TEXT
		/// column Message, gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{

				case "OwnerType":
					return 255;

				case "Owner2Type":
					return 255;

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

		/// <summary>
		/// Only Status, the INTEGER column, reports a precision of 10. All other names get -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{

				case "Status":
					return 10;

				default:
					return -1;
			}
		}

		/// <summary>
		/// The four DATETIME columns are marked Local. The DATE columns EffectiveDate and
		/// ExpirationDate fall through to None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{

				case "LastView":
					return DateTimeBehavior.Local;

				case "DismissDateTime":
					return DateTimeBehavior.Local;

				case "CreatedDateTime":
					return DateTimeBehavior.Local;

				case "LastModifiedDate":
					return DateTimeBehavior.Local;

				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unknown names throw ApplicationException here, unlike GetPropertyType, which defers to
		/// the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{

				case "RemarkUid":
					return "UNIQUEIDENTIFIER";

				case "OwnerUid":
					return "UNIQUEIDENTIFIER";

				case "OwnerType":
					return "VARCHAR";

				case "RemarkTypeUid":
					return "UNIQUEIDENTIFIER";

				case "RemarkCategoryUid":
					return "UNIQUEIDENTIFIER";

				case "Message":
					return "TEXT";

				case "Status":
					return "INTEGER";

				case "LastView":
					return "DATETIME";

				case "LastViewUserUid":
					return "UNIQUEIDENTIFIER";

				case "DismissDateTime":
					return "DATETIME";

				case "DismissByUid":
					return "UNIQUEIDENTIFIER";

				case "Owner2Uid":
					return "UNIQUEIDENTIFIER";

				case "Owner2Type":
					return "VARCHAR";

				case "SchedulingType":
					return "BIT";

				case "BillingType":
					return "BIT";

				case "ClinicalType":
					return "BIT";

				case "DemographicType":
					return "BIT";

				case "EffectiveDate":
					return "DATE";

				case "ExpirationDate":
					return "DATE";

				case "Inactive":
					return "BIT";

				case "CreatedDateTime":
					return "DATETIME";

				case "CreatedByUid":
					return "UNIQUEIDENTIFIER";

				case "LastModifiedDate":
					return "DATETIME";

				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";

				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Unknown names are passed to the base implementation instead of failing here.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{

				case "RemarkUid":
					return typeof(System.Guid);

				case "OwnerUid":
					return typeof(System.Guid);

				case "OwnerType":
					return typeof(string);

				case "RemarkTypeUid":
					return typeof(System.Guid);

				case "RemarkCategoryUid":
					return typeof(System.Guid);

				case "Message":
					return typeof(string);

				case "Status":
					return typeof(System.Int32);

				case "LastView":
					return typeof(System.DateTime);

				case "LastViewUserUid":
					return typeof(System.Guid);

				case "DismissDateTime":
					return typeof(System.DateTime);

				case "DismissByUid":
					return typeof(System.Guid);

				case "Owner2Uid":
					return typeof(System.Guid);

				case "Owner2Type":
					return typeof(string);

				case "SchedulingType":
					return typeof(System.Boolean);

				case "BillingType":
					return typeof(System.Boolean);

				case "ClinicalType":
					return typeof(System.Boolean);

				case "DemographicType":
					return typeof(System.Boolean);

				case "EffectiveDate":
					return typeof(Neo.Core.NeoDate);

				case "ExpirationDate":
					return typeof(Neo.Core.NeoDate);

				case "Inactive":
					return typeof(System.Boolean);

				case "CreatedDateTime":
					return typeof(System.DateTime);

				case "CreatedByUid":
					return typeof(System.Guid);

				case "LastModifiedDate":
					return typeof(System.DateTime);

				case "LastModifiedByUid":
					return typeof(System.Guid);

				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Keyed by the child column rather than the relation name. Each call builds a new
		/// RelationInfo. Guid columns without a listed relation, such as LastViewUserUid or
		/// LastModifiedByUid, return null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{

				case "DismissByUid":
					return new RelationInfo(Factory, typeof(UserPRM), typeof(Remark), "PersonUid", "DismissByUid");

				case "OwnerUid":
					return new RelationInfo(Factory, typeof(Person), typeof(Remark), "PersonUid", "OwnerUid");

				case "Owner2Uid":
					return new RelationInfo(Factory, typeof(Person), typeof(Remark), "PersonUid", "Owner2Uid");

				case "RemarkCategoryUid":
					return new RelationInfo(Factory, typeof(RemarkCategory), typeof(Remark), "RemarkCategoryUid", "RemarkCategoryUid");

				case "RemarkTypeUid":
					return new RelationInfo(Factory, typeof(RemarkType), typeof(Remark), "RemarkTypeUid", "RemarkTypeUid");

				case "CreatedByUid":
					return new RelationInfo(Factory, typeof(UserPRM), typeof(Remark), "PersonUid", "CreatedByUid");

				default:
					return null;
			}
		}

		/// <summary>
		/// With no case listed, this throws ApplicationException for every property name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{

				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
