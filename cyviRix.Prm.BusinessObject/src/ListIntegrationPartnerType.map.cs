namespace cyviRix.Prm.BusinessObject
{
	using System.Diagnostics.CodeAnalysis;
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;	

	[ExcludeFromCodeCoverage]
	public class ListIntegrationPartnerTypeMap : EntityMap
	{
		/// <summary>
		/// This single primary key column also forms the relation to ListIntegrationPartner.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"IntegrationPartnerUid"};
				
		/// <summary>
		/// These names must match the row columns used by the entity class and by WriteBasicSchema,
		/// in the same spelling.
		/// </summary>
		private static readonly string[] columns = new string[]
		{
		"IntegrationPartnerUid", 
		"Name", 
		"ExternalID", 
		"Inactive", 
		"UserDefined", 
		"InterfaceDetail", 
		"UIAQN", 
		"Notes", 
		"LastModifiedDate", 
		"LastModifiedByUid"
		}; 

		private static readonly string[] attributes = new string[]
		{
		"IntegrationPartnerUid", 
		"Name", 
		"ExternalID", 
		"Inactive", 
		"UserDefined", 
		"InterfaceDetail", 
		"UIAQN", 
		"Notes", 
		"LastModifiedDate", 
		"LastModifiedByUid"
		}; 
			
		private static readonly string[] relations = new string[]
		{
		"IntegrationPartner"				};

		private static readonly string[] uniqueindexes = new string[]{};
		private static readonly string[] largeProperties = new string[]{};

		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// There is no subclass mapping. ClassMapColumn is null to match.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var aList = new Neo.Framework.EntityObjectList<ListIntegrationPartnerType>();
			// A null input gives an empty list rather than null.
			if (list != null)
			{
				aList.AddRange(list);
			}
			return aList;
		}
		public override Type ObjectType
		{
			get { return typeof(ListIntegrationPartnerType); }
		}

		public override Type ObjectTypeList 
		{		
			get { return typeof(Neo.Framework.EntityObjectList<ListIntegrationPartnerType>); }
		}
		
		public override string TableName 
		{
			get { return "ListIntegrationPartnerType"; }
		}

		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		public override string[] Columns
        {
			get { return columns; }
		}

		public override string[] Attributes
        {
			get { return attributes; }
		}
		public override string[] Relations { 
			get { return relations; }
		}

		public override string[] LargeProperties
        {
			get { return largeProperties; }
		}

		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		public override bool IsView
		{
			get { return false; }
		}

		public override bool IsUDFView
		{
			get { return false; }
		}

		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		public override string ClassMapColumn
		{
			get { return null; }
		}

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
        {
			get { return extendedProperties; }
		}

		protected override IDictionary GetRelationInfos() { 
			IDictionary aDictionary = new Hashtable(1);
			// The key columns and the None/Cascade rules here must match the relation that the
			// entity constructor registers.
			aDictionary.Add("IntegrationPartner", new RelationInfo(Factory, typeof(ListIntegrationPartnerType), typeof(ListIntegrationPartner), 
				"IntegrationPartnerUid", "IntegrationPartnerUid", Rule.None, Rule.Cascade));
			return aDictionary;
		}

		public override IPkInitializer GetPkInitializer() { 
			// New objects get a fresh Guid as their key. The entity constructor does the same for
			// rows whose key is still DBNull.
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn aColumn;
			aColumn = table.Columns.Add("IntegrationPartnerUid", typeof(Guid));
					// The key is marked unique before the table's PrimaryKey is set below.
					aColumn.Unique = true;
			// Columns without AllowDBNull set keep the DataColumn default, which allows nulls.
			// Required values are therefore not enforced at this level.
			aColumn = table.Columns.Add("Name", typeof(String));
			aColumn = table.Columns.Add("ExternalID", typeof(String));
					aColumn.AllowDBNull = true;
			aColumn = table.Columns.Add("Inactive", typeof(Boolean));
			aColumn = table.Columns.Add("UserDefined", typeof(Int16));
			aColumn = table.Columns.Add("InterfaceDetail", typeof(String));
					aColumn.AllowDBNull = true;
			aColumn = table.Columns.Add("UIAQN", typeof(String));
					aColumn.AllowDBNull = true;
			aColumn = table.Columns.Add("Notes", typeof(String));
					aColumn.AllowDBNull = true;
			aColumn = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			aColumn = table.Columns.Add("LastModifiedByUid", typeof(Guid));
					aColumn.AllowDBNull = true;

			table.PrimaryKey = new DataColumn[]{table.Columns["IntegrationPartnerUid"]};
		}	

		protected override void WriteRelations(DataTable table)
		{
			// The relation is added only once per DataSet and only after the
			// ListIntegrationPartner table is present. Without the Contains check, the Tables
			// lookup below would return null.
			if(table.DataSet.Relations["ListIntegrationPartnerType*ListIntegrationPartner.IntegrationPartnerUid"] == null && table.DataSet.Tables.Contains("ListIntegrationPartner"))
			{
				DataRelation aRelation = table.DataSet.Relations.Add("ListIntegrationPartnerType*ListIntegrationPartner.IntegrationPartnerUid", 
					table.DataSet.Tables["ListIntegrationPartnerType"].Columns["IntegrationPartnerUid"], 
					table.DataSet.Tables["ListIntegrationPartner"].Columns["IntegrationPartnerUid"]);
				aRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Cascade on delete means that deleting the parent row removes the matching child
				// rows in the DataSet.
				aRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		/// <summary>
		/// Determines if the specified property on the domain object exists
		/// </summary>
		/// <remarks>
		/// To extend this map's property knowledge at runtime, override this
		/// method putting the appropriate logic to determine if a given
		/// custom property existed
		/// </remarks>
		/// <param name="propName">The name of the column</param>
		/// <returns>The data type of the column</returns>
		public override bool HasColumn(string propName)
		{
			// This is a linear scan of the ten column names, and the comparison is case-sensitive.
			foreach(string col in columns)
				if(col == propName) return true;
			return false;
		}

		/// <summary>
		/// Determines if the specified property on the domain object is flagged as required
		/// </summary>
		/// <remarks>
		/// To extend this map's property knowledge at runtime, override this
		/// method putting the appropriate logic to determine if a given
		/// custom property was required
		/// </remarks>
		/// <param name="propName">The name of the column</param>
		/// <returns>True if the property is required, otherwise false</returns>
		public override bool IsRequired(string propName) { 
			switch (propName)
			{							
				case "IntegrationPartnerUid": 
					return true;

				case "Name": 
					return true;

				case "Inactive": 
					return true;

				case "UserDefined": 
					return true;

				// LastModifiedDate is required here, but IsComplete does not check it.
				case "LastModifiedDate": 
					return true;

				default: break;
			}
			return false;
		}

		/// <summary>
		/// Determines if the specified property is hidden
		/// </summary>
		/// <remarks>
		/// To extend this map's property knowledge at runtime, override this
		/// method putting the appropriate logic to determine if a given
		/// custom property is hidden
		/// </remarks>
		/// <param name="propName">The name of the column</param>
		/// <returns>True if the property is hidden, otherwise false</returns>
		public override bool IsHidden(string propName) 
		{
			return false;
		}

		/// <summary>
		/// Determines if the specified property on the domain object is a large object
		/// </summary>
		/// <remarks>
		/// To extend this map's property knowledge at runtime, override this
		/// method putting the appropriate logic to determine if a given
		/// custom property was required
		/// </remarks>
		/// <param name="propName">The name of the column</param>
		/// <returns>True if the property is large, otherwise false</returns>
		public override bool IsLargeProperty(string propName) 
		{ 
			switch (propName)
			{							
				default: break;
			}
			return false;
		}

		/// <summary>
		/// Returns the maximum size of a given property
		/// </summary>
		/// <remarks>
		/// To extend this map's property knowledge at runtime, override this
		/// method putting the appropriate logic to determine the maximum size,
		/// where -1 would indicate no maximum
		/// </remarks>
		/// <param name="propName">The name of the property</param>
		/// <returns>The maximum length of the given property</returns>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{							
				case "Name": 
					// These limits are in characters and apply only to the VARCHAR columns. -1
					// means no maximum.
					return 250;

				case "ExternalID": 
					return 25;

				case "UIAQN": 
					return 1024;

				default: break;
			}
			return -1;
		}

		/// <summary>
		/// Returns the scale of a given property
		/// </summary>
		/// <remarks>
		/// To extend this map's property knowledge at runtime, override this
		/// method putting the appropriate logic to determine the scale
		/// </remarks>
		/// <param name="propName">The name of the property</param>
		/// <returns>The scale of the property</returns>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{							
				default: break;
			}
			return -1;
		}

		/// <summary>
		/// Returns the precision of a given property
		/// </summary>
		/// <remarks>
		/// To extend this map's property knowledge at runtime, override this
		/// method putting the appropriate logic to determine the precision
		/// </remarks>
		/// <param name="propName">The name of the property</param>
		/// <returns>The precision of the property</returns>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{							
				case "UserDefined": 
					// The precision for TINYINT is 3 digits, covering values up to 255.
					return 3;

				default: break;
			}
			return -1;
		}
		
		/// <summary>
		/// Returns the database behavior of a given property
		/// </summary>
		/// <remarks>
		/// To extend this map's property knowledge at runtime, override this
		/// method putting the appropriate logic to determine the database behavior
		/// </remarks>
		/// <param name="propName">The name of the property</param>
		/// <returns>The DateTimeBehavior of the property</returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{ 
			switch (propName)
			{							
				case "LastModifiedDate": 
					// This column is flagged to be updated on every write, in addition to the
					// default set on creation.
					return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None;
		}
		
		/// <summary>
		/// Returns the sql data type of the given property
		/// </summary>
		/// <remarks>
		/// To extend this map's property knowledge at runtime, override this
		/// method putting the appropriate logic to determine the sql data type
		/// of the property.
		/// </remarks>
		/// <param name="propName">The name of the property</param>
		/// <returns>The sql type of the property</returns>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{							
				case "IntegrationPartnerUid": 
					return "UNIQUEIDENTIFIER";

				case "Name": 
					return "VARCHAR";

				case "ExternalID": 
					return "VARCHAR";

				case "Inactive": 
					return "BIT";

				case "UserDefined": 
					return "TINYINT";

				case "InterfaceDetail": 
					return "XML";

				case "UIAQN": 
					return "VARCHAR";

				case "Notes": 
					return "TEXT";

				case "LastModifiedDate": 
					return "DATETIME";

				case "LastModifiedByUid": 
					return "UNIQUEIDENTIFIER";

				default: break;
			}
			// Unknown names throw an exception here, whereas GetPropertyType falls back to the
			// base class.
			throw new ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// Returns the native data type of the given property
		/// </summary>
		/// <remarks>
		/// To extend this map's property knowledge at runtime, override this
		/// method putting the appropriate logic to determine the native data type
		/// of the property.
		/// </remarks>
		/// <param name="propName">The name of the property</param>
		/// <returns>The native type of the property</returns>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{							
				case "IntegrationPartnerUid": 
					return typeof(Guid);

				case "Name": 
					return typeof(String);

				case "ExternalID": 
					return typeof(String);

				case "Inactive": 
					return typeof(Boolean);

				case "UserDefined": 
					return typeof(Int16);

				case "InterfaceDetail": 
					return typeof(String);

				case "UIAQN": 
					return typeof(String);

				case "Notes": 
					return typeof(String);

				case "LastModifiedDate": 
					return typeof(DateTime);

				case "LastModifiedByUid": 
					return typeof(Guid);

				default: break;
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Returns RelationInfo for a property (foreign key reference)
		/// </summary>
		/// <remarks>
		/// To extend this map's property knowledge at runtime, override this
		/// method, returning null if the specified property is not a foreign key
		/// </remarks>
		/// <param name="propName">The name of the property</param>
		/// <returns>RelationInfo containing the foreign key information</returns>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{							default: break;
			}
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// This always throws, including for the XML column InterfaceDetail.
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
