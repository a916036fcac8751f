/*
 * Describes to the Neo mapping layer how ListTranslationTemplate entities map onto the
 * ListTranslationTemplate table. It covers the column and attribute names, the single Guid primary
 * key, each column's .NET and database type, size and precision limits, and which columns are
 * required. Most per-property lookups are switch statements keyed by the exact, case-sensitive
 * column name. WriteBasicSchema builds an in-memory DataTable whose shape matches these lookups,
 * and GetPkInitializer supplies key values for new rows. The table has no relations, unique
 * indexes, large properties or class-map column.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using System.Collections.Specialized;
using System.Data;
using System.Collections;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListTranslationTemplateMap : EntityMap
	{
		/// <summary>
		/// Wraps the given objects in a typed list; a null input yields an empty list rather than
		/// null.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<Neo.Core.IEntityObject> list)
		{
			EntityObjectList<ListTranslationTemplate> ret = new EntityObjectList<ListTranslationTemplate>();
			if (list != null) ret.AddRange(list);
			return ret;
		}

		public override Type ObjectType
		{ get { return typeof(ListTranslationTemplate); } }

		public override Type ObjectTypeList
		{ get { return typeof(EntityObjectList<ListTranslationTemplate>); } }

		public override string TableName
		{ get { return "ListTranslationTemplate";} }

		/// <summary>
		/// This is the single key column, and its name must match the column that WriteBasicSchema
		/// assigns as the DataTable primary key.
		/// </summary>
		private static readonly string[] pkcolumns = {"TranslationTemplateUid"};

		public override string[] PrimaryKeyColumns
		{ get { return pkcolumns;}}

		/// <summary>
		/// Columns and attributes hold the same nine names in the same order, and HasColumn scans
		/// this array. A name added here also needs entries in the type and type-name switches
		/// below, or GetPropertyTypeName throws for it.
		/// </summary>
		private static readonly string[] columns = {"TranslationTemplateUid","ExternalID","Name","Notes","Inactive","UserDefined","LastModifiedByUid","LastModifiedDate","Document"};

		public override string[] Columns
		{ get { return columns; }}

		private static readonly string[] attributes = {"TranslationTemplateUid","ExternalID","Name","Notes","Inactive","UserDefined","LastModifiedByUid","LastModifiedDate","Document"};

		public override string[] Attributes
		{ get { return attributes; }}

		private static readonly string[] relations = {};

		public override string[] Relations
		{ get { return relations; }}

		private static readonly string[] largeProperties = {};

		public override string[] LargeProperties
		{ get { return largeProperties; }}

		/// <summary>
		/// Nothing is added to this dictionary here, and the same static instance is returned from
		/// ExtendedProperties to every caller. classMaps stays null, matching the null
		/// ClassMapColumn.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<object, Type> classMaps = null;

		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
		{ get { return classMaps; } }

		public override bool IsView
		{ get { return false; }}

		public override bool IsUDFView
		{ get { return false; }}

		public override bool CustomUpdateCommand
		{ get { return false; }}

		public override bool CustomInsertCommand
		{ get { return false; }}

		public override bool CustomDeleteCommand
		{ get { return false; }}

		public override string DatabaseSuffix
		{ get { return "";} }

		public override string ClassMapColumn
		{ get { return null; } }

		private static readonly string[] uniqueindexes = {};

		public override string[] UniqueIndexes
		{ get { return uniqueindexes; } }

		/// <summary>
		/// Returns null for any index name, consistent with UniqueIndexes being empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{ return null; }

		public override StringDictionary ExtendedProperties
		{ get { return extendedProperties; }}

		protected override IDictionary GetRelationInfos()
		{
			 IDictionary ht = new Hashtable(0);
			 
			return ht;
		}

		/// <summary>
		/// Creates a new initializer on each call; the key column it serves is Guid-typed.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the nine columns in the same order as the columns array. Assigning PrimaryKey at
		/// the end makes the DataTable enforce a unique, non-null TranslationTemplateUid.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dcTranslationTemplateUid = table.Columns.Add("TranslationTemplateUid", typeof(Guid));
			dcTranslationTemplateUid.Unique=true;

			DataColumn dcExternalID = table.Columns.Add("ExternalID", typeof(string));
			dcExternalID.AllowDBNull=true;

			DataColumn dcName = table.Columns.Add("Name", typeof(string));
			dcName.AllowDBNull=true;

			DataColumn dcNotes = table.Columns.Add("Notes", typeof(string));
			dcNotes.AllowDBNull=true;

			DataColumn dcInactive = table.Columns.Add("Inactive", typeof(bool));

			// UserDefined is held as short in memory but reported as TINYINT with precision 3 by
			// the lookups below, not as a bool.
			DataColumn dcUserDefined = table.Columns.Add("UserDefined", typeof(short));

			DataColumn dcLastModifiedByUid = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			dcLastModifiedByUid.AllowDBNull=true;

			DataColumn dcLastModifiedDate = table.Columns.Add("LastModifiedDate", typeof(DateTime));

			DataColumn dcDocument = table.Columns.Add("Document", typeof(string));
			dcDocument.AllowDBNull=true;

			table.PrimaryKey = new DataColumn[]{table.Columns["TranslationTemplateUid"]};
		}

		/// <summary>
		/// The scan is linear, ordinal and case-sensitive: HasColumn("Name") is true, while
		/// HasColumn("name") is false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string c in Columns)
				if( c == propName )
					return true;

			return false;
		}

		/// <summary>
		/// The four required names are exactly the columns that get no AllowDBNull assignment in
		/// WriteBasicSchema.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "TranslationTemplateUid": return true;
				case "Inactive": return true;
				case "UserDefined": return true;
				case "LastModifiedDate": return true;
				default: return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default: return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default: return false;
			}
		}

		/// <summary>
		/// Only the two VARCHAR columns have a size, ExternalID 25 and Name 100; every other name,
		/// including unknown ones, falls through to -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "ExternalID": return 25;
				case "Name": return 100;
				default: return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default: return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "UserDefined": return 3;
				default: return -1;
			}
		}

		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				// LastModifiedDate is the only column flagged as UTC; all others get None.
				case "LastModifiedDate": return Neo.Core.DateTimeBehavior.Utc;
				default: return Neo.Core.DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unknown names throw ApplicationException; for example, "Foo" gives "Unable to find
		/// property Foo". GetPropertyType, by contrast, defers unknown names to the base map.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "TranslationTemplateUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Name": return "VARCHAR";
				case "Notes": return "TEXT";
				case "Inactive": return "BIT";
				case "UserDefined": return "TINYINT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				case "Document": return "TEXT";
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "TranslationTemplateUid": return typeof(Guid);
				case "ExternalID": return typeof(string);
				case "Name": return typeof(string);
				case "Notes": return typeof(string);
				case "Inactive": return typeof(bool);
				case "UserDefined": return typeof(short);
				case "LastModifiedByUid": return typeof(Guid);
				case "LastModifiedDate": return typeof(DateTime);
				case "Document": return typeof(string);
				default: return base.GetPropertyType(propName);
			}
		}

		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default: return null;
			}
		}

		/// <summary>
		/// No property has an XML root name, so every call throws ApplicationException naming the
		/// requested property.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
