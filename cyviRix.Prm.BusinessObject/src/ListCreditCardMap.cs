#pragma warning disable 108
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Collections.Specialized;	
	using System.Collections.Generic;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;

	using Neo.Core;
	using Neo.Framework;
	using Neo.Core.Util;

	/// <summary>
	/// Table map to initialize meta data
	/// <br> </br>
	/// This class is automatically generated and updated. 
	/// You should not modify it!	
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListCreditCardMap : EntityMap
	{
						
		/// <summary>
		/// A single-column key; FindObject and ReloadObject both take a single Guid for this
		/// reason.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { 
			"CreditCardUid" };
		
		/// <summary>
		/// A null input yields an empty list instead of an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList (IEnumerable<IEntityObject> list)
		{
		    EntityObjectList<ListCreditCard> mylist = new EntityObjectList<ListCreditCard>();
		    if (list != null) mylist.AddRange(list);
		    return mylist;
		}
			
		/// <summary>
		/// Type of the entity object
		/// </summary>
		public override Type ObjectType { get { return typeof(ListCreditCard); } }
		/// <summary>
		/// Type of the entity object list
		/// </summary>
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListCreditCard>); } }
		/// <summary>
		/// Name of the table.
		/// </summary>

		public override string TableName { get { return "ListCreditCard"; } }
		/// <summary>
		/// Columns for the primary key of the table.
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		/// <summary>
		/// The order here must match the order in WriteBasicSchema and in the attributes list
		/// below.
		/// </summary>
		private static readonly string[] columns = {"CreditCardUid","ExternalId","Name","DisplayOrder","Inactive","LastModifiedByUid","LastModifiedDate","UserDefined"};
		/// <summary>
		/// All columns for the table.
		/// </summary>
		public override string[] Columns	{ get { return columns; } }
		/// <summary>
		/// Same set as the columns, because the table has no relations or large properties.
		/// </summary>
		private static readonly string[] attributes = {"CreditCardUid","ExternalId","Name","DisplayOrder","Inactive","LastModifiedByUid","LastModifiedDate","UserDefined"};
		/// <summary>
		/// All attributes an entity object can have.
		/// </summary>
		public override string[] Attributes	{ get { return attributes; } }
		private static readonly string[] relations = new string[0];
		/// <summary>
		/// All simple relations an entity object can have.
		/// </summary>
		public override string[] Relations { get { return relations; } }
		/// <summary>
		/// All large properties an entity object can have (stored in separate tables, such as XmlDocuments or binary objects such as images).
		/// </summary>
		public override string[] LargeProperties { get { return largeProperties; } }
		/// <summary>
		/// All class maps in the table.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps { get { return ListCreditCardMap.classMaps; } }
 		/// <summary>
		/// Returns true if this is view.
		/// </summary>
		public override bool IsView
		{	
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Returns true if this is UDF view.
		/// </summary>
		public override bool IsUDFView
		{	
			get
			{
				return false;
			}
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

		/// <summary>
		/// Database suffix
		/// </summary>
		public override string DatabaseSuffix { get { return ""; } }
			    		/// <summary>
		/// Optional column of table. If map exists, then <see cref="EntityMap.IsClassMap"/> returns true.
		/// </summary>
		/// <remarks>
		/// For the table with class map, all classmap implementation shares the same table and behavior difference are implemented in different <see cref="Neo.Core.IEntityObject" /> subclasses.
		/// </remarks>
		public override string ClassMapColumn { get { return null; } }
		
		/// <summary>
		/// Null here together with a null ClassMapColumn means the table is not split into
		/// subclasses.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		private static readonly string[] uniqueindexes = new string[0];
		/// <summary>
		/// all unique indexes.
		/// </summary>
		public override String[] UniqueIndexes {
			get { return uniqueindexes; }
		}
	
		/// <summary>
		/// Retrieves the columns associated with the specified unique index.
		/// </summary>
	
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
            // Null is returned for every index name because the table declares no unique indexes.
            return null;
        }
	
		private static readonly string[] largeProperties = new string[0];
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Extended properties for table
		/// </summary>
		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// Switched. Important for inheritance.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos ()
		{
			System.Collections.IDictionary relationInfos = new System.Collections.Hashtable();
			return relationInfos; 
		}

		public override IPkInitializer GetPkInitializer()
		{
			// New keys are Guids, matching the Guid default the entity's constructor writes.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Returns true if the columns in the table (not inherited parents) contain a property.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			// This is a linear scan over the eight names, and the comparison is case-sensitive.
			foreach (string col in columns)
			{
				if (col == propName)
					return true;
			}
			return false;
		}
	
		/// <summary>
		/// Returns true if a property is required.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{			
				case "CreditCardUid":
					return true;
				case "Name":
					return true;
				case "DisplayOrder":
					return true;
				case "Inactive":
					return true;				
				// The map treats LastModifiedDate as required even though IsComplete does not
				// check it; the constructor default keeps new rows valid.
				case "LastModifiedDate":
					return true;
				case "UserDefined":
					return true;
				default:
					return false;
			}
		}
		/// <summary>
		/// Returns true if a property is hidden.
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
		/// Returns true if a property is marked as large property.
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
		/// Returns the maximum size of the property. Returns -1 if not specified.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalId":
					// These lengths match the VARCHAR(25) and VARCHAR(100) sizes in the property
					// docs.
					return 25;
				case "Name":
					return 100;

	   			default:
		           return -1;
			}
		}
		/// <summary>
		/// Returns the scale of the property. Returns -1 if not specified.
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
		/// Returns the precision of the property. Returns -1 if not specified.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "DisplayOrder":
					// UserDefined is given a precision of 3, as for a TINYINT column, although its
					// .NET type is Int16.
					return 10;
				case "UserDefined":
					return 3;

	   			default:
		           return -1;
			}
		}


		/// <summary>
		/// Returns the date time behavior defined in EntityConfig.xml.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					// BeginningOfTime matches the getter and setter, which leave DateTime.MinValue
					// unconverted.
					return Neo.Core.DateTimeBehavior.None;
    			default:
		           return Neo.Core.DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Returns the type name of the property defined in EntityConfig.xml.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
	   			case "CreditCardUid":
		           return "UNIQUEIDENTIFIER";
	   			case "ExternalId":
		           return "VARCHAR";
	   			case "Name":
		           return "VARCHAR";
	   			case "DisplayOrder":
		           return "INTEGER";
	   			case "Inactive":
		           return "BIT";
	   			case "LastModifiedByUid":
		           return "UNIQUEIDENTIFIER";
	   			case "LastModifiedDate":
		           return "DATETIME";
	   			case "UserDefined":
		           return "TINYINT";
				default:
					// Unknown names throw here, whereas GetPropertyType sends them to the base
					// class.
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		/// <summary>
		/// Returns the .net type of the property.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{	
				case "CreditCardUid":
					return typeof(System.Guid);
				case "ExternalId":
					return typeof(System.String);
				case "Name":
					return typeof(System.String);
				case "DisplayOrder":
					return typeof(System.Int32);
				case "Inactive":
					return typeof(System.Boolean);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "UserDefined":
					return typeof(System.Int16);
	   			default:
	   				return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// Returns the relation information of the property.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "CreditCardUid":
					return null;
				case "ExternalId":
					return null;
				case "Name":
					return null;
				case "DisplayOrder":
					return null;
				case "Inactive":
					return null;
				case "LastModifiedByUid":
					return null;
				case "LastModifiedDate":
					return null;
				case "UserDefined":
					return null;
				default:
					return null;
			}
		}
		/// <summary>
		/// Returns the root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{	
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Writes the default DataTable schema
		/// </summary>
		protected override void WriteBasicSchema (DataTable table)
		{

			{	DataColumn col = table.Columns.Add("CreditCardUid", typeof(System.Guid));
				// Unique together with PrimaryKey below means a duplicate key throws when the row
				// is added to the DataTable.
				col.Unique = true;
			}
			{	DataColumn col = table.Columns.Add("ExternalId", typeof(System.String));
				// Only ExternalId and LastModifiedByUid allow null explicitly; the other columns
				// keep the DataColumn default.
				col.AllowDBNull = true;
			}
			{	DataColumn col = table.Columns.Add("Name", typeof(System.String));
			}
			{	DataColumn col = table.Columns.Add("DisplayOrder", typeof(System.Int32));
			}
			{	DataColumn col = table.Columns.Add("Inactive", typeof(System.Boolean));
			}
			{	DataColumn col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
				col.AllowDBNull = true;
			}
			{	DataColumn col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			}
			{	DataColumn col = table.Columns.Add("UserDefined", typeof(System.Int16));
			}
			// Setting the key after all the columns are added makes the DataTable reject duplicate
			// CreditCardUid values.
			table.PrimaryKey = new DataColumn[] { table.Columns["CreditCardUid"] };
		}
	
	}
}
#pragma warning restore 108
