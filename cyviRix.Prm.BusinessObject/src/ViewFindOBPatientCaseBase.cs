using Neo.Core;
using System;
using System.Data;
using System.Collections.Specialized;

namespace cyviRix.Prm.BusinessObject
{
    #region Class ViewFindOBPatientCaseMap

    /// <summary>
    /// Defines a type for mapping view level metadata to the <see cref="ViewFindOBPatientCase" /> type.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewFindOBPatientCaseMap : Neo.Framework.EntityMap
    {
        #region Variables
		
		/// <summary>
		/// The single Guid key also gets a unique constraint in WriteBasicSchema.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "PatientCaseUid" };
        /// <summary>
        /// The order of this list must match the order the columns are added in WriteBasicSchema,
        /// and each name needs a case in GetPropertyTypeName.
        /// </summary>
        private static readonly string[] columns = new string[] { "PatientCaseUid", "PatientUid", "CaseTypeUid", "ProviderUid", "ExternalID", "MedicalRecordNumber", "PatientName", "AkaName", "Birthdate", "Name", "StartDate", "EndDate", "CaseTypeName", "ProviderName", "Notes", "Inactive" };
		private static readonly string[] attributes = new string[] { "PatientCaseUid", "PatientUid", "CaseTypeUid", "ProviderUid", "ExternalID", "MedicalRecordNumber", "PatientName", "AkaName", "Birthdate", "Name", "StartDate", "EndDate", "CaseTypeName", "ProviderName", "Notes", "Inactive" };
        private static readonly string[] relations = new string[0];
        private static readonly string[] uniqueindexes = new string[0];
        private static readonly string[] largeProperties = new string[0];
        /// <summary>
        /// The dictionary is empty, so this view carries no IsUDFView entry, unlike the product
        /// view.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
        #endregion

        #region IMap members
        /// <summary>
        /// Gets the <see cref="System.Type"/> of the object that this class is a map for.
        /// </summary>
        public override Type ObjectType => typeof(ViewFindOBPatientCase);

        /// <summary>
        /// Gets the <see cref="System.Type"/> of the list type object that this class is a map for.
        /// </summary>
        public override Type ObjectTypeList => typeof(Neo.Framework.EntityObjectList<ViewFindOBPatientCase>);

        /// <summary>
        /// Creates and returns an IEntityObjectList of the type of object that this map provides.
        /// </summary>
        public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
        {
            Neo.Framework.EntityObjectList<ViewFindOBPatientCase> result = new Neo.Framework.EntityObjectList<ViewFindOBPatientCase>();
            if(list != null) result.AddRange(list);

	        return result;
        }

        /// <summary>
        /// Gets a value indicating if this class provides metadata for the view <see cref="TableName" />. 
        /// The value is "ViewFindOBPatientCase".
        /// Use this class to access view information or to issue queries specific to view "ViewFindOBPatientCase" 
        /// in the database.
        /// </summary>
        public override bool IsView => true;

        /// <summary>
        /// Gets a value indicating if this class provides metadata for a UDF view. 
        /// Use this class to access view information or to issue queries specific to a UDF view.
        /// </summary>
        public override bool IsUDFView => false;

        /// <summary>
        /// Gets a value indicating if this class provides all
        /// the logic to perform database update operations, e.g. update statement.
        /// </summary>
        public override bool CustomUpdateCommand => false;

        /// <summary>
        /// Gets a value indicating if this class provides all
        /// the logic to perform database insert operations, e.g. insert statement.
        /// </summary>
        public override bool CustomInsertCommand => false;

        /// <summary>
        /// Gets a value indicating if this class provides all
        /// the logic to perform database delete operations, e.g. delete statement.
        /// </summary>
        public override bool CustomDeleteCommand => false;

        /// <summary>
        /// Gets the view name for the database table.
        /// </summary>
        /// <remarks>Fully qualified views are constructed by combining the TableName and DatabaseSuffix properties.</remarks>
        public override string TableName => "ViewFindOBPatientCase";

        /// <summary>
        /// Gets the database suffix to be used on a fully qualified view name.
        /// </summary>
        /// <remarks>Fully qualified views are constructed by combining the TableName and DatabaseSuffix properties.</remarks>
        public override string DatabaseSuffix => "";

        /// <summary>
        /// Gets the name of the class discriminator column.
        /// </summary>
        public override string ClassMapColumn => null;

        /// <summary>
        /// Gets the dictionary that relates 'discriminator' column values to 
        /// <see cref="System.Type"/> instances of classes that extends ViewFindOBPatientCase.
        /// </summary>
        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps => classMaps;

        /// <summary>
        /// Gets the names of the columns in the table.
        /// </summary>
        public override string[] Columns => columns;

        /// <summary>
        /// Gets the names of the attributes of the view.
        /// </summary>
        public override string[] Attributes => attributes;

        /// <summary>
        /// Gets the names of the columns that are the key columns of the table. 
        /// The names returned are prior to any changes made by the GetPropertyColumnMapping method.
        /// </summary>
        public override string[] PrimaryKeyColumns => pkcolumns;

        /// <summary>
        /// Gets an empty array of relation names.
        /// </summary>
        public override string[] Relations => relations;

        /// <summary>
        /// Gets an empty array of large property names.
        /// </summary>
        public override string[] LargeProperties => largeProperties;

        /// <summary>
        /// Gets the array of unique index names for the table.
        /// </summary>
        public override string[] UniqueIndexes => uniqueindexes;

        /// <summary>
        /// Gets unique index columns in a unique index.
        /// </summary>
        /// <param name="uniqueIndex">Unique index name.</param>
        /// <returns>Array of unique index columns in a unique index.</returns>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        /// <summary>
        /// Gets the extended properties associated with this IMap.
        /// </summary>
        public override System.Collections.Specialized.StringDictionary ExtendedProperties => extendedProperties;
        #endregion
        #region Nested object maps
        /// <summary>
        /// Gets an empty dictionary of relation infos for nested objects that are columns
        /// in the underlying table.
        /// </summary>
        /// <returns>Empty dictionary of nested relation infos.</returns>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            // The view has no nested relations, so the table is empty with capacity zero.
            System.Collections.IDictionary maps = new System.Collections.Hashtable(0);
            return maps;
        }
        #endregion
        #region General methods
        /// <summary>
        /// Gets the primary key initializer to be used when creating initial primary key values.
        /// </summary>
        /// <returns>The Neo.Core.IPkInitializer to be used to initialize primary key values.</returns>
        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            // Key values for this view are Guids, which this initializer supplies.
            return new Neo.Framework.NewGuidPkInitializer();
        }

        /// <summary>
        /// Writes a schema summary to a DataTable.
        /// </summary>
        /// <param name="table">DataTable parameter representing the schema description for this view.</param>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            DataColumn col = table.Columns.Add("PatientCaseUid", typeof(Guid));
            // PatientCaseUid is unique and, as the primary key set below, non-nullable.
            col.Unique = true;
            // PatientUid keeps the default, which allows DBNull in the DataTable, although
            // IsRequired and IsComplete treat it as required.
            col = table.Columns.Add("PatientUid", typeof(Guid));
            col = table.Columns.Add("CaseTypeUid", typeof(Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("ProviderUid", typeof(Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("ExternalID", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("MedicalRecordNumber", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("PatientName", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("AkaName", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("Birthdate", typeof(DateTime));
            col.AllowDBNull = true;
            col = table.Columns.Add("Name", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("StartDate", typeof(DateTime));
            col.AllowDBNull = true;
            col = table.Columns.Add("EndDate", typeof(DateTime));
            col.AllowDBNull = true;
            // CaseTypeName leaves nullability at its default; the requirement that it be present
            // is enforced by IsRequired and IsComplete, not by this schema.
            col = table.Columns.Add("CaseTypeName", typeof(string));
            col = table.Columns.Add("ProviderName", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("Notes", typeof(string));
            col.AllowDBNull = true;
            // Inactive, like PatientUid and CaseTypeName, is required only through IsRequired and
            // IsComplete.
            col = table.Columns.Add("Inactive", typeof(bool));
            table.PrimaryKey = new DataColumn[] { table.Columns["PatientCaseUid"] };
        }
        #endregion
        #region Property Mapping
        /// <summary>
        /// Indicates if the specified entity, property, or persistent storage element has a corresponding column.
        /// </summary>
        /// <param name="propName">Property name used for determining if there is a corresponding column.</param>
        /// <returns>A value of true indicates that the specified entity, property, or persistent storage element has a mapping to a column name.</returns>
        public override bool HasColumn(string propName)
        {
            foreach(string s in columns)
            {
                if(s == propName) return true;
            }
            return false;
        }

        /// <summary>
        /// Gets a value indicating if the specified property is required.
        /// </summary>
        /// <param name="propName">Entity property name.</param>
        /// <returns>True to specify that a property is required to have a non-null value, otherwise False.</returns>
        public override bool IsRequired(string propName)
        {
            // This list must stay the same as the checks in ViewFindOBPatientCaseBase.IsComplete.
            switch(propName)
            {
                case "PatientCaseUid":
					return true;
                case "PatientUid":
					return true;
                case "CaseTypeName":
					return true;
                case "Inactive":
					return true;
            }

            // default to false
            return false;
        }

        /// <summary>
        /// Gets a value indicating if the specified property should be hidden from 
        /// the normal testing.
        /// </summary>
        /// <param name="propName">Entity property name.</param>
        /// <returns>True to specify that the property should be hidden, 
        /// False doesn't have restrictions.</returns>
        public override bool IsHidden(string propName)
        {
            // default to false
            return false;
        }

        /// <summary>
        /// Gets a value indicating if the specified property contains large data that
        /// might require special actions.
        /// </summary>
        /// <param name="propName">Entity property name.</param>
        /// <returns>True to specify that a property contains large data, otherwise False.</returns>
        public override bool IsLargeProperty(string propName)
        {
            // default to false
            return false;
        }

        /// <summary>
        /// Gets a number indicating the maximum size for the property.
        /// </summary>
        /// <param name="propName">Entity property name.</param>
        /// <returns>Maximum allowed size for property data, or -1 for non string
        /// data properties.</returns>
        public override int GetPropertyMaxSize(string propName)
        {
            // The sizes are in characters; Notes is TEXT and has no limit, so it returns -1.
            switch(propName)
            {
                case "ExternalID":
                   return 25;
                case "MedicalRecordNumber":
                   return 25;
                case "PatientName":
                   return 225;
                case "AkaName":
                   return 225;
                case "Name":
                   return 100;
                case "CaseTypeName":
                   return 50;
                case "ProviderName":
                   return 225;
            }
            // default to -1
            return -1;
        }
        /// <summary>
        /// Gets a number indicating the maximum database defined scale for the
        /// property.
        /// </summary>
        /// <param name="propName">Entity property name.</param>
        /// <returns>
        /// Maximum database scale for the property, or -1 for
        /// non numeric data properties.
        /// </returns>
        public override int GetPropertyScale(string propName)
        {
            // default to -1
            return -1;
        }
        /// <summary>
        /// Gets a number indicating the maximum database defined precision for
        /// the property.
        /// </summary>
        /// <param name="propName">Entity property name.</param>
        /// <returns>
        /// Maximum database precision for the property, or -1 for
        /// non number data properties.
        /// </returns>
        public override int GetPropertyPrecision(string propName)
        {
            // default to -1
            return -1;
        }
        /// <summary>
        /// Returns a datetime behavior descriptor for the specified property.
        /// This value is used to determine if the property is null and what
        /// value to set it to if it is null.
        /// </summary>
        /// <param name="propName">Object property name.</param>
        /// <returns>Enumerated date-time behavior value.</returns>
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            return Neo.Core.DateTimeBehavior.None;
        }

        /// <summary>
        /// Gets a string representing the SQL data type for this property's backing store.
        /// </summary>
        /// <param name="propName">Entity property name.</param>
        public override string GetPropertyTypeName(string propName)
        {
            // The three date columns are DATE in the database and come back as NeoDate in
            // GetPropertyType, not DateTime.
            switch(propName)
            {
                case "PatientCaseUid":
                   return "UNIQUEIDENTIFIER";
                case "PatientUid":
                   return "UNIQUEIDENTIFIER";
                case "CaseTypeUid":
                   return "UNIQUEIDENTIFIER";
                case "ProviderUid":
                   return "UNIQUEIDENTIFIER";
                case "ExternalID":
                   return "VARCHAR";
                case "MedicalRecordNumber":
                   return "VARCHAR";
                case "PatientName":
                   return "VARCHAR";
                case "AkaName":
                   return "VARCHAR";
                case "Birthdate":
                   return "DATE";
                case "Name":
                   return "VARCHAR";
                case "StartDate":
                   return "DATE";
                case "EndDate":
                   return "DATE";
                case "CaseTypeName":
                   return "VARCHAR";
                case "ProviderName":
                   return "VARCHAR";
                case "Notes":
                   return "TEXT";
                case "Inactive":
                   return "BIT";
                default:
                   throw new System.ApplicationException("Unable to find property " + propName);
            }
        }
		
		/// <summary>
        /// Gets a Type representing the type for this property.
        /// </summary>
        /// <param name="propName">Entity property name.</param>
        public override System.Type GetPropertyType(string propName)
        {
            switch(propName)
            {
                case "PatientCaseUid":
                   return typeof(Guid);
                case "PatientUid":
                   return typeof(Guid);
                case "CaseTypeUid":
                   return typeof(Guid);
                case "ProviderUid":
                   return typeof(Guid);
                case "ExternalID":
                   return typeof(string);
                case "MedicalRecordNumber":
                   return typeof(string);
                case "PatientName":
                   return typeof(string);
                case "AkaName":
                   return typeof(string);
                case "Birthdate":
                   // The schema column for Birthdate is DateTime, but the property is exposed as
                   // NeoDate.
                   return typeof(Neo.Core.NeoDate);
                case "Name":
                   return typeof(string);
                case "StartDate":
                   return typeof(Neo.Core.NeoDate);
                case "EndDate":
                   return typeof(Neo.Core.NeoDate);
                case "CaseTypeName":
                   return typeof(string);
                case "ProviderName":
                   return typeof(string);
                case "Notes":
                   return typeof(string);
                case "Inactive":
                   return typeof(bool);
                default:
                   return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Gets a value indicating the relationship information for the specified entity.
        /// </summary>
        /// <param name="propName">Entity property name.</param>
        /// <returns>None.</returns>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            // default to null, this isn't a relation property
            return null;
        }

        /// <summary>
        /// Provides the xml property root information for the specified entity.
        /// </summary>
        /// <param name="propName">Entity property name.</param>
        /// <returns>None.</returns>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new System.ApplicationException("Unable to find property " + propName);
        }
        #endregion
    }
    #endregion

    #region Class ViewFindOBPatientCaseBase

    /// <summary>
    /// Provides a strong-typed base class for the <see cref="ViewFindOBPatientCase" /> object.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewFindOBPatientCaseBase : Neo.Framework.EntityObject<ViewFindOBPatientCase>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the ViewFindOBPatientCaseBase class.
        /// </summary>
        /// <param name="aRow">DataRow containing the values for this object.</param>
        /// <param name="aContext">ObjectContext to be used for the lifetime of this object.</param>
        public ViewFindOBPatientCaseBase( System.Data.DataRow aRow, Neo.Core.ObjectContext aContext ) : base( aRow, aContext ) 
        {
			// The IsCreated getter is read for any side effect it may have during construction;
			// its value is discarded.
			bool b = this.IsCreated;
			
        }
        #endregion
        #region Properties
        /// <summary>
        /// Provides strong-typed access to the PatientCaseUid value in the object.
        /// </summary>
        public virtual System.Guid PatientCaseUid => GetRowValue<System.Guid>("PatientCaseUid", false);
        /// <summary>
        /// Provides strong-typed access to the PatientUid value in the object.
        /// </summary>
        public virtual System.Guid PatientUid => GetRowValue<System.Guid>("PatientUid", false);
        /// <summary>
        /// Provides strong-typed access to the CaseTypeUid value in the object.
        /// </summary>
        public virtual System.Guid CaseTypeUid => GetRowValue<System.Guid>("CaseTypeUid", false);
        /// <summary>
        /// Provides strong-typed access to the ProviderUid value in the object.
        /// </summary>
        public virtual System.Guid ProviderUid => GetRowValue<System.Guid>("ProviderUid", false);
        /// <summary>
        /// Provides strong-typed access to the ExternalID value in the object.
        /// </summary>
        public virtual System.String ExternalID => GetRowValue<System.String>("ExternalID", false);
        /// <summary>
        /// Provides strong-typed access to the MedicalRecordNumber value in the object.
        /// </summary>
        public virtual System.String MedicalRecordNumber => GetRowValue<System.String>("MedicalRecordNumber", false);
        /// <summary>
        /// Provides strong-typed access to the PatientName value in the object.
        /// </summary>
        public virtual System.String PatientName => GetRowValue<System.String>("PatientName", false);
        /// <summary>
        /// Provides strong-typed access to the AkaName value in the object.
        /// </summary>
        public virtual System.String AkaName => GetRowValue<System.String>("AkaName", false);
        /// <summary>
        /// Provides strong-typed access to the Birthdate value in the object.
        /// </summary>
        public virtual Neo.Core.NeoDate Birthdate => GetRowValue<Neo.Core.NeoDate>("Birthdate", false);
        /// <summary>
        /// Provides strong-typed access to the Name value in the object.
        /// </summary>
        public virtual System.String Name => GetRowValue<System.String>("Name", false);
        /// <summary>
        /// Provides strong-typed access to the StartDate value in the object.
        /// </summary>
        public virtual Neo.Core.NeoDate StartDate => GetRowValue<Neo.Core.NeoDate>("StartDate", false);
        /// <summary>
        /// Provides strong-typed access to the EndDate value in the object.
        /// </summary>
        public virtual Neo.Core.NeoDate EndDate => GetRowValue<Neo.Core.NeoDate>("EndDate", false);
        /// <summary>
        /// Provides strong-typed access to the CaseTypeName value in the object.
        /// The database does not allow for null values in this column. A null return value indicates that the local data hasn't been initialzed.
        /// </summary>
        public virtual System.String CaseTypeName => GetRowValue<System.String>("CaseTypeName", true);
        /// <summary>
        /// Provides strong-typed access to the ProviderName value in the object.
        /// </summary>
        public virtual System.String ProviderName => GetRowValue<System.String>("ProviderName", false);
        /// <summary>
        /// Provides strong-typed access to the Notes value in the object.
        /// </summary>
        public virtual System.String Notes => GetRowValue<System.String>("Notes", false);
        /// <summary>
        /// Provides strong-typed access to the Inactive value in the object.
        /// The database does not allow for null values in this column. A null return value indicates that the local data hasn't been initialzed.
        /// </summary>
        public virtual System.Boolean Inactive => GetRowValue<System.Boolean>("Inactive", true);
        #endregion
        #region Locker
        /// <summary>
        /// Gets a value indicating if the specified property contains a null (no data) value.
        /// </summary>
        /// <param name="propName">Property name.</param>
        /// <returns>True if the property value is null, otherwise False.</returns>
        public override bool IsDBNullValue(string propName)
        {
            // Row reads for this table are done under the context's read lock, keyed by the table
            // name, so they are consistent with concurrent writers.
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
				() =>
				{
					// An unknown property name gives false, not an exception.
					switch(propName)
					{
						case "PatientCaseUid":
							return (base.Row["PatientCaseUid"] == DBNull.Value);
						case "PatientUid":
							return (base.Row["PatientUid"] == DBNull.Value);
						case "CaseTypeUid":
							return (base.Row["CaseTypeUid"] == DBNull.Value);
						case "ProviderUid":
							return (base.Row["ProviderUid"] == DBNull.Value);
						case "ExternalID":
							return (base.Row["ExternalID"] == DBNull.Value);
						case "MedicalRecordNumber":
							return (base.Row["MedicalRecordNumber"] == DBNull.Value);
						case "PatientName":
							return (base.Row["PatientName"] == DBNull.Value);
						case "AkaName":
							return (base.Row["AkaName"] == DBNull.Value);
						case "Birthdate":
							return (base.Row["Birthdate"] == DBNull.Value);
						case "Name":
							return (base.Row["Name"] == DBNull.Value);
						case "StartDate":
							return (base.Row["StartDate"] == DBNull.Value);
						case "EndDate":
							return (base.Row["EndDate"] == DBNull.Value);
						case "CaseTypeName":
							return (base.Row["CaseTypeName"] == DBNull.Value);
						case "ProviderName":
							return (base.Row["ProviderName"] == DBNull.Value);
						case "Notes":
							return (base.Row["Notes"] == DBNull.Value);
						case "Inactive":
							return (base.Row["Inactive"] == DBNull.Value);
					}
					return false;
				}
			);
        }

        /// <summary>
        /// Gets a boolean value indicating if all required properties have been fully initialized.
        /// </summary>
        public override bool IsComplete
        {
            get 
            {
                // Only the four required columns are checked, and unlike IsDBNullValue this read
                // is not done under the read lock.
                return 
                (
                    (base.Row["PatientCaseUid"] != DBNull.Value)&&
                    (base.Row["PatientUid"] != DBNull.Value)&&
                    (base.Row["CaseTypeName"] != DBNull.Value)&&
                    (base.Row["Inactive"] != DBNull.Value)&&
				true); 
            }
        }
        #endregion

        /// <summary>
		/// Gets the current value of the specified property.
		/// </summary>
		/// <param name="propName">Entity property name.</param>
		/// <returns>Current property value.</returns>
		/// <remarks>
		/// This method allows you to get the value of any of the properties of the object 
		/// given the string name of the field. 
		/// </remarks>
		/// <exception cref="System.ArgumentException">
		/// Thrown when the property name passed in is not a recognized as a legal
		/// object property name.
		/// </exception>
		public override object GetProperty(string propName)
		{
			// Guid properties are returned without a DBNull check, so a null CaseTypeUid or
			// ProviderUid comes back as whatever GetRowValue returns for a null, not as null.
			switch(propName)
			{
				case "PatientCaseUid":
					return this.PatientCaseUid;
				case "PatientUid":
					return this.PatientUid;
				case "CaseTypeUid":
					return this.CaseTypeUid;
				case "ProviderUid":
					return this.ProviderUid;
				case "ExternalID":
					// Nullable columns are checked for DBNull first, so the caller gets null
					// rather than a default value.
					if(Row["ExternalID"] == DBNull.Value) return null;
					return this.ExternalID;
				case "MedicalRecordNumber":
					if(Row["MedicalRecordNumber"] == DBNull.Value) return null;
					return this.MedicalRecordNumber;
				case "PatientName":
					if(Row["PatientName"] == DBNull.Value) return null;
					return this.PatientName;
				case "AkaName":
					if(Row["AkaName"] == DBNull.Value) return null;
					return this.AkaName;
				case "Birthdate":
					if(Row["Birthdate"] == DBNull.Value) return null;
					return this.Birthdate;
				case "Name":
					if(Row["Name"] == DBNull.Value) return null;
					return this.Name;
				case "StartDate":
					if(Row["StartDate"] == DBNull.Value) return null;
					return this.StartDate;
				case "EndDate":
					if(Row["EndDate"] == DBNull.Value) return null;
					return this.EndDate;
				case "CaseTypeName":
					if(Row["CaseTypeName"] == DBNull.Value) return null;
					return this.CaseTypeName;
				case "ProviderName":
					if(Row["ProviderName"] == DBNull.Value) return null;
					return this.ProviderName;
				case "Notes":
					if(Row["Notes"] == DBNull.Value) return null;
					return this.Notes;
				case "Inactive":
					if(Row["Inactive"] == DBNull.Value) return null;
					return this.Inactive;
				default:
					// Names not listed here are handed to the base class.
					return base.GetProperty(propName);
			}
		}
    }
    #endregion
}
