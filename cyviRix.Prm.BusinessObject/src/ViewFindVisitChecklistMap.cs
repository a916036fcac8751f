using System;
using System.Collections;
using Neo.Core;
using Neo.Framework;
using System.Xml;
using System.Collections.Specialized;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Maps the ViewFindVisitChecklist view to its schema and column metadata. It is read-only in
    /// the same way as the contact map, and its parallel lists must be kept in step whenever a
    /// column changes.
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class ViewFindVisitChecklistMap : EntityMap
	{
		#region CreateEntityList
		/// <summary>
		/// Instantiate a new ObjectList which can contain references to
		/// ViewFindVisitChecklist entity objects.
		/// </summary>
		/// <returns>
		/// A newly instantiated EntityObjectList whose elements can
		/// reference ViewFindVisitChecklist objects
		/// </returns>
		/// <remarks>
		/// <para>
		/// If the ViewFindVisitChecklist class has defined a map, the
		/// EntityObjectList will be instantiated as defined in the
		/// ViewFindVisitChecklistMap.cs file. Otherwise, a
		/// generic EntityObjectList can be instantiated
		/// instead. Normally, this method should not be called directly
		/// by any code other than the ObjectContext.
		/// </para>
		/// </remarks>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			// A new list is built on every call, so a null source yields an empty list and items
			// keep their source order.
			EntityObjectList<ViewFindVisitChecklist> entities = new EntityObjectList<ViewFindVisitChecklist>();
			if (list != null)
			{
				entities.AddRange(list);
			}
			return entities;
		}

		#endregion

		#region Properties
		
		/// <summary>
		/// An override of the EntityMap.ObjectType property that returns the Type
		/// of an ViewFindVisitChecklist object.
		/// </summary>
		/// <remarks>
		/// This property is used mostly internally by other classes and normal user
		/// code should not call this method directly. An example of when this should be
		/// called is an occurrence when generic code have a collection of objects, it is
		/// needed to have a strongly type object. However, the generic objects knows of
		/// only its Type, not its .NET class. This property allows for instantiation
		/// of new objects within such a circumstance.
		/// </remarks>
		public override Type ObjectType => typeof(ViewFindVisitChecklist);

		/// <summary>
		/// An override of the EntityMap.ObjectListType property that returns the Type
		/// of an EntityObjectList which can contain references to
		/// EntityObjectList<ViewFindVisitChecklist>.
		/// </summary>
		public override Type ObjectTypeList => typeof(EntityObjectList<ViewFindVisitChecklist>);

		/// <summary>
		/// The name of the database view that ViewFindVisitChecklist
		/// entities are stored in.
		/// </summary>
		public override string TableName => "ViewFindVisitChecklist";

		/// <summary>
		/// Returns a collection of database column names which compose the primary
		/// key of this view.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// Returns a collection of database column names for this view.
		/// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// Returns a collection of attribute names for this view.
		/// </summary>
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// Returns a collection of relation names for this view.
		/// </summary>
		public override string[] Relations
		{
			get { return relations; }
		}

		/// <summary>
		/// Returns a Dictionary of class maps for this view.
		/// </summary>
		public override System.Collections.Generic.IDictionary<Object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// Returns a collection of large object attribute names for this view.
		/// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// An indication that the ViewFindVisitChecklist
		/// is a SQL view. 
		/// </summary>
		public override bool IsView => true;

		/// <summary>
		/// An indication that the ViewFindVisitChecklist
		/// is a SQL udf view. 
		/// </summary>
		public override bool IsUDFView => false;

		/// <summary>
		/// An indication that the ViewFindVisitChecklist
		/// has a custom update view. 
		/// </summary>
		public override bool CustomUpdateCommand => false;

		/// <summary>
		/// An indication that the ViewFindVisitChecklist
		/// has a custom insert view. 
		/// </summary>
		public override bool CustomInsertCommand => false;

		/// <summary>
		/// An indication that the ViewFindVisitChecklist
		/// has a custom delete view. 
		/// </summary>
		public override bool CustomDeleteCommand => false;

		public override string DatabaseSuffix => "";

		public override string ClassMapColumn => null;

		/////////////////////////////////////////////////////////////////////////////////
		// Overrides for the EntityInfo class

		/// <summary>
		/// Returns a collection of unique index names for this view.
		/// </summary>
		public override string[] UniqueIndexes => uniqueindexes;

        /// <summary>
        /// Returns a collection of all columns that compose a specified unique index.
        /// </summary>
        /// <param name="uniqueIndex">
        /// A unique index entity name.
        /// </param>
        /// <returns>
        /// If uniqueIndex is valid, a collection of the unique index's composite columns. If
        /// uniqueIndex is not valid, null.
        /// </returns>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// No unique indexes exist, so every name gives null.
			return null;
		}

        #endregion

        #region EntityInfo specific methods.

        /// <summary>
        /// Returns the shared table's ExtendedProperties.
        /// </summary>
        /// <remarks>
        /// This collection of properties are set in ExtendedProperties.xml </remarks>.
        public override System.Collections.Specialized.StringDictionary ExtendedProperties => extendedProperties;

        /// <summary>
		/// Returns the relational info for this entity by relation name.
		/// </summary>
		/// <remarks>
		/// This method is used when the ObjectContext is initializing to specify 
		/// the relational info for this entity.
		/// </remarks>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary infos = new System.Collections.Hashtable(0);

			return infos;
		}

		/// <summary>
		/// Returns an instance of the object's primary key initializer. This class
		/// is intended to rarely be overridden. If you are considering to override
		/// this property, contact Neo support to discuss.
		/// The alternatives are not many and should be researched first. 
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			// A new Guid key matches the Guid type of UIConfigurationUid.
			return new NewGuidPkInitializer();
		}

		#endregion EntityInfo specific methods.

		#region EntityMap specific methods.

		/// <summary>
		/// This method is used by the Context to create a DataTable with 
		/// columns defined using native datatypes (i.e. using .NET Type system --
		/// typeof(System.String)).
		/// </summary>
		/// <remarks>
		/// <para><B>Developer:</B> You do not need to change or modify this method.
		/// This code is machine generated.</para>. 
		///	</remarks>
		protected override void WriteBasicSchema(DataTable table)
		{
			//////////////////////////////////////////////////////////////////////////////////////////
            //UIConfigurationUid UIConfigurationUid 
            //Type: System.Guid
            //DNet Type: UNIQUEIDENTIFIER
            //Unique
			
			DataColumn c0 = table.Columns.Add("UIConfigurationUid", typeof(System.Guid));
			// A duplicate UIConfigurationUid throws ConstraintException when the row is loaded.
			c0.Unique = true; //we need unique exceptions to be thrown

			//////////////////////////////////////////////////////////////////////////////////////////
            //UIConfigurationDataTypeUid UIConfigurationDataTypeUid 
            //Type: System.Guid
            //DNet Type: UNIQUEIDENTIFIER
			
			DataColumn c1 = table.Columns.Add("UIConfigurationDataTypeUid", typeof(System.Guid));
			// The Guid column may be null, and IsRequired returns false for it.
			c1.AllowDBNull = true; //required to set null

			//////////////////////////////////////////////////////////////////////////////////////////
            //ExternalID ExternalID 
            //Type: System.String
            //DNet Type: VARCHAR
			
			DataColumn c2 = table.Columns.Add("ExternalID", typeof(System.String));
			c2.AllowDBNull = true; //required to set null

			//////////////////////////////////////////////////////////////////////////////////////////
            //Name Name 
            //Type: System.String
            //DNet Type: VARCHAR
			
			DataColumn c3 = table.Columns.Add("Name", typeof(System.String));
			c3.AllowDBNull = true; //required to set null

			//////////////////////////////////////////////////////////////////////////////////////////
            //Notes Notes 
            //Type: System.String
            //DNet Type: TEXT
			
			DataColumn c4 = table.Columns.Add("Notes", typeof(System.String));
			c4.AllowDBNull = true; //required to set null

			//////////////////////////////////////////////////////////////////////////////////////////
            //Data Data 
            //Type: System.String
            //DNet Type: TEXT
			
			DataColumn c5 = table.Columns.Add("Data", typeof(System.String));
			c5.AllowDBNull = true; //required to set null

			//////////////////////////////////////////////////////////////////////////////////////////
            //Inactive Inactive 
            //Type: System.Boolean
            //DNet Type: BIT
			
			DataColumn c6 = table.Columns.Add("Inactive", typeof(System.Boolean));

			//////////////////////////////////////////////////////////////////////////////////////////
            //UserDefined UserDefined 
            //Type: System.Int16
            //DNet Type: TINYINT
			
			DataColumn c7 = table.Columns.Add("UserDefined", typeof(System.Int16));

			//////////////////////////////////////////////////////////////////////////////////////////
            //LastModifiedByUid LastModifiedByUid 
            //Type: System.Guid
            //DNet Type: UNIQUEIDENTIFIER
			
			DataColumn c8 = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			c8.AllowDBNull = true; //required to set null

			//////////////////////////////////////////////////////////////////////////////////////////
            //LastModifiedDate LastModifiedDate 
            //Type: System.DateTime
            //DNet Type: DATETIME
			
			DataColumn c9 = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			// The primary key must match pkcolumns and the Unique column above.
			table.PrimaryKey = new DataColumn[]{ table.Columns["UIConfigurationUid"] };
		}


		/// <summary>
		/// An override of the EntityMap.HasProperty method that sets an indication
		/// whether a specified property is contained in this entity definition.
		/// </summary>   
		public override bool HasColumn(string propName)
		{
			// An exact, case-sensitive match against the 10 column names.
			foreach(string s in columns)
			{
				if (s == propName)
					return true;
			}

			return false;
		}

		/// <summary>
		/// An override of the EntityMap.IsRequired method that sets an indication
		/// whether a specified property is required to be set in creating an instance
		/// of a ViewFindVisitChecklist. If a property is unable to be set
		/// to a null value (as defined by design metadata in the database for the underlying
		/// table or view), the property is assumed to be required. 
		/// </summary>
		/// <param name="propName">
		/// A specified property name.
		/// </param>
		public override bool IsRequired(string propName)
		{
			// LastModifiedDate is required here and, like the other required columns, is not
			// marked AllowDBNull in the schema. The entity's IsComplete check tests only the other
			// three required columns.
			switch(propName)
			{
				case "UIConfigurationUid":
					return true;
					
				case "Inactive":
					return true;
					
				case "UserDefined":
					return true;
					
				case "LastModifiedDate":
					return true;
					
			}
			return false;
		}

		/// <summary>
		/// An override of the EntityMap.IsHidden method that sets an indication
		/// whether a specified property is hidden and should not be used in user interface code.
		/// </summary>
		/// <param name="propName">
		/// A specified property name.
		/// </param>
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
			}
			return false;
		}

		/// <summary>
		/// An override of the EntityMap.IsLargeProperty method that sets an indication
		/// whether a specified property contains potentially large images or video.
		/// </summary>
		/// <param name="propName">
		/// A specified property name.
		/// </param>
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
			}
			return false;
		}

		/// <summary>
		/// An override of the EntityMap.GetPropertyMaxSize method that returns the maximum
		/// size allowed (usually used with String properties)
		/// </summary>    
		/// <param name="propName">
		/// A specified property name.
		/// </param>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				// ExternalID allows up to 25 characters and Name up to 100. The TEXT columns Notes
				// and Data have no limit and fall through to -1.
				case "ExternalID":
					return 25;
					
				case "Name":
					return 100;
					
			}

			return -1;
		}

		/// <summary>
		/// Method to get a specified property's Scale (number of decimal places). By default,
		/// this will return a value of -1 (no scale defined).
		/// </summary>
		/// <param name="propName">
		/// A specified property name.
		/// </param>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
			}
			return -1;
		}

		/// <summary>
		/// An override of the EntityMap.GetPropertyPrecision method that returns the precision
		/// of the specified property -- in other words, the maximum number of digits
		/// that this property can hold. 
		/// </summary>
		/// <param name="propName">
		/// A specified property name.
		/// </param>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				// UserDefined is TINYINT, which holds 0 to 255, so it has 3 digits. It is stored
				// as Int16, which holds every TINYINT value.
				case "UserDefined":
					return 3;
					
			}

			return -1;
		}

		/// <summary>
		/// An override of the EntityMap.GetDateBehavior method that returns either
		/// Date, Time or DateTime fields. The corresponding property metadata can
		/// then be used to determine if a property is a date time or date only or
		/// time only property.
		/// </summary>
		/// <param name="propName">
		/// A specified property name.
		/// </param>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate":
				{
					// Only LastModifiedDate carries both date and time; the entity converts it to
					// local time when it is read.
					return DateTimeBehavior.None;
				}
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// An override of the EntityMap.GetPropertyTypeName method that returns
		/// the SourceDB-specific datatype for the underlying property column for the corresponding 
		/// logical entity property.
		/// </summary>
		/// <param name="propName">
		/// A specified property name.
		/// </param>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "UIConfigurationUid":
				{
					return "UNIQUEIDENTIFIER";
				}
				case "UIConfigurationDataTypeUid":
				{
					return "UNIQUEIDENTIFIER";
				}
				case "ExternalID":
				{
					return "VARCHAR";
				}
				case "Name":
				{
					return "VARCHAR";
				}
				case "Notes":
				{
					return "TEXT";
				}
				case "Data":
				{
					return "TEXT";
				}
				case "Inactive":
				{
					return "BIT";
				}
				case "UserDefined":
				{
					// The database type TINYINT is narrower than the .NET Int16 that
					// GetPropertyType reports for the same column.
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
				{
					throw new System.ApplicationException("Unable to find property " + propName);
				}
			}
		}

		/// <summary>
		/// An override of the EntityMap.GetPropertyType method that returns the .NET type
		/// class for each of the logical properties defined for this entity.
		/// </summary>
		/// <param name="propName">
		/// A specified property name.
		/// </param>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "UIConfigurationUid":
				{
					return typeof(System.Guid);
				}
				case "UIConfigurationDataTypeUid":
				{
					return typeof(System.Guid);
				}
				case "ExternalID":
				{
					return typeof(System.String);
				}
				case "Name":
				{
					return typeof(System.String);
				}
				case "Notes":
				{
					return typeof(System.String);
				}
				case "Data":
				{
					return typeof(System.String);
				}
				case "Inactive":
				{
					return typeof(System.Boolean);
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
				{
					// Unknown names go to EntityMap, while GetPropertyTypeName throws for the same
					// input.
					return base.GetPropertyType(propName);
				}
			}
		}

		/// <summary>
		/// An override of the EntityMap.GetPropertyRelationInfo method that returns information
		/// about a related .NET type. The relation info is also configured as a custom attribute
		/// for .NET reflection by the corresponding entity object class.
		/// </summary>
		/// <param name="propName">
		/// A specified property name.
		/// </param>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
			}

			return null;
		}

		/// <summary>
		/// An override of EntityMap.GetXmlPropertyRootName method to return the root element name
		/// that should be used when the ViewFindVisitChecklist instance
		/// is serialized as an XmlElement.
		/// </summary>
		/// <param name="propName">
		/// A specified property name.
		/// </param>
		/// <returns>
		/// The root element name that should be used when ViewFindVisitChecklist
		/// is serialized as an XmlElement. null or empty string should be returned if 
		/// serialization is not supported for this class. 
		/// </returns>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default:
				{
					// Every name throws, so XML root names are never supported for this view.
					throw new System.ApplicationException("Unable to find property " + propName);
				}
			}
		}

		#endregion EntityMap specific methods.

        public ViewFindVisitChecklistMap()
		{
		}
        #region EntityMap specific data

		private static readonly string[] pkcolumns = new string[]{"UIConfigurationUid"};
		/// <summary>
		/// This order defines the schema order. It must stay in step with attributes and with every
		/// switch in this class.
		/// </summary>
		private static readonly string[] columns = new string[]{"UIConfigurationUid","UIConfigurationDataTypeUid","ExternalID","Name","Notes","Data","Inactive","UserDefined","LastModifiedByUid","LastModifiedDate"};
		private static readonly string[] attributes = new string[]{"UIConfigurationUid","UIConfigurationDataTypeUid","ExternalID","Name","Notes","Data","Inactive","UserDefined","LastModifiedByUid","LastModifiedDate"};
		private static readonly string[] relations = new string[0];
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];

		/// <summary>
		/// One static dictionary is shared by all instances of this map.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// Null, so callers of ClassMaps must check for null.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<Object,Type> classMaps = null;
		#endregion EntityMap specific data
	}
}
