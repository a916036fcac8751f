/*
 * Describes how the ViewFindFormattingTemplatePersonNotification view maps onto objects of that
 * type: its thirteen columns, single Guid key, CLR and SQL types, size limits and required
 * properties. Fixed facts sit in static arrays that the properties return directly, while
 * per-property questions are answered by switches on the name. The map declares a view with no
 * relations, unique indexes, class maps or custom insert, update and delete commands, and
 * WriteBasicSchema builds a DataTable matching these arrays. Unknown names mostly get a neutral
 * answer, but GetPropertyTypeName and GetXmlPropertyRootName throw.
 */
#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Diagnostics.CodeAnalysis;
	using System.Collections.Specialized;
	using System.Collections.Generic;
	
	using Neo.Core;
	using Neo.Framework;
	using Neo.Core.Util;
	

	[ExcludeFromCodeCoverage()]
	public class ViewFindFormattingTemplatePersonNotificationMap : EntityMap
	{
		/// <summary>
		/// This is the only key column, and WriteBasicSchema sets the same column as the DataTable
		/// primary key, so the two must change together.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"FormattingTemplateUid"};
		/// <summary>
		/// Column order matches the order in which WriteBasicSchema adds the columns; attributes
		/// repeats the same thirteen names, so property names and column names are identical.
		/// </summary>
		private static readonly string[] columns = new string[] {"FormattingTemplateUid", "ExternalID", "Inactive", "Name", "RootObjectType", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined", "RequireAudit", "QualifiesAsClinicalSummary", "EmailCompatible", "TextCompatible"};
		private static readonly string[] attributes = new string[] {"FormattingTemplateUid", "ExternalID", "Inactive", "Name", "RootObjectType", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined", "RequireAudit", "QualifiesAsClinicalSummary", "EmailCompatible", "TextCompatible"};
		private static readonly string[] relations = new string[] {};
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// The map has no class maps: ClassMaps returns null, and ClassMapColumn also returns null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// A null source yields an empty typed list instead of failing.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewFindFormattingTemplatePersonNotification> aList = new EntityObjectList<ViewFindFormattingTemplatePersonNotification>();
			if (list != null) aList.AddRange(list);
			return aList;
		}

		public override Type ObjectType
		{
			get { return typeof(ViewFindFormattingTemplatePersonNotification); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ViewFindFormattingTemplatePersonNotification>); }
		}

		public override string TableName
		{
			get { return "ViewFindFormattingTemplatePersonNotification";  }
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
			get { return true; }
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
		/// Returns null for any name, which fits the empty unique index list.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Returns a new empty table on each call, matching the empty relations array.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationInfos = new Hashtable(0);
			return relationInfos;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Builds the columns in the same order and with the same CLR types that GetPropertyType
		/// reports. DataColumn allows nulls by default, so columns not set here still accept
		/// DBNull, and required values are reported through IsRequired instead. Assigning
		/// PrimaryKey also makes the key column unique and non-null.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;

			column = table.Columns.Add("FormattingTemplateUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof(System.Boolean));
			column = table.Columns.Add("Name", typeof(System.String));
			column = table.Columns.Add("RootObjectType", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Notes", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			column = table.Columns.Add("UserDefined", typeof(System.Int16));
			column = table.Columns.Add("RequireAudit", typeof(System.Boolean));
			column = table.Columns.Add("QualifiesAsClinicalSummary", typeof(System.Boolean));
			column = table.Columns.Add("EmailCompatible", typeof(System.Boolean));
			column = table.Columns.Add("TextCompatible", typeof(System.Boolean));

			table.PrimaryKey = new DataColumn[] { table.Columns["FormattingTemplateUid"]};
		}

		/// <summary>
		/// Array.IndexOf uses string equality, so the match is case-sensitive: "name" returns false
		/// while "Name" returns true.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			return Array.IndexOf(columns, propName) >= 0;
		}

		/// <summary>
		/// The nine required names are exactly the columns that WriteBasicSchema does not mark
		/// AllowDBNull; ExternalID, RootObjectType, Notes and LastModifiedByUid are optional.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "FormattingTemplateUid" :
					return true;
				case "Inactive" :
					return true;
				case "Name" :
					return true;
				case "LastModifiedDate" :
					return true;
				case "UserDefined" :
					return true;
				case "RequireAudit" :
					return true;
				case "QualifiesAsClinicalSummary" :
					return true;
				case "EmailCompatible" :
					return true;
				case "TextCompatible" :
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// No property is hidden or large in this view, so this lookup and IsLargeProperty answer
		/// false for every name, in line with the empty largeProperties array.
		/// </summary>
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
		/// Only the three length-limited VARCHAR columns have a size; Notes is TEXT, and every
		/// other name, known or not, gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID" :
					return 25;
				case "Name" :
					return 50;
				case "RootObjectType" :
					return 256;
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
		/// UserDefined is TINYINT, whose range of 0 to 255 needs three digits; any other name gets
		/// -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "UserDefined" :
					return 3;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Both branches return None, so every property gets the same behavior whether it holds a
		/// date or not.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate" :
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Gives the SQL type names of the database columns; an unknown name throws an
		/// ApplicationException that names it, instead of falling back the way GetPropertyType
		/// does.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "FormattingTemplateUid" :
					return "UNIQUEIDENTIFIER";
				case "ExternalID" :
					return "VARCHAR";
				case "Inactive" :
					return "BIT";
				case "Name" :
					return "VARCHAR";
				case "RootObjectType" :
					return "VARCHAR";
				case "Notes" :
					return "TEXT";
				case "LastModifiedByUid" :
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate" :
					return "DATETIME";
				case "UserDefined" :
					return "TINYINT";
				case "RequireAudit" :
					return "BIT";
				case "QualifiesAsClinicalSummary" :
					return "BIT";
				case "EmailCompatible" :
					return "BIT";
				case "TextCompatible" :
					return "BIT";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// UserDefined maps to Int16 although its SQL type is TINYINT, which fits because 0 to 255
		/// lies inside Int16's range. Unknown names fall back to the base map.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "FormattingTemplateUid" :
					return typeof(System.Guid);
				case "ExternalID" :
					return typeof(System.String);
				case "Inactive" :
					return typeof(System.Boolean);
				case "Name" :
					return typeof(System.String);
				case "RootObjectType" :
					return typeof(System.String);
				case "Notes" :
					return typeof(System.String);
				case "LastModifiedByUid" :
					return typeof(System.Guid);
				case "LastModifiedDate" :
					return typeof(System.DateTime);
				case "UserDefined" :
					return typeof(System.Int16);
				case "RequireAudit" :
					return typeof(System.Boolean);
				case "QualifiesAsClinicalSummary" :
					return typeof(System.Boolean);
				case "EmailCompatible" :
					return typeof(System.Boolean);
				case "TextCompatible" :
					return typeof(System.Boolean);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Returns null for every name because the view has no relations.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default:
					return null;
			}
		}

		/// <summary>
		/// Throws for every name, known columns included, so callers cannot get XML root names from
		/// this map.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
