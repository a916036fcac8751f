using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for ViewPersonMap.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public  class ViewPersonMap : EntityMap
	{
		/// <summary>
		/// PersonUid is the only key column, so every key-based lookup in the factory takes exactly
		/// one Guid.
		/// </summary>
		private static readonly string[] pkcolumns = {"PersonUid"};
		/// <summary>
		/// Columns and attributes list the same names in the same order; HasColumn searches this
		/// array, so a name added to the schema must be added here too.
		/// </summary>
		private static readonly string[] columns = new []{"PersonUid", "Inactive", "Prefix", "FirstName", "MiddleName", "LastName", "Suffix", "AkaFirstName", "AkaLastName", "SocialSecurityNumber", "Birthdate", "Deathdate", "DriverLicenseNumber", "FullName", "FormattedInternalName", "FormattedPreferredName", "AkaName", "Address1", "Address1_Address1", "Address1_Address2", "Address1_City", "Address1_State", "Address1_Zip", "Phone1", "PhoneNumber1", "PhoneType1", "PhoneNumberScrubbed", "Phone2", "PhoneNumber2", "PhoneType2", "Phone3", "PhoneNumber3", "PhoneType3", "Phone4", "PhoneNumber4", "PhoneType4", "Email1", "Email2", "EmailDirect", "PreferredContactMethod", "Email1MessagingAllowed", "Email2MessagingAllowed", "Phone1MessagingAllowed", "Phone2MessagingAllowed", "Phone3MessagingAllowed", "Phone4MessagingAllowed", "GenderUid"};
		/// <summary>
		/// Attribute names equal column names one for one, so a property name can be used directly
		/// as a row column name.
		/// </summary>
		private static readonly string[] attributes = new []{"PersonUid", "Inactive", "Prefix", "FirstName", "MiddleName", "LastName", "Suffix", "AkaFirstName", "AkaLastName", "SocialSecurityNumber", "Birthdate", "Deathdate", "DriverLicenseNumber", "FullName", "FormattedInternalName", "FormattedPreferredName", "AkaName", "Address1", "Address1_Address1", "Address1_Address2", "Address1_City", "Address1_State", "Address1_Zip", "Phone1", "PhoneNumber1", "PhoneType1", "PhoneNumberScrubbed", "Phone2", "PhoneNumber2", "PhoneType2", "Phone3", "PhoneNumber3", "PhoneType3", "Phone4", "PhoneNumber4", "PhoneType4", "Email1", "Email2", "EmailDirect", "PreferredContactMethod", "Email1MessagingAllowed", "Email2MessagingAllowed", "Phone1MessagingAllowed", "Phone2MessagingAllowed", "Phone3MessagingAllowed", "Phone4MessagingAllowed", "GenderUid"};
		/// <summary>
		/// Empty arrays rather than null let callers iterate relations, unique indexes and large
		/// properties without a null check.
		/// </summary>
		private static readonly string[] relations = new string[0];
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null means this view takes part in no class map; callers of ClassMaps must allow for a
		/// null result.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;


		/// <summary>
		/// This method takes a list of IEntityObjects and creates an IEntityObjectList and populates it with the objects in list
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			// The list is always created, so a null input yields an empty list rather than null.
			EntityObjectList<ViewPerson> objList = new EntityObjectList<ViewPerson>();
			if (list != null) objList.AddRange(list);
			return objList;
		}

		/// <summary>
		/// This property returns the type of a given object.
		/// </summary>
		public override Type ObjectType { get { return typeof(ViewPerson); } }


		/// <summary>
		/// This property returns the type of the entity object list.  This is typically used to create an instance of the list using reflection.
		/// </summary>
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ViewPerson>); } }

		/// <summary>
		/// Returns the name of the object's table.
		/// </summary>
		public override String TableName { get { return "ViewPerson"; } }

		/// <summary>
		/// Returns a string array of column names that represent the primary key of the object.
		/// </summary>
		public override String[] PrimaryKeyColumns { get { return pkcolumns; } }

		/// <summary>
		/// Returns a string array of the table's column names.
		/// </summary>
		public override String[] Columns { get { return columns; } }

		/// <summary>
		/// Returns a string array of the business object's attribute names.
		/// </summary>
		public override String[] Attributes { get { return attributes; } }

		/// <summary>
		/// This property returns a string array containing all of the object's collection property names.
		/// </summary>
		public override String[] Relations { get { return relations; } }

		/// <summary>
		/// Returns a single string or the set of strings that are considered to be mid to large objects.
		///  A mid to large object typically will be an image or encrypted string.  This allows the data access 
		///  layer to load the object without including the mid to large objects that the object might have and then load the 
		///  mid to large object at some future time if needed.
		/// </summary>
		public override String[] LargeProperties { get { return largeProperties; } }

		/// <summary>
		/// A map of NeoXSD schema uids that this eo(table) belongs to.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

		/// <summary>
		/// Returns true if the given map is for a database view.
		/// </summary>
		public override bool IsView{get{return true;}}

		/// <summary>
		/// Returns true if the given map is for a UDF-based database view.
		/// </summary>
		public override bool IsUDFView{get{return false;}}

		/// <summary>
		/// False means the default update, insert and delete command handling is used for this
		/// view.
		/// </summary>
		public override bool CustomUpdateCommand{get{return false;}}

		public override bool CustomInsertCommand{get{return false;}}

		public override bool CustomDeleteCommand{get{return false;}}

		/// <summary>
		/// Represents the extended suffix that will be added to the data access classes's name.
		/// </summary>
		public override String DatabaseSuffix { get { return ""; } }

		/// <summary>
		/// For inherited tables, this returns the column name that identifies the unique table
		/// </summary>
		public override String ClassMapColumn { get { return null; } }		
		
		/// <summary>
		/// Returns a string with all of the unique indexes.  Sub-string values are delimited by "_"s.
		/// </summary>
		public override String[] UniqueIndexes {get{return uniqueindexes;}}
		
		/// <summary>
		/// This method returns a list of unique index columns delimited with " ; ".
		/// </summary>
		
		public override String[] GetUniqueIndexColumns(String uniqueIndex)
		{
			// Null rather than an empty array; since UniqueIndexes is empty there is no valid
			// index name to ask about.
			return null;
		}
		
		/// <summary>
		/// This property returns a StringDictionary containing an object's extended properties.
		/// </summary>
		public override StringDictionary ExtendedProperties {get{return extendedProperties;}}
		
		/// <summary>
		/// An empty table keeps relation lookups answering "none" instead of failing, because this
		/// view has no relations.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relations = new Hashtable(0);
			return relations;
		}
		
		
		/// <summary>
		/// This returns the EntityObject's corresponding Primary KeyInitializer.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			// New keys are fresh Guids, matching the Guid type of PersonUid.
			return new NewGuidPkInitializer();
		}
		
		
		/// <summary>
		/// Defines the structure of the underlying datatable.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;	
			// PersonUid is unique and later becomes the table's primary key, so two rows with the
			// same Guid cannot both be loaded.
			col = table.Columns.Add ("PersonUid", typeof (System.Guid));
			col.Unique = true;
			
			// Inactive and LastName leave AllowDBNull at its default and match the required fields
			// in IsRequired; keep them in step if either changes.
			col = table.Columns.Add ("Inactive", typeof (System.Boolean));
			col = table.Columns.Add ("Prefix", typeof (System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add ("FirstName", typeof (System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add ("MiddleName", typeof (System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add ("LastName", typeof (System.String));
			col = table.Columns.Add ("Suffix", typeof (System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add ("AkaFirstName", typeof (System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add ("AkaLastName", typeof (System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add ("SocialSecurityNumber", typeof (System.String));
			col.AllowDBNull = true;

			// The table stores DateTime while GetPropertyType reports NeoDate for these two
			// columns, so conversion happens between row and property.
			col = table.Columns.Add ("Birthdate", typeof (System.DateTime));
			col.AllowDBNull = true;

			col = table.Columns.Add ("Deathdate", typeof (System.DateTime));
			col.AllowDBNull = true;

			col = table.Columns.Add ("DriverLicenseNumber", typeof (System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add ("FullName", typeof (System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add ("FormattedInternalName", typeof (System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add ("FormattedPreferredName", typeof (System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add ("AkaName", typeof (System.String));
			col.AllowDBNull = true;

			// Address1 and Phone1 to Phone4 hold XML text in string columns; their typed forms are
			// Address and Phone, with root names from GetXmlPropertyRootName.
			col = table.Columns.Add ("Address1", typeof (System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add ("Address1_Address1", typeof (System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add ("Address1_Address2", typeof (System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add ("Address1_City", typeof (System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add ("Address1_State", typeof (System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add ("Address1_Zip", typeof (System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add ("Phone1", typeof (System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add ("PhoneNumber1", typeof (System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add ("PhoneType1", typeof (System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add ("PhoneNumberScrubbed", typeof (System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add ("Phone2", typeof (System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add ("PhoneNumber2", typeof (System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add ("PhoneType2", typeof (System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add ("Phone3", typeof (System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add ("PhoneNumber3", typeof (System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add ("PhoneType3", typeof (System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add ("Phone4", typeof (System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add ("PhoneNumber4", typeof (System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add ("PhoneType4", typeof (System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add ("Email1", typeof (System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add ("Email2", typeof (System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add ("EmailDirect", typeof (System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add ("PreferredContactMethod", typeof (System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add ("Email1MessagingAllowed", typeof (System.Boolean));
			col.AllowDBNull = true;

			col = table.Columns.Add ("Email2MessagingAllowed", typeof (System.Boolean));
			col.AllowDBNull = true;

			col = table.Columns.Add ("Phone1MessagingAllowed", typeof (System.Boolean));
			col.AllowDBNull = true;

			col = table.Columns.Add ("Phone2MessagingAllowed", typeof (System.Boolean));
			col.AllowDBNull = true;

			col = table.Columns.Add ("Phone3MessagingAllowed", typeof (System.Boolean));
			col.AllowDBNull = true;

			col = table.Columns.Add ("Phone4MessagingAllowed", typeof (System.Boolean));
			col.AllowDBNull = true;

			col = table.Columns.Add ("GenderUid", typeof (System.Guid));
			col.AllowDBNull = true;

			// The primary key is set after all columns exist, so the named column is present when
			// it is looked up.
			table.PrimaryKey = new DataColumn[] {table.Columns["PersonUid"]}; 
			
		}
		
		/// <summary>
		/// This method will accept a property name as its only argument and return true if
		/// a column with that property name exists in the database false if it does not exist.
		/// </summary>
		/// <returns>Returns true if this map has a column by the given name</returns>
		public override bool HasColumn(String propName)
		{
			// A linear, case-sensitive search; for example "personuid" returns false.
			foreach (string s in columns)
			{
				if (s == propName) return true;
			}
			
			return false;	
		}
		
		/// <summary>
		/// This method will accept a property name as its only argument
		/// and return true if it is a required field, false otherwise.
		/// </summary>
		public override bool IsRequired(String propName)
		{
			// Only these three names are required; any other name, including an unknown one,
			// returns false.
			switch(propName)
			{
				  case "PersonUid": return true;
				  case "Inactive": return true;
				  case "LastName": return true;
			}
			return false;
		}
		
		/// <summary>
		/// This method will accept a property name as its only argument
		/// and return true if it is to be hidden from end user, false otherwise.
		/// </summary>
		public override bool IsHidden(String propName)
		{
			return false;
		}
		
		
		/// <summary>
		/// This method will accept a property name as its only argument
		/// and return true if it is a large property, false otherwise.
		/// </summary>
		public override bool IsLargeProperty(String propName)
		{
			return false;
		}
		
		
		/// <summary>
		/// This method gets the maximum allowable size the property.
		/// </summary>
		public override int GetPropertyMaxSize(String propName)
		{
			// The sizes are character limits for the string columns; for example
			// SocialSecurityNumber allows 11 characters.
			switch(propName)
			{
				  case "Prefix": return 25;
				  case "FirstName": return 50;
				  case "MiddleName": return 50;
				  case "LastName": return 50;
				  case "Suffix": return 50;
				  case "AkaFirstName": return 50;
				  case "AkaLastName": return 50;
				  case "SocialSecurityNumber": return 11;
				  case "DriverLicenseNumber": return 25;
				  case "FullName": return 225;
				  case "FormattedInternalName": return 250;
				  case "FormattedPreferredName": return 225;
				  case "AkaName": return 225;
				  case "Address1_Address1": return 100;
				  case "Address1_Address2": return 100;
				  case "Address1_City": return 35;
				  case "Address1_State": return 3;
				  case "Address1_Zip": return 10;
				  case "PhoneNumber1": return 80;
				  case "PhoneType1": return 50;
				  case "PhoneNumberScrubbed": return 8000;
				  case "PhoneNumber2": return 80;
				  case "PhoneType2": return 50;
				  case "PhoneNumber3": return 80;
				  case "PhoneType3": return 50;
				  case "PhoneNumber4": return 80;
				  case "PhoneType4": return 50;
				  case "Email1": return 100;
				  case "Email2": return 100;
				  case "EmailDirect": return 200;
				  case "PreferredContactMethod": return 50;
			}
			// -1 means no size limit is known, and applies to the XML, bit, date and Guid columns
			// and to unknown names.
			return -1;
		}
		
		
		/// <summary>
		/// This method gets the scale of the property.
		/// </summary>
		public override int GetPropertyScale(String propName)
		{
			return -1;
		}
		
		/// <summary>
		/// This method returns the precision of the property.
		/// </summary>
		public override int GetPropertyPrecision(String propName)
		{
			return -1;
		}
		
		/// <summary>
		/// This method returns the specified date time behavior.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
		{
			return DateTimeBehavior.None;
		}
		

		/// <summary>
		/// This method gets the type name of the property.
		/// </summary>
		public override String GetPropertyTypeName(String propName)
		{
			// Unlike IsRequired and GetPropertyMaxSize, an unknown name throws here instead of
			// returning a default.
			switch(propName)		
			{
				  case "PersonUid": return "UNIQUEIDENTIFIER";
				  case "Inactive": return "BIT";
				  case "Prefix": return "VARCHAR";
				  case "FirstName": return "VARCHAR";
				  case "MiddleName": return "VARCHAR";
				  case "LastName": return "VARCHAR";
				  case "Suffix": return "VARCHAR";
				  case "AkaFirstName": return "VARCHAR";
				  case "AkaLastName": return "VARCHAR";
				  case "SocialSecurityNumber": return "VARCHAR";
				  case "Birthdate": return "DATE";
				  case "Deathdate": return "DATE";
				  case "DriverLicenseNumber": return "VARCHAR";
				  case "FullName": return "VARCHAR";
				  case "FormattedInternalName": return "VARCHAR";
				  case "FormattedPreferredName": return "VARCHAR";
				  case "AkaName": return "VARCHAR";
				  case "Address1": return "XML";
				  case "Address1_Address1": return "VARCHAR";
				  case "Address1_Address2": return "VARCHAR";
				  case "Address1_City": return "VARCHAR";
				  case "Address1_State": return "VARCHAR";
				  case "Address1_Zip": return "VARCHAR";
				  case "Phone1": return "XML";
				  case "PhoneNumber1": return "VARCHAR";
				  case "PhoneType1": return "VARCHAR";
				  case "PhoneNumberScrubbed": return "VARCHAR";
				  case "Phone2": return "XML";
				  case "PhoneNumber2": return "VARCHAR";
				  case "PhoneType2": return "VARCHAR";
				  case "Phone3": return "XML";
				  case "PhoneNumber3": return "VARCHAR";
				  case "PhoneType3": return "VARCHAR";
				  case "Phone4": return "XML";
				  case "PhoneNumber4": return "VARCHAR";
				  case "PhoneType4": return "VARCHAR";
				  case "Email1": return "VARCHAR";
				  case "Email2": return "VARCHAR";
				  case "EmailDirect": return "VARCHAR";
				  case "PreferredContactMethod": return "VARCHAR";
				  case "Email1MessagingAllowed": return "BIT";
				  case "Email2MessagingAllowed": return "BIT";
				  case "Phone1MessagingAllowed": return "BIT";
				  case "Phone2MessagingAllowed": return "BIT";
				  case "Phone3MessagingAllowed": return "BIT";
				  case "Phone4MessagingAllowed": return "BIT";
				  case "GenderUid": return "UNIQUEIDENTIFIER";
				default: throw new ApplicationException("Unable to find property " + propName); 
			}
		}
		
		/// <summary>
		/// This method gets the type of the property.
		/// </summary>
		public override Type GetPropertyType(String propName)
		{
			// Unknown names fall through to the base class instead of throwing, unlike
			// GetPropertyTypeName.
			switch (propName)		
			{
				  case "PersonUid": return typeof(System.Guid);
				  case "Inactive": return typeof(System.Boolean);
				  case "Prefix": return typeof(System.String);
				  case "FirstName": return typeof(System.String);
				  case "MiddleName": return typeof(System.String);
				  case "LastName": return typeof(System.String);
				  case "Suffix": return typeof(System.String);
				  case "AkaFirstName": return typeof(System.String);
				  case "AkaLastName": return typeof(System.String);
				  case "SocialSecurityNumber": return typeof(System.String);
				  case "Birthdate": return typeof(NeoDate);
				  case "Deathdate": return typeof(NeoDate);
				  case "DriverLicenseNumber": return typeof(System.String);
				  case "FullName": return typeof(System.String);
				  case "FormattedInternalName": return typeof(System.String);
				  case "FormattedPreferredName": return typeof(System.String);
				  case "AkaName": return typeof(System.String);
				  case "Address1": return typeof(Address);
				  case "Address1_Address1": return typeof(System.String);
				  case "Address1_Address2": return typeof(System.String);
				  case "Address1_City": return typeof(System.String);
				  case "Address1_State": return typeof(System.String);
				  case "Address1_Zip": return typeof(System.String);
				  case "Phone1": return typeof(Phone);
				  case "PhoneNumber1": return typeof(System.String);
				  case "PhoneType1": return typeof(System.String);
				  case "PhoneNumberScrubbed": return typeof(System.String);
				  case "Phone2": return typeof(Phone);
				  case "PhoneNumber2": return typeof(System.String);
				  case "PhoneType2": return typeof(System.String);
				  case "Phone3": return typeof(Phone);
				  case "PhoneNumber3": return typeof(System.String);
				  case "PhoneType3": return typeof(System.String);
				  case "Phone4": return typeof(Phone);
				  case "PhoneNumber4": return typeof(System.String);
				  case "PhoneType4": return typeof(System.String);
				  case "Email1": return typeof(System.String);
				  case "Email2": return typeof(System.String);
				  case "EmailDirect": return typeof(System.String);
				  case "PreferredContactMethod": return typeof(System.String);
				  case "Email1MessagingAllowed": return typeof(System.Boolean);
				  case "Email2MessagingAllowed": return typeof(System.Boolean);
				  case "Phone1MessagingAllowed": return typeof(System.Boolean);
				  case "Phone2MessagingAllowed": return typeof(System.Boolean);
				  case "Phone3MessagingAllowed": return typeof(System.Boolean);
				  case "Phone4MessagingAllowed": return typeof(System.Boolean);
				  case "GenderUid": return typeof(System.Guid);
				default: return base.GetPropertyType(propName); 
			}
		}

		/// <summary>
		/// Retrieves the RelationInfo for the designated property.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(String propName)
		{	
			return null;
		}


		/// <summary>
		/// This method looks up the XmlRootName property name for the given xml property.
		/// </summary>
		/// <param name="propName">Xml Property</param>
		/// <returns>XmlRootName to be used</returns>
		public override String GetXmlPropertyRootName(String propName)
		{
			// Only the five XML columns have a root name; every other name throws.
			switch (propName)
			{
				   case "Address1": return AddressBase.RootName;
				   case "Phone1": return PhoneBase.RootName;
				   case "Phone2": return PhoneBase.RootName;
				   case "Phone3": return PhoneBase.RootName;
				   case "Phone4": return PhoneBase.RootName;
				  default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
	}
}
