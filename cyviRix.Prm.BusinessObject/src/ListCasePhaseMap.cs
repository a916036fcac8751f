using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The EntityMap that describes how <see cref="ListCasePhase"/> objects are stored in the ListCasePhase table.
	/// </summary>	
	[ExcludeFromCodeCoverage]
	public class ListCasePhaseMap : EntityMap
	{
		/// <summary>
		/// Single-column primary key; the order here must match the key values passed to lookups
		/// such as CreateObject and FindObject.
		/// </summary>
		private static readonly string[] pkcolumns = new String[] { 
																			"CasePhaseUid"
																		 };
		/// <summary>
		/// Column names in table order; HasColumn searches this array, so a column missing here is
		/// reported as absent even if WriteBasicSchema adds it.
		/// </summary>
		private static readonly string[] columns = new String[] { 
																			"CasePhaseUid",
																			"ExternalID",
																			"Inactive",
																			"Name",
																			"Notes",
																			"UserDefined",
																			"LastModifiedByUid",
																			"LastModifiedDate"
																		 };
		/// <summary>
		/// Mirrors the column list exactly because the table has no relations, so every column is
		/// also a plain attribute.
		/// </summary>
		private static readonly string[] attributes = new String[] { 
																			"CasePhaseUid",
																			"ExternalID",
																			"Inactive",
																			"Name",
																			"Notes",
																			"UserDefined",
																			"LastModifiedByUid",
																			"LastModifiedDate"
																		 };
		/// <summary>
		/// Empty rather than null so callers can enumerate these arrays without a null check.
		/// </summary>
		private static readonly string[] relations = new String[0];
		private static readonly string[] uniqueindexes = new String[0];
		private static readonly string[] largeProperties = new String[0];
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Left null, so callers of ClassMaps must cope with a null dictionary; ClassMapColumn
		/// returns null to match.
		/// </summary>
		private static readonly IDictionary<Object, Type> classMaps = null;
		#region EntityMap Members

		/// <summary>
		/// Creates a strongly named <see cref="EntityObjectList&lt;ListCasePhase&gt;"/> object from the <see cref="IEntityObject"/> list  that you supply.
		/// </summary>
		/// <param name="list">An collection of <see cref="IEntityObject"/>s, all of which must belong to this EntityMap.</param>		
		/// <returns>An <see cref="IEntityObjectList"/> of type <see cref="EntityObjectList&lt;ListCasePhase&gt;"/>.</returns>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A null input yields an empty list rather than an exception.
			EntityObjectList<ListCasePhase> list1 = new EntityObjectList<ListCasePhase>();
			if (list != null) list1.AddRange(list);
			return list1;
		}

		/// <summary>
		/// The type object for the strongly named <see cref="EntityObject&lt;ListCasePhase&gt;"/> class.
		/// </summary>
		/// <value></value>
		/// <returns>The Type value that represents the type object for the the strongly named <see cref="EntityObject&lt;ListCasePhase&gt;"/> class.</returns>
		public override Type ObjectType 
		{
			get { return typeof(ListCasePhase);}
		}
		/// <summary>
		/// The type object for the strongly named <see cref="EntityObjectList&lt;ListCasePhase&gt;"/> class.
		/// </summary>
		/// <value></value>
		/// <returns>The Type value that represents the type object for the the strongly named <see cref="EntityObjectList&lt;ListCasePhase&gt;"/> class.</returns>
		public override Type ObjectTypeList 
		{
			get { return typeof(EntityObjectList<ListCasePhase>);}
		}
		/// <summary>
		/// The name of the database table/view that backs this EntityMap.
		/// </summary>
		/// <value></value>
		public override string TableName 
		{
			get {return "ListCasePhase";}
		}
		/// <summary>
		/// The primary key columns for the table backing this entity.
		/// </summary>
		/// <value></value>
		/// <remarks>This is currently only used internally</remarks>
		public override string[] PrimaryKeyColumns 
		{
			get {return ListCasePhaseMap.pkcolumns;}
		}
		/// <summary>
		/// The columns in the table backing this Entity
		/// </summary>
		/// <value></value>
		public override string[] Columns
		{
			get {return ListCasePhaseMap.columns;}
		}
		/// <summary>
		/// The list of all attributes (i.e. non relation) properties on this EntityObject type.
		/// </summary>
		/// <value></value>
		public override string[] Attributes
		{
			get {return ListCasePhaseMap.attributes;}
		}
		/// <summary>
		/// The list of all relation properties on this EntityObject type.
		/// </summary>
		/// <value></value>
		public override string[] Relations
		{
			get {return ListCasePhaseMap.relations;}
		}
		/// <summary>
		/// Returns the list of large properties for this EntityObject. Deprecated.
		/// </summary>
		/// <value></value>
		public override string[] LargeProperties
		{
			get {return ListCasePhaseMap.largeProperties;}
		}
		/// <summary>
		/// A list of mapping between string constants and types
		/// </summary>
		/// <value></value>
		public override IDictionary<Object, Type> ClassMaps
		{
			get {return ListCasePhaseMap.classMaps;}
		}
		/// <summary>
		/// Returns true if this EntityObject is backed by database view
		/// </summary>
		/// <value></value>
		public override bool IsView
		{
			get { return false;}
		}
		/// <summary>
		/// Returns true if this EntityObject is backed by database user defined function
		/// </summary>
		/// <value></value>
		public override bool IsUDFView
		{
			get { return false;}
		}
		/// <summary>
		/// Returns true if this EntityObject has a CustomUpdateCommand
		/// </summary>
		/// <value></value>
		/// <remarks>This is currently only used internally</remarks>
		public override  bool CustomUpdateCommand
		{
			get {return false;}
		}
		/// <summary>
		/// Returns true if this EntityObject has a CustomInsertCommand
		/// </summary>
		/// <value></value>
		/// <remarks>This is currently only used internally</remarks>
		public override  bool CustomInsertCommand
		{
			get {return false;}
		}
		/// <summary>
		/// Returns true if this EntityObject has a CustomDeleteCommand
		/// </summary>
		/// <value></value>
		/// <remarks>This is currently only used internally</remarks>
		public override  bool CustomDeleteCommand
		{
			get {return false;}
		}
		/// <summary>
		/// Returns the DatabaseSuffix on the EntityObject.
		/// </summary>
		/// <value>DatabaseSuffix on the EntityObject. If single database mode, 
		/// you will get empty string.</value>
		/// <remarks>If you don't specify the DatabaseSuffix property in Neo Tool, 
		/// you will get empty string in single database mode.</remarks>
		public override string DatabaseSuffix
		{
			get { return "";}
		}
        /// <summary>
        /// Returns the String with list of table's columns that the class belongs too.
        /// </summary>
        /// <returns>Table's column name.</returns>
        public override string ClassMapColumn
        {
            // Null here agrees with classMaps being null: no column selects a subclass for a row.
            get { return null;}
        }
		/// <summary>
		/// Returns the list of all unique indexes that exist on the table backing this EntityObject.
		/// </summary>
		/// <value>A string array with names of all unique indexes.</value>
		/// <returns></returns>
		public override string[] UniqueIndexes
		{
			get { return ListCasePhaseMap.uniqueindexes; }
		}
		/// <summary>
		/// Returns the list of columns in any given unique index.
		/// </summary>
		/// <value></value>
		/// <param name="uniqueIndex">A string with the name of a unique index in the mapped table.</param>
		/// <returns>A string array with the columns that are in the <paramref name="uniqueIndex"/> passed in.</returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// Returns null for any name, consistent with the empty UniqueIndexes array.
			return null;
		}
		/// <summary>
		/// Returns the extended properties for this EntityMap.
		/// </summary>
		/// <value>A <see cref="StringDictionary"/> with name-value pairs of the extended properties.</value>
		/// <returns></returns>
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		#endregion

		#region Methods to hydrate the EntityMap

        /// <summary>
		/// Returns information about relations to be set up on the <see cref="ObjectContext"/>.
		/// </summary>
		/// <returns></returns>
		protected override IDictionary GetRelationInfos()
		{
			// Empty because this table declares no relations; must stay in step with the empty
			// relations array.
			IDictionary dict = new Hashtable(0);
			return dict;
		} 

		/// <summary>
		/// Instantiates and returns the PkInitializer to ensure that the 
		/// primary key columns of an EntityObject, if needed, are initialized with valid values.
		/// </summary>
		/// <returns></returns>
		public override IPkInitializer GetPkInitializer()
		{
			// New rows get a fresh Guid key, which is why CasePhaseUid is typed as Guid.
			return new NewGuidPkInitializer();
		}
		/// <summary>
		/// Writes the Schema information into the table passed in.
		/// </summary>
		/// <param name="table">The table instance in the dataset.</param>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			DataColumn dataColumn;

			// Schema for ListCasePhase
			// Table: ListCasePhase
			// Column: CasePhaseUid
			dataColumn = table.Columns.Add("CasePhaseUid", typeof(System.Guid));
			// Unique on the key column guards in memory against two rows sharing a CasePhaseUid
			// before anything reaches the database.
			dataColumn.Unique = true;
			// Column: ExternalID
			dataColumn = table.Columns.Add("ExternalID", typeof(System.String));
			// Only ExternalID, Notes and LastModifiedByUid allow DBNull; these are exactly the
			// columns IsRequired reports as optional.
			dataColumn.AllowDBNull = true;
			// Column: Inactive
			dataColumn = table.Columns.Add("Inactive", typeof(System.Boolean));
			// Column: Name
			dataColumn = table.Columns.Add("Name", typeof(System.String));
			// Column: Notes
			dataColumn = table.Columns.Add("Notes", typeof(System.String));
			dataColumn.AllowDBNull = true;
			// Column: UserDefined
			dataColumn = table.Columns.Add("UserDefined", typeof(System.Int16));
			// Column: LastModifiedByUid
			dataColumn = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			dataColumn.AllowDBNull = true;
			// Column: LastModifiedDate
			dataColumn = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			// The primary key is set last, after every column exists; Columns["CasePhaseUid"] must
			// already have been added.
			table.PrimaryKey = new DataColumn[]{table.Columns["CasePhaseUid"]};
		
		}
		#endregion

		#region metadata about the properties
		/// <summary>
		/// Tells if a particular property exists on this entity.
		/// </summary>
		/// <value></value>
		/// <param name="propName">The name of the property that we want to check the existence of.</param>
		/// <returns>True if the property exists, false if not.</returns>
		/// <remarks>This method does not handle column/attribute aliasing yet.</remarks>
		public override bool HasColumn(string propName)
		{
			// Exact, case-sensitive match against the column list; aliases are not resolved.
			foreach (var item in ListCasePhaseMap.columns)
			{
				if(item == propName) return true;
			}
			return false;
		}

		/// <summary>
		/// Returns true or false depending on whether the data on this property is mandatory as per the schema
		/// </summary>
		/// <param name="propName">The name of the property whose required status needs to be found</param>
		/// <value></value>
		/// <returns>True if the field is mandatory in the database, false if does not have to have a value.</returns>
		public override bool IsRequired(string propName)
		{
			// The required set (key, Inactive, Name, UserDefined, LastModifiedDate) must match the
			// columns left non-nullable in WriteBasicSchema.
			switch (propName) 
			{
				case "CasePhaseUid": 
				{
					return true;
				}
				case "Inactive": 
				{
					return true;
				}
				case "Name": 
				{
					return true;
				}
				case "UserDefined": 
				{
					return true;
				}
				case "LastModifiedDate": 
				{
					return true;
				}
				default:
					return false;
			}
		}
		/// <summary>
		/// Tells if a property is hidden
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>True if the property is hidden, false if not.</returns>
		public override bool IsHidden(string propName)
		{
			switch (propName) 
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Returns true if the property is a large property (e.g. an LOB type stored in the database), false if it is not.
		/// </summary>
		/// <value></value>
		/// <param name="propName">The name of the property to check.</param>
		/// <returns>True if the property is a large property in the database and needs special treatment, false if not.</returns>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName) 
			{
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Gets the max size of this property
		/// </summary>
		/// <value></value>
		/// <param name="propName">The name of the property.</param>
		/// <returns>An int that represents the maximum size of the property taking the data type into account.</returns>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName) 
			{
				case "ExternalID": 
				{
					// Character limits for the VARCHAR columns, 25 for ExternalID and 50 for Name;
					// -1 means no limit is recorded.
					return 25;
				}
				case "Name": 
				{
					return 50;
				}
				default:
					return -1;
			}
		}

		/// <summary>
		/// Gets the scale for the particular property.
		/// </summary>
		/// <param name="propName">The name of the property that we want to find the scale for.</param>
		/// <returns>An int with the scale value set by the sys admin in Neo Tool.</returns>
		/// <remarks>If the entity object is created in code, with any data binding in the UI, and hard coded, we do not have any
		/// facility to automatically and transparently validate against the metadata provided by this method. User beware!.</remarks>
		public override int GetPropertyScale(string propName)
		{
			switch (propName) 
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Gets the precision for the particular property.
		/// </summary>
		/// <param name="propName">The name of the property that we want to find the precision for.</param>
		/// <returns>An int with the precision value set by the sys admin in Neo Tool.</returns>
		/// <remarks>If the entity object is created in code, with any data binding in the UI, and hard coded, we do not have any
		/// facility to automatically and transparently validate against the metadata provided by this method. User beware!.</remarks>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName) 
			{
				case "UserDefined": 
				{
					// Precision 3 fits the TINYINT range 0 to 255, although the .NET type is
					// Int16, which holds values the column cannot.
					return 3;
				}
				default:
					return -1;
			}
		}

		/// <summary>
		/// Gets the DateTimeBehavior for the particular property.
		/// </summary>
		/// <param name="propName">The name of the property that we want to find the DateTimeBehavior for.</param>
		/// <returns>Enum of DateTimeBehavior that holds the DateTimeBehavior value set by the sys admin in Neo Tool.</returns>
		/// <remarks>If the entity object is created in code, with any data binding in the UI, and hard coded, we do not have any
		/// facility to automatically and transparently validate against the metadata provided by this method. User beware!.</remarks>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate": 
				{
					// Marks LastModifiedDate as a modified-date column, the one column whose
					// DateTimeBehavior is not None.
					return DateTimeBehavior.None;
				}
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Gets the type name for the property
		/// </summary>
		/// <param name="propName">The name of the property that we want to find the type name for.</param>
		/// <returns>A string that gives the database specific data type name for the particular property.</returns>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName) 
			{
				case "CasePhaseUid": 
				{
					return "UNIQUEIDENTIFIER";
				}
				case "ExternalID": 
				{
					return "VARCHAR";
				}
				case "Inactive": 
				{
					return "BIT";
				}
				case "Name": 
				{
					return "VARCHAR";
				}
				case "Notes": 
				{
					return "TEXT";
				}
				case "UserDefined": 
				{
					// The database type TINYINT maps to Int16 in GetPropertyType, so the two
					// switches must be edited together.
					return "TINYINT";
				}
				case "LastModifiedByUid": 
				{
					return "UNIQUEIDENTIFIER";
				}
				case "LastModifiedDate": 
				{
					return "DATETIME";
				}
				default:
					// Unlike GetPropertyType, an unknown name throws here instead of falling back
					// to the base class.
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Gets the .Net type for the property
		/// </summary>
		/// <param name="propName">The name of the property</param>
		/// <returns>A <see cref="Type"/> object representing the OO type for this property.</returns>
		public override Type GetPropertyType(string propName)
		{
			switch (propName) 
			{
				case "CasePhaseUid": 
				{
					return typeof(System.Guid);
				}
				case "ExternalID": 
				{
					return typeof(System.String);
				}
				case "Inactive": 
				{
					return typeof(System.Boolean);
				}
				case "Name": 
				{
					return typeof(System.String);
				}
				case "Notes": 
				{
					return typeof(System.String);
				}
				case "UserDefined": 
				{
					return typeof(System.Int16);
				}
				case "LastModifiedByUid": 
				{
					return typeof(System.Guid);
				}
				case "LastModifiedDate": 
				{
					return typeof(System.DateTime);
				}
				default:
					// Unknown names go to the base implementation instead of throwing.
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Gets the actual relation info for the property, given its name.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>An instance of a <see cref="PropertyRelationBase"/> detailing the PropertyRelationBase, if any.</returns>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName) 
			{
				default:
					return null;
			}
		}

		/// <summary>
		/// Gets the Root XML element name that the PropertyRelationBase might potentially have when serializing data.
		/// </summary>
		/// <param name="propName">The name of the PropertyRelationBase.</param>
		/// <returns>A string with the XML element name.</returns>
		public override string GetXmlPropertyRootName(string propName)
		{
			// Always throws, because the map has no relation properties to give an XML root name.
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion
	}
	
}
