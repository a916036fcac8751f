/*
 * Describes how ListGenderIdentity rows map onto the ListGenderIdentity table: the column names,
 * the CLR and SQL types, sizes, required flags and the single link to Person through
 * GenderIdentityUid. The static arrays feed the metadata properties, and WriteBasicSchema builds
 * the matching DataTable columns. GetRelationInfos and WriteRelations describe the same Person
 * link twice, once as a RelationInfo and once as a DataRelation. The switch methods match exact,
 * case-sensitive column names, so a column added to the arrays also needs a case in each switch
 * that should know about it.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListGenderIdentityMap : EntityMap
	{
		/// <summary>
		/// The properties below return these shared static arrays themselves, so writing into one
		/// changes the metadata that every later caller sees.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "GenderIdentityUid" };
		/// <summary>
		/// Columns and attributes hold the same ten names in the same order, and HasColumn searches
		/// only this array.
		/// </summary>
		private static readonly string[] columns = new string[] { "GenderIdentityUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate", "conceptId" };
		private static readonly string[] attributes = new string[] { "GenderIdentityUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate", "conceptId" };
		/// <summary>
		/// This single relation name is also the key that GetRelationInfos stores its RelationInfo
		/// under.
		/// </summary>
		private static readonly string[] relations = new string[] { "PersonGenderIdentity" };
		private static readonly string[] uniqueindexes = new string[] { };
		private static readonly string[] largeProperties = new string[] { };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// ClassMaps hands this out unchanged, so callers get null rather than an empty dictionary
		/// and must check for it.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A null input gives an empty typed list rather than null.
			EntityObjectList<ListGenderIdentity> elist = new EntityObjectList<ListGenderIdentity>();
			if (list != null)
				elist.AddRange(list);
			return elist;
		}

		public override Type ObjectType
		{
			get { return typeof(ListGenderIdentity); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ListGenderIdentity>); }
		}

		public override string TableName
		{
			get { return "ListGenderIdentity"; }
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

		public override IDictionary<Object, Type> ClassMaps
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

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// Returns null for any name, not an empty array, in line with the empty uniqueindexes
			// array.
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		protected override IDictionary GetRelationInfos()
		{
			// A capacity of 1 fits the one entry. The RelationInfo names ListGenderIdentity as
			// parent and Person as child, joins GenderIdentityUid on both sides, and sets no
			// update or delete rule.
			IDictionary dic = new Hashtable(1);
			dic.Add("PersonGenderIdentity", new RelationInfo(this.Factory, typeof(ListGenderIdentity), typeof(Person), "GenderIdentityUid", "GenderIdentityUid", Rule.None, Rule.None));
			return dic;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col = null;
			col = table.Columns.Add("GenderIdentityUid", typeof(Guid));
			col.Unique = true;
			col = table.Columns.Add("ExternalID", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", typeof(bool));
			col = table.Columns.Add("Name", typeof(string));
			col = table.Columns.Add("ANSICode", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Notes", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("UserDefined", typeof(short));
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			col = table.Columns.Add("conceptId", typeof(string));
			col.AllowDBNull = true;
			// Assigning the primary key also makes the DataTable enforce uniqueness and non-null
			// values on GenderIdentityUid.
			table.PrimaryKey = new DataColumn[] { table.Columns["GenderIdentityUid"] };
		}

		protected override void WriteRelations(DataTable table)
		{
			// The name check turns a second call into a no-op, and the Contains check skips the
			// link until a Person table exists in the same DataSet. The table must already belong
			// to a DataSet, because a null DataSet throws here.
			if (table.DataSet.Relations["ListGenderIdentity*Person.GenderIdentityUid"] == null && table.DataSet.Tables.Contains("Person"))
			{
				// The parent column is looked up in the DataSet by the name "ListGenderIdentity"
				// rather than through the table argument. Adding the relation also creates the
				// foreign-key constraint on Person whose rules are set next.
				var relation = table.DataSet.Relations.Add("ListGenderIdentity*Person.GenderIdentityUid", table.DataSet.Tables["ListGenderIdentity"].Columns["GenderIdentityUid"], table.DataSet.Tables["Person"].Columns["GenderIdentityUid"]);
				// With Rule.None for both rules, updating or deleting a ListGenderIdentity row
				// does not cascade onto Person rows.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		public override bool HasColumn(string propName)
		{
			// This is an ordinal, case-sensitive linear search over ten names, so "name" returns
			// false while "Name" returns true.
			foreach (var col in columns)
			{
				if (col == propName)
					return true;
			}
			return false;
		}

		public override bool IsRequired(string propName)
		{
			// Five columns are required and the rest, such as ExternalID and Notes, are optional.
			// An unknown name returns false instead of throwing.
			switch (propName)
			{
				case "GenderIdentityUid":
					return true;
				case "Inactive":
					return true;
				case "Name":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}

		public override bool IsHidden(String propName)
		{
			return false;
		}

		public override bool IsLargeProperty(String propName)
		{
			return false;
		}

		public override int GetPropertyMaxSize(String propName)
		{
			// These are the lengths of the VARCHAR columns. The value -1 means no declared size,
			// which covers the TEXT Notes column and every non-string column.
			switch (propName)
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 50;
				case "ANSICode":
					return 10;
				case "conceptId":
					return 100;
				default:
					return -1;
			}
		}

		public override int GetPropertyScale(String propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

		public override int GetPropertyPrecision(String propName)
		{
			switch (propName)
			{
				// UserDefined is TINYINT in SQL (0 to 255, so three digits), although its CLR type
				// is short.
				case "UserDefined":
					return 3;
				default:
					return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				// Only LastModifiedDate is flagged as UTC. Every other name, unknown ones
				// included, gets None.
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
				default:
					return DateTimeBehavior.None;
			}
		}

		public override String GetPropertyTypeName(String propName)
		{
			switch (propName)
			{
				case "GenderIdentityUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "Name":
					return "VARCHAR";
				case "ANSICode":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "conceptId":
					return "VARCHAR";
				default:
					// Unlike GetPropertyType, an unknown name throws here instead of being passed
					// to the base map.
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(String propName)
		{
			switch (propName)
			{
				case "GenderIdentityUid":
					return typeof(Guid);
				case "ExternalID":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "Name":
					return typeof(string);
				case "ANSICode":
					return typeof(string);
				case "Notes":
					return typeof(string);
				case "UserDefined":
					return typeof(short);
				case "LastModifiedByUid":
					return typeof(Guid);
				case "LastModifiedDate":
					return typeof(DateTime);
				case "conceptId":
					return typeof(string);
				default:
					// Any other name is handed to the base map.
					return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(String propName)
		{
			switch (propName)
			{
				default:
					return null;
			}
		}

		public override String GetXmlPropertyRootName(String propName)
		{
			// Every call throws, whatever the name, because this map defines no XML root names.
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
