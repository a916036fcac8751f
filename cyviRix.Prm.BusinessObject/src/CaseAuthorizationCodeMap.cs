/*
 * Describes how CaseAuthorizationCode entities map to the CaseAuthorizationCode table. It covers
 * the column list and primary key, the typed DataTable schema, and the one cascading child
 * relation to RelCaseAuthorizationProcRange. It also gives per-property metadata: whether a
 * property is required, its maximum size, precision, database type name, CLR type and date-time
 * behavior. The entity class relies on it by relation name in its constructor, and the key column
 * and relation rules here match the defaults that class writes.
 */
using System;
using System.Data;
using System.Resources;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Design.Serialization;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Contains information needed to map the business object 'CaseAuthorizationCode' to its underlying data source.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class CaseAuthorizationCodeMap : EntityMap
	{
		// ---------------------------
		// static methods
		// ---------------------------

		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// The returned list is typed for CaseAuthorizationCode. A null input yields an empty
			// list instead of an exception.
			EntityObjectList<CaseAuthorizationCode> entityList = new EntityObjectList<CaseAuthorizationCode>();
            if (list != null)
            {
                entityList.AddRange(list);
            }
            return entityList;
		}

		/// <summary>
		/// The key has a single column, the Guid that the entity constructor and
		/// NewGuidPkInitializer fill in.
		/// </summary>
		private static readonly System.String[] pkcolumns = new System.String[] {
			"CaseAuthorizationCodeUid"
		};

		public override System.Type ObjectType
		{
			get
			{
				return typeof(CaseAuthorizationCode);
			}
		}

		public override System.Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<CaseAuthorizationCode>);
			}
		}

		public override System.String TableName
		{
			get
			{
				return "CaseAuthorizationCode";
			}
		}


		public override System.String[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		/// <summary>
		/// Columns and attributes list the same eleven names in the same order, so property names
		/// and column names are identical for this entity.
		/// </summary>
		private static readonly string[] columns = new string[] {
			"CaseAuthorizationCodeUid", 
			"Name", 
			"TerminationDate", 
			"NumVisits", 
			"Type", 
			"Code", 
			"Type2", 
			"Code2", 
			"Type3", 
			"Code3", 
			"LastModifiedDate"
		};

		public override System.String[] Columns
		{
			get
			{
				return columns;
			}
		}

		private static readonly string[] attributes = new string[] {
			"CaseAuthorizationCodeUid", 
			"Name", 
			"TerminationDate", 
			"NumVisits", 
			"Type", 
			"Code", 
			"Type2", 
			"Code2", 
			"Type3", 
			"Code3", 
			"LastModifiedDate"
		};

		public override System.String[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		/// <summary>
		/// The single entry must equal the key used in GetRelationInfos and in the entity's
		/// AddRelation call.
		/// </summary>
		private static readonly string[] relations = new string[] {
			"RelCaseAuthorizationProcRangeCaseAuthorizationCode"
		};

		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		/// <summary>
		/// No unique indexes are declared, which is why GetUniqueIndexColumns can return null for
		/// any name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {
		};

		public override System.String[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		private static readonly string[] largeProperties = new string[] {
		};

		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		/// <summary>
		/// A null class map, together with the null ClassMapColumn, leaves the table with no
		/// per-row subtype selection.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps =
			 null;

		/// <summary>
		/// The dictionary is static, so a single instance is shared by every map object of this
		/// type.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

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


		/// <summary>
		/// No custom insert, update or delete commands are declared for this table.
		/// </summary>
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
				return null;
			}
		}


		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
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
			// The Hashtable holds the single relation, keyed by its name.
			IDictionary relationsInfo = new Hashtable(1);
			// The parent and child are joined on CaseAuthorizationCodeUid on both sides. Key
			// updates use Rule.None, and deletes cascade to the child rows.
			relationsInfo.Add("RelCaseAuthorizationProcRangeCaseAuthorizationCode",
				new RelationInfo(Factory, typeof(CaseAuthorizationCode), typeof(RelCaseAuthorizationProcRange), "CaseAuthorizationCodeUid", "CaseAuthorizationCodeUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			return relationsInfo;
		}

		public override IPkInitializer GetPkInitializer()
		{
			// A Guid-based initializer is used, matching the Guid key column.
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			// The only explicit null settings are on TerminationDate, NumVisits and the Code
			// columns. Other DataColumns keep the ADO.NET default of allowing nulls, and the
			// primary key assignment makes CaseAuthorizationCodeUid non-null and unique. Required
			// fields are therefore enforced by IsRequired and IsComplete, not by this schema.
			DataColumn columnCaseAuthorizationCodeUid = table.Columns.Add("CaseAuthorizationCodeUid", typeof(System.Guid));
			columnCaseAuthorizationCodeUid.Unique = true;
			DataColumn columnName = table.Columns.Add("Name", typeof(System.String));
			DataColumn columnTerminationDate = table.Columns.Add("TerminationDate", typeof(System.DateTime));
			columnTerminationDate.AllowDBNull = true;
			DataColumn columnNumVisits = table.Columns.Add("NumVisits", typeof(int));
			columnNumVisits.AllowDBNull = true;
			DataColumn columnType = table.Columns.Add("Type", typeof(int));
			DataColumn columnCode = table.Columns.Add("Code", typeof(System.String));
			columnCode.AllowDBNull = true;
			DataColumn columnType2 = table.Columns.Add("Type2", typeof(int));
			DataColumn columnCode2 = table.Columns.Add("Code2", typeof(System.String));
			columnCode2.AllowDBNull = true;
			DataColumn columnType3 = table.Columns.Add("Type3", typeof(int));
			DataColumn columnCode3 = table.Columns.Add("Code3", typeof(System.String));
			columnCode3.AllowDBNull = true;
			DataColumn columnLastModifiedDate = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));


			// Create Primary Key
			table.PrimaryKey = new DataColumn[] { table.Columns["CaseAuthorizationCodeUid"] };
		}

		protected override void WriteRelations(DataTable table)
		{
			// The relation is added once per DataSet, and only when the child table is already
			// loaded. If the child table arrives later, this method has to run again to link the
			// two tables.
			if (table.DataSet.Relations["CaseAuthorizationCode*RelCaseAuthorizationProcRange.CaseAuthorizationCodeUid"] == null && table.DataSet.Tables.Contains("RelCaseAuthorizationProcRange"))
			{
				DataRelation rel = table.DataSet.Relations.Add("CaseAuthorizationCode*RelCaseAuthorizationProcRange.CaseAuthorizationCodeUid", table.DataSet.Tables["CaseAuthorizationCode"].Columns["CaseAuthorizationCodeUid"], table.DataSet.Tables["RelCaseAuthorizationProcRange"].Columns["CaseAuthorizationCodeUid"]);
				// With Rule.None, a change to a parent key leaves child rows untouched.
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Deleting a CaseAuthorizationCode row in the DataSet also deletes its
				// RelCaseAuthorizationProcRange rows.
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
		}

		public override bool HasColumn(string propName)
		{
			// The match is a linear, case-sensitive comparison, so "name" is not found even though
			// "Name" is.
			foreach (string col in columns)
			{
				if (col == propName)
				{
					return true;
				}
			}
			return false;
		}

		public override bool IsRequired(string propName)
		{
			// LastModifiedDate is reported as required here, although IsComplete on the entity
			// does not check it.
			switch (propName)
			{
				case "CaseAuthorizationCodeUid":
					return true;
				case "Name":
					return true;
				case "Type":
					return true;
				case "Type2":
					return true;
				case "Type3":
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

		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				// Name allows 50 characters and each Code column allows 30. A result of -1 means
				// no size is given.
				case "Name":
					return 50;
				case "Code":
					return 30;
				case "Code2":
					return 30;
				case "Code3":
					return 30;
				default:
					return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// The four int columns report precision 10, and every other property reports -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "NumVisits":
					return 10;
				case "Type":
					return 10;
				case "Type2":
					return 10;
				case "Type3":
					return 10;
				default:
					return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				// This is the one property flagged as UTC, which matches the conversions done in
				// the entity's LastModifiedDate getter and setter.
				case "LastModifiedDate":
					// store UTC datetimes in the database
					return DateTimeBehavior.Utc;
				default:
					return DateTimeBehavior.Local;
			}
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "CaseAuthorizationCodeUid": return "UNIQUEIDENTIFIER";
				case "Name": return "VARCHAR";
				// The database type is DATE, while GetPropertyType gives NeoDate and the
				// DataColumn is DateTime.
				case "TerminationDate": return "DATE";
				case "NumVisits": return "INTEGER";
				case "Type": return "INTEGER";
				case "Code": return "VARCHAR";
				case "Type2": return "INTEGER";
				case "Code2": return "VARCHAR";
				case "Type3": return "INTEGER";
				case "Code3": return "VARCHAR";
				case "LastModifiedDate": return "DATETIME";
				// Unlike GetPropertyType, an unknown name here throws an exception instead of
				// deferring to the base class.
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "CaseAuthorizationCodeUid": return typeof(System.Guid);
				case "Name": return typeof(System.String);
				// The CLR type reported for TerminationDate is NeoDate, matching the entity
				// property rather than the DataColumn's DateTime.
				case "TerminationDate": return typeof(NeoDate);
				case "NumVisits": return typeof(System.Int32);
				case "Type": return typeof(System.Int32);
				case "Code": return typeof(System.String);
				case "Type2": return typeof(System.Int32);
				case "Code2": return typeof(System.String);
				case "Type3": return typeof(System.Int32);
				case "Code3": return typeof(System.String);
				case "LastModifiedDate": return typeof(System.DateTime);
				default: return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

        public override string GetXmlPropertyRootName(string propName)
        {
			switch (propName)
			{
				// Every name, known or unknown, throws an exception, so no property has an XML
				// root name.
				case "CaseAuthorizationCodeUid": throw new System.ApplicationException("Unable to find property " + propName);
				case "Name": throw new System.ApplicationException("Unable to find property " + propName);
				case "TerminationDate": throw new System.ApplicationException("Unable to find property " + propName);
				case "NumVisits": throw new System.ApplicationException("Unable to find property " + propName);
				case "Type": throw new System.ApplicationException("Unable to find property " + propName);
				case "Code": throw new System.ApplicationException("Unable to find property " + propName);
				case "Type2": throw new System.ApplicationException("Unable to find property " + propName);
				case "Code2": throw new System.ApplicationException("Unable to find property " + propName);
				case "Type3": throw new System.ApplicationException("Unable to find property " + propName);
				case "Code3": throw new System.ApplicationException("Unable to find property " + propName);
				case "LastModifiedDate": throw new System.ApplicationException("Unable to find property " + propName);
				default: throw new System.ApplicationException("Unable to find property " + propName);
            }
        }
    }
}
