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
    /// Maps the ViewFindVideoPersonContact view to a DataTable schema and per-column metadata.
    /// IsView is true and no custom insert, update or delete command is declared, so rows are only
    /// read through this map. The column lists, the IsRequired cases, the size and precision
    /// switches and the type switches are kept by hand in parallel, so a column added or renamed in
    /// one place must be changed in all of them.
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class ViewFindVideoPersonContactMap : EntityMap
	{
		#region CreateEntityList
		/// <summary>
		/// Instantiate a new ObjectList which can contain references to
		/// ViewFindVideoPersonContact entity objects.
		/// </summary>
		/// <returns>
		/// A newly instantiated EntityObjectList whose elements can
		/// reference ViewFindVideoPersonContact objects
		/// </returns>
		/// <remarks>
		/// <para>
		/// If the ViewFindVideoPersonContact class has defined a map, the
		/// EntityObjectList will be instantiated as defined in the
		/// ViewFindVideoPersonContactMap.cs file. Otherwise, a
		/// generic EntityObjectList can be instantiated
		/// instead. Normally, this method should not be called directly
		/// by any code other than the ObjectContext.
		/// </para>
		/// </remarks>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			// A new list is built on every call, so callers never share list state with one
			// another.
			EntityObjectList<ViewFindVideoPersonContact> entities = new EntityObjectList<ViewFindVideoPersonContact>();
			// A null source yields an empty list rather than an exception.
			if (list != null)
			{
				// AddRange keeps the source order and does not remove duplicates.
				entities.AddRange(list);
			}
			return entities;
		}

		#endregion

		#region Properties
		
		/// <summary>
		/// An override of the EntityMap.ObjectType property that returns the Type
		/// of an ViewFindVideoPersonContact object.
		/// </summary>
		/// <remarks>
		/// This property is used mostly internally by other classes and normal user
		/// code should not call this method directly. An example of when this should be
		/// called is an occurrence when generic code have a collection of objects, it is
		/// needed to have a strongly type object. However, the generic objects knows of
		/// only its Type, not its .NET class. This property allows for instantiation
		/// of new objects within such a circumstance.
		/// </remarks>
		public override Type ObjectType => typeof(ViewFindVideoPersonContact);

		/// <summary>
		/// An override of the EntityMap.ObjectListType property that returns the Type
		/// of an EntityObjectList which can contain references to
		/// EntityObjectList<ViewFindVideoPersonContact>.
		/// </summary>
		public override Type ObjectTypeList => typeof(EntityObjectList<ViewFindVideoPersonContact>);

		/// <summary>
		/// The name of the database view that ViewFindVideoPersonContact
		/// entities are stored in.
		/// </summary>
		public override string TableName => "ViewFindVideoPersonContact";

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
		/// An indication that the ViewFindVideoPersonContact
		/// is a SQL view. 
		/// </summary>
		public override bool IsView => true;

		/// <summary>
		/// An indication that the ViewFindVideoPersonContact
		/// is a SQL udf view. 
		/// </summary>
		public override bool IsUDFView => false;

		/// <summary>
		/// An indication that the ViewFindVideoPersonContact
		/// has a custom update view. 
		/// </summary>
		public override bool CustomUpdateCommand => false;

		/// <summary>
		/// An indication that the ViewFindVideoPersonContact
		/// has a custom insert view. 
		/// </summary>
		public override bool CustomInsertCommand => false;

		/// <summary>
		/// An indication that the ViewFindVideoPersonContact
		/// has a custom delete view. 
		/// </summary>
		public override bool CustomDeleteCommand => false;

		/// <summary>
		/// An empty suffix means the view name is used exactly as TableName gives it.
		/// </summary>
		public override string DatabaseSuffix => "";

		/// <summary>
		/// A null ClassMapColumn means no column picks a subclass, so every row maps to the one
		/// entity type.
		/// </summary>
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
			// No unique indexes are declared, so every index name gives null, as the documented
			// contract allows for an unknown index.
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
			// Capacity zero, because the view declares no relations and the table stays empty.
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
			// New keys would be fresh Guids, which matches the Guid type of ContactPersonUid.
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
            //ContactPersonUid ContactPersonUid 
            //Type: System.Guid
            //DNet Type: UNIQUEIDENTIFIER
            //Unique
			
			DataColumn c0 = table.Columns.Add("ContactPersonUid", typeof(System.Guid));
			// Unique makes the DataTable throw ConstraintException when a second row has the same
			// ContactPersonUid, so duplicate keys fail on load instead of being merged.
			c0.Unique = true; //we need unique exceptions to be thrown

			//////////////////////////////////////////////////////////////////////////////////////////
            //PersonContactUid PersonContactUid 
            //Type: System.Guid
            //DNet Type: UNIQUEIDENTIFIER
			
			DataColumn c1 = table.Columns.Add("PersonContactUid", typeof(System.Guid));

			//////////////////////////////////////////////////////////////////////////////////////////
            //PersonUid PersonUid 
            //Type: System.Guid
            //DNet Type: UNIQUEIDENTIFIER
			
			DataColumn c2 = table.Columns.Add("PersonUid", typeof(System.Guid));

			//////////////////////////////////////////////////////////////////////////////////////////
            //ContactRelationshipUid ContactRelationshipUid 
            //Type: System.Guid
            //DNet Type: UNIQUEIDENTIFIER
			
			DataColumn c3 = table.Columns.Add("ContactRelationshipUid", typeof(System.Guid));
			// A column added by Columns.Add already allows DBNull by default, so this line states
			// intent; IsRequired returns false for this column, which agrees with it.
			c3.AllowDBNull = true; //required to set null

			//////////////////////////////////////////////////////////////////////////////////////////
            //Relationship Relationship 
            //Type: System.String
            //DNet Type: VARCHAR
			
			DataColumn c4 = table.Columns.Add("Relationship", typeof(System.String));
			c4.AllowDBNull = true; //required to set null

			//////////////////////////////////////////////////////////////////////////////////////////
            //AuthorizedToMakzenmeRiaDecisions AuthorizedToMakzenmeRiaDecisions 
            //Type: System.Boolean
            //DNet Type: BIT
			
			DataColumn c5 = table.Columns.Add("AuthorizedToMakzenmeRiaDecisions", typeof(System.Boolean));

			//////////////////////////////////////////////////////////////////////////////////////////
            //AllowHIPAARelease AllowHIPAARelease 
            //Type: System.Int16
            //DNet Type: SMALLINT
			
			DataColumn c6 = table.Columns.Add("AllowHIPAARelease", typeof(System.Int16));

			//////////////////////////////////////////////////////////////////////////////////////////
            //HIPAARelease HIPAARelease 
            //Type: System.String
            //DNet Type: XML
			
			DataColumn c7 = table.Columns.Add("HIPAARelease", typeof(System.String));
			c7.AllowDBNull = true; //required to set null

			//////////////////////////////////////////////////////////////////////////////////////////
            //PowerOfAttorney PowerOfAttorney 
            //Type: System.Boolean
            //DNet Type: BIT
			
			DataColumn c8 = table.Columns.Add("PowerOfAttorney", typeof(System.Boolean));

			//////////////////////////////////////////////////////////////////////////////////////////
            //JoinTelehealthCall JoinTelehealthCall 
            //Type: System.Boolean
            //DNet Type: BIT
			
			DataColumn c9 = table.Columns.Add("JoinTelehealthCall", typeof(System.Boolean));

			//////////////////////////////////////////////////////////////////////////////////////////
            //EmergencyContact EmergencyContact 
            //Type: System.Boolean
            //DNet Type: BIT
			
			DataColumn c10 = table.Columns.Add("EmergencyContact", typeof(System.Boolean));

			//////////////////////////////////////////////////////////////////////////////////////////
            //LastName LastName 
            //Type: System.String
            //DNet Type: VARCHAR
			
			DataColumn c11 = table.Columns.Add("LastName", typeof(System.String));

			//////////////////////////////////////////////////////////////////////////////////////////
            //FirstName FirstName 
            //Type: System.String
            //DNet Type: VARCHAR
			
			DataColumn c12 = table.Columns.Add("FirstName", typeof(System.String));
			c12.AllowDBNull = true; //required to set null

			//////////////////////////////////////////////////////////////////////////////////////////
            //MiddleName MiddleName 
            //Type: System.String
            //DNet Type: VARCHAR
			
			DataColumn c13 = table.Columns.Add("MiddleName", typeof(System.String));
			c13.AllowDBNull = true; //required to set null

			//////////////////////////////////////////////////////////////////////////////////////////
            //AkaFirstName AkaFirstName 
            //Type: System.String
            //DNet Type: VARCHAR
			
			DataColumn c14 = table.Columns.Add("AkaFirstName", typeof(System.String));
			c14.AllowDBNull = true; //required to set null

			//////////////////////////////////////////////////////////////////////////////////////////
            //AkaLastName AkaLastName 
            //Type: System.String
            //DNet Type: VARCHAR
			
			DataColumn c15 = table.Columns.Add("AkaLastName", typeof(System.String));
			c15.AllowDBNull = true; //required to set null

			//////////////////////////////////////////////////////////////////////////////////////////
            //Suffix Suffix 
            //Type: System.String
            //DNet Type: VARCHAR
			
			DataColumn c16 = table.Columns.Add("Suffix", typeof(System.String));
			c16.AllowDBNull = true; //required to set null

			//////////////////////////////////////////////////////////////////////////////////////////
            //Prefix Prefix 
            //Type: System.String
            //DNet Type: VARCHAR
			
			DataColumn c17 = table.Columns.Add("Prefix", typeof(System.String));
			c17.AllowDBNull = true; //required to set null

			//////////////////////////////////////////////////////////////////////////////////////////
            //DisplayOrder DisplayOrder 
            //Type: System.Int32
            //DNet Type: INTEGER
			
			DataColumn c18 = table.Columns.Add("DisplayOrder", typeof(System.Int32));

			//////////////////////////////////////////////////////////////////////////////////////////
            //PhoneType1 PhoneType1 
            //Type: System.String
            //DNet Type: VARCHAR
			
			DataColumn c19 = table.Columns.Add("PhoneType1", typeof(System.String));
			c19.AllowDBNull = true; //required to set null

			//////////////////////////////////////////////////////////////////////////////////////////
            //PhoneType2 PhoneType2 
            //Type: System.String
            //DNet Type: VARCHAR
			
			DataColumn c20 = table.Columns.Add("PhoneType2", typeof(System.String));
			c20.AllowDBNull = true; //required to set null

			//////////////////////////////////////////////////////////////////////////////////////////
            //PhoneType3 PhoneType3 
            //Type: System.String
            //DNet Type: VARCHAR
			
			DataColumn c21 = table.Columns.Add("PhoneType3", typeof(System.String));
			c21.AllowDBNull = true; //required to set null

			//////////////////////////////////////////////////////////////////////////////////////////
            //PhoneType4 PhoneType4 
            //Type: System.String
            //DNet Type: VARCHAR
			
			DataColumn c22 = table.Columns.Add("PhoneType4", typeof(System.String));
			c22.AllowDBNull = true; //required to set null

			//////////////////////////////////////////////////////////////////////////////////////////
            //Email1 Email1 
            //Type: System.String
            //DNet Type: VARCHAR
			
			DataColumn c23 = table.Columns.Add("Email1", typeof(System.String));
			c23.AllowDBNull = true; //required to set null

			//////////////////////////////////////////////////////////////////////////////////////////
            //Email2 Email2 
            //Type: System.String
            //DNet Type: VARCHAR
			
			DataColumn c24 = table.Columns.Add("Email2", typeof(System.String));
			c24.AllowDBNull = true; //required to set null

			// The key is set last, after every column exists. It must match pkcolumns and the
			// Unique column above, or lookups by key will disagree with the map.
			table.PrimaryKey = new DataColumn[]{ table.Columns["ContactPersonUid"] };
		}


		/// <summary>
		/// An override of the EntityMap.HasProperty method that sets an indication
		/// whether a specified property is contained in this entity definition.
		/// </summary>   
		public override bool HasColumn(string propName)
		{
			// A linear scan with ordinal, case-sensitive comparison, so "lastname" is not found.
			// With 25 names the cost is small.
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
		/// of a ViewFindVideoPersonContact. If a property is unable to be set
		/// to a null value (as defined by design metadata in the database for the underlying
		/// table or view), the property is assumed to be required. 
		/// </summary>
		/// <param name="propName">
		/// A specified property name.
		/// </param>
		public override bool IsRequired(string propName)
		{
			// This list has to match the columns that are not marked AllowDBNull in
			// WriteBasicSchema. Any name not listed, including unknown names, counts as optional.
			switch(propName)
			{
				case "ContactPersonUid":
					return true;
					
				case "PersonContactUid":
					return true;
					
				case "PersonUid":
					return true;
					
				case "AuthorizedToMakzenmeRiaDecisions":
					return true;
					
				case "AllowHIPAARelease":
					return true;
					
				case "PowerOfAttorney":
					return true;
					
				case "JoinTelehealthCall":
					return true;
					
				case "EmergencyContact":
					return true;
					
				case "LastName":
					return true;
					
				case "DisplayOrder":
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
			// No property is hidden; unknown names also return false.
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
			// These sizes are character limits for the VARCHAR columns. For example, Prefix allows
			// 25 characters and each email allows 100.
			switch(propName)
			{
				case "Relationship":
					return 50;
					
				case "LastName":
					return 50;
					
				case "FirstName":
					return 50;
					
				case "MiddleName":
					return 50;
					
				case "AkaFirstName":
					return 50;
					
				case "AkaLastName":
					return 50;
					
				case "Suffix":
					return 50;
					
				case "Prefix":
					return 25;
					
				case "PhoneType1":
					return 50;
					
				case "PhoneType2":
					return 50;
					
				case "PhoneType3":
					return 50;
					
				case "PhoneType4":
					return 50;
					
				case "Email1":
					return 100;
					
				case "Email2":
					return 100;
					
			}

			// -1 means no limit is declared. This covers the Guid, bit, number and XML columns and
			// any unknown name.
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
			// These are the digit counts of the SQL types: SMALLINT holds up to 32767, which is 5
			// digits, and INTEGER holds up to 2147483647, which is 10 digits.
			switch(propName)
			{
				case "AllowHIPAARelease":
					return 5;
					
				case "DisplayOrder":
					return 10;
					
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
			}
			// The view has no date columns, so every property reports None.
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
			// Unlike GetPropertyType, an unknown name here throws an exception instead of falling
			// back to the base class.
			switch(propName)
			{
				case "ContactPersonUid":
				{
					return "UNIQUEIDENTIFIER";
				}
				case "PersonContactUid":
				{
					return "UNIQUEIDENTIFIER";
				}
				case "PersonUid":
				{
					return "UNIQUEIDENTIFIER";
				}
				case "ContactRelationshipUid":
				{
					return "UNIQUEIDENTIFIER";
				}
				case "Relationship":
				{
					return "VARCHAR";
				}
				case "AuthorizedToMakzenmeRiaDecisions":
				{
					return "BIT";
				}
				case "AllowHIPAARelease":
				{
					return "SMALLINT";
				}
				case "HIPAARelease":
				{
					return "XML";
				}
				case "PowerOfAttorney":
				{
					return "BIT";
				}
				case "JoinTelehealthCall":
				{
					return "BIT";
				}
				case "EmergencyContact":
				{
					return "BIT";
				}
				case "LastName":
				{
					return "VARCHAR";
				}
				case "FirstName":
				{
					return "VARCHAR";
				}
				case "MiddleName":
				{
					return "VARCHAR";
				}
				case "AkaFirstName":
				{
					return "VARCHAR";
				}
				case "AkaLastName":
				{
					return "VARCHAR";
				}
				case "Suffix":
				{
					return "VARCHAR";
				}
				case "Prefix":
				{
					return "VARCHAR";
				}
				case "DisplayOrder":
				{
					return "INTEGER";
				}
				case "PhoneType1":
				{
					return "VARCHAR";
				}
				case "PhoneType2":
				{
					return "VARCHAR";
				}
				case "PhoneType3":
				{
					return "VARCHAR";
				}
				case "PhoneType4":
				{
					return "VARCHAR";
				}
				case "Email1":
				{
					return "VARCHAR";
				}
				case "Email2":
				{
					return "VARCHAR";
				}
				default:
				{
					// ApplicationException carries the bad name so a caller can tell which
					// property lookup failed.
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
				case "ContactPersonUid":
				{
					return typeof(System.Guid);
				}
				case "PersonContactUid":
				{
					return typeof(System.Guid);
				}
				case "PersonUid":
				{
					return typeof(System.Guid);
				}
				case "ContactRelationshipUid":
				{
					return typeof(System.Guid);
				}
				case "Relationship":
				{
					return typeof(System.String);
				}
				case "AuthorizedToMakzenmeRiaDecisions":
				{
					return typeof(System.Boolean);
				}
				case "AllowHIPAARelease":
				{
					return typeof(System.Int16);
				}
				case "HIPAARelease":
				{
					return typeof(System.String);
				}
				case "PowerOfAttorney":
				{
					return typeof(System.Boolean);
				}
				case "JoinTelehealthCall":
				{
					return typeof(System.Boolean);
				}
				case "EmergencyContact":
				{
					return typeof(System.Boolean);
				}
				case "LastName":
				{
					return typeof(System.String);
				}
				case "FirstName":
				{
					return typeof(System.String);
				}
				case "MiddleName":
				{
					return typeof(System.String);
				}
				case "AkaFirstName":
				{
					return typeof(System.String);
				}
				case "AkaLastName":
				{
					return typeof(System.String);
				}
				case "Suffix":
				{
					return typeof(System.String);
				}
				case "Prefix":
				{
					return typeof(System.String);
				}
				case "DisplayOrder":
				{
					return typeof(System.Int32);
				}
				case "PhoneType1":
				{
					return typeof(System.String);
				}
				case "PhoneType2":
				{
					return typeof(System.String);
				}
				case "PhoneType3":
				{
					return typeof(System.String);
				}
				case "PhoneType4":
				{
					return typeof(System.String);
				}
				case "Email1":
				{
					return typeof(System.String);
				}
				case "Email2":
				{
					return typeof(System.String);
				}
				default:
				{
					// Unknown names are passed to EntityMap instead of throwing, which differs
					// from GetPropertyTypeName.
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

			// With no relations declared, every property returns null.
			return null;
		}

		/// <summary>
		/// An override of EntityMap.GetXmlPropertyRootName method to return the root element name
		/// that should be used when the ViewFindVideoPersonContact instance
		/// is serialized as an XmlElement.
		/// </summary>
		/// <param name="propName">
		/// A specified property name.
		/// </param>
		/// <returns>
		/// The root element name that should be used when ViewFindVideoPersonContact
		/// is serialized as an XmlElement. null or empty string should be returned if 
		/// serialization is not supported for this class. 
		/// </returns>
		public override string GetXmlPropertyRootName(string propName)
		{
			// No property has an XML root name, so every call throws, including for HIPAARelease.
			switch(propName)
			{
				default:
				{
					throw new System.ApplicationException("Unable to find property " + propName);
				}
			}
		}

		#endregion EntityMap specific methods.

        public ViewFindVideoPersonContactMap()
		{
		}
        #region EntityMap specific data

		private static readonly string[] pkcolumns = new string[]{"ContactPersonUid"};
		/// <summary>
		/// The order here is the schema order used by HasColumn. Columns and attributes list the
		/// same names, because every attribute maps to exactly one column.
		/// </summary>
		private static readonly string[] columns = new string[]{"ContactPersonUid","PersonContactUid","PersonUid","ContactRelationshipUid","Relationship","AuthorizedToMakzenmeRiaDecisions","AllowHIPAARelease","HIPAARelease","PowerOfAttorney","JoinTelehealthCall","EmergencyContact","LastName","FirstName","MiddleName","AkaFirstName","AkaLastName","Suffix","Prefix","DisplayOrder","PhoneType1","PhoneType2","PhoneType3","PhoneType4","Email1","Email2"};
		private static readonly string[] attributes = new string[]{"ContactPersonUid","PersonContactUid","PersonUid","ContactRelationshipUid","Relationship","AuthorizedToMakzenmeRiaDecisions","AllowHIPAARelease","HIPAARelease","PowerOfAttorney","JoinTelehealthCall","EmergencyContact","LastName","FirstName","MiddleName","AkaFirstName","AkaLastName","Suffix","Prefix","DisplayOrder","PhoneType1","PhoneType2","PhoneType3","PhoneType4","Email1","Email2"};
		private static readonly string[] relations = new string[0];
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];

		/// <summary>
		/// This dictionary is one static, shared instance for the whole process, so a change made
		/// through ExtendedProperties is seen by every map instance.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// Null here, not an empty dictionary, so callers of ClassMaps must check for null.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<Object,Type> classMaps = null;
		#endregion EntityMap specific data
	}
}
