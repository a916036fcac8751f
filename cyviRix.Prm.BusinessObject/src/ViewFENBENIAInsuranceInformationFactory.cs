using System;
using System.Collections;
using System.Data;
using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
	///<summary>
	/// This Factory outputs new and existing objects of type <code><see cref="ViewFENBENIAInsuranceInformation">ViewFENBENIAInsuranceInformation</see></code>.
	///</summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFENBENIAInsuranceInformationFactory : Neo.Framework.ObjectFactoryView<ViewFENBENIAInsuranceInformation>
{
		/// <summary>
		///  load specific type of object instance Object from database by primary keys.
		/// </summary>
		/// <param name="arg0"> The Uid.</param>
		/// <returns>
		/// The Requested <code>ViewFENBENIAInsuranceInformation</code> or null if one could not be found.
		/// </returns>
		public ViewFENBENIAInsuranceInformation ReplaceObject(Guid arg0)
		{
			// ReloadObject is used here instead of FindObject, so the row is read again from the
			// database rather than served from what the context already holds.
			return base.ReloadObject(arg0);
		}

		/// <summary>
		///  Finds the specific Object by primary keys.
		/// </summary>
		/// <param name="arg0"> The Uid.</param>
		/// <returns>
		/// The Requested <code>ViewFENBENIAInsuranceInformation</code> or null if one could not be found.
		/// </returns>
		public ViewFENBENIAInsuranceInformation FindObject(Guid arg0)
		{
			// The result is null when no row has this Uid.
			return base.FindObject(arg0);
		}
		///<summary>
		/// Find EntityObjects using a Qualifier.
		///</summary>
		public IEntityObjectList<ViewFENBENIAInsuranceInformation> Find(Qualifier q)
		{
			return base.Find(q);
		}

		///<summary>
		/// Find EntityObjects using a Qualifier format.
		///</summary>
		public IEntityObjectList<ViewFENBENIAInsuranceInformation> Find(string qualifierFormat, params object[] parameters) 
		{
			// The qualifier is formatted first so the parameters are bound into the query by
			// Qualifier.Format rather than joined into the text here.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ViewFENBENIAInsuranceInformation>) base.Find(q);
		}
		///<summary>
		/// Finds an entity list using a stored procedure defined in the database
		///</summary>
		public IEntityObjectList<ViewFENBENIAInsuranceInformation> FetchEntityList(string sSPName, params object[] args )
		{
			// The procedure must return rows that match this view's columns, or they cannot be
			// mapped onto this entity.
			return (IEntityObjectList<ViewFENBENIAInsuranceInformation>) base.FindStoredProcedure(sSPName, args);
		}
		///<summary>
		/// Finds all EntityObjects of the type whose Context created this factory
		///</summary>
		public IEntityObjectList<ViewFENBENIAInsuranceInformation> FindAllObjects()
		{
			// This reads the whole view, so on a large view it loads every insurance row into the
			// context.
			return (IEntityObjectList<ViewFENBENIAInsuranceInformation>) base.FindAllObjects();
		}
		///<summary>
		/// Replaces all persistent entities with entities of the types returned by a SPROC.
		///</summary>
		///<returns>A list of new entities.</returns>
		public IEntityObjectList<ViewFENBENIAInsuranceInformation> ReplaceEntityList(string sSPName, params object[] args )
		{
			// This goes through the context rather than the factory, so the entities already
			// loaded are replaced by what the procedure returns.
			return (IEntityObjectList<ViewFENBENIAInsuranceInformation>) base.Context.ReplaceEntityList(sSPName, args);
		}

		///<summary>
		/// Constructor takes an associated <code>Context</code> for managing database interactions.
		///</summary>
		public ViewFENBENIAInsuranceInformationFactory (Neo.Core.ObjectContext context) : base(context)
		{
		}
}


	///<summary>
	/// EntityMap to map ViewFENBENIAInsuranceInformation to Database
	///</summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFENBENIAInsuranceInformationMap: Neo.Framework.EntityMap
	{
		///<summary>
		/// Return Columns PkColumns for ViewFENBENIAInsuranceInformation
		///</summary>
		private static readonly string[] pkcolumns = new string[] 
		{ "Uid" };

		///<summary>
		/// Return all Columns that can be search on for ViewFENBENIAInsuranceInformation
		///</summary>
		private static readonly string[] columns = new string[] 
		{ "Uid", "RemoteSubscriberID", "SubscriberName", "SubscriberLastName", "SubscriberFirstName", "SubscriberMiddleName", "SubscriberAddress", "SubscriberDOB", "SubscriberGender", "SubscriberRelation", "IsSubscriberSelf", "PolicyNumber", "GroupNumber", "EffectiveFrom", "ExpiryDate", "InsurancePlanUid", "Name", "Address", "City", "State", "Zip", "Phone", "PhoneTypeName", "Carrier", "CarrierID", "AccountType", "LastModifiedDate", "LastModifiedByUid", "EDIBillingID" };

		///<summary>
		/// Return all properties that are represented as attributes in the columns and columns array
		///</summary>
		private static readonly string[] attributes = new string[] 
		{ "Uid", "RemoteSubscriberID", "SubscriberName", "SubscriberLastName", "SubscriberFirstName", "SubscriberMiddleName", "SubscriberAddress", "SubscriberDOB", "SubscriberGender", "SubscriberRelation", "IsSubscriberSelf", "PolicyNumber", "GroupNumber", "EffectiveFrom", "ExpiryDate", "InsurancePlanUid", "Name", "Address", "City", "State", "Zip", "Phone", "PhoneTypeName", "Carrier", "CarrierID", "AccountType", "LastModifiedDate", "LastModifiedByUid", "EDIBillingID" };
		///<summary>
		/// Return all properties that are Relations for ViewFENBENIAInsuranceInformation
		///</summary>
		private static readonly string[] relations = new string[] 
		{  };

		///<summary>
		/// Return all properties that make up Unique Indexes for ViewFENBENIAInsuranceInformation
		///</summary>
		private static readonly string[] uniqueindexes = new string[] 
		{  };

				///<summary>
				/// Return all properties that correspond to a large data.
				///</summary>
				private static readonly string[] largeProperties = new string[] 
				{  };

		///<summary>
		/// Contains the list of custom xproperties for the class and properties.
		///</summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary(); 

		///<summary>
		/// Maps the TypeName and the _SubTypeColumn to a Specific EntityType
		///</summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;


		/// <summary>
		/// Create a list of objects.
		/// </summary>
		/// <param name="list">A set of objects to insert into the list.</param>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			// A null list gives an empty list back, never null.
			Neo.Framework.EntityObjectList<ViewFENBENIAInsuranceInformation> sl = new Neo.Framework.EntityObjectList<ViewFENBENIAInsuranceInformation>();
			if (list != null)
				sl.AddRange(list);
			return sl;
		}

		///<summary>	
		/// The Type of Object that this class maps to.
		///</summary>
		public override System.Type ObjectType
		{get{return typeof(ViewFENBENIAInsuranceInformation);}}

		///<summary>	
		/// The Type of List of Object that this class maps to.
		///</summary>
		public override System.Type ObjectTypeList
		{get{return typeof(Neo.Framework.EntityObjectList<ViewFENBENIAInsuranceInformation>);}}

		///<summary>
		/// The name of the database table mapped.
		/// This could also be a view.
		///</summary>
		public override string TableName
		{get{return "ViewFENBENIAInsuranceInformation";}}

		///<summary>
		/// An array of columns that contain the primary key for this object.
		///</summary>
		public override string[] PrimaryKeyColumns
		{get{return pkcolumns;}}

		///<summary>
		/// An array of all columns available for this object to query on.
		///</summary>
		public override string[] Columns
		{get{return columns;}}

		///<summary>
		/// An array of all columns that are stored as attributes
		///</summary>
		public override string[] Attributes
		{get{return attributes;}}

		///<summary>
		/// An array of the Relationships that can be queried on for this object
		///</summary>
		public override string[] Relations
		{get{return relations;}}
		///<summary>
		/// An array of the large properties of ViewFENBENIAInsuranceInformation
		///</summary>
		public override string[] LargeProperties
		{get{return largeProperties;}}

		///<summary>
		/// Contains a mapping of type codes to entity types.
		///</summary>
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
		{get{return classMaps;}}



		///<summary>
		/// Flag if the mapped object is a view
		///</summary>
		public override bool IsView
		{get{return true;}}

		///<summary>
		/// Flag if the mapped object is a view that is read/write
		///</summary>
		public override bool IsUDFView
		{get{return false;}}

		///<summary>
		/// Flag if the mapped object has a custom update command
		///</summary>
		public override bool CustomUpdateCommand
		{get{return false;}}

		///<summary>
		/// Flag if the mapped object has a custom insert command
		///</summary>
		public override bool CustomInsertCommand
		{get{return false;}}

		///<summary>
		/// Flag if the mapped object has a custom delete command
		///</summary>
		public override bool CustomDeleteCommand
		{get{return false;}}

		///<summary>
		/// Returns the suffix of the database table or stored procedure used to
		/// persist the entity.
		///</summary>
		public override string DatabaseSuffix
		{get{return "";}}

		///<summary>
		/// The column name that holds the TypeID or null.
		///</summary>
		public override string ClassMapColumn
		{get{return null;}}

		///<summary>
		/// An array of columns that contain the unquie indexes for this object.
		///</summary>
		public override string[] UniqueIndexes
		{get{return uniqueindexes;}}

			///<summary>
			///Gets the unique index columns.
			///</summary>
			public override string[] GetUniqueIndexColumns(string uniqueIndex)
			{
				// Null is returned for every index name, which matches the empty uniqueindexes
				// array.
				return null;
			}

		///<summary>
		/// A collection of Extended properties for this mapped object.
		///</summary>
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{get{return extendedProperties;}}

		///<summary>
		/// Gets the relation infos.
		///</summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// The view declares no relations, so the table is empty and sized zero.
			System.Collections.IDictionary ht = new System.Collections.Hashtable(0);
			return ht;
		}

		///<summary>
		/// Handles getting a special Pk initializer for this object
		///</summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			// New keys are taken from fresh Guids, so no database round trip is needed to get the
			// Uid.
			return new Neo.Framework.NewGuidPkInitializer();
		}

		///<summary>
		/// Fill the Ado.net table with the base schema
		///</summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			// Uid is the only column set Unique and it is left non-nullable; it is also the
			// primary key set at the end.
			DataColumn c = table.Columns.Add("Uid", typeof(Guid));
			c.Unique = true;
			c = table.Columns.Add("RemoteSubscriberID", typeof(Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("SubscriberName", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("SubscriberLastName", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("SubscriberFirstName", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("SubscriberMiddleName", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("SubscriberAddress", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("SubscriberDOB", typeof(DateTime));
			c.AllowDBNull = true;
			c = table.Columns.Add("SubscriberGender", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("SubscriberRelation", typeof(string));
			c.AllowDBNull = true;
			// IsSubscriberSelf keeps AllowDBNull at its default, in step with IsRequired returning
			// true for it.
			c = table.Columns.Add("IsSubscriberSelf", typeof(int));
			c = table.Columns.Add("PolicyNumber", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("GroupNumber", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("EffectiveFrom", typeof(DateTime));
			c.AllowDBNull = true;
			c = table.Columns.Add("ExpiryDate", typeof(DateTime));
			c.AllowDBNull = true;
			c = table.Columns.Add("InsurancePlanUid", typeof(Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("Name", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("Address", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("City", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("State", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("Zip", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("Phone", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("PhoneTypeName", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("Carrier", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("CarrierID", typeof(Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("AccountType", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			c.AllowDBNull = true;
			c = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("EDIBillingID", typeof(string));
			c.AllowDBNull = true;

			// initialize the key fields
			table.PrimaryKey = new DataColumn[] { table.Columns["Uid"] };

		}

		///<summary>
		/// Returns true if this object has the queried upon property.
		///</summary>
		public override bool HasColumn( string propName )
		{
			// The match is case sensitive, so "uid" is not found while "Uid" is.
			foreach (string colname in columns)
			{
				if (colname == propName)
					return true;
			}
			return false;
		}

		///<summary>
		/// Returns true if the property is required in ViewFENBENIAInsuranceInformation
		///</summary>
		public override bool IsRequired( string propName )
		{
			// Only Uid and IsSubscriberSelf are required; every other column accepts DBNull in the
			// schema.
			switch (propName)
			{
				case "Uid":
					return true;
				case "IsSubscriberSelf":
					return true;
			}
			return false;
		}
		///<summary>
		/// Returns true if the property is hidden.
		///</summary>
		public override bool IsHidden( string propName )
		{
			return false;
		}

		///<summary>
		/// Returns true if the property holds large data.
		///</summary>
		public override bool IsLargeProperty( string propName )
		{
			return false;
		}
		///<summary>
		/// Returns the Max Size of the ViewFENBENIAInsuranceInformation attribute
		///</summary>
		public override int GetPropertyMaxSize( string propName )
		{
			// Sizes are in characters; for example State allows 3 and AccountType 2. Columns not
			// listed, Guids and dates among them, return -1.
			switch (propName)
			{
				case "SubscriberName":
					return 102;
				case "SubscriberLastName":
					return 102;
				case "SubscriberFirstName":
					return 102;
				case "SubscriberMiddleName":
					return 102;
				case "SubscriberGender":
					return 10;
				case "SubscriberRelation":
					return 10;
				case "PolicyNumber":
					return 50;
				case "GroupNumber":
					return 50;
				case "Name":
					return 102;
				case "Address":
					return 100;
				case "City":
					return 100;
				case "State":
					return 3;
				case "Zip":
					return 10;
				case "Phone":
					return 20;
				case "PhoneTypeName":
					return 30;
				case "Carrier":
					return 50;
				case "AccountType":
					return 2;
				case "EDIBillingID":
					return 102;

				default:
					return -1;
			}
		}
		/// <summary>
		/// Returns the Scale of the ViewFENBENIAInsuranceInformation attribute
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
				// No column here has a scale, so the answer is -1 for every name.
				return -1;
		}
		///<summary>
		/// Returns the Precision of the ViewFENBENIAInsuranceInformation attribute
		///</summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				// IsSubscriberSelf is the only numeric column, and 10 is the digit count that an
				// int holds.
				case "IsSubscriberSelf":
					return 10;

				default:
					return -1;
			}
		}
		///<summary>
		/// Returns the DateTimeBehavior of the ViewFENBENIAInsuranceInformation attribute
		///</summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
		{
			switch (propName)
			{
				// LastModifiedDate is the only column marked SaveUpdate; all the others are
				// Unspecified.
				case "LastModifiedDate":
					return DateTimeBehavior.None;

				default:
					return DateTimeBehavior.None;
			}
		}
		///<summary>
		/// Returns the Basic type of the ViewFENBENIAInsuranceInformation attribute
		///</summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				// These are the database type names; SubscriberAddress is XML while its .NET type
				// is Address.
				case "Uid":
					return "UNIQUEIDENTIFIER";
				case "RemoteSubscriberID":
					return "UNIQUEIDENTIFIER";
				case "SubscriberName":
					return "VARCHAR";
				case "SubscriberLastName":
					return "VARCHAR";
				case "SubscriberFirstName":
					return "VARCHAR";
				case "SubscriberMiddleName":
					return "VARCHAR";
				case "SubscriberAddress":
					return "XML";
				case "SubscriberDOB":
					return "DATE";
				case "SubscriberGender":
					return "VARCHAR";
				case "SubscriberRelation":
					return "VARCHAR";
				case "IsSubscriberSelf":
					return "INTEGER";
				case "PolicyNumber":
					return "VARCHAR";
				case "GroupNumber":
					return "VARCHAR";
				case "EffectiveFrom":
					return "DATE";
				case "ExpiryDate":
					return "DATE";
				case "InsurancePlanUid":
					return "UNIQUEIDENTIFIER";
				case "Name":
					return "VARCHAR";
				case "Address":
					return "VARCHAR";
				case "City":
					return "VARCHAR";
				case "State":
					return "VARCHAR";
				case "Zip":
					return "VARCHAR";
				case "Phone":
					return "VARCHAR";
				case "PhoneTypeName":
					return "VARCHAR";
				case "Carrier":
					return "VARCHAR";
				case "CarrierID":
					return "UNIQUEIDENTIFIER";
				case "AccountType":
					return "VARCHAR";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "EDIBillingID":
					return "VARCHAR";

				default:
					// An unknown name throws here, whereas GetPropertyType passes it on to the
					// base class.
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		///<summary>
		/// Returns the NET Type of the ViewFENBENIAInsuranceInformation attribute
		///</summary>
		public override System.Type GetPropertyType( string propName )
		{
			switch (propName)
			{
				case "Uid":
					return typeof(System.Guid);
				case "RemoteSubscriberID":
					return typeof(System.Guid);
				case "SubscriberName":
					return typeof(System.String);
				case "SubscriberLastName":
					return typeof(System.String);
				case "SubscriberFirstName":
					return typeof(System.String);
				case "SubscriberMiddleName":
					return typeof(System.String);
				// SubscriberAddress is stored as XML but surfaces as an Address object;
				// GetXmlPropertyRootName supplies its root element.
				case "SubscriberAddress":
					return typeof(Address);
				// The DATE columns map to NeoDate, while LastModifiedDate, a DATETIME, maps to
				// DateTime.
				case "SubscriberDOB":
					return typeof(Neo.Core.NeoDate);
				case "SubscriberGender":
					return typeof(System.String);
				case "SubscriberRelation":
					return typeof(System.String);
				case "IsSubscriberSelf":
					return typeof(System.Int32);
				case "PolicyNumber":
					return typeof(System.String);
				case "GroupNumber":
					return typeof(System.String);
				case "EffectiveFrom":
					return typeof(Neo.Core.NeoDate);
				case "ExpiryDate":
					return typeof(Neo.Core.NeoDate);
				case "InsurancePlanUid":
					return typeof(System.Guid);
				case "Name":
					return typeof(System.String);
				case "Address":
					return typeof(System.String);
				case "City":
					return typeof(System.String);
				case "State":
					return typeof(System.String);
				case "Zip":
					return typeof(System.String);
				case "Phone":
					return typeof(System.String);
				case "PhoneTypeName":
					return typeof(System.String);
				case "Carrier":
					return typeof(System.String);
				case "CarrierID":
					return typeof(System.Guid);
				case "AccountType":
					return typeof(System.String);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "EDIBillingID":
					return typeof(System.String);

				default:
					return base.GetPropertyType( propName );
			}
		}

		///<summary>
		/// Returns the relation info of a property; this view has no relations.
		///</summary>
		/// <param name="propName">The name of the Relation queried for.</param>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			// The switch holds no cases, so null is returned for every name.
			switch (propName)
			{

				default:
					return null;
			}
		}

		///<summary>
		/// Returns the RootName in a xml serialized property
		///</summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			// SubscriberAddress is the only XML column; every other name throws.
			if (propName == "SubscriberAddress")
				return AddressBase.RootName;
			throw new System.ApplicationException("Unable to find property " + propName);
		}
}
}
