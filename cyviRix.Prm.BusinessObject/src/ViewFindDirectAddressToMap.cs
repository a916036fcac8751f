namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class ViewFindDirectAddressToMap : Neo.Framework.EntityMap 
	{
		private static readonly string[] pkcolumns = new string[] { "ViewFindDirectAddressToUid" };
		/// <summary>
		/// Columns and attributes must keep the same names in the same order, since each attribute
		/// is read from the column with its name.
		/// </summary>
		private static readonly string[] columns = new string[] { "ViewFindDirectAddressToUid", "IsDirectMailUser", "FullName", "FriendlyName", "DirectAddress", "ProviderUid", "MedicalServicesProviderUid", "ServiceSiteUid", "IsProvider", "IsMedicalServiceProvider", "IsOrganization", "IsToAddress", "IsDefault", "Inactive" };
		private static readonly string[] attributes = new string[] { "ViewFindDirectAddressToUid", "IsDirectMailUser", "FullName", "FriendlyName", "DirectAddress", "ProviderUid", "MedicalServicesProviderUid", "ServiceSiteUid", "IsProvider", "IsMedicalServiceProvider", "IsOrganization", "IsToAddress", "IsDefault", "Inactive" };
		private static readonly string[] relations = new string[0];
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// Null rather than empty, which matches ClassMapColumn returning null: the view has no
		/// subtypes.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

		/// <summary>
		/// A create implementation of a ViewFindDirectAddressToList
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list) {
			// Always returns a list, empty when the input is null, so callers need no null check.
			Neo.Framework.EntityObjectList<ViewFindDirectAddressTo> viewFindDirectAddressToList = new Neo.Framework.EntityObjectList<ViewFindDirectAddressTo>();
			if (list != null) {
				viewFindDirectAddressToList.AddRange(list);
			}
			return viewFindDirectAddressToList;
		}

		/// <summary>
 		/// The concrete type of the EntityObject related to this EntityMap.
 		/// </summary>
		public override System.Type ObjectType {
			get { return typeof(ViewFindDirectAddressTo); }
		}

		/// <summary>
		/// The concret type of the EntityObjectList related to this EntityMap.
		/// </summary>
		public override System.Type ObjectTypeList {
			get { return typeof(Neo.Framework.EntityObjectList<ViewFindDirectAddressTo>); }
		}

		/// <summary>
		/// The name of the table or view that the related class EntityObject stores its data in.
		/// </summary>
		public override string TableName {
			get { return "ViewFindDirectAddressTo"; }
		}

		/// <summary>
		/// The primary key columns of the table or view.
		/// The typical naming convention  is "<tablename>Pk".
		/// </summary>
		public override string[] PrimaryKeyColumns {
			get { return pkcolumns; }
		}

		/// <summary>
		/// Direct database columns that are not attributes or relations  (all are persisted).
		/// </summary>
		public override string[] Columns {
			get { return columns; }
		}

		/// <summary>
		/// Object attribute attributes .. includes all properties of each.
		/// </summary>
		public override string[] Attributes {
			get { return attributes; }
		}

		/// <summary>
		/// Related relations of this EntityMap as an array of strings
		/// </summary>
		public override string[] Relations {
			get { return relations; }
		}

		/// <summary>
		/// List of column names that are considered to store only big data.
		/// </summary>
		public override string[] LargeProperties {
			get { return largeProperties; }
		}

		/// <summary>
		/// Class type maps that may be associated with this EntityMapping. If the EntityMapping does not
		/// have any type maps, then the value will be null.
		/// </summary>
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps {
			get { return classMaps; }
		}

		/// <summary>
 		/// Whether the entity map is a view.
 		/// </summary>
		public override bool IsView {
			// Marks the map as a view; the Custom*Command flags below stay false, as nothing here
			// defines writes.
			get { return true; }
		}

		/// <summary>
		/// Whether the entity map is UDF view.
		/// </summary>
		public override bool IsUDFView {
			get { return false; }
		}

		/// <summary>
 		/// Whether the update command is customized ( false means generated. )
		/// </summary>
		public override bool CustomUpdateCommand {
			get { return false; }
		}

		/// <summary>
 		/// Whether the insert command is customized ( false means generated. )
		/// </summary>
		public override bool CustomInsertCommand {
			get { return false; }
		}

		/// <summary>
 		/// Whether the delete command is customized ( false means generated. )
		/// </summary>
		public override bool CustomDeleteCommand {
			get { return false; }
		}


		/// <summary>
		/// The default database (table or view) suffix is an empty string.
		/// </summary>
		public override string DatabaseSuffix {
			get { return ""; }
		}

		/// <summary>
		/// The ClassMap column is not applicable for this entity map
		/// because no class map is defined in the model.
		/// </summary>
		public override string ClassMapColumn {
			// Null because classMaps is null; the two must change together if a type column is
			// ever added.
			get { return null; }
		}

		/// <summary>
 		/// The array of unique index names.
		/// </summary>
		public override string[] UniqueIndexes {
			get { return uniqueindexes; }
		}

		/// <summary>
		/// 	Gets the list of column names that are parts of a unique index.
		///	</summary>
		/// <param name="uniqueIndex">The name of the unique index to get columns for.</param>
		/// <returns>String array of column names for the specified unique index.</returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			// Returns null, not an empty array, which fits uniqueindexes being empty; a caller
			// that loops over the result must first check for null.
			return null;
		}

		/// <summary>
		/// Extended properties are extra meta data inserted by the end user in order to
		/// provide more information about a class or column or model.  This method
		/// is significantly more useful at runtime than at design time since the template typically doesn't
		/// use it.
		/// </summary>
		public override System.Collections.Specialized.StringDictionary ExtendedProperties {
			get { return extendedProperties; }
		}

 		/// <summary>
 		/// No relations, so the table is empty, in line with the empty relations array.
 		/// </summary>
 		protected override System.Collections.IDictionary GetRelationInfos() {
 			System.Collections.IDictionary map = new System.Collections.Hashtable(0);
 			return map;
 		}

		/// <summary>
 		/// generate code for primary key initializer
 		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer() {
			// New keys are fresh Guids, which fits the Guid type of ViewFindDirectAddressToUid.
			return new Neo.Framework.NewGuidPkInitializer();
		}

		/// <summary>
		/// Builds the in-memory DataTable schema; each column type must match GetPropertyType, or
		/// values loaded from the view will fail to convert.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table) {
 			System.Data.DataColumn dataColumn;

			// ViewFindDirectAddressToUid
			dataColumn = table.Columns.Add("ViewFindDirectAddressToUid", typeof(System.Guid));
			// The key is the only column that does not allow DBNull, in line with IsRequired.
			dataColumn.Unique = true;
			// IsDirectMailUser
			dataColumn = table.Columns.Add("IsDirectMailUser", typeof(System.Boolean));
			dataColumn.AllowDBNull = true;
			// FullName
			dataColumn = table.Columns.Add("FullName", typeof(System.String));
			dataColumn.AllowDBNull = true;
			// FriendlyName
			dataColumn = table.Columns.Add("FriendlyName", typeof(System.String));
			dataColumn.AllowDBNull = true;
			// DirectAddress
			dataColumn = table.Columns.Add("DirectAddress", typeof(System.String));
			dataColumn.AllowDBNull = true;
			// ProviderUid
			dataColumn = table.Columns.Add("ProviderUid", typeof(System.Guid));
			dataColumn.AllowDBNull = true;
			// MedicalServicesProviderUid
			dataColumn = table.Columns.Add("MedicalServicesProviderUid", typeof(System.Guid));
			dataColumn.AllowDBNull = true;
			// ServiceSiteUid
			dataColumn = table.Columns.Add("ServiceSiteUid", typeof(System.Guid));
			dataColumn.AllowDBNull = true;
			// IsProvider
			dataColumn = table.Columns.Add("IsProvider", typeof(System.Boolean));
			dataColumn.AllowDBNull = true;
			// IsMedicalServiceProvider
			dataColumn = table.Columns.Add("IsMedicalServiceProvider", typeof(System.Boolean));
			dataColumn.AllowDBNull = true;
			// IsOrganization
			dataColumn = table.Columns.Add("IsOrganization", typeof(System.Boolean));
			dataColumn.AllowDBNull = true;
			// IsToAddress
			dataColumn = table.Columns.Add("IsToAddress", typeof(System.Boolean));
			dataColumn.AllowDBNull = true;
			// IsDefault
			dataColumn = table.Columns.Add("IsDefault", typeof(System.Boolean));
			dataColumn.AllowDBNull = true;
			// Inactive
			dataColumn = table.Columns.Add("Inactive", typeof(System.Boolean));
			dataColumn.AllowDBNull = true;
 			// Primary Key
 			table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["ViewFindDirectAddressToUid"] };
		}

		/// <summary>
		/// HasProperty - does property name exist for the EntityMap.
		/// </summary>
		public override bool HasColumn(string propName) {
			// Plain case-sensitive scan of the 14 column names; "directaddress" would not match
			// "DirectAddress".
			foreach(string prop in columns)	{
				if ( prop == propName ) {
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// IsRequired - does the metadata state that this property is required
		/// </summary>
		public override bool IsRequired(string propName) {
			// Only the key is required; every other column may be null in the view.
			switch (propName) {
			case "ViewFindDirectAddressToUid":
				return true;
			}
			return false;
		}		/// <summary>
		/// IsHidden - does the property name exists and is marked as hidden.
		/// </summary>
		public override bool IsHidden(string propName) {
			switch (propName) {
			}
			return false;
		}

		/// <summary>
		/// IsLargeProperty - check if a certain property is a large property which
		/// should reqauire special code to access.
		/// </summary>
		public override bool IsLargeProperty(string propName) {
			return false;
		}

		/// <summary>
		/// Maximum lengths for the string columns; -1 means no limit is recorded. FullName and
		/// FriendlyName allow 225 characters, DirectAddress 255.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch ( propName ) {
			case "FullName":
				return 225;
			case "FriendlyName":
				return 225;
			case "DirectAddress":
				return 255;
			default:
				return -1;
			}
		}

		/// <summary>
		/// Get's the scale size of a property - number of digits to the right of the decimal.  A -1
		/// means that no information about the scale size is available/needed.
		/// </summary>
		public override int GetPropertyScale(string propName) {
			switch ( propName ) {
			default:
				return -1;
			}
		}

		/// <summary>
		/// Get's the precision size of a property - total digits on both left and right of the decimal.  A -1
		/// means that no information about the precision size is available/needed.
		/// </summary>
		public override int GetPropertyPrecision(string propName) {
			switch ( propName ) {
			default:
				return -1;
			}
		}

		/// <summary>
		/// Get's the date time behavior of a property - does the date have date only, or date/time
		/// that should be used in the view.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch ( propName ) {
			default:
				return Neo.Core.DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// What is the target DBMS type name for the given property.  For instance SQL Server would
		/// return "varchar" for a string.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			// Unknown names throw here, while GetPropertyType falls back to the base class;
			// callers probing by name must expect that difference.
			switch (propName) {
			case "ViewFindDirectAddressToUid":
				return "UNIQUEIDENTIFIER";
			case "IsDirectMailUser":
				return "BIT";
			case "FullName":
				return "VARCHAR";
			case "FriendlyName":
				return "VARCHAR";
			case "DirectAddress":
				return "VARCHAR";
			case "ProviderUid":
				return "UNIQUEIDENTIFIER";
			case "MedicalServicesProviderUid":
				return "UNIQUEIDENTIFIER";
			case "ServiceSiteUid":
				return "UNIQUEIDENTIFIER";
			case "IsProvider":
				return "BIT";
			case "IsMedicalServiceProvider":
				return "BIT";
			case "IsOrganization":
				return "BIT";
			case "IsToAddress":
				return "BIT";
			case "IsDefault":
				return "BIT";
			case "Inactive":
				return "BIT";
			default:
				throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Return type of the class property - defaults to strings if an unknown property
		/// </summary>
		public override System.Type GetPropertyType(string propName) {
			// Must agree with the column types set in WriteBasicSchema and with
			// GetPropertyTypeName, e.g. BIT maps to Boolean and UNIQUEIDENTIFIER to Guid.
			switch (propName) {
			case "ViewFindDirectAddressToUid":
				return typeof(System.Guid);
			case "IsDirectMailUser":
				return typeof(System.Boolean);
			case "FullName":
				return typeof(System.String);
			case "FriendlyName":
				return typeof(System.String);
			case "DirectAddress":
				return typeof(System.String);
			case "ProviderUid":
				return typeof(System.Guid);
			case "MedicalServicesProviderUid":
				return typeof(System.Guid);
			case "ServiceSiteUid":
				return typeof(System.Guid);
			case "IsProvider":
				return typeof(System.Boolean);
			case "IsMedicalServiceProvider":
				return typeof(System.Boolean);
			case "IsOrganization":
				return typeof(System.Boolean);
			case "IsToAddress":
				return typeof(System.Boolean);
			case "IsDefault":
				return typeof(System.Boolean);
			case "Inactive":
				return typeof(System.Boolean);
			default:
				return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Return relation instance
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
			return null;
		}

		public override string GetXmlPropertyRootName(string propName) {
			// Every name throws, because this map defines no XML root names.
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
}
