namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Dynamic;
	using System.Collections;
	using System.Collections.Specialized;
	using Neo.Core;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core.Util;
	using Neo.Framework;

	//
	// TABLE MAPPING - ListIcProcessor
	//

	/// <summary>
	/// A map file that encapsulates database attributes of the ListIcProcessor
	/// </summary>
	/// <remarks>
	/// Given 
	///		EntityObject				instance;
	///		EntityObjectList			list;
	///		System.Data.DataRow			row;
	/// 
	/// EntityMap can be used to:
	///		find the target table of an entity;
	///		find the target relations of an entity;
	///		find the column mapping for each property (row(property)); and
	///		provide static information about an entity.
	/// </remarks>
	[ExcludeFromCodeCoverage]
	public class ListIcProcessorMap : EntityMap
	{
		/// <summary>
		/// See <see cref="EntityMap.CreateEntityList()"/>.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListIcProcessor> newList = new EntityObjectList<ListIcProcessor>();
			if (list != null)
			{
				newList.AddRange(list);
			}
			return newList;
		}


		/// <summary>
		/// The .NET type associated with objects that can be created from this map.
		/// </summary>
		public override System.Type ObjectType
			{ get { return typeof(ListIcProcessor); } }

		/// <summary>
		/// The .NET type associated with a list of objects that can be created from this map.
		/// </summary>
		public override System.Type ObjectTypeList
			{ get { return typeof(EntityObjectList<ListIcProcessor>); } }

		/// <summary>
		/// The name of the table in the database.
		/// </summary>
		public override string TableName
			{ get { return "ListIcProcessor"; } }

		/// <summary>
		/// Contains the list of properties that comprises the unique primary key of an entity.
		/// </summary>
		public override string[] PrimaryKeyColumns
			{ get { return pkcolumns; } }

		/// <summary>
		/// Contains the list of columns which are referenced from the underlying
		/// table of the entity.
		/// </summary>
		public override string[] Columns
			{ get { return columns; } }

		/// <summary>
		/// Contains the list of properties that are supported by the entity.
		/// </summary>
		public override string[] Attributes
			{ get { return attributes; } }

		/// <summary>
		/// Contains the list of relations that this entity supports.
		/// </summary>
		public override string[] Relations
			{ get { return relations; } }

		/// <summary>
		/// Contains the list of properties that are classified as "large properties". A
		/// large property may consume lots of memory and may not be loaded by default. It
		/// must be explicitly "loaded" before it can be used.
		/// </summary>
		public override string[] LargeProperties
			{ get { return largeProperties; } }

        /// <summary>
		/// Contains a list of attribute values that map to concrete types.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		    { get { return classMaps; } }

		/// <summary>
		/// Whether this entity is obtained from a database view.
		/// </summary>
		public override bool IsView
			{ get { return false; } }

		/// <summary>
		/// Whether this entity is obtained from a database user-defined function.
		/// </summary>
		public override bool IsUDFView
			{ get { return false; } }

		/// <summary>
		/// Whether this entity has an UpdateCommand method.
		/// </summary>
		public override bool CustomUpdateCommand
			{ get { return false; } }

		/// <summary>
		/// Whether this entity has an InsertCommand method.
		/// </summary>

		public override bool CustomInsertCommand
			{ get { return false; } }

		/// <summary>
		/// Whether this entity has an DeleteCommand method.
		/// </summary>
		public override bool CustomDeleteCommand
			{ get { return false; } }


		/// <summary>
		/// The database suffix, if an entity object must come from a particular database.
		/// </summary>
		public override string DatabaseSuffix
			{ get { return ""; } }
		
		/// <summary>
		/// The column name in the database that contains the class name, if this object is  
		/// part of an inheritance graph.
		/// </summary>
		public override string ClassMapColumn
			{ get { return null; } }


		/// <summary>
		/// The names of supported unique indexes.
		/// </summary>
		public override string[] UniqueIndexes
			{ get { return uniqueindexes; } }

		/// <summary>
		/// Returns the columns that form a particular unique index.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		/// <summary>
		/// Allow the developer to specify additional sideband properties to the default auto generated parameters for create,
		/// update, and delete commands. For example, custom commands can use this to send additional userinfo to the server.
		/// </summary>
		/// usage: EntityMapInstance.ExtendedProperties["UserId"] = "123";
        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// Relation info for all valid relations is specified here.
		/// </summary>
        protected override IDictionary GetRelationInfos()
		{
			IDictionary relations = new Hashtable(0);

			return relations;
		}

		/// <summary>
		/// Gets the object used to initialize the primary key of an entity object of this type
		/// before it is created.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Custom schema (method prototypes, table column info, etc.) for this object are
		/// specified here.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
            // Items added below are for code generation purposes only.
            // Do not edit this method if you use cyviRix's code generator.
			DataColumn c = table.Columns.Add("IcProcessorUid", typeof(System.Guid));
				c.Unique = true;
			c = table.Columns.Add("SendablePayload", typeof(System.String));
			c = table.Columns.Add("ProcessingOrder", typeof(System.Int32));
			c = table.Columns.Add("WebApiDirectory", typeof(System.String));
			c.AllowDBNull = true;
			c = table.Columns.Add("MessageCategory", typeof(System.String));
			c.AllowDBNull = true;
			c = table.Columns.Add("MessageName", typeof(System.String));
			c.AllowDBNull = true;
			c = table.Columns.Add("IsSubscribeOperation", typeof(System.Boolean));
			c = table.Columns.Add("IsUnsubscribeOperation", typeof(System.Boolean));
			c = table.Columns.Add("IsDeleteOperation", typeof(System.Boolean));
			c = table.Columns.Add("AdditionalParameters", typeof(System.String));
			c.AllowDBNull = true;
			c = table.Columns.Add("Notes", typeof(System.String));
			c.AllowDBNull = true;
			c = table.Columns.Add("IsPriority", typeof(System.Boolean));
			c = table.Columns.Add("UserDefined", typeof(System.Int16));
			c = table.Columns.Add("Inactive", typeof(System.Boolean));
			c = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			c = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			c.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] { table.Columns["IcProcessorUid"] };
		}


		/// <summary>
		/// Whether the map supports this property.
		/// property
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach ( string column in columns )
				if ( column == propName )
					return true;
        	return false;
		}
		/// <summary>
		/// Whether this particular property is necessary. Default is false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch ( propName )
			{
				case "IcProcessorUid":
					return true;
				case "SendablePayload":
					return true;
				case "ProcessingOrder":
					return true;
				case "IsSubscribeOperation":
					return true;
				case "IsUnsubscribeOperation":
					return true;
				case "IsDeleteOperation":
					return true;
				case "IsPriority":
					return true;
				case "UserDefined":
					return true;
				case "Inactive":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}
			
		/// <summary>
		/// Whether the property is hidden from the user. Default is false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			return false;
		}
		
		/// <summary>
		/// Whether the property is known to be large in size (eg. image). Default is false.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			return false;	
		}
		
		/// <summary>
		/// Returns the size of the property, if any. Default is -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch ( propName )
			{
				case "SendablePayload":
		 			return 100;		// Specified in the IcProcessor table definition
				case "WebApiDirectory":
		 			return 500;		// Specified in the IcProcessor table definition
				case "MessageCategory":
		 			return 500;		// Specified in the IcProcessor table definition
				case "MessageName":
		 			return 500;		// Specified in the IcProcessor table definition
				default:
		 			return -1;
			}
		}

		/// <summary>
		/// Returns the scale of the property, if any. Default is -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			return -1;	
		}

		/// <summary>
		/// Returns the precision of the property, if any. Default is -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch ( propName )
			{
				case "ProcessingOrder":
		 			return 10;		// Specified in the IcProcessor table definition
				case "UserDefined":
		 			return 3;		// Specified in the IcProcessor table definition
				default:
		 			return -1;
			}
	    }

		/// <summary>
		/// Returns the datetime behavior associated with the property.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
     		if ( propName == "LastModifiedDate" )
     			return DateTimeBehavior.None;

			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Returns the type name of the property in the database.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch ( propName )
			{
				case "IcProcessorUid":
					return "UNIQUEIDENTIFIER";
				case "SendablePayload":
					return "VARCHAR";
				case "ProcessingOrder":
					return "INTEGER";
				case "WebApiDirectory":
					return "VARCHAR";
				case "MessageCategory":
					return "VARCHAR";
				case "MessageName":
					return "VARCHAR";
				case "IsSubscribeOperation":
					return "BIT";
				case "IsUnsubscribeOperation":
					return "BIT";
				case "IsDeleteOperation":
					return "BIT";
				case "AdditionalParameters":
					return "TEXT";
				case "Notes":
					return "TEXT";
				case "IsPriority":
					return "BIT";
				case "UserDefined":
					return "TINYINT";
				case "Inactive":
					return "BIT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		
		/// <summary>
		/// Returns the .NET type name of the property.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch ( propName )
			{
				case "IcProcessorUid":
					return typeof(System.Guid);
				case "SendablePayload":
					return typeof(System.String);
				case "ProcessingOrder":
					return typeof(System.Int32);
				case "WebApiDirectory":
					return typeof(System.String);
				case "MessageCategory":
					return typeof(System.String);
				case "MessageName":
					return typeof(System.String);
				case "IsSubscribeOperation":
					return typeof(System.Boolean);
				case "IsUnsubscribeOperation":
					return typeof(System.Boolean);
				case "IsDeleteOperation":
					return typeof(System.Boolean);
				case "AdditionalParameters":
					return typeof(System.String);
				case "Notes":
					return typeof(System.String);
				case "IsPriority":
					return typeof(System.Boolean);
				case "UserDefined":
					return typeof(System.Int16);
				case "Inactive":
					return typeof(System.Boolean);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Associates the specified property with a database view.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}
		
		/// <summary>
		/// Returns the XML root name of the property.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}


		private static readonly string[] pkcolumns = new string[] {"IcProcessorUid"};
		private static readonly string[] columns = new string[] {"IcProcessorUid","SendablePayload","ProcessingOrder","WebApiDirectory","MessageCategory","MessageName","IsSubscribeOperation","IsUnsubscribeOperation","IsDeleteOperation","AdditionalParameters","Notes","IsPriority","UserDefined","Inactive","LastModifiedDate","LastModifiedByUid"};
		private static readonly string[] attributes = new string[] {"IcProcessorUid","SendablePayload","ProcessingOrder","WebApiDirectory","MessageCategory","MessageName","IsSubscribeOperation","IsUnsubscribeOperation","IsDeleteOperation","AdditionalParameters","Notes","IsPriority","UserDefined","Inactive","LastModifiedDate","LastModifiedByUid"};
		private static readonly string[] relations = new string[] {};
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<Object, Type> classMaps = null;
	}
}
