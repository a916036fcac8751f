namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Collections.Specialized;
	using System.Collections.Generic;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Core.Util;
 	using Neo.Framework;

	/// <summary>
	/// Maps the GarvivexViewFindSFScheduleDetail view; every per-property switch below must list the
	/// same names as the columns array, or lookups by name fall through to defaults or throw.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class GarvivexViewFindSFScheduleDetailMap : EntityMap
	{
		/// <summary>
		/// The key is a single Guid column; it must match the PrimaryKey set at the end of
		/// WriteBasicSchema.
		/// </summary>
		private	static readonly string[]	pkcolumns				= new string[] { "SFScheduleDetailUid" };
		/// <summary>
		/// Order here is the order HasColumn scans; adding a view column means adding it here, in
		/// attributes, in WriteBasicSchema and in each type switch.
		/// </summary>
		private	static readonly string[]	columns					= new string[] { "SFScheduleDetailUid", "SFScheduleUid", "SFScheduleName", "ExternalID", "PovertyPercent", "Name", "PayorPlanSetUid", "PayorPlanSetName", "Inactive", "UserDefined", "Notes", "UseAsDefault" };
		private	static readonly string[]	attributes				= new string[] { "SFScheduleDetailUid", "SFScheduleUid", "SFScheduleName", "ExternalID", "PovertyPercent", "Name", "PayorPlanSetUid", "PayorPlanSetName", "Inactive", "UserDefined", "Notes", "UseAsDefault" };
		private	static readonly string[]	relations				= new string[] { };
		private	static readonly string[]	uniqueindexes			= new string[] { };
		private static readonly string[]	largeProperties			= new string[] { };
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// Null rather than empty, matching ClassMapColumn returning null: this view has no class
		/// mapping.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Create an EntityObjectList as that is appropriate for this EntityMap
		/// </summary>
		/// <returns></returns>
		public override IEntityObjectList  CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<GarvivexViewFindSFScheduleDetail> newList =	new EntityObjectList<GarvivexViewFindSFScheduleDetail>();
			// A null input yields an empty typed list instead of an exception.
			if (list != null) newList.AddRange(list);
			return newList;
		}

		/// <summary>
		/// Returns the mapped type.
		/// </summary>
		public override Type ObjectType
		{
			get { return typeof(GarvivexViewFindSFScheduleDetail); }
		}

		/// <summary>
		/// Returns the mapped type.
		/// </summary>
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<GarvivexViewFindSFScheduleDetail>); }
		}

		/// <summary>
		/// Returns the associated table name.
		/// </summary>
		public override string TableName
		{
			get { return "GarvivexViewFindSFScheduleDetail"; }
		}

        /// <summary>
        /// Returns the associated Primary Key columns.
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

		/// <summary>
		/// Returns all the associated columns.
		/// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// Returns all the associated attributes.
		/// </summary>
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// Returns the associated relations.
		/// </summary>
		public override string[] Relations
		{
			get { return relations; }
		}

		/// <summary>
		/// Returns the associated large properties.
		/// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// Returns mappings of class map values to classes
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

        /// <summary>
        /// Returns true if this is a database view.
        /// </summary>
        public override bool IsView
        {
            // Marks the mapping as a view, so the base map treats rows as read from a view and no
            // custom commands are set below.
            get { return true; }
        }

		/// <summary>
		/// Returns true if this is a database user defined function.
		/// </summary>
		public override bool IsUDFView
		{
			get { return false; }
		}

		/// <summary>
		/// Returns true if this maps to a custom update command.
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Returns true if this maps to a custom insert command.
		/// </summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Returns true if this maps to a custom delete command.
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Returns the attribute with the database table.
		/// </summary>
		public override string DatabaseSuffix
		{
			get { return ""; }
		}

        /// <summary>
        /// Name of a database column (type int or long) which identifies an associated
        /// class in a class-mapping.
        /// </summary>
        public override String ClassMapColumn
        {
			get { return null; }
        }

		/// <summary>
		/// Returns the associated unique indexes.
		/// </summary>
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns the columns for a unique index.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		/// <summary>
		///	Returns the extended properties
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Returns an empty table because the relations array is empty; the two must stay in step.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary dictionary = new Hashtable(0);
			return dictionary;
		}

		/// <summary>
		/// Returns a PkInitializer for the associated objects
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			// New keys are fresh Guids, in line with the Guid primary key column.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Define the schema for this object.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			// Columns without AllowDBNull set keep the DataColumn default, so nullability here is
			// decided by the DataTable defaults, not by IsRequired.
			DataColumn col;
			col = table.Columns.Add("SFScheduleDetailUid", typeof(System.Guid));
			// Unique plus the primary key below stops two rows with the same detail Uid loading
			// into one table.
			col.Unique = true;
			col = table.Columns.Add("SFScheduleUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("SFScheduleName", typeof(System.String));
			col = table.Columns.Add("ExternalID", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("PovertyPercent", typeof(System.Int32));
			col = table.Columns.Add("Name", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("PayorPlanSetUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("PayorPlanSetName", typeof(System.String));
			col = table.Columns.Add("Inactive", typeof(System.Boolean));
			// UserDefined is held as Int16 although the database type is TINYINT; readers must
			// cast to short, not byte.
			col = table.Columns.Add("UserDefined", typeof(System.Int16));
			col = table.Columns.Add("Notes", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("UseAsDefault", typeof(System.Boolean));
			table.PrimaryKey = new DataColumn[] { table.Columns["SFScheduleDetailUid"] };
		}

		/// <summary>
		/// 	Returns true if this map includes a definition for propName.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string prop in columns)
				if (prop == propName)
					return true;
			return false;
		}

		/// <summary>
		/// 	Returns true if this property is required. A required property must
		/// 	be set to a valid value before the object can be saved.
		/// </summary>
		public override	bool IsRequired(string propName)
		{
			// Required names here are the non-nullable view fields; SFScheduleUid and
			// PayorPlanSetUid are optional even though they are Guids.
			switch (propName)
			{
				case "SFScheduleDetailUid":
					return true;
				case "SFScheduleName":
					return true;
				case "PovertyPercent":
					return true;
				case "PayorPlanSetName":
					return true;
				case "Inactive":
					return true;
				case "UserDefined":
					return true;
				case "UseAsDefault":
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// 	Returns true if this property is hidden. Normally hidden properties do not
		/// 	persist to the database.
		/// </summary>
		public override	bool IsHidden(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// 	Returns true if this property is considered large.
		/// </summary>
		public override	bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		///	Return the maximum length for character fields. For all other types
		/// 	return -1.
		/// </summary>
		public override	int GetPropertyMaxSize(string propName)
		{
			// Lengths apply only to the VARCHAR fields; Notes is TEXT and so reports -1 like
			// non-character fields.
			switch (propName)
			{
				case "SFScheduleName":
					return 50;
				case "ExternalID":
					return 25;
				case "Name":
					return 75;
				case "PayorPlanSetName":
					return 50;
				default:
					return -1;
			}
		}
		/// <summary>
		///	Return the data scale. For non-numeric fields returns -1.
		/// </summary>
		public override	int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}
		/// <summary>
		///	Return the data precision. For non-numeric fields returns -1.
		/// </summary>
		public override	int GetPropertyPrecision(string propName)
		{
			// Precision 10 for the Int32 and 3 for the TINYINT-backed Int16; other fields report
			// -1.
			switch (propName)
			{
				case "PovertyPercent":
					return 10;
				case "UserDefined":
					return 3;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Return the DateTime behavior afor this property.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		///	Returns database specific type name.
		/// </summary>
		public	override string GetPropertyTypeName(string propName)
		{
			// An unknown name throws here, whereas GetPropertyType falls back to the base class;
			// callers probing names should use HasColumn first.
			switch (propName)
			{
				case "SFScheduleDetailUid":
					return "UNIQUEIDENTIFIER";
				case "SFScheduleUid":
					return "UNIQUEIDENTIFIER";
				case "SFScheduleName":
					return "VARCHAR";
				case "ExternalID":
					return "VARCHAR";
				case "PovertyPercent":
					return "INTEGER";
				case "Name":
					return "VARCHAR";
				case "PayorPlanSetUid":
					return "UNIQUEIDENTIFIER";
				case "PayorPlanSetName":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "UserDefined":
					return "TINYINT";
				case "Notes":
					return @"TEXT";
				case "UseAsDefault":
					return "BIT";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		///	Returns the type of the property.
		/// </summary>
		public	override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "SFScheduleDetailUid":
					return typeof(System.Guid);
				case "SFScheduleUid":
					return typeof(System.Guid);
				case "SFScheduleName":
					return typeof(System.String);
				case "ExternalID":
					return typeof(System.String);
				case "PovertyPercent":
					return typeof(System.Int32);
				case "Name":
					return typeof(System.String);
				case "PayorPlanSetUid":
					return typeof(System.Guid);
				case "PayorPlanSetName":
					return typeof(System.String);
				case "Inactive":
					return typeof(System.Boolean);
				case "UserDefined":
					return typeof(System.Int16);
				case "Notes":
					return typeof(System.String);
				case "UseAsDefault":
					return typeof(System.Boolean);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Return all the relations associated with the property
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
        /// Create a valid Xml Root Element Name for the propName property.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            // Throws for every name, so XML root names are not available for this view.
            throw new ApplicationException("Unable to find property " + propName);
        }
	}
}
