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

	/// <summary>
	/// Represents the map for the <see cref="eRxMedicationHistory"/> object.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class eRxMedicationHistoryMap : EntityMap
	{
		/// <summary>
		/// Creates entity object list.
		/// </summary>
		/// <param name="list">The list.</param>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			// A null source list gives an empty typed list rather than null, so callers can always
			// enumerate the result.
			EntityObjectList<eRxMedicationHistory> objectList = new EntityObjectList<eRxMedicationHistory>();
			if (list != null)
			{
				objectList.AddRange(list);
			}
			return objectList;
		}

		/// <summary>
		/// Returns the entity's type.
		/// </summary>
		public override Type ObjectType
		{
			get
			{
				return typeof(eRxMedicationHistory);
			}
		}

		/// <summary>
		/// Returns the type of EntityObjectList class that contains eRxMedicationHistory objects.
		/// </summary>
		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<eRxMedicationHistory>);
			}
		}
		
		/// <summary>
		/// Returns the name of the table.
		/// </summary>
		public override string TableName
		{
			get
			{
				return "eRxMedicationHistory";
			}
		}

		/// <summary>
		/// The primary key is the single Guid column eRxMedicationHistoryUid, which matches the
		/// one-element key arrays used by the factory.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "eRxMedicationHistoryUid" };
		/// <summary>
		/// Returns an array of primary key column names for this type.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		/// <summary>
		/// Column order here must stay in step with the attributes array below and with the columns
		/// added in WriteBasicSchema, since HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = new string[] { "eRxMedicationHistoryUid","PatientUid","ProcessStatus","MedicationXML","LastModifiedDate","LastModifiedByUid","LastDownloadedDate"};
		/// <summary>
		/// Returns an array of column names for the entity's table as defined in the schema.
		/// </summary>
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		/// <summary>
		/// Attribute names match column names one for one, so property names and database column
		/// names are the same for this entity.
		/// </summary>
		private static readonly string[] attributes = new string[] { "eRxMedicationHistoryUid","PatientUid","ProcessStatus","MedicationXML","LastModifiedDate","LastModifiedByUid","LastDownloadedDate"};
		/// <summary>
		/// Returns an array of attributes for this type as defined in the schema.
		/// </summary>
		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		/// <summary>
		/// "Patient" must match the key registered in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[] { "Patient" };
		/// <summary>
		/// Returns an array of relations that this type has defined in the schema.
		/// </summary>
		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		/// <summary>
		/// An empty array, not null, so callers can enumerate it without a null check;
		/// GetUniqueIndexColumns returns null to match.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] { };
		/// <summary>
		/// Returns an array of unique index names that this type has defined in the schema.
		/// </summary>
		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}
		
		private static readonly string[] largeProperties = new string[] { };
		/// <summary>
		/// Returns an array of properties that are considered to be large in the schema.
		/// </summary>
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}
		
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Returns a dictionary of extended properties.
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		/// <summary>
		/// Gets a dictionary of unique index columns.
		/// </summary>
		/// <param name="uniqueIndex"></param>
		/// <returns></returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// No unique indexes are defined, so there are no columns to report for any index name.
			return null;
		}
		
		/// <summary>
		/// Null means this table does not map column values to different entity types;
		/// ClassMapColumn is null for the same reason.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		/// <summary>
		/// Returns a dictionary that contains one or more database value-entity type maps where the column name is the key.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		/// <summary>
		/// Returns <c>true</c> if this entity is a view.  Views can be returned by Find methods, but not created or deleted,
		/// and are readonly.
		/// </summary>
		public override bool IsView
		{
			get
			{
				return false;
			}
		}
		
		/// <summary>
		/// Returns <c>true</c> if this entity is derived from a user-defined function.  User defined function based views can be
		/// created but cannot be deleted, or edited, as they are created on the fly.
		/// </summary>
		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Returns <c>true</c> if this entity type has a custom update command.
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Returns <c>true</c> if this entity type has a custom insert command.
		/// </summary>
		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Returns <c>true</c> if this entity type has a custom delete command.
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Returns the distinct database suffix this entity came from.  Entities that derive from database suffix aware tables
		/// have their own database table that contains the objects data.  If a database suffix aware table had specific objects
		/// that needed to be in their own database table, then the entity would be assigned a suffix.
		/// </summary>
		public override string DatabaseSuffix
		{
			get
			{
				// An empty suffix means the rows live in the base eRxMedicationHistory table
				// itself.
				return "";
			}
		}

		/// <summary>
		/// Returns the column for classMaps that the entity object should use to determine the distinct EntityMap.
		/// </summary>
		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}
        
        /// <summary>
        /// The map's relation infos.
        /// </summary>
		protected override IDictionary GetRelationInfos()
		{
			// Patient is the only relation, so the table is sized for one entry.
			IDictionary relationInfoHashtable = new Hashtable(1);
			relationInfoHashtable.Add("Patient",
				new RelationInfo(this.Factory, typeof(Patient), typeof(eRxMedicationHistory), "PersonUid", "PatientUid"));
			return relationInfoHashtable;
		}

		/// <summary>
		/// Returns the entity's <see cref="IPkInitializer">primary key initializer</see>.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			// New objects get a freshly generated Guid as their key, so callers need not supply
			// one.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Initializes the schema datatable with columns as defined in the XSD for the eRxMedicationHistory table.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn c;
			// Primary Key
			// UniqueIdentifier
			c = table.Columns.Add("eRxMedicationHistoryUid", typeof(System.Guid));
			// Unique is set before the primary key is assigned below; the primary key also
			// enforces uniqueness.
			c.Unique = true;
			// foreign key to PatientUid in eRxMedicationHistory
			// UniqueIdentifier
			c = table.Columns.Add("PatientUid", typeof(System.Guid));
			// ProcessStatus (IsRequired=True)
			// TinyInt
			c = table.Columns.Add("ProcessStatus", typeof(short));
			// MedicationXML (IsRequired=True)
			c = table.Columns.Add("MedicationXML", typeof(string));
			// LastModifiedDate (IsRequired=True)
			c = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			// LastModifiedByUid
			// UniqueIdentifier
			c = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			// Only LastModifiedByUid and LastDownloadedDate accept DB null, which matches the
			// properties IsRequired leaves out.
			c.AllowDBNull = true;
			// LastDownloadedDate
			// DateTime
			c = table.Columns.Add("LastDownloadedDate", typeof(System.DateTime));
			c.AllowDBNull = true;

			// The primary key must be set after its column is added, because it refers to the
			// column by name.
			table.PrimaryKey = new DataColumn[] { table.Columns["eRxMedicationHistoryUid"] };
		}

		/// <summary>
		/// Creates the schema table's relations.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			// The relation is added only once, and only when the Patient table is in the same
			// DataSet; otherwise the parent column lookup would fail.
			if (table.DataSet.Relations["Patient*eRxMedicationHistory.PatientUid"] == null && table.DataSet.Tables.Contains("Patient")) {
				DataRelation dr = table.DataSet.Relations.Add("Patient*eRxMedicationHistory.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["eRxMedicationHistory"].Columns["PatientUid"]);
				// Rule.None means editing or deleting a Patient row does not cascade to history
				// rows in the DataSet.
				dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}

		/// <summary>
		/// Determines if the entity has a column.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			// This is an exact, case-sensitive match against the column list.
			foreach (string colName in columns)
			{
				if (colName == propName)
				{
					return true;
				}
			}
			return false;
		}

        /// <summary>
		/// Determines if the property is required in the schema.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			// These five are the columns without AllowDBNull in WriteBasicSchema; keep the two
			// lists in step.
			switch (propName)
			{
				case "eRxMedicationHistoryUid":
					return true;
				case "PatientUid":
					return true;
				case "ProcessStatus":
					return true;
				case "MedicationXML":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines if the property is hidden in the schema.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines if the property is considered to be a large property in the schema.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}
		
        /// <summary>
		/// Determines the max size of the property in the schema.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}
		
		/// <summary>
		/// Determines the scale of the property in the schema.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}
		
		/// <summary>
		/// Determines the precision of the property in the schema.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "ProcessStatus":
					// Precision 3 matches the TINYINT column, whose values 0 to 255 fit in the
					// short used on the CLR side.
					return 3;
				default:
					return -1;
			}
		}
		
        /// <summary>
		/// Determines the date-time behavior of the property in the schema.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					// Both date columns are stored in universal time and shown as local time; any
					// other property falls back to the reverse conversion.
					return DateTimeBehavior.Utc;
				case "LastDownloadedDate":
					return DateTimeBehavior.Utc;
				default:
					return DateTimeBehavior.Utc;
			}
		}
		
		/// <summary>
		/// Returns the type of the property according to the schema.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "eRxMedicationHistoryUid":
					return "UNIQUEIDENTIFIER";
				case "PatientUid":
					return "UNIQUEIDENTIFIER";
				case "ProcessStatus":
					return "TINYINT";
				case "MedicationXML":
					return "TEXT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastDownloadedDate":
					return "DATETIME";
				default:
					// Unknown names throw here, while GetPropertyType passes them to the base map
					// instead.
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
		/// <summary>
		/// Returns the CLR type of the property.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "eRxMedicationHistoryUid":
					return typeof(System.Guid);
				case "PatientUid":
					return typeof(System.Guid);
				case "ProcessStatus":
					return typeof(short);
				case "MedicationXML":
					return typeof(string);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastDownloadedDate":
					return typeof(System.DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}
		
		/// <summary>
		/// Returns the <see cref="RelationInfo" /> for the property.
		/// </summary>
		/// <remarks>
		/// Properties that are foreign keys have <see cref="RelationInfo" /> that describes how the a related
		/// entity can be looked up and also cached.
		/// </remarks>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			if (propName == "PatientUid")
			{
				return new RelationInfo(
					this.Factory, // The map's factory.
					typeof(Patient), // The parent object type
					typeof(eRxMedicationHistory), // The child object type
					"PersonUid", // The parent column
					"PatientUid"); // The child column
			}
			return null;
		}

		/// <summary>
		/// Returns the XML property root name given a property.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			// No properties are exposed as XML roots, so every name throws.
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
