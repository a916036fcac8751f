namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Collections.Specialized;
	using System.Collections.Generic;
	using System.Data;

	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	using cyviRix.Prm.BusinessObject;

	/// <summary>
	///	ListIcPollingProcessorMap.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListIcPollingProcessorMap : EntityMap
	{
		/// <summary>
		/// Creates the specialized entity list.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// The returned list is always typed for ListIcPollingProcessor; a null input yields an
			// empty list rather than null.
			EntityObjectList<ListIcPollingProcessor> objlist = new EntityObjectList<ListIcPollingProcessor>();
			if (list != null)
				objlist.AddRange(list);
			return objlist;
		}
		/// <summary>
		/// Object type managed by this Map.
		/// </summary>
		public override Type ObjectType
		{
			get { return typeof(ListIcPollingProcessor); }
		}

		/// <summary>
		/// Type of entity list to use for collecting domain objects.
		/// </summary>
		public override Type ObjectTypeList
		{
			get	{ return typeof(EntityObjectList<ListIcPollingProcessor>); }
		}

		/// <summary>
		/// Database table name for object.
		/// </summary>
		public override string TableName
		{
			get	{ return "ListIcPollingProcessor"; }
		}

		#region Schema Information
		/// <summary>
		/// Must match the PrimaryKey set at the end of WriteBasicSchema; GetPkInitializer fills
		/// this column with a new Guid.
		/// </summary>
		private static readonly String[] pkcolumns = { "IcPollingProcessorUid" };

		/// <summary>
		/// List of primary key columns for domain object.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// The order and spelling here must match the attributes array and every switch below,
		/// since HasColumn, IsRequired and the type lookups compare names with exact,
		/// case-sensitive string equality.
		/// </summary>
		private static readonly string[] columns = {
													   "IcPollingProcessorUid",
													   "SendablePayload",
													   "ProcessingOrder",
													   "WebApiDirectory",
													   "MessageName",
													   "AdditionalParameters",
													   "Notes",
													   "IsPriority",
													   "UserDefined",
													   "Inactive",
													   "LastModifiedDate",
													   "LastModifiedByUid"
													   };

		/// <summary>
		/// List of columns in database table for object.
		/// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// Attribute names are kept identical to column names, so no name translation happens
		/// between the object and the table.
		/// </summary>
		private static readonly string[] attributes = {
														  "IcPollingProcessorUid",
														  "SendablePayload",
														  "ProcessingOrder",
														  "WebApiDirectory",
														  "MessageName",
														  "AdditionalParameters",
														  "Notes",
														  "IsPriority",
														  "UserDefined",
														  "Inactive",
														  "LastModifiedDate",
														  "LastModifiedByUid"
														  };

		/// <summary>
		/// List of object attributes.
		/// </summary>
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// Empty relations, unique indexes and large properties mean this entity has no foreign-key
		/// navigation, no unique index lookups and no stream columns.
		/// </summary>
		private static readonly string[] relations = {
													  };

		/// <summary>
		/// List of relations for object.
		/// </summary>
		public override string[] Relations
		{
			get { return relations; }
		}

		private static readonly string[] uniqueindexes = {
														 };

		/// <summary>
		/// List of unique indexes for object.
		/// </summary>
		public override string[] UniqueIndexes
		{
			get	{ return uniqueindexes; }
		}

		private static readonly string[] largeProperties = {
														 };
		/// <summary>
		/// List of properties that contain large stream objects. Empty if no large properties.
		/// </summary>
		public override string[] LargeProperties
		{
			get	{ return largeProperties; }
		}

		/// <summary>
		/// Dictionary of columns in each Unique Index.
		/// </summary>
		/// <param name="uniqueIndex"></param>
		/// <returns></returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// Returns null rather than an empty array for every index name, which agrees with the
			// empty uniqueindexes list.
			return null;
		}


		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// Object's custom properties.
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			get	{ return extendedProperties; }
		}

		/// <summary>
		/// Null means no class-map subclassing; callers of ClassMaps receive null, not an empty
		/// dictionary.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		/// <summary>
		/// Classmap column names and map to class map defined in subclasses definition: classMaps["Clinic"] = typeof(ShipperMap);
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// Is this EntityMap for a View?
		/// </summary>
		public override bool IsView
		{
			get { return false; }
		}

		/// <summary>
		/// Is this EntityMap for a UDF View?
		/// </summary>
		public override bool IsUDFView
		{
			get { return false; }
		}

		/// <summary>
		/// Are custom update commands used?
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Are custom insert commands used?
		/// </summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Are custom delete commands used?
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get  { return false; }
		}

		/// <summary>
		/// Database Suffix to use for this table.
		/// </summary>
		public override string DatabaseSuffix
		{
			// An empty suffix leaves the table name used as it stands.
			get { return ""; }
		}


		/// <summary>
		/// Destination table for DataWizard in a ClassMap scenario.
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}

		/// <summary>
		/// Relationship info.
		/// </summary>
		/// <returns></returns>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relations = new Hashtable(0);
			return relations;
		}

		/// <summary>
		/// Default Primary Key Initializer
		/// </summary>
		/// <returns></returns>
		public override IPkInitializer GetPkInitializer()
		{
			// Each new record gets a freshly generated Guid key instead of a database-assigned
			// value.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Populates the basic columns for a DataTable for this object.
		/// </summary>
		/// <param name="table"></param>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;

			// Unique together with the primary key assignment below, so a second row with the same
			// Guid is rejected by the DataTable itself.
			column = table.Columns.Add("IcPollingProcessorUid", typeof(Guid));
			column.Unique = true;

			// Columns without AllowDBNull set here keep the DataTable default; the required set is
			// enforced by IsRequired rather than by this schema.
			column = table.Columns.Add("SendablePayload", typeof(String));

			column = table.Columns.Add("ProcessingOrder", typeof(Int32));

			column = table.Columns.Add("WebApiDirectory", typeof(String));
			column.AllowDBNull = true;

			column = table.Columns.Add("MessageName", typeof(String));
			column.AllowDBNull = true;

			column = table.Columns.Add("AdditionalParameters", typeof(String));
			column.AllowDBNull = true;

			column = table.Columns.Add("Notes", typeof(String));
			column.AllowDBNull = true;

			column = table.Columns.Add("IsPriority", typeof(Boolean));

			// Held as Int16 in the DataTable although the database type is TINYINT with precision
			// 3, so values are expected to stay within 0 to 255.
			column = table.Columns.Add("UserDefined", typeof(Int16));

			column = table.Columns.Add("Inactive", typeof(Boolean));

			// Stored as DateTime; the server-time behavior below stamps it on update.
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));

			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;


			table.PrimaryKey = new DataColumn[] { table.Columns["IcPollingProcessorUid"] };
		}

		/// <summary>
		/// Does this DataRow have this column?
		/// </summary>
		/// <param name="propName">Column Name</param>
		/// <returns></returns>
		public override bool HasColumn(string propName)
		{
			// A linear scan over twelve names; a name not in columns, including one differing only
			// in case, returns false.
			for (int i = 0; i < columns.Length; i++)
			{
				if (columns[i] == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Is this column required (mandatory)?
		/// </summary>
		/// <param name="propName">Column name</param>
		/// <returns></returns>
		public override bool IsRequired(string propName)
		{
			// Matches the NOT NULL columns: the five nullable columns in WriteBasicSchema fall
			// through to false.
			switch (propName)
			{
				case "IcPollingProcessorUid":
					return true;
				case "SendablePayload":
					return true;
				case "ProcessingOrder":
					return true;
				case "IsPriority":
					return true;
				case "UserDefined":
					return true;
				case "Inactive":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Is this column hidden?
		/// </summary>
		/// <param name="propName">Column name</param>
		/// <returns></returns>
		public override bool IsHidden(string propName)
		{
			return false;
		}

		/// <summary>
		/// Is this property a Stream?
		/// </summary>
		/// <param name="propName">Column name</param>
		/// <returns></returns>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// Return the maximum size for a string column.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			// Lengths apply to VARCHAR columns only; -1 means no limit is declared, as for the
			// TEXT columns and non-string types.
			switch (propName)
			{
				case "SendablePayload":
					return 100;
				case "WebApiDirectory":
					return 500;
				case "MessageName":
					return 500;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Return the scale only for numeric columns.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Return the precision only for numeric columns.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override int GetPropertyPrecision(string propName)
		{
			// ProcessingOrder is an INTEGER with 10 digits and UserDefined a TINYINT with 3; every
			// other column reports -1.
			switch (propName)
			{
				case "ProcessingOrder":
					return 10;
				case "UserDefined":
					return 3;
				default:
					return -1;
			}
		}

		/// <summary>
		/// What is the behavior for a DateTime column?
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					// LastModifiedDate takes the server's time on update, so a value set by client
					// code can be overwritten when saved.
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Returns the Type of Database Column.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
 			{
				case "IcPollingProcessorUid":
					return "UNIQUEIDENTIFIER";
				case "SendablePayload":
					return "VARCHAR";
				case "ProcessingOrder":
					return "INTEGER";
				case "WebApiDirectory":
					return "VARCHAR";
				case "MessageName":
					return "VARCHAR";
				case "AdditionalParameters":
					return "TEXT";
				case "Notes":
					return "TEXT";
				case "IsPriority":
					return "BIT";
				case "UserDefined":
					return "TINYINT";
				case "Inactive":
					return "BIT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				default:
					// Unlike GetPropertyType, an unknown name throws instead of deferring to the
					// base class.
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Returns the CLR Type of the Database Column.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
 			{
				case "IcPollingProcessorUid":
					return typeof(Guid);
				case "SendablePayload":
					return typeof(String);
				case "ProcessingOrder":
					return typeof(Int32);
				case "WebApiDirectory":
					return typeof(String);
				case "MessageName":
					return typeof(String);
				case "AdditionalParameters":
					return typeof(String);
				case "Notes":
					return typeof(String);
				case "IsPriority":
					return typeof(Boolean);
				case "UserDefined":
					return typeof(Int16);
				case "Inactive":
					return typeof(Boolean);
				case "LastModifiedDate":
					return typeof(DateTime);
				case "LastModifiedByUid":
					return typeof(Guid);
				default:
					// Names not listed defer to the base map rather than throwing.
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Returns the RelationInfo for a specific property. If the property is not part of a valid relation then return null.
		/// </summary>
		/// <param name="propName">Name of property.</param>
		/// <returns></returns>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return (RelationInfo)null;
		}

		/// <summary>
		/// Returns the XML Attribute name for a specific property. This name will be used with the XmlReader when loading Xml.
		/// </summary>
		/// <param name="propName">Name of property.</param>
		/// <returns></returns>
		public override string GetXmlPropertyRootName(string propName)
		{
			// Always throws, so no property of this entity can be loaded from XML by attribute
			// name.
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion
	}
}
