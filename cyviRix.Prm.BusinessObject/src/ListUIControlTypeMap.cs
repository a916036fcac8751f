/*
 * Describes the ListUIControlType table to the Neo entity framework, so generic code can load,
 * validate and build DataSets for it without knowing the type. Most members answer a metadata
 * question with a fixed list or with a switch on the property name. The same twelve property names
 * recur in columns, attributes, WriteBasicSchema, GetPropertyType and GetPropertyTypeName, so
 * adding or renaming a property means touching every one of them. The single relation, to
 * ListUIControl through UIControlTypeUid, is declared twice: once as a RelationInfo and once as a
 * DataSet DataRelation with the same update and delete rules.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;

using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{

	[ExcludeFromCodeCoverage]
	public class ListUIControlTypeMap : EntityMap
	{
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListUIControlType> typedList = new EntityObjectList<ListUIControlType>();
			// A null input gives an empty typed list rather than null, so callers can enumerate
			// the result without a check.
			if (list != null)
			{
				typedList.AddRange(list);
			}
			return typedList;
		}

		public override Type ObjectType
		{
			get
			{
				return typeof(BusinessObject.ListUIControlType);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<BusinessObject.ListUIControlType>);
			}
		}


		public override String TableName
		{
			get
			{
				return "ListUIControlType";
			}
		}

		/// <summary>
		/// Must name the same column that WriteBasicSchema sets as the DataTable primary key.
		/// </summary>
		private static readonly String[] pkcolumns = new String[] {		"UIControlTypeUid"};
		public override String[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		/// <summary>
		/// HasColumn scans this array, so a name missing here is reported as absent even if the
		/// schema adds it.
		/// </summary>
		private static readonly String[] columns = new String[] {"UIControlTypeUid", 
																				"ExternalID", 
																				"Inactive", 
																				"Name", 
																				"UserDefined", 
																				"Notes", 
																				"AQNInterface", 
																				"AQNInterfaceIsControl", 
																				"ConfigurationAQNInterface", 
																				"ConfigurationAQNInterfaceIsControl", 
																				"LastModifiedByUid", 
																				"LastModifiedDate"};
		public override String[] Columns
		{
			get
			{
				return columns;
			}
		}

		/// <summary>
		/// Holds the same names in the same order as columns; keep the two in step when a property
		/// changes.
		/// </summary>
		private static readonly String[] attributes = new String[] {"UIControlTypeUid", 
																				"ExternalID", 
																				"Inactive", 
																				"Name", 
																				"UserDefined", 
																				"Notes", 
																				"AQNInterface", 
																				"AQNInterfaceIsControl", 
																				"ConfigurationAQNInterface", 
																				"ConfigurationAQNInterfaceIsControl", 
																				"LastModifiedByUid", 
																				"LastModifiedDate"};
		public override String[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		/// <summary>
		/// The name must equal the key that GetRelationInfos adds to its table.
		/// </summary>
		private static readonly String[] relations = new String[] {"ListUIControlUIControlType"};
		public override String[] Relations
		{
			get
			{
				return relations;
			}
		}

		/// <summary>
		/// Stays empty in step with IsLargeProperty, which answers false for every name.
		/// </summary>
		private static readonly String[] largeProperties = new String[] {};
		public override String[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		/// <summary>
		/// Null rather than an empty dictionary, matching the null ClassMapColumn, so callers
		/// reading ClassMaps get null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		public override IDictionary<object, Type> ClassMaps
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

		public override String DatabaseSuffix 
		{
			get
			{
				return "";
			}
		}

		public override String ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// GetUniqueIndexColumns resolves this index name to the Name column.
		/// </summary>
		private static readonly String[] uniqueindexes = new String[] {"IX_ListUIControlType"};
		public override String[] UniqueIndexes
		{
			get
			{
				return ListUIControlTypeMap.uniqueindexes;
			}
		}

		/// <summary>
		/// Matching is case-sensitive; any other index name, including a differently cased one,
		/// yields null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch (uniqueIndex)
			{
				case "IX_ListUIControlType":
					return new string[]{"Name"};
			}
			return null;
		}

		/// <summary>
		/// Static, so every instance of this map shares one dictionary and sees any entries another
		/// caller adds.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties
		{
			get
			{
				return ListUIControlTypeMap.extendedProperties;
			}
		}


		protected override IDictionary GetRelationInfos()
		{
			IDictionary list = new Hashtable(1);
			// Parent is ListUIControlType, child is ListUIControl, and both sides join on
			// UIControlTypeUid; the update rule None and delete rule Cascade match those
			// WriteRelations puts on the DataSet constraint.
			list.Add("ListUIControlUIControlType", new RelationInfo(Factory, typeof(BusinessObject.ListUIControlType), typeof(BusinessObject.ListUIControl), "UIControlTypeUid", "UIControlTypeUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			return list;
		}
		public override IPkInitializer GetPkInitializer()
		{
			// Keys for new rows are fresh Guids, the same kind of value as the UIControlTypeUid
			// column.
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			DataColumn col;


			// Unique is set again by the primary key at the end, which also makes the column
			// non-nullable.
			col = table.Columns.Add("UIControlTypeUid", typeof(System.Guid));
			col.Unique = true;

			col = table.Columns.Add("ExternalID", typeof(String));
			col.AllowDBNull = true;

			col = table.Columns.Add("Inactive", typeof(bool));
			col = table.Columns.Add("Name", typeof(String));

			// Held as Int16 in the DataTable, while GetPropertyTypeName reports TINYINT and
			// GetPropertyPrecision reports 3 for the same property.
			col = table.Columns.Add("UserDefined", typeof(Int16));
			col = table.Columns.Add("Notes", typeof(String));
			col.AllowDBNull = true;

			col = table.Columns.Add("AQNInterface", typeof(String));
			col.AllowDBNull = true;

			col = table.Columns.Add("AQNInterfaceIsControl", typeof(bool));
			col = table.Columns.Add("ConfigurationAQNInterface", typeof(String));
			col.AllowDBNull = true;

			col = table.Columns.Add("ConfigurationAQNInterfaceIsControl", typeof(bool));

			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;

			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			// Setting PrimaryKey makes the DataTable reject null or repeated UIControlTypeUid
			// values.
			table.PrimaryKey = new DataColumn[] { table.Columns["UIControlTypeUid"] };
		}

		/// <summary>
		/// Requires table.DataSet to be non-null. The relation is added once per DataSet and only
		/// if ListUIControl is already present; when that table arrives later, this call adds
		/// nothing.
		/// </summary>
		protected override void WriteRelations(System.Data.DataTable table)
		{
			if (table.DataSet.Relations["ListUIControlType*ListUIControl.UIControlTypeUid"] == null
				&& table.DataSet.Tables.Contains("ListUIControl"))
			{

			// The parent table is looked up by name, so the table passed in must be the one
			// registered as ListUIControlType. Relations.Add also creates the foreign key
			// constraint that the next two lines configure.
			DataRelation r = table.DataSet.Relations.Add("ListUIControlType*ListUIControl.UIControlTypeUid",
				table.DataSet.Tables["ListUIControlType"].Columns["UIControlTypeUid"],
				table.DataSet.Tables["ListUIControl"].Columns["UIControlTypeUid"]);
			r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
			// Deleting a ListUIControlType row deletes its ListUIControl rows in the DataSet,
			// while a key change is not passed down to them.
			r.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
		}

		/// <summary>
		/// Linear, case-sensitive scan of the twelve column names.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string columnName in columns)
			{
				if (columnName == propName) { return true; }
			}
			return false;
		}

		/// <summary>
		/// Returns true for exactly the seven columns that WriteBasicSchema leaves without an
		/// AllowDBNull line; unknown names return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "UIControlTypeUid": return true;
				case "Inactive": return true;
				case "Name": return true;
				case "UserDefined": return true;
				case "AQNInterfaceIsControl": return true;
				case "ConfigurationAQNInterfaceIsControl": return true;
				case "LastModifiedDate": return true;
				default: return false; 
			}
		}

		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default: return false; 
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default: return false; 
			}
		}

		/// <summary>
		/// Only the four string columns have a limit, for example 100 characters for Name; Notes
		/// and unknown names return -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID": return 25;
				case "Name": return 100;
				case "AQNInterface": return 100;
				case "ConfigurationAQNInterface": return 100;
				default: return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "UserDefined": return 3;
				default: return -1;
			}
		}

		/// <summary>
		/// Only LastModifiedDate is marked Utc, matching the UTC storage in the entity's
		/// LastModifiedDate setter.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate": return DateTimeBehavior.Utc;
				default: return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unknown names throw here, unlike GetPropertyType, which hands them to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "UIControlTypeUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Inactive": return "BIT";
				case "Name": return "VARCHAR";
				case "UserDefined": return "TINYINT";
				case "Notes": return "TEXT";
				case "AQNInterface": return "VARCHAR";
				case "AQNInterfaceIsControl": return "BIT";
				case "ConfigurationAQNInterface": return "VARCHAR";
				case "ConfigurationAQNInterfaceIsControl": return "BIT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "UIControlTypeUid": return typeof(System.Guid);
				case "ExternalID": return typeof(String);
				case "Inactive": return typeof(bool);
				case "Name": return typeof(String);
				case "UserDefined": return typeof(Int16);
				case "Notes": return typeof(String);
				case "AQNInterface": return typeof(String);
				case "AQNInterfaceIsControl": return typeof(bool);
				case "ConfigurationAQNInterface": return typeof(String);
				case "ConfigurationAQNInterfaceIsControl": return typeof(bool);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				default: return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default: return null;
			}
		}

		/// <summary>
		/// Has no cases, so every property name, known or not, throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

	}
}
