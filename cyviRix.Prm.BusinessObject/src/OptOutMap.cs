/*
 * Describes the OptOut table to the Neo framework: column and key names, .NET and SQL types, size
 * limits, required columns, DateTime handling and the DataTable schema. Every answer is fixed,
 * either a static array shared by all instances or a switch over the five column names. The table
 * has no relations, unique indexes, large properties or class mapping, and GetPkInitializer hands
 * out a NewGuidPkInitializer.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Data;
using System.Xml.XPath;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public partial class OptOutMap : EntityMap
	{

		private static readonly string[] pkcolumns = new string[] { "OptOutUid" };

		/// <summary>
		/// Columns and attributes list the same five names in the same order that WriteBasicSchema
		/// adds them; HasColumn scans this array.
		/// </summary>
		private static readonly string[] columns = new string[] { "OptOutUid", "EmailAddress", "AccessCode", "LastModifiedDate", "LastModifiedByUid" };

		private static readonly string[] attributes = new string[] { "OptOutUid", "EmailAddress", "AccessCode", "LastModifiedDate", "LastModifiedByUid" };

		private static readonly string[] relations = new string[] { };
		
		private static readonly string[] uniqueindexes = new string[] { };

		private static readonly string[] largeProperties = new string[0];

		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// These arrays and dictionaries are returned as is by the properties below, so every map
		/// instance shares them; classMaps is null, matching ClassMapColumn returning null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<OptOut> result = new EntityObjectList<OptOut>();
			// A null input yields an empty list rather than an exception.
			if (list != null)
			{
				result.AddRange(list);
			}
			return result;
		}
		
		public override Type ObjectType { get { return typeof (OptOut); } }

		public override Type ObjectTypeList { get { return typeof (EntityObjectList<OptOut>); } }

		public override string TableName { get { return "OptOut"; } }

		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

		public override string[] Columns { get { return columns; } }

		public override string[] Attributes { get { return attributes; } }

		public override string[] Relations { get { return relations; } }

		public override string[] LargeProperties { get { return largeProperties; } }

		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

		/// <summary>
		/// Not a view or UDF view, and no custom insert, update or delete command is declared.
		/// </summary>
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand{ get { return false; } }
		public override bool CustomInsertCommand{ get { return false; } }
		public override bool CustomDeleteCommand{ get { return false; } }

		public override string DatabaseSuffix { get { return ""; } }

		public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes { get {return uniqueindexes;} }

		/// <summary>
		/// There are no unique indexes, so null comes back for any index name.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties { get {return extendedProperties;} }

		protected override IDictionary GetRelationInfos()
		{
			IDictionary result = new Hashtable(0);
			return result;
		}
		
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("OptOutUid", typeof(Guid));
			col.Unique = true;
			col = table.Columns.Add("EmailAddress", typeof(String));
			col = table.Columns.Add("AccessCode", typeof(String));
			// AllowDBNull is set right after AccessCode and LastModifiedByUid are added, so it
			// applies only to those two, the same two that IsRequired treats as optional.
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			col.AllowDBNull = true;
			DataColumn[] key = { table.Columns["OptOutUid"] };
			table.PrimaryKey = key;
		}

		public override bool HasColumn(string propName)
		{
			foreach (string name in columns)
			{
				// Exact, case-sensitive match, so "emailaddress" returns false.
				if (name == propName ) return true;
			}
			return false;
		}
		
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "OptOutUid":
					return true;
				case "EmailAddress":
					return true;
				case "LastModifiedDate":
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
		
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "EmailAddress":
					// Character limits for the two string columns: 255 for EmailAddress, 25 for
					// AccessCode; -1 marks every other column as having no limit.
					return 255;
				case "AccessCode":
					return 25;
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
		
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					// Pairs with OptOutBase storing LastModifiedDate in UTC and converting to
					// local time on read.
					return DateTimeBehavior.Utc;
				default:
					return DateTimeBehavior.None;
			}
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "OptOutUid":
					return "UNIQUEIDENTIFIER";
				case "EmailAddress":
					return "VARCHAR";
				case "AccessCode":
					return "VARCHAR";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				default:
					// Unknown names throw here, whereas GetPropertyType below hands them to the
					// base class instead.
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "OptOutUid":
					return typeof(System.Guid);
				case "EmailAddress":
					return typeof(System.String);
				case "AccessCode":
					return typeof(System.String);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				default:
					return base.GetPropertyType(propName);
			}
		}
		
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default:
					return null;
			}
		}
		
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default:
					// With no relations defined, every name throws.
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
