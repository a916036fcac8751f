using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Xml.Xsl;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	///  EntityMap:  Meta-data that describe the database table that is the backing store for AR_ViewPayerCreditAggregate.  
	///  This class describes the schemeas, properties, and general behaviour of AR_ViewPayerCreditAggregate.  
	///  Most methods are boiler plate except for the <see>WriteBasicSchema</see>.  It is in <see>WriteBasicSchema</see> that describes the DataTable
	/// <para>
	///  This documentation section applies for View based object map using auto calculated column widths only
	/// </para>
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class AR_ViewPayerCreditAggregateMap : EntityMap
	{
		#region "Boilerplate Meta Data - Do Not Edit"
#pragma warning disable 0169

		/// <summary>
		/// Method CreateEntityList.
		/// </summary>
       	public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
       	{
       		EntityObjectList<AR_ViewPayerCreditAggregate> categoryList = new EntityObjectList<AR_ViewPayerCreditAggregate>();
       		if ( list != null )
       			categoryList.AddRange( list );
       
       		return categoryList;
       	}

		/// <value>
		/// Used internally by the Factory and SchemaManager
		/// </value>
		public override Type ObjectType { get { return typeof(AR_ViewPayerCreditAggregate); } }

		/// <value>
		/// Used internally by the Factory and SchemaManager
		/// </value>
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<AR_ViewPayerCreditAggregate>); } }

		private static readonly string [] pkcolumns = new string[] { "PayerCreditUid" };
		private static readonly string [] columns = new string[] { "PayerCreditUid", "Receipt", "ReceiptBalance" };
		private static readonly string [] attributes = new string[] { "PayerCreditUid", "Receipt", "ReceiptBalance" };
		private static readonly string [] relations = new string[] {  };
		private static readonly string [] uniqueindexes = new string[] {  };
		private static readonly string [] largeProperties = new string[] {  };

		/// <value>
		/// Returns the database table name that the object maps to.
		/// </value>
		public override string TableName { get { return "AR_ViewPayerCreditAggregate"; } }
		/// <value>
		/// Returns the primary key column names of the declared primary key of the database table
		/// </value>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		/// <value>
		/// Returns a list of the all columns found in the object.map.Column list order will reproduce the native sort order in the database
		/// </value>
		public override string[] Columns { get { return columns; } }
		/// <value>
		/// Returns a list of the all attributes found in the object.map.  Attribute list order follows object definition order
		/// </value>
		public override string[] Attributes { get { return attributes; } }
		/// <value>
		/// Returns a list of the all relations found in the object.map
		/// </value>
		public override string[] Relations { get { return relations; } }
		/// <value>
		/// Returns a list of columns that are large properties
		/// </value>
		public override string[] LargeProperties { get { return largeProperties; } }
		private static readonly IDictionary <Object,Type> classMaps = null;

		/// <value>
		/// Used to find the correct object type for an objecy
		/// </value>
		public override IDictionary <Object,Type> ClassMaps { get { return classMaps; } }
		/// <value>
		/// Indicates that the EntityMap is based on a View
		/// </value>
		public override bool IsView { get { return true; } }
		/// <value>
		/// Indicates that the EntityMap is a UDF View Based. This only applies to Neo.ICE
		/// </value>
		public override bool IsUDFView { get { return false; } }
		/// <value>
		/// Indicates that a custom update command was provided for this object in the .CardMap
		/// </value>
		public override bool CustomUpdateCommand { get { return false; } }
		/// <value>
		/// Indicates that a custom insert command was provided for this object in the .CardMap
		/// </value>
		public override bool CustomInsertCommand { get { return false; } }
		/// <value>
		/// Indicates that a custom delete command was provided for this object in the .CardMap
		/// </value>
		public override bool CustomDeleteCommand { get { return false; } }
		/// <value>
		/// Returns the suffix to be used on relations against this database table.   Always returns empty string.
		/// </value>
		public override string DatabaseSuffix { get { return ""; } }
		/// <value>
		/// Returns the discriminator column name
		/// </value>
		public override string ClassMapColumn { get { return null; } }
		/// <value>
		/// Returns the collection of DBMS indexes for this object based on the PkIndex defined on database for this entity type
		/// </value>
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}


		/// <summary>
		/// Returns empty set for UniqueIndex support has been removed.
		/// </summary>
		/// <param name="uniqueIndex">UniqueIndex name</param>
		/// <returns>empty set</returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}


		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <value>
		/// Returns StringDictionary of ExtendedProperites.
		/// </value>
		public override StringDictionary ExtendedProperties
		{ 
			get 
			{ 
				return extendedProperties; 
			} 
		}

		/// <summary> 
		/// Returns the relation infos of this map; the view has none.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary r = new Hashtable(0);
			return r;
		}

#pragma warning restore 0169
		#endregion "Boilerplate Meta Data"

		#region "Custom Source"

		/// <summary> 
		/// Returns a constructed PkInitializer based upon the primary key columns defined in the DBMS.
		/// </summary>
		/// <returns>Returns EO's IPkInitializer.</returns>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		///  Dynamically build the datasource columns and relation.   Set any attributes that are computed or read only.
		/// </summary>
		/// <param name="table">Table definition to be written after building from Object Map</param>
		protected override void WriteBasicSchema(DataTable table)
		{
            DataColumn c;


			// basic columns
			c = table.Columns.Add("PayerCreditUid", typeof(System.Guid));
			c.Unique = true;

			c = table.Columns.Add("Receipt", typeof(System.Decimal));
			
			c = table.Columns.Add("ReceiptBalance", typeof(System.Decimal));
			
			// write primary key based upon .card.
			table.PrimaryKey = new DataColumn [] 
			{
				table.Columns["PayerCreditUid"]
			};
		}
		#endregion

		#region IPropMap

		///<summary>
		///  Returns if the object has a particular attribute.
		/// <para>
		///  This method is part of Neo.IPropMap interface
		///  This method expects an attribute name, not a column name.
		/// </para>
		/// </summary>
		/// <param name="propName">Property name ( i.e. "Uid")</param>
		/// <returns>Returns true or false</returns>
		public override bool HasColumn(string propName)
		{
			foreach (string c in columns)
			{
				if (c == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Returns whether the specified database property has the REQUIRED constraint
		/// </summary>
		/// <param name="propName">The database column or friendly property name.  Use case sensitive name i.e. FirstName</param>
		/// <returns>True if the property has the REQUIRED constraint otherwise false.</returns>
		public override bool IsRequired (string propName)
		{

			switch (propName)
			{
				case "PayerCreditUid":
					return true;
				case "Receipt":
					return true;
				case "ReceiptBalance":
					return true;
				default:
					return false;
			}
		}

		///<summary>
		///  Returns whether an object property is hidden
		/// <para>
		///  This method is part of Neo.IPropMap interface
		///  This method expects a attribute name, not a column name.
		/// </para>
		/// </summary>
		/// <param name="propName">Property name ( i.e. "Uid")</param>
		/// <returns>Returns true or false</returns>
		/// <example>
		/// 	if ( EntityMapHelper.IsPropertyHidden("tSystemIdSystem.Uid")) {  ... }  		
		/// </example>
		public override bool IsHidden(string propName)
		{
			if (propName == "PayerCreditUid") return false;

			if (propName == "Receipt") return false;

			if (propName == "ReceiptBalance") return false;

			return false;
		}

		/// <summary>
		/// Indicates that a given property is a large value.
		/// </summary>
		/// <param name="propName">Property name is CSharp like Agent.AddressAddressLine1</param>
		/// <returns>True if property is a large data type otherwise false</returns>
		public override bool IsLargeProperty(string propName)
		{
			if ( Array.BinarySearch( largeProperties, propName ) >= 0 )
				return true;
			else
				return false;
		}

		/// <summary>
		///  Returns the maximum possible string length if a property is a string, -1 if property is not a string
		/// <para>
		///  This method is part of Neo.IPropMap interface
		///  This method expects a attribute name, not a column name.
		/// </para>
		/// </summary>
		/// <param name="propName">Property name ( i.e. "Uid")</param>
		/// <returns>Returns integer with delta of scale</returns>
		public override int GetPropertyMaxSize(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Returns the scale for a decimal type property, -1 if property is not a decimal type.
		/// </summary>
		/// <param name="propName">Property name is CSharp like Agent.AddressAddressLine1</param>
		/// <returns>Returns integer with size difference</returns>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Returns the precision for a decimal type property, -1 if property is not a decimal type.
		/// </summary>
		/// <param name="propName">Property name is CSharp like Agent.AddressAddressLine1</param>
		/// <returns>Returns integer with size difference</returns>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{

				case "Receipt":
					return 19;
				case "ReceiptBalance":
					return 19;
			}
			return -1;
		}

		/// <summary>
		/// Returns the DateTimeBehavior for the specified property
		/// </summary>
		/// <param name="propName">String name of the property being queried for.</param>
		/// <returns>If not a DateTime property returns DateTimeBehavior.None</returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior (string propName)
		{
			switch (propName)
			{
			}
			return DateTimeBehavior.None;
		}

		///<summary>
		///  Returns an SqlServer type for a property.  Throws ApplicationException if property does not exist.   
		/// <para>
		///  This method is part of Neo.IPropMap interface
		///  This method expects a attribute name, not a column name.
		/// </para>
		/// </summary>
		/// <param name="propName">Property name ( i.e. "Uid")</param>
		/// <returns>Returns SqlType.  Used primarily for creating Stored Procedure arguments</returns>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{

				case "PayerCreditUid":
					return "UNIQUEIDENTIFIER";
				case "Receipt":
					return "MONEY";
				case "ReceiptBalance":
					return "MONEY";
			}
			throw new ApplicationException( "Unable to find property " + propName );
		}

		///<summary>
		///  Returns the correct CLR type for an object property  Defaults to base class if propName is not found
		/// <para>
		///  This method is part of Neo.IPropMap interface
		///  This method expects a attribute name, not a column name.
		/// </para>
		/// </summary>
		/// <param name="propName">Property name ( i.e. "Uid")</param>
		/// <returns>Returns System.Type.  Used in the Server to Satellite to Discover property types.</returns>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{

				case "PayerCreditUid":
					return typeof( System.Guid );
				case "Receipt":
					return typeof( System.Decimal );
				case "ReceiptBalance":
					return typeof( System.Decimal );
			}
			return base.GetPropertyType( propName );
		}

		/// <summary>
		/// Returns the RelationInfo structure for a relation name.
		/// </summary>
		/// <param name="propName">Property name is CSharp like Agent.AddressAddressLine1</param>
		/// <returns>RelationInfo class</returns>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

		/// <summary>
		/// The name of the element in the document root for XML markup Atribute.
		/// </summary>
		/// <param name="propName">Property name is CSharp like Agent.AddressAddressLine1</param>
		/// <returns>string name</returns>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException( "Unable to find property " + propName );
		}

        #endregion
    }
}
