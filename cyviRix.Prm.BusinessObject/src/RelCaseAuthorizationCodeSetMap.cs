/*
 * Describes how RelCaseAuthorizationCodeSet objects map onto one database table: its columns, key,
 * relations and per-property metadata, given as fixed values and switch lookups. The column and
 * relation names in the static arrays at the bottom are the same strings used in WriteBasicSchema,
 * GetRelationInfos, WriteRelations and the per-property switches, so adding or renaming a column
 * means editing all of them together. WriteBasicSchema builds the DataTable columns and primary
 * key, and WriteRelations then links that table to parent and child tables already present in the
 * same DataSet. New rows get their key from a GUID initializer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Linq;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class RelCaseAuthorizationCodeSetMap : EntityMap
	{
		/// <summary>
		/// Wraps the given objects in a typed list for this entity; a null input yields an empty
		/// list rather than an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var entityList = new EntityObjectList<RelCaseAuthorizationCodeSet>();

			if (list != null)
				entityList.AddRange(list);

			return (IEntityObjectList)entityList;
		}

		public override Type ObjectType
		{
			get { return typeof(RelCaseAuthorizationCodeSet); }
		}
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<RelCaseAuthorizationCodeSet>); }
		}
		public override string TableName
		{
			get { return "RelCaseAuthorizationCodeSet"; }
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
		public override bool IsView
		{
			get { return false; }
		}
		public override bool IsUDFView
		{
			get { return false; }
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
		/// <summary>
		/// No unique indexes are declared, matching the empty uniqueindexes array, so every name
		/// falls to the default branch and returns null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch (uniqueIndex) {
				default:
				{
					return null;
				}
			}
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Builds relation metadata keyed by the same four names held in the relations array. In
		/// the first two entries this entity is the child holding the foreign key. In the last two
		/// it is the parent of the Dx and Procedure link tables. The capacity of 4 matches the
		/// entry count.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relations = new Hashtable(4);

			relations.Add("CaseAuthorization", new RelationInfo(Factory, typeof(CaseAuthorization), typeof(RelCaseAuthorizationCodeSet), "CaseAuthorizationUid", "CaseAuthorizationUid"));
			relations.Add("CaseAuthorizationCodeSet", new RelationInfo(Factory, typeof(ListCaseAuthorizationCodeSet), typeof(RelCaseAuthorizationCodeSet), "CaseAuthorizationCodeSetUid", "CaseAuthorizationCodeSetUid"));
			// The two Rule arguments mirror the None/Cascade pair that WriteRelations sets on the
			// matching DataRelation.
			relations.Add("RelCaseAuthorizationDxCodeSetRelCaseAuthorizationCodeSet", new RelationInfo(Factory, typeof(RelCaseAuthorizationCodeSet), typeof(RelCaseAuthorizationDxCodeSet), "RelCaseAuthorizationCodeSetUid", "RelCaseAuthorizationCodeSetUid", Rule.None, Rule.Cascade));
			relations.Add("RelProcedureCaseAuthorizationCodeSetRelCaseAuthorizationCodeSet", new RelationInfo(Factory, typeof(RelCaseAuthorizationCodeSet), typeof(RelProcedureCaseAuthorizationCodeSet), "RelCaseAuthorizationCodeSetUid", "RelCaseAuthorizationCodeSetUid", Rule.None, Rule.Cascade));

			return relations;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Column order here follows the columns array. Required-ness is reported separately by
		/// IsRequired rather than through these AllowDBNull settings.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column = table.Columns.Add("RelCaseAuthorizationCodeSetUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("CaseAuthorizationUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("CaseAuthorizationCodeSetUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("DisplayOrder", typeof(System.Int32));
			column = table.Columns.Add("Inactive", typeof(System.Boolean));
			column = table.Columns.Add("Units", typeof(System.Int32));
			column.AllowDBNull = true;
			column = table.Columns.Add("AuthorizationCode", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ExpirationDate", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("DoNotDecrement", typeof(System.Int32));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;

			// Making the Uid column the primary key makes ADO.NET treat it as unique and non-null.
			// It has to run after the column is added.
			table.PrimaryKey = new DataColumn[] { table.Columns["RelCaseAuthorizationCodeSetUid"] };
		}
		/// <summary>
		/// Precondition: the table already sits in a DataSet under the name
		/// RelCaseAuthorizationCodeSet with its columns written, because each block looks it up by
		/// that name. Each relation is added only if no relation of that name exists, since adding
		/// a duplicate name would throw. It is also added only if the other table is already in the
		/// DataSet, so calling this again after more tables are loaded fills in the missing links.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			if (table.DataSet.Relations["CaseAuthorization*RelCaseAuthorizationCodeSet.CaseAuthorizationUid"] == null && table.DataSet.Tables.Contains("CaseAuthorization"))
			{
				DataRelation relation = table.DataSet.Relations.Add("CaseAuthorization*RelCaseAuthorizationCodeSet.CaseAuthorizationUid", table.DataSet.Tables["CaseAuthorization"].Columns["CaseAuthorizationUid"], table.DataSet.Tables["RelCaseAuthorizationCodeSet"].Columns["CaseAuthorizationUid"]);
				// Deleting a CaseAuthorization row deletes its rows here. Changing its key takes
				// no action on these rows.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["ListCaseAuthorizationCodeSet*RelCaseAuthorizationCodeSet.CaseAuthorizationCodeSetUid"] == null && table.DataSet.Tables.Contains("ListCaseAuthorizationCodeSet"))
			{
				DataRelation relation = table.DataSet.Relations.Add("ListCaseAuthorizationCodeSet*RelCaseAuthorizationCodeSet.CaseAuthorizationCodeSetUid", table.DataSet.Tables["ListCaseAuthorizationCodeSet"].Columns["CaseAuthorizationCodeSetUid"], table.DataSet.Tables["RelCaseAuthorizationCodeSet"].Columns["CaseAuthorizationCodeSetUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Unlike the CaseAuthorization parent, deleting a code set list row takes no
				// action on the link rows that point to it.
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// Here this table is the parent: deleting a row here cascades to its
			// RelCaseAuthorizationDxCodeSet rows.
			if (table.DataSet.Relations["RelCaseAuthorizationCodeSet*RelCaseAuthorizationDxCodeSet.RelCaseAuthorizationCodeSetUid"] == null && table.DataSet.Tables.Contains("RelCaseAuthorizationDxCodeSet"))
			{
				DataRelation relation = table.DataSet.Relations.Add("RelCaseAuthorizationCodeSet*RelCaseAuthorizationDxCodeSet.RelCaseAuthorizationCodeSetUid", table.DataSet.Tables["RelCaseAuthorizationCodeSet"].Columns["RelCaseAuthorizationCodeSetUid"], table.DataSet.Tables["RelCaseAuthorizationDxCodeSet"].Columns["RelCaseAuthorizationCodeSetUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			// The same cascade-on-delete rule applies to the RelProcedureCaseAuthorizationCodeSet
			// child rows.
			if (table.DataSet.Relations["RelCaseAuthorizationCodeSet*RelProcedureCaseAuthorizationCodeSet.RelCaseAuthorizationCodeSetUid"] == null && table.DataSet.Tables.Contains("RelProcedureCaseAuthorizationCodeSet"))
			{
				DataRelation relation = table.DataSet.Relations.Add("RelCaseAuthorizationCodeSet*RelProcedureCaseAuthorizationCodeSet.RelCaseAuthorizationCodeSetUid", table.DataSet.Tables["RelCaseAuthorizationCodeSet"].Columns["RelCaseAuthorizationCodeSetUid"], table.DataSet.Tables["RelProcedureCaseAuthorizationCodeSet"].Columns["RelCaseAuthorizationCodeSetUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		/// <summary>
		/// Linear, case-sensitive scan of the columns array; an unknown or null name returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string colName in columns)
				if (colName == propName)
					return true;

			return false;
		}
		/// <summary>
		/// Only the key, DisplayOrder, Inactive and LastModifiedDate are required. Both foreign
		/// keys may be left empty.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName) {
				case "RelCaseAuthorizationCodeSetUid":
					return true;
				case "DisplayOrder":
					return true;
				case "Inactive":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}
		public override bool IsHidden(string propName)
		{
			switch (propName) {
				default:
					return false;
			}
		}
		public override bool IsLargeProperty(string propName)
		{
			switch (propName) {
				default:
					return false;
			}
		}
		/// <summary>
		/// AuthorizationCode is the only property with a size (30). Every other name, including
		/// non-string ones, gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName) {
				case "AuthorizationCode":
					return 30;
				default:
					return -1;
			}
		}
		public override int GetPropertyScale(string propName)
		{
			switch (propName) {
				default:
					return -1;
			}
		}
		/// <summary>
		/// The three Int32 columns report precision 10, the digit count of Int32.MaxValue
		/// (2147483647).
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName) {
				case "DisplayOrder":
					return 10;
				case "Units":
					return 10;
				case "DoNotDecrement":
					return 10;
				default:
					return -1;
			}
		}
		/// <summary>
		/// Only LastModifiedDate reports DateTimeBehavior.None. Every other name, date or not,
		/// including ExpirationDate, falls to Utc.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName) {
				case "LastModifiedDate":
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.Utc;
			}
		}
		/// <summary>
		/// An unknown name throws here, whereas GetPropertyType defers to the base class.
		/// ExpirationDate is DATE here, NeoDate in GetPropertyType and DateTime in the DataTable
		/// schema.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName) {
				case "RelCaseAuthorizationCodeSetUid":
					return "UNIQUEIDENTIFIER";
				case "CaseAuthorizationUid":
					return "UNIQUEIDENTIFIER";
				case "CaseAuthorizationCodeSetUid":
					return "UNIQUEIDENTIFIER";
				case "DisplayOrder":
					return "INTEGER";
				case "Inactive":
					return "BIT";
				case "Units":
					return "INTEGER";
				case "AuthorizationCode":
					return "VARCHAR";
				case "ExpirationDate":
					return "DATE";
				case "DoNotDecrement":
					return "INTEGER";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		/// <summary>
		/// Names not listed fall through to the base class instead of throwing.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName) {
				case "RelCaseAuthorizationCodeSetUid":
					return typeof(System.Guid);
				case "CaseAuthorizationUid":
					return typeof(System.Guid);
				case "CaseAuthorizationCodeSetUid":
					return typeof(System.Guid);
				case "DisplayOrder":
					return typeof(System.Int32);
				case "Inactive":
					return typeof(System.Boolean);
				case "Units":
					return typeof(System.Int32);
				case "AuthorizationCode":
					return typeof(System.String);
				case "ExpirationDate":
					return typeof(NeoDate);
				case "DoNotDecrement":
					return typeof(System.Int32);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				default:
					return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// Only the two foreign key columns return relation info, built fresh on every call. All
		/// other names return null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName) {
				case "CaseAuthorizationUid":
					return new RelationInfo(Factory, typeof(CaseAuthorization), typeof(RelCaseAuthorizationCodeSet), "CaseAuthorizationUid", "CaseAuthorizationUid");
				case "CaseAuthorizationCodeSetUid":
					return new RelationInfo(Factory, typeof(ListCaseAuthorizationCodeSet), typeof(RelCaseAuthorizationCodeSet), "CaseAuthorizationCodeSetUid", "CaseAuthorizationCodeSetUid");
				default:
					return null;
			}
		}
		/// <summary>
		/// No property declares an XML root name, so every call throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName) {
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		private static readonly string[] pkcolumns = { "RelCaseAuthorizationCodeSetUid" };
		/// <summary>
		/// Holds the same eleven names in the same order as attributes and as the DataTable columns
		/// in WriteBasicSchema.
		/// </summary>
		private static readonly string[] columns = { "RelCaseAuthorizationCodeSetUid", "CaseAuthorizationUid", "CaseAuthorizationCodeSetUid", "DisplayOrder", "Inactive", "Units", "AuthorizationCode", "ExpirationDate", "DoNotDecrement", "LastModifiedDate", "LastModifiedByUid" };
		private static readonly string[] attributes = { "RelCaseAuthorizationCodeSetUid", "CaseAuthorizationUid", "CaseAuthorizationCodeSetUid", "DisplayOrder", "Inactive", "Units", "AuthorizationCode", "ExpirationDate", "DoNotDecrement", "LastModifiedDate", "LastModifiedByUid" };
		/// <summary>
		/// Must match the keys added in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = { "CaseAuthorization", "CaseAuthorizationCodeSet", "RelCaseAuthorizationDxCodeSetRelCaseAuthorizationCodeSet", "RelProcedureCaseAuthorizationCodeSetRelCaseAuthorizationCodeSet" };
		private static readonly string[] uniqueindexes = {  };	
			
		private static readonly string[] largeProperties = { };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null here goes with the null ClassMapColumn.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
	}
}
