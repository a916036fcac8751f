/*
 * Describes the ViewFindFormattingModelCDA view to the Neo entity framework: the entity and list
 * types, twelve columns keyed by the Guid PKUid, their .NET and SQL types and sizes, and which
 * columns are required. Every answer comes from static arrays or switch statements. No relations
 * are declared: GetRelationInfos returns an empty table, GetPropertyRelationInfo returns null for
 * every name, and WriteRelations is not overridden. WriteBasicSchema must stay in step with the
 * columns array and with IsRequired, which marks PKUid, Name, Inactive and UserDefined.
 */
#pragma warning disable 1591

#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{

	using System;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	#region EntityObject Class



	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindFormattingModelCDAMap : EntityMap
	{
		// Methods
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			// A null source gives an empty typed list, never null.
			EntityObjectList<ViewFindFormattingModelCDA> objects1 = new EntityObjectList<ViewFindFormattingModelCDA>();
			if (list != null)
			{
				objects1.AddRange(list);
			}
			return objects1;
		}

		// Properties
		public override Type ObjectType
		{
			get
			{
				return typeof(ViewFindFormattingModelCDA);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ViewFindFormattingModelCDA>);
			}
		}

		public override string TableName
		{
			get
			{
				return "ViewFindFormattingModelCDA";
			}
		}

		public override string[] PrimaryKeyColumns
		{
			get
			{
				// Shared static arrays are returned directly, so writing into them affects every
				// instance of this map.
				return pkcolumns;
			}
		}

		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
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
				// Marked as a view, and all three custom command flags are false.
				return true;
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

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// Capacity 0 and no entries, matching the empty relations array.
			System.Collections.IDictionary aTable = new System.Collections.Hashtable(0);
			return aTable;
		}

		public override IPkInitializer GetPkInitializer()
		{
			// Each call returns a new initializer.
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn column0;
			// PKUid is set Unique here; the PrimaryKey assignment at the end also makes it
			// non-nullable, and nothing sets it back.
			column0 = table.Columns.Add("PKUid", typeof(System.Guid));
			column0.Unique = true;
			column0 = table.Columns.Add("ExternalID", typeof(string));
			column0.AllowDBNull = true;
			// Name, Inactive and UserDefined, like PKUid, get no AllowDBNull = true here; these
			// four are the names IsRequired reports.
			column0 = table.Columns.Add("Name", typeof(string));
			column0 = table.Columns.Add("Notes", typeof(string));
			column0.AllowDBNull = true;
			column0 = table.Columns.Add("Inactive", typeof(bool));
			column0 = table.Columns.Add("UserDefined", typeof(short));
			column0 = table.Columns.Add("IsCDASection", typeof(bool));
			column0.AllowDBNull = true;
			column0 = table.Columns.Add("RootObjectType", typeof(string));
			column0.AllowDBNull = true;
			column0 = table.Columns.Add("AttachmentTypeUid", typeof(System.Guid));
			column0.AllowDBNull = true;
			column0 = table.Columns.Add("QualifiesAsClinicalSummary", typeof(bool));
			column0.AllowDBNull = true;
			column0 = table.Columns.Add("FileExtension", typeof(string));
			column0.AllowDBNull = true;
			column0 = table.Columns.Add("IsReadOnly", typeof(bool));
			column0.AllowDBNull = true;
			table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["PKUid"] };
		}

		#region Schema functions

		public override bool HasColumn(string propName)
		{
			// Case-sensitive scan of the twelve names: "PKUid" returns true, "pkuid" returns
			// false.
			foreach (string tmp in columns)
			{
				if (tmp == propName)
					return true;
			}
			return false;
		}

		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				// These four names are the same columns the entity's IsComplete checks for DBNull.
				case "PKUid":
					return true;
				case "Name":
					return true;
				case "Inactive":
					return true;
				case "UserDefined":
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
				// Only these four string columns have a size. Notes, which is TEXT, and every
				// non-string column return -1: "Notes" gives -1, while "FileExtension" gives 10.
				case "ExternalID":
					return 25;
				case "Name":
					return 100;
				case "RootObjectType":
					return 256;
				case "FileExtension":
					return 10;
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
				// UserDefined, a short on the .NET side and TINYINT by type name, is the only
				// property with a precision.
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
				default:
					return DateTimeBehavior.None;
			}
		}

		public override string GetPropertyTypeName(string propName)
		{
			// Unknown names throw ApplicationException here, while GetPropertyType passes them to
			// the base class.
			switch (propName)
			{
				case "PKUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "Inactive":
					return "BIT";
				case "UserDefined":
					return "TINYINT";
				case "IsCDASection":
					return "BIT";
				case "RootObjectType":
					return "VARCHAR";
				case "AttachmentTypeUid":
					return "UNIQUEIDENTIFIER";
				case "QualifiesAsClinicalSummary":
					return "BIT";
				case "FileExtension":
					return "NCHAR";
				case "IsReadOnly":
					return "BIT";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "PKUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(string);
				case "Name":
					return typeof(string);
				case "Notes":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "UserDefined":
					return typeof(short);
				case "IsCDASection":
					return typeof(bool);
				case "RootObjectType":
					return typeof(string);
				case "AttachmentTypeUid":
					return typeof(System.Guid);
				case "QualifiesAsClinicalSummary":
					return typeof(bool);
				case "FileExtension":
					return typeof(string);
				case "IsReadOnly":
					return typeof(bool);
				default:
					return base.GetPropertyType(propName);
			}
		}
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				// Always null, since no column of this view links to another entity.
				default:
					return null;
			}
		}
		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name.
			throw new ApplicationException("Unable to find property " + propName);
		}


		#endregion

		#region Schema variables

		/// <summary>
		/// This must name the column that WriteBasicSchema sets as the DataTable key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "PKUid" };
		private static readonly string[] columns = new string[] { "PKUid", "ExternalID", "Name", "Notes", "Inactive", "UserDefined", "IsCDASection", "RootObjectType", "AttachmentTypeUid", "QualifiesAsClinicalSummary", "FileExtension", "IsReadOnly" };
		private static readonly string[] attributes = new string[] { "PKUid", "ExternalID", "Name", "Notes", "Inactive", "UserDefined", "IsCDASection", "RootObjectType", "AttachmentTypeUid", "QualifiesAsClinicalSummary", "FileExtension", "IsReadOnly" };

		/// <summary>
		/// Empty, consistent with GetRelationInfos returning no entries.
		/// </summary>
		private static readonly string[] relations = new string[] {  };
		private static readonly string[] uniqueindexes = new string[] {  };
		private static readonly string[] largeProperties = new string[] {  };
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
		#endregion
	}



	#endregion
}
#pragma warning restore 1591
