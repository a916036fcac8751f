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
	/// Maps the GarvivexViewFindSystemDefault view; keep the columns array and every per-property switch
	/// in step when the view changes.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class GarvivexViewFindSystemDefaultMap : EntityMap
	{
		private	static readonly string[]	pkcolumns				= new string[] { "SystemDefaultUid" };
		private	static readonly string[]	columns					= new string[] { "SystemDefaultUid", "ExternalID", "Inactive", "Name", "Notes", "SFCorporationUid", "AllowInputOnNotFedQualified", "DefaultFirstSlidingFeeClass", "UserDefined", "SFCarrierName", "LastModifiedDate", "LastModifiedByUid", "LastModifiedBy" };
		private	static readonly string[]	attributes				= new string[] { "SystemDefaultUid", "ExternalID", "Inactive", "Name", "Notes", "SFCorporationUid", "AllowInputOnNotFedQualified", "DefaultFirstSlidingFeeClass", "UserDefined", "SFCarrierName", "LastModifiedDate", "LastModifiedByUid", "LastModifiedBy" };
		private	static readonly string[]	relations				= new string[] { };
		private	static readonly string[]	uniqueindexes			= new string[] { };
		private static readonly string[]	largeProperties			= new string[] { };
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// Null rather than empty, matching ClassMapColumn returning null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Create an EntityObjectList as that is appropriate for this EntityMap
		/// </summary>
		/// <returns></returns>
		public override IEntityObjectList  CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<GarvivexViewFindSystemDefault> newList =	new EntityObjectList<GarvivexViewFindSystemDefault>();
			if (list != null) newList.AddRange(list);
			return newList;
		}

		/// <summary>
		/// Returns the mapped type.
		/// </summary>
		public override Type ObjectType
		{
			get { return typeof(GarvivexViewFindSystemDefault); }
		}

		/// <summary>
		/// Returns the mapped type.
		/// </summary>
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<GarvivexViewFindSystemDefault>); }
		}

		/// <summary>
		/// Returns the associated table name.
		/// </summary>
		public override string TableName
		{
			get { return "GarvivexViewFindSystemDefault"; }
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
			// New keys are fresh Guids, matching the Guid primary key.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Define the schema for this object.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("SystemDefaultUid", typeof(System.Guid));
			// Unique plus the primary key below stops duplicate SystemDefaultUid rows in one
			// table.
			col.Unique = true;
			col = table.Columns.Add("ExternalID", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", typeof(System.Boolean));
			col = table.Columns.Add("Name", typeof(System.String));
			col = table.Columns.Add("Notes", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("SFCorporationUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("AllowInputOnNotFedQualified", typeof(System.Boolean));
			col = table.Columns.Add("DefaultFirstSlidingFeeClass", typeof(System.Boolean));
			// Int16 in the DataTable for a TINYINT column; the UserDefined getter reads it as
			// short.
			col = table.Columns.Add("UserDefined", typeof(System.Int16));
			col = table.Columns.Add("SFCarrierName", typeof(System.String));
			col.AllowDBNull = true;
			// LastModifiedDate has no AllowDBNull set and is required, yet the getter still
			// handles MinValue.
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedBy", typeof(System.String));
			col.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] { table.Columns["SystemDefaultUid"] };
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
			switch (propName)
			{
				case "SystemDefaultUid":
					return true;
				case "Inactive":
					return true;
				case "Name":
					return true;
				case "AllowInputOnNotFedQualified":
					return true;
				case "DefaultFirstSlidingFeeClass":
					return true;
				case "UserDefined":
					return true;
				// LastModifiedDate is required here although IsComplete on the entity does not
				// check it.
				case "LastModifiedDate":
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
			// Only VARCHAR fields have a length; Notes is TEXT and returns -1.
			switch (propName)
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 50;
				case "SFCarrierName":
					return 100;
				case "LastModifiedBy":
					return 100;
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
			switch (propName)
			{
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
				case "LastModifiedDate":
					// UtcWrite pairs with the getter's ToLocalTime: values are written as UTC and
					// shown as local time.
					return DateTimeBehavior.Utc;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		///	Returns database specific type name.
		/// </summary>
		public	override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "SystemDefaultUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "Name":
					return "VARCHAR";
				case "Notes":
					return @"TEXT";
				case "SFCorporationUid":
					return "UNIQUEIDENTIFIER";
				case "AllowInputOnNotFedQualified":
					return "BIT";
				case "DefaultFirstSlidingFeeClass":
					return "BIT";
				case "UserDefined":
					return "TINYINT";
				case "SFCarrierName":
					return "VARCHAR";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedBy":
					return "VARCHAR";
				default:
					// Unknown names throw here but fall back to the base class in GetPropertyType.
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
				case "SystemDefaultUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(System.String);
				case "Inactive":
					return typeof(System.Boolean);
				case "Name":
					return typeof(System.String);
				case "Notes":
					return typeof(System.String);
				case "SFCorporationUid":
					return typeof(System.Guid);
				case "AllowInputOnNotFedQualified":
					return typeof(System.Boolean);
				case "DefaultFirstSlidingFeeClass":
					return typeof(System.Boolean);
				case "UserDefined":
					return typeof(System.Int16);
				case "SFCarrierName":
					return typeof(System.String);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedBy":
					return typeof(System.String);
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
