using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
namespace cyviRix.Prm.BusinessObject
{
	// 
	// This code was generated.  DO NOT HAND EDIT.
	//
	// This is data Map class for SmsEnabledPhoneNumber
	//
	/// <summary>
	/// Entity Class:SmsEnabledPhoneNumberMap
	/// For Sms Enabled Phone Number Object
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class SmsEnabledPhoneNumberMap : EntityMap
	{
		/// <summary>
		///  Acting as factory method to create SmsEnabledPhoneNumberList
		/// </summary>
		/// <param aName = "list"> IEnumerable object</param>
		/// <returns> IEntityObjectList object</returns>
		/// <exception cref="Neo.Core.NeoException">If unable to create a list</exception>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// The returned list is never null; a null input yields an empty typed list.
			EntityObjectList<SmsEnabledPhoneNumber> eList = new EntityObjectList<SmsEnabledPhoneNumber>();
				if (list != null)
				{
					eList.AddRange(list);
				}
			return eList;
		}
		/// <summary>
		///  Gets the EntityObject type of the EntityObjectList
		/// </summary>
		public override Type  ObjectType
		{
			get
			{
				return typeof(SmsEnabledPhoneNumber);
			}
		}
		/// <summary>
		///  Gets the type of EntityObjectList type
		/// </summary>
		public override Type  ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<SmsEnabledPhoneNumber>);
			}
		}
		/// <summary>
		///  Gets the database table name
		/// </summary>
		public override string  TableName
		{
			get
			{
				return "SmsEnabledPhoneNumber";
			}
		}

		/// <summary>
		///  Gets the ordered list of primary key columns in table
		/// </summary>
		public override string[]  PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		/// <summary>
		///  Gets the table columns for this EntityObjectMap
		/// </summary>
		public override string[]  Columns
		{
			get
			{
				return columns;
			}
		}

		/// <summary>
		///  Gets the attributes which are to be within XMLElement
		/// </summary>
		public override string[]  Attributes
		{
			get
			{
				return attributes;
			}
		}

		/// <summary>
		///  Gets the relations list for this EntityObjectMap
		/// </summary>
		public override string[]  Relations
		{
			get
			{
				return relations;
			}
		}

		/// <summary>
		///  Gets the names of large properties
		/// </summary>
		public override string[]  LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}
		/// <summary>
		///  Gets class map dictionary
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			
			get
			{
				return classMaps;
			}
		}
		/// <summary>
		///  Returns true if its a database view otherwise false
		/// </summary>
		public override bool IsView
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// YES means BAFs Constraints were put at database in form of UDF functions
		/// </summary>
		public override bool IsUDFView { get { return false; } }

		/// <summary>
		///  Returns true if the object is updated with customized stored procedure. 
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		///  Returns true if the object is inserted with customized stored procedure. 
		/// </summary>
		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		///  Returns true if the object is deleted with customized stored procedure. 
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		///  Returns Database suffix 
		/// </summary>
		public override string DatabaseSuffix { get { return ""; } }

		/// <summary>
		///  Returns map column name 
		/// </summary>
		public override string ClassMapColumn { get { return null; } }
		/// <summary>
		///  Gets the unique indexes for this EntityObjectMap
		/// </summary>
		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		/// <summary>
		///  Returns each unique index with columns 
		/// </summary>
		/// <param aName = "uniqueIndex">Index to be fetched</param>
		/// <returns> Return Unique column names of the index</returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		/// <summary>
		///  Returns the extended properties of the table 
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			get { return  extendedProperties; }
		}
		/// <summary>
		///  Gets the relation infos of the child object map
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			// This entity declares no relations, so the dictionary is empty, in step with the
			// empty relations array.
			IDictionary dic = new Hashtable(0);
			return dic;
		}
		/// <summary>
		///  Creates a new PkInitializer object for this class.
		/// </summary>
		/// <returns> Returns default Pk Initializer</returns>
		public override IPkInitializer GetPkInitializer()
		{
			 // New rows get a fresh Guid key on creation.
			 return new NewGuidPkInitializer();
		}
		/// <summary>
		///  Updates given schema with columns
		/// </summary>
		/// <param aName = "table"> DataTable object</param>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("SmsEnabledPhoneNumberUid", typeof(System.Guid));
			column.Unique = true;
			// PhoneNumber, SmsEnabled and LastModifiedDate keep the non-null default, matching
			// IsRequired.
			column = table.Columns.Add("PhoneNumber", typeof(System.String));
			column = table.Columns.Add("SmsEnabled", typeof(System.Boolean));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			// The key is set after the column exists, since it is looked up by name.
			table.PrimaryKey = new DataColumn[] {table.Columns["SmsEnabledPhoneNumberUid"]};

		}


		/// <summary>
		///  Checks to see if a property belongs to Map
		/// </summary>
		/// <param aName = "propName">Property name</param>
		/// <returns> True if a Map has property propName, else false.</returns>
		public override bool HasColumn(string propName)
		{
			// Case-sensitive linear match against the column list.
			foreach (string str in columns)
			{
				if (str == propName)
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Required means not null in the database
		/// </summary>
		/// <param aName = "propName"> Property  Name</param>
		/// <returns> True if required </returns>
		public override bool IsRequired(string propName)
		{
			// Must stay in step with the non-nullable columns in WriteBasicSchema.
			switch (propName)
			{
				case "SmsEnabledPhoneNumberUid" : return true;
				case "PhoneNumber" : return true;
				case "SmsEnabled" : return true;
				case "LastModifiedDate" : return true;
				default : return false;
			}
		}
		/// <summary>
		/// Hidden means not visible in WA
		/// </summary>
		/// <param aName = "propName"> Property  Name</param>
		/// <returns> True if Hidden is yes </returns>
		public override bool IsHidden(string propName)
		{
			return false;
		}

		/// <summary>
		/// Returns true if column Stores huge value and needs to be fetched Seperately
		/// </summary>
		/// <param aName = "propName"> Property  Name</param>
		/// <returns> True if property stores huge value </returns>
		public override bool IsLargeProperty(string propName)
		{
			return  false;
		}

		/// <summary>
		/// Max Size of the property
		/// </summary>
		/// <param aName = "propName"> Property  Name</param>
		/// <returns> Integer object represents max value</returns>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				// PhoneNumber is the only sized column; -1 means no limit is declared.
				case "PhoneNumber" : return 50;
				default : return -1;
			}
		}
		/// <summary>
		/// Scale of the property if defined
		/// </summary>
		/// <param aName = "propName"> Property  Name</param>
		/// <returns> Integer object represents property scale</returns>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}
		/// <summary>
		/// Percision of the property if defined
		/// </summary>
		/// <param aName = "propName"> Property  Name</param>
		/// <returns> Integer object represents max precision</returns>
		public override int GetPropertyPrecision(string propName)
		{
			return -1;
		}

		/// <summary>
		/// DateTimeBehaviour of the property
		/// </summary>
		/// <param aName = "propName"> Property  Name</param>
		/// <returns> Datetime Behaviour</returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Only LastModifiedDate is stored as UTC, matching the conversion in the entity's
			// property.
			if (propName == "LastModifiedDate")
			return DateTimeBehavior.Utc ;
			return DateTimeBehavior.None;
		}
		/// <summary>
		/// Returns the generic database type for the property
		/// </summary>
		/// <param aName = "propName"> Property  Name</param>
		/// <returns> database type name</returns>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "SmsEnabledPhoneNumberUid" : return "UNIQUEIDENTIFIER";
				case "PhoneNumber" : return "VARCHAR";
				case "SmsEnabled" : return "BIT";
				case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
				case "LastModifiedDate" : return "DATETIME";
				// An unknown name throws here, while GetPropertyType defers to the base class.
				default : throw new ApplicationException( "Unable to find property " + propName);
			}
		}
		/// <summary>
		/// c# type of the property
		/// </summary>
		/// <param aName = "propName"> Property  Name</param>
		/// <returns> database type name</returns>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "SmsEnabledPhoneNumberUid" : return typeof(System.Guid);
				case "PhoneNumber" : return typeof(System.String);
				case "SmsEnabled" : return typeof(System.Boolean);
				case "LastModifiedByUid" : return typeof(System.Guid);
				case "LastModifiedDate" : return typeof(System.DateTime);
				default : return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// PropertyRelationInfo for the property 
		/// </summary>
		/// <param aName = "propName"> Property Name</param>
		/// <returns> PropertyRelationInfo object</returns>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			 // No property of this entity is a foreign key.
			 return null; //Not a relationship primary key
		}
		/// <summary>
		/// Returns root name for the property if property values are XML.
		/// </summary>
		/// <param aName = "propName"> Property  Name</param>
		/// <returns> Root name</returns>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException( "Unable to find property " + propName);
		}


		#region * Sms Enabled Phone Number columns
		private static readonly string[] pkcolumns = new string[] { "SmsEnabledPhoneNumberUid" };
		/// <summary>
		/// Columns, attributes and every per-property switch must list the same five names.
		/// </summary>
		private static readonly string[] columns = new string[] { "SmsEnabledPhoneNumberUid", "PhoneNumber", "SmsEnabled", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] attributes = new string[] { "SmsEnabledPhoneNumberUid", "PhoneNumber", "SmsEnabled", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] relations = new string[] { };
		private static readonly string[] uniqueindexes = new string[] { };
		private static readonly string[] largeProperties = new string[] { };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<object, Type> classMaps = null;
		#endregion
	}
}
