/*
 * Describes the ListVaccineAdmin table to the ORM. Static arrays list its key, columns and
 * relation names. WriteBasicSchema and WriteRelations build the matching ADO.NET DataTable and its
 * DataSet relations: one to the header-info table and four to child tables, all with cascading
 * deletes. Per-property methods report whether a value is required, its size, precision, SQL type
 * name, CLR type and date handling. The static arrays are shared by all instances and are handed
 * out directly, so a caller that changes one changes it everywhere.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Specialized;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Represents the generated Entity Map 'ListVaccineAdmin'.
	/// </summary>
	/// <remarks>
	/// This is a generated file and should not be modified!
	/// </remarks>
	[ExcludeFromCodeCoverage]
	public class ListVaccineAdminMap : EntityMap
	{
		private static readonly string[] pkcolumns = new string[] {"VaccineAdminUid"};

		/// <summary>
		/// Holds the same twelve names in the same order as attributes; HasColumn searches this
		/// array.
		/// </summary>
		private static readonly string[] columns = new string[] {"VaccineAdminUid","ExternalID","Inactive","Name","Notes","VaccineAdminHeaderInfoUid","PediatricAgeGroup","AdultAgeGroup","MiscAgeGroup","UserDefined","LastModifiedByUid","LastModifiedDate"};

		private static readonly string[] attributes = new string[] {"VaccineAdminUid","ExternalID","Inactive","Name","Notes","VaccineAdminHeaderInfoUid","PediatricAgeGroup","AdultAgeGroup","MiscAgeGroup","UserDefined","LastModifiedByUid","LastModifiedDate"};

		/// <summary>
		/// Each name matches a key added in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[] {"VaccineAdminHeaderInfo","RelVaccineAdminClinicCenterVaccineAdmin","RelVaccineDisplayColsVaccineAdmin","RelVaccinePrintColsVaccineAdmin","VaccineAdminItemVaccineAdmin"};

		private static readonly string[] uniqueindexes = new string[] {};

		private static readonly string[] largeProperties = new string[] {};

		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// With no class maps and a null ClassMapColumn, every row of this table maps to
		/// ListVaccineAdmin.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		#region Public Methods
		/// <summary>
		/// A null input gives an empty typed list instead of an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListVaccineAdmin> typedList = new EntityObjectList<ListVaccineAdmin>();

			if (list != null)
				typedList.AddRange(list);

			return typedList;
		}

		public override Type ObjectType { get { return typeof(ListVaccineAdmin); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListVaccineAdmin>); } }
		public override string TableName { get { return "ListVaccineAdmin"; } }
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

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
		#endregion
		#region Derived Methods

		/// <summary>
		/// Capacity 5 matches the five entries. In the first entry ListVaccineAdminHeaderInfo is
		/// the parent and this table the child, and no rules are given. The other four make this
		/// table the parent, with no update action and cascading delete.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relations = new Hashtable(5);

			relations.Add("VaccineAdminHeaderInfo", new RelationInfo(Factory, typeof(ListVaccineAdminHeaderInfo), typeof(ListVaccineAdmin), "VaccineAdminHeaderInfoUid", "VaccineAdminHeaderInfoUid"));
			relations.Add("RelVaccineAdminClinicCenterVaccineAdmin", new RelationInfo(Factory, typeof(ListVaccineAdmin), typeof(RelVaccineAdminClinicCenter), "VaccineAdminUid", "VaccineAdminUid", Rule.None, Rule.Cascade));
			relations.Add("RelVaccineDisplayColsVaccineAdmin", new RelationInfo(Factory, typeof(ListVaccineAdmin), typeof(RelVaccineDisplayCols), "VaccineAdminUid", "VaccineAdminUid", Rule.None, Rule.Cascade));
			relations.Add("RelVaccinePrintColsVaccineAdmin", new RelationInfo(Factory, typeof(ListVaccineAdmin), typeof(RelVaccinePrintCols), "VaccineAdminUid", "VaccineAdminUid", Rule.None, Rule.Cascade));
			relations.Add("VaccineAdminItemVaccineAdmin", new RelationInfo(Factory, typeof(ListVaccineAdmin), typeof(VaccineAdminItem), "VaccineAdminUid", "VaccineAdminUid", Rule.None, Rule.Cascade));

			return relations;
		}

		/// <summary>
		/// New rows get a newly generated Guid as their primary key.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		#endregion

		#region Abstract methods implemented by ClassGenerator
		/// <summary>
		/// A new ADO.NET DataColumn allows DBNull by default, so only VaccineAdminUid rejects nulls
		/// here, through the PrimaryKey assignment below. The required flags reported by IsRequired
		/// are not enforced by this DataTable.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;

			column = table.Columns.Add("VaccineAdminUid", typeof(Guid));
			column.Unique = true;

			column = table.Columns.Add("ExternalID", typeof(string));
			column.AllowDBNull = true;

			column = table.Columns.Add("Inactive", typeof(bool));

			column = table.Columns.Add("Name", typeof(string));

			column = table.Columns.Add("Notes", typeof(string));
			column.AllowDBNull = true;

			column = table.Columns.Add("VaccineAdminHeaderInfoUid", typeof(Guid));
			column.AllowDBNull = true;

			column = table.Columns.Add("PediatricAgeGroup", typeof(bool));

			column = table.Columns.Add("AdultAgeGroup", typeof(bool));

			column = table.Columns.Add("MiscAgeGroup", typeof(bool));

			column = table.Columns.Add("UserDefined", typeof(short));

			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;

			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));

			// Making the column the primary key also makes it unique and non-nullable.
			table.PrimaryKey = new DataColumn[] {table.Columns["VaccineAdminUid"]};
		}

		/// <summary>
		/// Each relation is added only if no relation of that name exists yet and the other table
		/// is already in the DataSet, so repeated calls add no duplicates. A relation whose other
		/// table is absent is skipped. This table is looked up by the literal name
		/// ListVaccineAdmin, not through the table argument.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;

			if (table.DataSet.Relations["ListVaccineAdminHeaderInfo*ListVaccineAdmin.VaccineAdminHeaderInfoUid"] == null && table.DataSet.Tables.Contains("ListVaccineAdminHeaderInfo"))
			{
				relation = table.DataSet.Relations.Add("ListVaccineAdminHeaderInfo*ListVaccineAdmin.VaccineAdminHeaderInfoUid", table.DataSet.Tables["ListVaccineAdminHeaderInfo"].Columns["VaccineAdminHeaderInfoUid"], table.DataSet.Tables["ListVaccineAdmin"].Columns["VaccineAdminHeaderInfoUid"]);
				// Deleting a header-info row in the DataSet deletes the ListVaccineAdmin rows that
				// reference it, while a change to the parent key is not carried to those rows.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

			// From here on this table is the parent; deleting a ListVaccineAdmin row cascades to
			// child rows with the same VaccineAdminUid.
			if (table.DataSet.Relations["ListVaccineAdmin*RelVaccineAdminClinicCenter.VaccineAdminUid"] == null && table.DataSet.Tables.Contains("RelVaccineAdminClinicCenter"))
			{
				relation = table.DataSet.Relations.Add("ListVaccineAdmin*RelVaccineAdminClinicCenter.VaccineAdminUid", table.DataSet.Tables["ListVaccineAdmin"].Columns["VaccineAdminUid"], table.DataSet.Tables["RelVaccineAdminClinicCenter"].Columns["VaccineAdminUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

			if (table.DataSet.Relations["ListVaccineAdmin*RelVaccineDisplayCols.VaccineAdminUid"] == null && table.DataSet.Tables.Contains("RelVaccineDisplayCols"))
			{
				relation = table.DataSet.Relations.Add("ListVaccineAdmin*RelVaccineDisplayCols.VaccineAdminUid", table.DataSet.Tables["ListVaccineAdmin"].Columns["VaccineAdminUid"], table.DataSet.Tables["RelVaccineDisplayCols"].Columns["VaccineAdminUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

			if (table.DataSet.Relations["ListVaccineAdmin*RelVaccinePrintCols.VaccineAdminUid"] == null && table.DataSet.Tables.Contains("RelVaccinePrintCols"))
			{
				relation = table.DataSet.Relations.Add("ListVaccineAdmin*RelVaccinePrintCols.VaccineAdminUid", table.DataSet.Tables["ListVaccineAdmin"].Columns["VaccineAdminUid"], table.DataSet.Tables["RelVaccinePrintCols"].Columns["VaccineAdminUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

			if (table.DataSet.Relations["ListVaccineAdmin*VaccineAdminItem.VaccineAdminUid"] == null && table.DataSet.Tables.Contains("VaccineAdminItem"))
			{
				relation = table.DataSet.Relations.Add("ListVaccineAdmin*VaccineAdminItem.VaccineAdminUid", table.DataSet.Tables["ListVaccineAdmin"].Columns["VaccineAdminUid"], table.DataSet.Tables["VaccineAdminItem"].Columns["VaccineAdminUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		/// <summary>
		/// Linear, case-sensitive match against the twelve column names; relation names return
		/// false.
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
		/// The eight required names are exactly the columns for which WriteBasicSchema does not set
		/// AllowDBNull. ExternalID, Notes, VaccineAdminHeaderInfoUid and LastModifiedByUid are
		/// optional.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case @"VaccineAdminUid":
				case @"Inactive":
				case @"Name":
				case @"PediatricAgeGroup":
				case @"AdultAgeGroup":
				case @"MiscAgeGroup":
				case @"UserDefined":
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

		/// <summary>
		/// Only the two VARCHAR columns have a size limit; every other name, Notes included, gets
		/// -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case @"ExternalID":
					return 25;
				case @"Name":
					return 100;
			}


			return -1;
		}

		public override int GetPropertyScale(string propName)
		{

			return -1;
		}

		/// <summary>
		/// Only UserDefined reports a precision; all other names return -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case @"UserDefined":
					return 3;
			}


			return -1;
		}

		/// <summary>
		/// Only LastModifiedDate is Utc, matching the UTC storage the entity properties use. Every
		/// other name gets DateOnly, including columns that are not dates.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
			}
			return DateTimeBehavior.DateOnly;
		}
		/// <summary>
		/// Unknown names throw here, whereas GetPropertyType defers to the base class and
		/// GetPropertyRelationInfo returns null.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case @"VaccineAdminUid":
					return "UNIQUEIDENTIFIER";

				case @"ExternalID":
					return "VARCHAR";

				case @"Inactive":
					return "BIT";

				case @"Name":
					return "VARCHAR";

				case @"Notes":
					return "TEXT";

				case @"VaccineAdminHeaderInfoUid":
					return "UNIQUEIDENTIFIER";

				case @"PediatricAgeGroup":
					return "BIT";

				case @"AdultAgeGroup":
					return "BIT";

				case @"MiscAgeGroup":
					return "BIT";

				case @"UserDefined":
					// UserDefined is TINYINT in the database but short in the DataColumn and in
					// GetPropertyType.
					return "TINYINT";

				case @"LastModifiedByUid":
					return "UNIQUEIDENTIFIER";

				case @"LastModifiedDate":
					return "DATETIME";

				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case @"VaccineAdminUid":
					return typeof(Guid);

				case @"ExternalID":
					return typeof(string);

				case @"Inactive":
					return typeof(bool);

				case @"Name":
					return typeof(string);

				case @"Notes":
					return typeof(string);

				case @"VaccineAdminHeaderInfoUid":
					return typeof(Guid);

				case @"PediatricAgeGroup":
					return typeof(bool);

				case @"AdultAgeGroup":
					return typeof(bool);

				case @"MiscAgeGroup":
					return typeof(bool);

				case @"UserDefined":
					return typeof(short);

				case @"LastModifiedByUid":
					return typeof(Guid);

				case @"LastModifiedDate":
					return typeof(DateTime);

				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Builds a new RelationInfo on each call, with the same arguments as the
		/// VaccineAdminHeaderInfo entry in GetRelationInfos. The foreign-key column is the only
		/// name with one.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case @"VaccineAdminHeaderInfoUid":
					return new RelationInfo(Factory, typeof(ListVaccineAdminHeaderInfo), typeof(ListVaccineAdmin), "VaccineAdminHeaderInfoUid", "VaccineAdminHeaderInfoUid");

				default:
					return null;
			}
		}

		/// <summary>
		/// Throws for every name, including valid column names.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion
	}
}
