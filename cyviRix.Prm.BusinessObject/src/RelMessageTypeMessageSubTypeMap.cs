using System;
using System.Data;
using System.Collections.Specialized;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// Describes the table to the mapping framework; the column names here must match the DataRow
	/// columns that the entity reads.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
	public class RelMessageTypeMessageSubTypeMap : EntityMap
	{
		/// <summary>
		/// The key is a single Guid column; it matches the one-element key arrays the factory
		/// builds.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {
			"RelMessageTypeMessageSubTypeUid",
			};
		private static readonly string[] columns = new string[] {
			"RelMessageTypeMessageSubTypeUid",
			"MessageTypeUid",
			"MessageSubTypeUid",
			"LastModifiedDate",
			"LastModifiedByUid",
			};
		private static readonly string[] attributes = new string[] {
			"RelMessageTypeMessageSubTypeUid",
			"MessageTypeUid",
			"MessageSubTypeUid",
			"LastModifiedDate",
			"LastModifiedByUid",
			};
		private static readonly string[] relations = new string[] {
			"MessageSubType",
			"MessageType" ,
			};
		private static readonly String[] uniqueindexes = new String[] {
			};
		private static readonly String[] largeProperties = new String[] {
			};

		/// <summary>
		/// Empty and shared by every instance of this map, because the field is static.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<RelMessageTypeMessageSubType> newList = new EntityObjectList<RelMessageTypeMessageSubType>();
			// A null source yields an empty list rather than an exception.
			if (list != null)
				newList.AddRange(list);
			return newList;
		}
		/// <summary>
		/// Returns the type of the object the Map represents.
		/// </summary>
		public override Type ObjectType
		{
			get { return typeof(RelMessageTypeMessageSubType);}
		}

		/// <summary>
		/// Returns the type of the list the Map represents.
		/// </summary>
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<RelMessageTypeMessageSubType>);}
		}

		/// <summary>
		/// Gets the TableName as a string.
		/// </summary>
		public override string TableName
		{
			get { return "RelMessageTypeMessageSubType"; }
		}

		/// <summary>
		/// Gets the Primary Key Columns for the RelMessageTypeMessageSubType.
		/// </summary>
		public override String[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// Gets the Columns for the RelMessageTypeMessageSubType.
		/// </summary>
		public override String[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// Gets the Attributes for the RelMessageTypeMessageSubType.
		/// </summary>
		public override String[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// Gets the Relations for the RelMessageTypeMessageSubType.
		/// </summary>
		public override String[] Relations
		{
			get { return relations; }
		}

		/// <summary>
		/// Gets the Large Properties for the RelMessageTypeMessageSubType.
		/// </summary>
		public override String[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// Stays null because this table has no class-type column; see ClassMapColumn.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Gets the Class Map dictionary.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}
		/// <summary>
		/// Returns true if the Map represents a view.
		/// </summary>
		public override Boolean IsView
		{
			get { return false; }
		}

		/// <summary>
		/// Returns true if the Map represents a udf-view.
		/// </summary>
		public override Boolean IsUDFView
		{
			get { return false; }
		}

        /// <summary>
		/// Is the UpdateCommand custom.
		/// </summary>
		public override Boolean CustomUpdateCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Returns true if the Map represents a table with InsertCommand.
		/// </summary>
		public override Boolean CustomInsertCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Gets the Custom delete command.
		/// </summary>
		public override Boolean CustomDeleteCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Gets the Suffix for Database to perform query.
		/// </summary>
		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		/// <summary>
		/// Returns the name of the column that represents the class type.
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}

		/// <summary>
		/// Gets the list of unique indexes defined on this map.
		/// </summary>
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Gets the list of columns for a uniqueindex.
		/// </summary>
		/// <param name="uniqueIndex">uniqueIndex</param>
		/// <returns>List of Columns</returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// Always null, which agrees with the empty uniqueindexes list.
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}


		/// <summary>
		/// Gets the info for all the relations in the map.
		/// </summary>
		/// <returns>A dictionary</returns>
		protected override IDictionary GetRelationInfos()
		{
			// Keys must match the names passed to AddRelation in the entity constructor.
			Hashtable relationInfo = new Hashtable();
			relationInfo.Add("MessageSubType", new RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.ListMessageSubType), typeof(RelMessageTypeMessageSubType), "MessageSubTypeUid", "MessageSubTypeUid"));
			relationInfo.Add("MessageType", new RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.ListMessageType), typeof(RelMessageTypeMessageSubType), "MessageTypeUid", "MessageTypeUid"));
			return relationInfo;
		}
		/// <summary>
		/// Gets the PK Initializer for this map.
		/// </summary>
		/// <returns>Initializer.</returns>
		public override IPkInitializer GetPkInitializer()
		{
			// New keys are Guids, which matches the NewGuid default set in the entity constructor.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Writes the schema for the RelMessageTypeMessageSubType.
		/// </summary>
		/// <param name="table">The Table to write the Schema to.</param>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("RelMessageTypeMessageSubTypeUid", typeof(System.Guid));
			// The key column is also marked unique at DataTable level, so duplicate Guids are
			// rejected in memory before reaching the database.
			column.Unique = true;

			column = table.Columns.Add("MessageTypeUid", typeof(System.Guid));
			column = table.Columns.Add("MessageSubTypeUid", typeof(System.Guid));
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			// Only LastModifiedByUid is explicitly allowed null; that matches IsRequired, which
			// leaves it out.
			column.AllowDBNull = true;
			// The DataTable key must match pkcolumns.
			table.PrimaryKey = new DataColumn[] { table.Columns["RelMessageTypeMessageSubTypeUid"]};
		}

		/// <summary>
		/// Write the constraints for this table.
		/// </summary>
		/// <param name="table">DataTable to write the constraints for.</param>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation ;
			// A relation is added only when the parent table is already in the DataSet and no
			// relation of that name exists yet, so this can run in any order and more than once
			// without adding duplicates.
			if (table.DataSet.Relations["ListMessageSubType*RelMessageTypeMessageSubType.MessageSubTypeUid"] == null && table.DataSet.Tables.Contains("ListMessageSubType"))
			{
				relation = table.DataSet.Relations.Add(
					"ListMessageSubType*RelMessageTypeMessageSubType.MessageSubTypeUid",
					table.DataSet.Tables["ListMessageSubType"].Columns["MessageSubTypeUid"],
					table.DataSet.Tables["RelMessageTypeMessageSubType"].Columns["MessageSubTypeUid"]
				);
				// With Rule.None, an update or delete of a parent row does not change the child
				// rows in the DataSet.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListMessageType*RelMessageTypeMessageSubType.MessageTypeUid"] == null && table.DataSet.Tables.Contains("ListMessageType"))
			{
				relation = table.DataSet.Relations.Add(
					"ListMessageType*RelMessageTypeMessageSubType.MessageTypeUid",
					table.DataSet.Tables["ListMessageType"].Columns["MessageTypeUid"],
					table.DataSet.Tables["RelMessageTypeMessageSubType"].Columns["MessageTypeUid"]
				);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}

		/// <summary>
		/// Does the RelMessageTypeMessageSubType have the column by the name.
		/// </summary>
		/// <param name="propName">PropertyName that needs to be checked for.</param>
		/// <returns>true if the column exists else false</returns>
		public override bool HasColumn(string propName)
		{
			// The match is case sensitive and runs over the columns array only, not over relation
			// names.
			foreach(string s in columns)
			{
				if (s == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Flag to check whether a given column is required.
		/// </summary>
		/// <param name="propName">PropertyName</param>
		/// <returns>true if Property is required else false</returns>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "RelMessageTypeMessageSubTypeUid":
					return true;
				case "MessageTypeUid":
					return true;
				case "MessageSubTypeUid":
					return true;
				case "LastModifiedDate":
					return true;
			}
			return false;
		}

		/// <summary>
		/// Flag to check to see if the column is hidden.
		/// </summary>
		/// <param name="propName">PropertyName</param>
		/// <returns>true if Property is hidden else false.</returns>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}

		/// <summary>
		/// Flag to check whether column is a large property.
		/// </summary>
		/// <param name="propName">PropertyName</param>
		/// <returns>True if the property is a large property else false.</returns>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}

		/// <summary>
		/// Gets the Size of the property if it is of type string.
		/// </summary>
		/// <param name="propName">PropertyName</param>
		/// <returns>Size if of type string else -1.</returns>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
			}
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
			}
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
			}
			return -1;
		}

		/// <summary>
		/// Returns a value indicating how the DateTime value should be handled in the database.
		/// </summary>
		/// <param name="propName">PropertyName</param>
		/// <returns>Returns a value indicating how the DateTime value should be handled in the database.</returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				// Only LastModifiedDate is stored as UTC; all other columns default to Local.
				case "LastModifiedDate": return DateTimeBehavior.Utc;
			}
			return DateTimeBehavior.Local;
		}

		/// <summary>
		/// Method that gets the SqlDbType for the specified property.
		/// </summary>
		/// <param name="propName">Property name.</param>
		/// <returns>SqlDbType for the particular column of the table.</returns>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "RelMessageTypeMessageSubTypeUid":
					return "UNIQUEIDENTIFIER";
				case "MessageTypeUid":
					return "UNIQUEIDENTIFIER";
				case "MessageSubTypeUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
			}
			// Unknown names throw here, whereas GetPropertyType falls back to the base class.
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		/// <summary>
		/// Method that gets the system type for the propert specified.
		/// </summary>
		/// <param name="propName">PropertyName.</param>
		/// <returns>System.Type of the column</returns>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "RelMessageTypeMessageSubTypeUid":
					return typeof(System.Guid);
				case "MessageTypeUid":
					return typeof(System.Guid);
				case "MessageSubTypeUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
			}
			return base.GetPropertyType(propName);
		}
		/// <summary>
		/// Method to get the relation info depending on table member name.
		/// </summary>
		/// <param name="propName">PropertyName</param>
		/// <returns>RelationInfo instance</returns>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Maps each foreign-key column to its relation; any other column returns null.
			switch (propName)
			{
				case "MessageSubTypeUid":
					return new RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.ListMessageSubType), typeof(RelMessageTypeMessageSubType), "MessageSubTypeUid", "MessageSubTypeUid");
				case "MessageTypeUid":
					return new RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.ListMessageType), typeof(RelMessageTypeMessageSubType), "MessageTypeUid", "MessageTypeUid");
			}
			return null;
		}

		/// <summary>
		/// Method that gets the Xml RootName for the specified Property
		/// </summary>
		/// <param name="propName">Property Name.</param>
		/// <returns>SqlDbType for the particular column of the table.</returns>
		public override string GetXmlPropertyRootName(string propName)
		{
			// Always throws, because no property here has an XML root name.
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
}
