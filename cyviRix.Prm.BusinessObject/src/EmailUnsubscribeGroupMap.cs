using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Framework;

using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Business object extended map class for EmailUnsubscribeGroup
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class EmailUnsubscribeGroupMap : EntityMap
	{
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			// A null input yields an empty typed list, not null.
			EntityObjectList<EmailUnsubscribeGroup> strongList = new EntityObjectList<EmailUnsubscribeGroup>();
			if (list != null) strongList.AddRange(list);
			return strongList;
		}

		/// <summary>
		/// The order of these arrays matches the columns built in WriteBasicSchema.
		/// </summary>
		private static readonly string[] pkcolumns = { "EmailUnsubscribeGroupUid" };
		private static readonly string[] columns = { "EmailUnsubscribeGroupUid", "Name", "Description", "Type", "ReferenceId", "Inactive", "LastModifiedByUid", "LastModifiedDate", "UserDefined" };
		private static readonly string[] attributes = { "EmailUnsubscribeGroupUid", "Name", "Description", "Type", "ReferenceId", "Inactive", "LastModifiedByUid", "LastModifiedDate", "UserDefined" };
		private static readonly string[] relations = { };
		/// <summary>
		/// The only column in this unique index is Type, as GetUniqueIndexColumns shows.
		/// </summary>
		private static readonly string[] uniqueindexes = { "IX_EmailUnsubscribeGroup" };
		private static readonly string[] largeProperties = { };
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// There is no class map and ClassMapColumn is null, so every row maps to
		/// EmailUnsubscribeGroup with no subclass chosen by column value.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;

		public override Type ObjectType { get { return typeof(EmailUnsubscribeGroup); } }
		public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<EmailUnsubscribeGroup>); } }
		public override string TableName { get { return "EmailUnsubscribeGroup"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return @""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch (uniqueIndex)
			{
				// Any index name other than IX_EmailUnsubscribeGroup returns null, not an empty
				// array.
				case "IX_EmailUnsubscribeGroup": return new string[] { "Type" };
				default: return null;
			}
		}
		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// Resolves the column name of one and many relations from the generated database schema.
		/// </summary>
		/// <returns>A hashtable with the mappings from prop name to one and many column names.</returns>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary hash = new System.Collections.Hashtable(0);
			return hash;
		}

		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			// New objects that are given no key get a fresh Guid as their primary key.
			return new Neo.Framework.NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dc;
			// The in-memory DataTable rejects duplicate Guids here, before anything reaches the
			// database.
			dc = table.Columns.Add(@"EmailUnsubscribeGroupUid", typeof(global::System.Guid)); dc.Unique = true;
			dc = table.Columns.Add(@"Name", typeof(global::System.String));
			dc = table.Columns.Add(@"Description", typeof(global::System.String));
			// The column is Int16 in memory but TINYINT in the database, which holds 0 to 255. The
			// precision of 3 matches that range.
			dc = table.Columns.Add(@"Type", typeof(global::System.Int16));
			// Only ReferenceId and LastModifiedByUid are explicitly allowed to be DBNull, which
			// matches IsRequired.
			dc = table.Columns.Add(@"ReferenceId", typeof(global::System.String)); dc.AllowDBNull = true;
			dc = table.Columns.Add(@"Inactive", typeof(global::System.Boolean));
			dc = table.Columns.Add(@"LastModifiedByUid", typeof(global::System.Guid)); dc.AllowDBNull = true;
			dc = table.Columns.Add(@"LastModifiedDate", typeof(global::System.DateTime));
			dc = table.Columns.Add(@"UserDefined", typeof(global::System.Int16));
			table.PrimaryKey = new DataColumn[] { table.Columns[@"EmailUnsubscribeGroupUid"] };
		}

		/// <summary>
		/// Returns true if this entity has a column matching the specified string
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string colName in columns)
			{
				if(colName == propName) return true;
			}
			return false;
		}

		/// <summary>
		/// Returns true if the column in this table is required.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "EmailUnsubscribeGroupUid": return true;
				case "Name": return true;
				case "Description": return true;
				case "Type": return true;
				case "Inactive": return true;
				// LastModifiedDate is required here but is not checked by IsComplete. The
				// constructor fills it for new rows.
				case "LastModifiedDate": return true;
				case "UserDefined": return true;
				default: return false;
			}
		}

		/// <summary>
		/// Returns true if the column in this table is hidden
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}

		/// <summary>
		/// Returns true if the column in this table is a large type database column
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				 default: return false;
			}
		}

		/// <summary>
		/// Returns the max size of a property, or -1 if not specified or not a type that has size
		/// Use this method to provide early error checking and user friendlier error messages.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) 
		{
			switch (propName)
			{
				// These are character limits for the VARCHAR columns, meant for early validation
				// before the database truncates or rejects a value.
				case "Name": return 255;
				case "Description": return 255;
				case "ReferenceId": return 25;
				default: return -1;
			}
		}

		/// <summary>
		/// Returns the scale (number of decimals after the comma) of a property, or -1 if not specified or not a decimal type.
		/// </summary>
		public override int GetPropertyScale(string propName) 
		{
			switch (propName)
			{
				default: return -1;
			}
		}

		/// <summary>
		/// Returns the precision (total number of decimals before and after the comma) of a property, or -1 if not specified or not a decimal type.
		/// </summary>
		public override int GetPropertyPrecision(string propName) 
		{
			switch (propName)
			{
				case "Type": return 3;
				case "UserDefined": return 3;
				default: return -1;
			}
		}

		/// <summary>
		/// Returns the DateTimeBehavior of a property, or DateTimeBehavior.None if not specified or not a datetime type.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) 
		{
			switch (propName)
			{
				// With TimestampOnUpdate, Neo can set this column whenever the row is updated.
				case "LastModifiedDate": return DateTimeBehavior.None;
				default: return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Returns the column type name of the property in this entity map.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "EmailUnsubscribeGroupUid": return @"UNIQUEIDENTIFIER";
				case "Name": return @"VARCHAR";
				case "Description": return @"VARCHAR";
				case "Type": return @"TINYINT";
				case "ReferenceId": return @"VARCHAR";
				case "Inactive": return @"BIT";
				case "LastModifiedByUid": return @"UNIQUEIDENTIFIER";
				case "LastModifiedDate": return @"DATETIME";
				case "UserDefined": return @"TINYINT";
				// Unknown names throw here, while GetPropertyType falls back to the base class.
				default: throw new ApplicationException(@"Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Returns the column type of the property in this entity map. This might be the Neo.Type or the C# type 
		/// depending on whether the NeoType property was set for this property in the DPD.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "EmailUnsubscribeGroupUid": return typeof(System.Guid);
				case "Name": return typeof(global::System.String);
				case "Description": return typeof(global::System.String);
				case "Type": return typeof(global::System.Int16);
				case "ReferenceId": return typeof(global::System.String);
				case "Inactive": return typeof(global::System.Boolean);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(global::System.DateTime);
				case "UserDefined": return typeof(global::System.Int16);
				default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Returns the RelationInfo for the property in this entity map.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default: return null;
			}

		}

		/// <summary>
		/// For internal use only
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				// This map has no XML properties, so every name throws.
				default: throw new ApplicationException(@"Unable to find property " + propName);
			}
		}

	}
}
