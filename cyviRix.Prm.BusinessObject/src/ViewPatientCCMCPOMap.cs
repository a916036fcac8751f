using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for ViewPatientCCMCPOMap.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class ViewPatientCCMCPOMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// Create an EntityList of items whose type is defined by ObjectTypeList
		/// </summary>
		/// <param name="list"></param>
		/// <returns></returns>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			// A null source yields an empty list, not null.
			EntityObjectList<ViewPatientCCMCPO> c = new EntityObjectList<ViewPatientCCMCPO>();
			if (list != null)
				((EntityObjectCollection<ViewPatientCCMCPO>)c).AddRange(list);
			return c;
		}

		/// <summary>
		/// Type of the map object that maps 1:1 to a DB table.  Example: BookMap.ObjectType => book
		/// </summary>
		public override System.Type ObjectType
		{ 
			// Tells the framework to build ViewPatientCCMCPO instances for rows of this map.
			get { return typeof (ViewPatientCCMCPO); }
		}

		/// <summary>
		/// type method for CreateEntityList
		/// </summary>
		public override System.Type ObjectTypeList
		{ 
			get { return typeof (EntityObjectList<ViewPatientCCMCPO>); }
		}

		/// <summary>
		/// Return the object name of the mapped database table/view.
		/// </summary>
		public override string TableName 
		{ 
			get  { 
	       		// Must match the database view name exactly. It is also the lock key used by
	       		// IsDBNullValue.
	       		return "ViewPatientCCMCPO";
			}
		}

		/// <summary>
		/// PK column names
		/// </summary>
		public override string[] PrimaryKeyColumns {
			get { return pkcolumns; }
		}

		/// <summary>
		/// Column names that persist for this type
		/// </summary>
		public override string[] Columns {
			get { return columns; }
		}

		/// <summary>
		/// Attribute names that persist for this type
		/// </summary>
		public override string[] Attributes {
			get { return attributes; }
		}

		/// <summary>
		/// Names of defined foreign key relationships.
		/// </summary>
		public override string[] Relations {
			get { return relations; }
		}

		/// <summary>
		/// Names of properties that point to large data sections.  These are specially handled discrete 
		/// sections in the DB like Images or VarBinary sections that are not meant to be part of the core object.
		/// </summary>
		public override string[] LargeProperties {
			get { return largeProperties; }
		}

		/// <summary>
		/// Provides a mapping between the value of a class map column and the underlying type it implies
		/// </summary>
		public override IDictionary<object, Type> ClassMaps {
			get { return classMaps; }
		}

		/// <summary>
		/// Indicates whether this entity maps to a database view (true) or table (false).
		/// </summary>
		public override bool IsView {
			// Mapped to a view, and all custom command flags below are false, so this entity is
			// read-only.
			get { return true; }
		}

		/// <summary>
		/// Indicates whether this entity maps to a UDF result set (true) or table (false).
		/// </summary>
		public override bool IsUDFView {
			get { return false; }
		}

		/// <summary>
		/// Indicates whether the object should use a custom SQL statement defined in the backend data store
		/// </summary>
		public override bool CustomUpdateCommand {
			get { return false; }
		}

		/// <summary>
		/// Indicates whether the object should use a custom SQL statement defined in the backend data store
		/// </summary>
		public override bool CustomInsertCommand {
			get { return false; }
		}

		/// <summary>
		/// Indicates whether the object should use a custom SQL statement defined in the backend data store
		/// </summary>
		public override bool CustomDeleteCommand {
			get { return false; }
		}

		/// <summary>
		/// Database suffix like _mydb.  This is not yet used.
		/// </summary>
		public override string DatabaseSuffix {
			get { return ""; }
		}

		/// <summary>
		/// Name of the column that is allowed to store class mapping.
		/// </summary>
		public override string ClassMapColumn {
			// There is no class map column, so every row maps to the single type
			// ViewPatientCCMCPO, and classMaps stays null.
			get { return null;  }
		}

		/// <summary>
		/// Unique columns not part of the PK.
		/// </summary>
		public override  string[] UniqueIndexes {
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Return the unique index Columns from the constraint name.
		/// </summary>
		/// <param name="uniqueIndex"></param>
		/// <returns></returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// There are no unique indexes besides the key, so no constraint name resolves to
			// columns.
			return null;
		}

		/// <summary>
		/// Return a list of extended properties about this type
		/// </summary>
		public override StringDictionary ExtendedProperties {
			get  {
				return extendedProperties;
			}
		}

		#region relationships
		/// <summary>
		/// Relationships defined as FK constraints
		/// </summary>
		/// <returns></returns>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary h = new Hashtable(0);
			
			return h;
		}
		
		#endregion relationships

		/// <summary>
		/// Return a provider specific way of initializing a PK.
		/// </summary>
		/// <returns></returns>
		public override IPkInitializer GetPkInitializer()
		{
				// Supplies a new Guid for a key that would otherwise be empty, consistent with the
				// UNIQUEIDENTIFIER key type.
				return new NewGuidPkInitializer();
					}

		/// <summary>
		/// Write the schema
		/// </summary>
		/// <param name="table"></param>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;

				// Unique and, below, the table's primary key. Loading two rows with the same
				// PatientCareManagementUid into one DataTable throws ConstraintException.
				col = table.Columns.Add("PatientCareManagementUid", typeof(System.Guid));
				col.Unique = true;

				col = table.Columns.Add("PatientUid", typeof(System.Guid));

				col = table.Columns.Add("PatientName", typeof(System.String));
				col.AllowDBNull = true;

				col = table.Columns.Add("Location", typeof(System.String));
				col.AllowDBNull = true;

				// Stored as DateTime in the DataTable even though the property type is NeoDate and
				// the database type is DATE.
				col = table.Columns.Add("EffectiveDate", typeof(System.DateTime));
				col.AllowDBNull = true;

				col = table.Columns.Add("ExpirationDate", typeof(System.DateTime));
				col.AllowDBNull = true;

				col = table.Columns.Add("Notes", typeof(System.String));
				col.AllowDBNull = true;

				col = table.Columns.Add("CareTypeUid", typeof(System.Guid));
				col.AllowDBNull = true;

				col = table.Columns.Add("CareType", typeof(System.String));
				col.AllowDBNull = true;

				col = table.Columns.Add("ProviderUid", typeof(System.Guid));
				col.AllowDBNull = true;

				col = table.Columns.Add("ProviderNames", typeof(System.String));
				col.AllowDBNull = true;

				col = table.Columns.Add("DiagnosisNames", typeof(System.String));
				col.AllowDBNull = true;

				col = table.Columns.Add("MedicalServicesProviderUid", typeof(System.Guid));
				col.AllowDBNull = true;

				col = table.Columns.Add("MSPName", typeof(System.String));
				col.AllowDBNull = true;

				col = table.Columns.Add("MSPRoleName", typeof(System.String));
				col.AllowDBNull = true;

				col = table.Columns.Add("CareCoordinator", typeof(System.String));
				col.AllowDBNull = true;

				col = table.Columns.Add("Status", typeof(System.String));
				col.AllowDBNull = true;

				col = table.Columns.Add("APCMLevel", typeof(System.String));
				col.AllowDBNull = true;

				col = table.Columns.Add("GUIDETier", typeof(System.String));
				col.AllowDBNull = true;


			// Must name the same single column as pkcolumns, or key lookups in the factory will
			// not match the table.
			table.PrimaryKey = new DataColumn[] { table.Columns["PatientCareManagementUid"] };
		}

		/// <summary>
		/// Indicates whether this type implements the given property name.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool HasColumn(string propName)
		{
			// Linear, case-sensitive match against the persisted column names. "patientuid"
			// returns false.
			foreach (string col in columns)
				if (col == propName)
					return true;
			return false;
		}

		/// <summary>
		/// Indicates whether the given property is required to have a value.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				// Kept in step with IsComplete in ViewPatientCCMCPOBase. Adding a required column
				// here without adding it there leaves the two disagreeing.
				case "PatientCareManagementUid" : return true;
				case "PatientUid" : return true;
				default: return false;
			}
		}

		/// <summary>
		/// A hidden property is hidden from normal XmlObject/DataTable conversions.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool IsHidden(string propName)
		{
			return false;
		}

		/// <summary>
		/// Indicates whether the given property is considered "large" property.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// Returns the maximum length for the given property.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		/// <remarks>
		/// <value>PatientName</value> <returns>225</returns>
		/// <value>Location</value> <returns>500</returns>
		/// <value>CareType</value> <returns>50</returns>
		/// <value>MSPName</value> <returns>100</returns>
		/// <value>MSPRoleName</value> <returns>50</returns>
		/// <value>CareCoordinator</value> <returns>102</returns>
		/// <value>Status</value> <returns>50</returns>
		/// <value>APCMLevel</value> <returns>100</returns>
		/// <value>GUIDETier</value> <returns>100</returns>
		/// </remarks>
		public override int GetPropertyMaxSize(string propName)
		{
				// Limits apply to VARCHAR columns only. TEXT, Guid and date columns return -1,
				// meaning no limit is enforced.
				switch (propName)
				{
					case "PatientName" : return 225;
					case "Location" : return 500;
					case "CareType" : return 50;
					case "MSPName" : return 100;
					case "MSPRoleName" : return 50;
					case "CareCoordinator" : return 102;
					case "Status" : return 50;
					case "APCMLevel" : return 100;
					case "GUIDETier" : return 100;
					default: return -1;
				}
		}

		/// <summary>
		/// Returns the column scale for decimal types.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override int GetPropertyScale(string propName)
		{
		    return -1;
		}

		/// <summary>
		/// Returns the column precision for decimal types
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override int GetPropertyPrecision(string propName)
		{
			return -1;
		}
		
		/// <summary>
		/// Returns the DateTimeBehavior enum field.
		/// </summary>
        /// <param name="propName"></param>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			return default(DateTimeBehavior);
		}
		
		/// <summary>
		/// Returns the data type name for this column as specified in the physical database.
		/// </summary>
		/// <param name="propName"></param>
        /// <exception cref="ApplicationException">thrown if the given property cannot be found.</exception>
		public override string GetPropertyTypeName(string propName)
		{
				// Unknown names throw here, while GetPropertyType defers to the base for them.
				switch (propName)
				{
					case "PatientCareManagementUid" : return "UNIQUEIDENTIFIER";
					case "PatientUid" : return "UNIQUEIDENTIFIER";
					case "PatientName" : return "VARCHAR";
					case "Location" : return "VARCHAR";
					case "EffectiveDate" : return "DATE";
					case "ExpirationDate" : return "DATE";
					case "Notes" : return "TEXT";
					case "CareTypeUid" : return "UNIQUEIDENTIFIER";
					case "CareType" : return "VARCHAR";
					case "ProviderUid" : return "UNIQUEIDENTIFIER";
					case "ProviderNames" : return "TEXT";
					case "DiagnosisNames" : return "TEXT";
					case "MedicalServicesProviderUid" : return "UNIQUEIDENTIFIER";
					case "MSPName" : return "VARCHAR";
					case "MSPRoleName" : return "VARCHAR";
					case "CareCoordinator" : return "VARCHAR";
					case "Status" : return "VARCHAR";
					case "APCMLevel" : return "VARCHAR";
					case "GUIDETier" : return "VARCHAR";
				    default: throw new ApplicationException("Unable to find property " + propName);
				}
		}

		/// <summary>
		/// Returns the data type name for this column as specified in the physical database.
		/// </summary>
		/// <param name="propName"></param>
        /// <exception cref="ApplicationException">thrown if the given property cannot be found.</exception>
        public override Type GetPropertyType(string propName)
		{
				// Date columns report NeoDate, the property type, not DateTime, the DataTable
				// column type.
				switch (propName)
				{
					case "PatientCareManagementUid" : return typeof(System.Guid);
					case "PatientUid" : return typeof(System.Guid);
					case "PatientName" : return typeof(System.String);
					case "Location" : return typeof(System.String);
					case "EffectiveDate" : return typeof(Neo.Core.NeoDate);
					case "ExpirationDate" : return typeof(Neo.Core.NeoDate);
					case "Notes" : return typeof(System.String);
					case "CareTypeUid" : return typeof(System.Guid);
					case "CareType" : return typeof(System.String);
					case "ProviderUid" : return typeof(System.Guid);
					case "ProviderNames" : return typeof(System.String);
					case "DiagnosisNames" : return typeof(System.String);
					case "MedicalServicesProviderUid" : return typeof(System.Guid);
					case "MSPName" : return typeof(System.String);
					case "MSPRoleName" : return typeof(System.String);
					case "CareCoordinator" : return typeof(System.String);
					case "Status" : return typeof(System.String);
					case "APCMLevel" : return typeof(System.String);
					case "GUIDETier" : return typeof(System.String);
				    default: return base.GetPropertyType(propName);
				}
		}

        /// <summary>
        /// Return the RelationInfo for the given property name.
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
                switch (propName)
                {
				// The view has no foreign-key relations, so every name yields null.
				default: return null;
				}
        }

        /// <summary>
        /// Returns the name to use when rendering this property as an element in an xml object.
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        /// <exception cref="ApplicationException">thrown if the given property cannot be found.</exception>
        public override string GetXmlPropertyRootName(string propName)
        {
                switch (propName)
                {
				// No property has an XML root name, so any call throws.
				default: throw new ApplicationException("Unable to find property " + propName);
				}
        }
        
        private static readonly string[] pkcolumns = 
        {
			"PatientCareManagementUid",
		};

		/// <summary>
		/// Order and content must stay identical to attributes, and to the columns added in
		/// WriteBasicSchema.
		/// </summary>
		private static readonly string[] columns = 
        {
			"PatientCareManagementUid",
			"PatientUid",
			"PatientName",
			"Location",
			"EffectiveDate",
			"ExpirationDate",
			"Notes",
			"CareTypeUid",
			"CareType",
			"ProviderUid",
			"ProviderNames",
			"DiagnosisNames",
			"MedicalServicesProviderUid",
			"MSPName",
			"MSPRoleName",
			"CareCoordinator",
			"Status",
			"APCMLevel",
			"GUIDETier",
		};

		/// <summary>
		/// Property names equal column names one for one in this view.
		/// </summary>
		private static readonly string[] attributes = 
        {
			"PatientCareManagementUid",
			"PatientUid",
			"PatientName",
			"Location",
			"EffectiveDate",
			"ExpirationDate",
			"Notes",
			"CareTypeUid",
			"CareType",
			"ProviderUid",
			"ProviderNames",
			"DiagnosisNames",
			"MedicalServicesProviderUid",
			"MSPName",
			"MSPRoleName",
			"CareCoordinator",
			"Status",
			"APCMLevel",
			"GUIDETier",
		};

		private static readonly string[] relations = 
        {
		};
			
		private static readonly string[] uniqueindexes = 
		{
		};

		private static readonly string[] largeProperties =
		{
		};

		private static readonly StringDictionary extendedProperties = new StringDictionary
		{
		};

		#region ClassMaps
		// Class map by type

		private static readonly IDictionary<object,Type> classMaps = null;


		#endregion
  	}
}
