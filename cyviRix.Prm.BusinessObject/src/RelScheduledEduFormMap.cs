/*
 * Describes the RelScheduledEduForm table to the Neo framework by overriding EntityMap. It
 * supplies the column, key, attribute and relation name arrays, and answers SQL type, CLR type,
 * required, precision and date behaviour per property name through switch statements.
 * WriteBasicSchema builds the DataTable columns and primary key. WriteRelations then links that
 * table to the ScheduledEduForm and Visit tables when they are in the same DataSet. The two
 * relations appear both in GetRelationInfos and in GetPropertyRelationInfo with the same table and
 * column pairs, so a change to one must be made in the other.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelScheduledEduFormMap : EntityMap
	{
		/// <summary>
		/// The single key column here matches the Unique column and the PrimaryKey set in
		/// WriteBasicSchema.
		/// </summary>
		private static readonly String[] pkcolumns = new String[]
		{
			"RelScheduledEduFormUid"
		};

		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A null input gives an empty typed list rather than null.
			EntityObjectList<RelScheduledEduForm> result = new EntityObjectList<RelScheduledEduForm>();
			if (list != null) result.AddRange(list);
			return result;
		}

		public override Type ObjectType => typeof(RelScheduledEduForm);

		public override Type ObjectTypeList => typeof(EntityObjectList<RelScheduledEduForm>);

		public override string TableName => "RelScheduledEduForm";

		public override String[] PrimaryKeyColumns => pkcolumns;

		/// <summary>
		/// Holds the same six names in the same order as attributes, but HasColumn checks only this
		/// array.
		/// </summary>
		private static readonly String[] columns = new String[]
		{
			"RelScheduledEduFormUid",
			"VisitUid",
			"ScheduledEduFormUid",
			"UserDefined",
			"LastModifiedByUid",
			"LastModifiedDate"
		};

		public override String[] Columns => columns;

		private static readonly String[] attributes = new String[]
		{
			"RelScheduledEduFormUid",
			"VisitUid",
			"ScheduledEduFormUid",
			"UserDefined",
			"LastModifiedByUid",
			"LastModifiedDate"
		};

		public override String[] Attributes => attributes;

		private static readonly String[] relations = new String[]
		{
			"ScheduledEduForm",
			"Visit"
		};

		public override String[] Relations => relations;

		/// <summary>
		/// Empty, and GetUniqueIndexColumns returns null for any name, so no unique index is
		/// declared besides the primary key.
		/// </summary>
		private static readonly String[] uniqueindexes = new String[]
		{
		};

		private static readonly String[] largeProperties = new String[]
		{
		};

		public override String[] LargeProperties => largeProperties;

		private static readonly StringDictionary extendedProperties = new StringDictionary()
		{
		};

		/// <summary>
		/// Null, and ClassMapColumn is also null, so no column selects a subclass.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		public override IDictionary<object, Type> ClassMaps => classMaps;

		public override bool IsView => false;

		public override bool IsUDFView => false;

		public override bool CustomUpdateCommand => false;

		public override bool CustomInsertCommand => false;

		public override bool CustomDeleteCommand => false;

		public override String DatabaseSuffix => "";

		public override String ClassMapColumn => null;

		public override String[] UniqueIndexes => uniqueindexes;

		public override String[] GetUniqueIndexColumns(String uniqueIndex) => null;

		public override StringDictionary ExtendedProperties => extendedProperties;

		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// The capacity of 2 matches the two entries added, and their keys are the same names
			// listed in the relations array.
			System.Collections.IDictionary result = new System.Collections.Hashtable(2);
			result.Add("ScheduledEduForm", new RelationInfo(Factory, typeof(ScheduledEduForm), typeof(RelScheduledEduForm), "ScheduledEduFormUid", "ScheduledEduFormUid"));
			result.Add("Visit", new RelationInfo(Factory, typeof(Visit), typeof(RelScheduledEduForm), "VisitUid", "VisitUid"));
			return result;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// UserDefined is an Int16 here although GetPropertyTypeName reports TINYINT. Only the
		/// three Guid reference columns are marked AllowDBNull, which matches the columns
		/// IsRequired leaves optional.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("RelScheduledEduFormUid", typeof(Guid));
			column.Unique = true;

			column = table.Columns.Add("VisitUid", typeof(Guid));
			column.AllowDBNull = true;

			column = table.Columns.Add("ScheduledEduFormUid", typeof(Guid));
			column.AllowDBNull = true;

			column = table.Columns.Add("UserDefined", typeof(Int16));

			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;

			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));

			table.PrimaryKey = new DataColumn[] { table.Columns["RelScheduledEduFormUid"] };
		}

		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
			// The existing-name check lets this run more than once without adding a duplicate
			// relation. If the parent table is not in the DataSet, the relation is skipped rather
			// than failing.
			if (table.DataSet.Relations["ScheduledEduForm*RelScheduledEduForm.ScheduledEduFormUid"] == null && table.DataSet.Tables.Contains("ScheduledEduForm"))
			{
				relation = table.DataSet.Relations.Add("ScheduledEduForm*RelScheduledEduForm.ScheduledEduFormUid", table.DataSet.Tables["ScheduledEduForm"].Columns["ScheduledEduFormUid"], table.DataSet.Tables["RelScheduledEduForm"].Columns["ScheduledEduFormUid"]);
				// Changing a parent key is not pushed to these rows, but deleting a
				// ScheduledEduForm row deletes its RelScheduledEduForm rows in the DataSet.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

			// Same guard and rules as above, for the Visit parent table.
			if (table.DataSet.Relations["Visit*RelScheduledEduForm.VisitUid"] == null && table.DataSet.Tables.Contains("Visit"))
			{
				relation = table.DataSet.Relations.Add("Visit*RelScheduledEduForm.VisitUid", table.DataSet.Tables["Visit"].Columns["VisitUid"], table.DataSet.Tables["RelScheduledEduForm"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

		}

		/// <summary>
		/// A linear, case-sensitive scan over the six column names, so "visituid" returns false.
		/// </summary>
		public override bool HasColumn(String propName)
		{
			foreach(String currColumn in columns)
			{
				if (currColumn == propName) return true;
			}

			return false;
		}

		public override bool IsRequired(String propName)
		{
			switch(propName)
			{
				case "RelScheduledEduFormUid": return true;
				case "UserDefined": return true;
				case "LastModifiedDate": return true;
			}
			return false;
		}

		public override bool IsHidden(String propName) => false;

		public override bool IsLargeProperty(String propName) => false;

		public override int GetPropertyMaxSize(String propName) => -1;

		public override int GetPropertyScale(String propName) => -1;

		/// <summary>
		/// Only UserDefined reports a precision, 3; every other name, known or not, gets -1.
		/// </summary>
		public override int GetPropertyPrecision(String propName)
		{
			switch(propName)
			{
				case "UserDefined": return 3;
			}
			return -1;
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
		{
			switch(propName)
			{
				// LastModifiedDate is the one property marked UTC.
				case "LastModifiedDate": return DateTimeBehavior.Utc;
			}
			return DateTimeBehavior.None;
		}

		public override String GetPropertyTypeName(String propName)
		{
			switch(propName)
			{
				case "RelScheduledEduFormUid" : return "UNIQUEIDENTIFIER";
				case "VisitUid" : return "UNIQUEIDENTIFIER";
				case "ScheduledEduFormUid" : return "UNIQUEIDENTIFIER";
				case "UserDefined" : return "TINYINT";
				case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
				case "LastModifiedDate" : return "DATETIME";
			}
			// Unknown names throw here, while GetPropertyType hands them to the base class
			// instead.
			throw new ApplicationException("Unable to find property " + propName);
		}

		public override Type GetPropertyType(String propName)
		{
			switch(propName)
			{
				case "RelScheduledEduFormUid": return typeof(Guid);
				case "VisitUid": return typeof(Guid);
				case "ScheduledEduFormUid": return typeof(Guid);
				case "UserDefined": return typeof(Int16);
				case "LastModifiedByUid": return typeof(Guid);
				case "LastModifiedDate": return typeof(DateTime);
			}
			return base.GetPropertyType(propName);
		}

		public override RelationInfo GetPropertyRelationInfo(String propName)
		{
			switch (propName)
			{
				// Builds a new RelationInfo on each call, matching the entries in
				// GetRelationInfos; non-key properties return null.
				case "ScheduledEduFormUid" : return new RelationInfo(Factory, typeof(ScheduledEduForm), typeof(RelScheduledEduForm), "ScheduledEduFormUid", "ScheduledEduFormUid");
				case "VisitUid" : return new RelationInfo(Factory, typeof(Visit), typeof(RelScheduledEduForm), "VisitUid", "VisitUid");
			}

			return null;
		}

		/// <summary>
		/// Throws for every name, since this map declares no XML properties.
		/// </summary>
		public override string GetXmlPropertyRootName(String propName) => throw new ApplicationException("Unable to find property " + propName);
	}
}
