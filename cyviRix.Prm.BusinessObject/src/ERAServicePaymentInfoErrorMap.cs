/*
 * Describes the ERAServicePaymentInfoError table to the Neo framework: its table name, five
 * columns, single Guid primary key and one parent relation to ERAServicePaymentInfo, plus
 * per-column types, required flags and date handling. WriteBasicSchema builds the in-memory
 * DataTable columns and primary key. WriteRelations links that table to the parent table when both
 * are in the same DataSet. The static arrays at the end back the column, attribute and relation
 * lists, so a new column must be added to them and to each name-based lookup such as
 * GetPropertyType, GetPropertyTypeName and IsRequired.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	///		Static class defintion representing the ERAServicePaymentInfoError type.  This class is used
	///     by Neo to perform different types of work on the underlying object including
	///     saving changes, getting information about properties and retrieving objects.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
	public class ERAServicePaymentInfoErrorMap : Neo.Framework.EntityMap
	{
		public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ERAServicePaymentInfoError> newList = new EntityObjectList<ERAServicePaymentInfoError>();
			// A null input yields an empty typed list, not null.
			if (list != null) newList.AddRange(list);
			return newList;
		}

		public override Type ObjectType
		{
			get
			{
				return typeof(ERAServicePaymentInfoError);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ERAServicePaymentInfoError>);
			}
		}

		public override String TableName
		{
			get
			{
				// This must match the table name that WriteRelations looks up in the DataSet.
				return "ERAServicePaymentInfoError";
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

		public override IDictionary<object, System.Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		public override bool IsView
		{
			get
			{
				return false;
			}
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
			get
			{
				return false;
			}
		}

		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}

		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}

		public override string ClassMapColumn
		{
			get
			{
				// No class-map column is used, which fits the null classMaps field.
				return null;
			}
		}

		public override String[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// Returns null for any name, which fits the empty uniqueindexes list.
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationInfos = new Hashtable(1);
			// The parent key and the child foreign key are both named ERAServicePaymentInfoUid.
			// The entity constructor fetches this entry by the relation name
			// ERAServicePaymentInfo.
			relationInfos.Add("ERAServicePaymentInfo", new Neo.Core.Util.RelationInfo(Factory, typeof(ERAServicePaymentInfo), typeof(ERAServicePaymentInfoError), "ERAServicePaymentInfoUid", "ERAServicePaymentInfoUid"));
			return relationInfos;
		}

		public override IPkInitializer GetPkInitializer()
		{
			// New objects get a fresh Guid key, and the entity constructor also fills a missing
			// key with Guid.NewGuid.
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			// Typed column accessors
			DataColumn column;
	
			column = table.Columns.Add("ERAServicePaymentInfoErrorUid", typeof(System.Guid));
			// Unique is set only on the key column. Only Sequence has AllowDBNull set explicitly
			// here.
			column.Unique = true;
			column = table.Columns.Add("ERAServicePaymentInfoUid", typeof(System.Guid));
			column = table.Columns.Add("ErrorText", typeof(string));
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			column = table.Columns.Add("Sequence", typeof(long));
			column.AllowDBNull = true;

			// Typed primary key accessor
			table.PrimaryKey = new DataColumn[] {
				table.Columns["ERAServicePaymentInfoErrorUid"],
			};
		}

		protected override void WriteRelations(DataTable table)
		{
			// Foreign key/primary relations
			if (table.DataSet.Relations[@"ERAServicePaymentInfo*ERAServicePaymentInfoError.ERAServicePaymentInfoUid"] == null && table.DataSet.Tables.Contains("ERAServicePaymentInfo")) {
				// This is reached only when the relation name is not yet registered and the parent
				// table is already in the DataSet, so repeated calls add the relation once.
				// Without the parent table, no constraint links the two tables.
				System.Data.DataRelation relation = table.DataSet.Relations.Add(@"ERAServicePaymentInfo*ERAServicePaymentInfoError.ERAServicePaymentInfoUid",
					table.DataSet.Tables[@"ERAServicePaymentInfo"].Columns["ERAServicePaymentInfoUid"],
					table.DataSet.Tables[@"ERAServicePaymentInfoError"].Columns["ERAServicePaymentInfoUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Deleting a parent row cascades to its error rows in the DataSet. A changed
				// parent key is not carried over, because UpdateRule is None.
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			} // Primary/foreign key relation
		}

		public override bool HasColumn(string propName)
		{
			// This is a linear scan over the five column names. The == comparison is ordinal and
			// case-sensitive, so "errortext" is not found.
			foreach (string name in columns)
				if (name == propName)
					return true;
			return false;
		}

		public override bool IsRequired(string propName)
		{
			// Sequence is the only column that is not required. ErrorText is required here as well
			// as in the entity's IsComplete.
			if (propName == "ERAServicePaymentInfoErrorUid") return true;
			if (propName == "ERAServicePaymentInfoUid") return true;
			if (propName == "ErrorText") return true;
			if (propName == "LastModifiedDate") return true;
			return false;
		}

		public override bool IsHidden(string propName)
		{
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		public override int GetPropertyMaxSize(string propName)
		{
			// Returns -1 for every property, so no size, scale or precision limit is recorded.
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			return -1;
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Only LastModifiedDate is flagged as UTC, which matches the UTC conversion in the
			// entity's LastModifiedDate setter.
			if (propName == "LastModifiedDate") return DateTimeBehavior.Utc;
			return DateTimeBehavior.None;
		}
		
		public override string GetPropertyTypeName(string propName)
		{
			if (propName == "ERAServicePaymentInfoErrorUid") return "UNIQUEIDENTIFIER";
			if (propName == "ERAServicePaymentInfoUid") return "UNIQUEIDENTIFIER";
			if (propName == "ErrorText") return "TEXT";
			if (propName == "LastModifiedDate") return "DATETIME";
			if (propName == "Sequence") return "BIGINT";
			// Unknown names throw here, unlike GetPropertyType, which falls back to the base
			// class.
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		public override Type GetPropertyType(string propName)
		{
			if (propName == "ERAServicePaymentInfoErrorUid") return typeof(System.Guid);
			if (propName == "ERAServicePaymentInfoUid") return typeof(System.Guid);
			if (propName == "ErrorText") return typeof(string);
			if (propName == "LastModifiedDate") return typeof(System.DateTime);
			if (propName == "Sequence") return typeof(long);
			return base.GetPropertyType(propName);
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Only the foreign key column has relation info; every other name returns null.
			if (propName == "ERAServicePaymentInfoUid") return new Neo.Core.Util.RelationInfo(Factory, typeof(ERAServicePaymentInfo), typeof(ERAServicePaymentInfoError), "ERAServicePaymentInfoUid", "ERAServicePaymentInfoUid");
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, so no property here has an XML root name.
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		private static readonly String[] pkcolumns = new String[] {
			"ERAServicePaymentInfoErrorUid"};

		/// <summary>
		/// These names must match the DataTable columns built in WriteBasicSchema, because
		/// HasColumn compares against these exact strings.
		/// </summary>
		private static readonly String[] columns = new String[] {
			"ERAServicePaymentInfoErrorUid",
			"ERAServicePaymentInfoUid",
			"ErrorText",
			"LastModifiedDate",
			"Sequence"};

		private static readonly String[] attributes = new String[] {
			"ERAServicePaymentInfoErrorUid",
			"ERAServicePaymentInfoUid",
			"ErrorText",
			"LastModifiedDate",
			"Sequence"};

		private static readonly String[] relations = new String[] {
			"ERAServicePaymentInfo"};

		private static readonly String[] uniqueindexes = new String[] {
			
		};

		private static readonly String[] largeProperties = new String[] {
			
		};

		private static readonly StringDictionary extendedProperties = new StringDictionary();

		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
	}
}
