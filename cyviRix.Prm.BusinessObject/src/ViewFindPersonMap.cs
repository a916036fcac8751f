/*
 * Describes the ViewFindPerson view to the entity layer: its table name, column list, primary key,
 * DataTable schema, and per-column database type, CLR type, size and requiredness. The same 33
 * column names appear in the columns and attributes arrays, in WriteBasicSchema, in
 * GetPropertyTypeName and in GetPropertyType. Adding or renaming a column therefore means updating
 * each of these together, and GetPropertyMaxSize as well for string columns. The source is marked
 * as a view with no custom insert, update or delete commands, and it has no relations, no unique
 * indexes and no class maps. The XML-backed columns are mapped to Phone or Address types and to
 * their XML root names.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

#pragma warning disable CS1591

namespace cyviRix.Prm.BusinessObject
{
	 
	/// <summary>
	/// Every member returns a constant, one of the static arrays, or a value derived from them, so
	/// any instance of this map behaves the same as any other.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindPersonMap : EntityMap
	{
	#region Database property accessors 

		/// <summary>
		/// Wraps the given entities in a typed list. A null input yields an empty list rather than
		/// null, so callers can enumerate the result without checking.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var r = new EntityObjectList<ViewFindPerson>();
			if(list!=null)
					r.AddRange(list);
			return r;
		}

		public override Type ObjectType
		{
			get { return typeof(ViewFindPerson);  }
		}
		
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ViewFindPerson>); }
		}
		
		public override string TableName
		{
			get { return "ViewFindPerson"; }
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

		public override string[] Relations
		{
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

		/// <summary>
		/// The map reports the source as a view. Together with false for the three custom command
		/// flags below, this means the map supplies no custom insert, update or delete commands.
		/// </summary>
		public override bool IsView
		{
			get { return true; }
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

		/// <summary>
		/// PersonUid is the only key column. WriteBasicSchema sets this same column as the table's
		/// primary key, and GetPkInitializer supplies the initializer used for it.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]
		{
			"PersonUid"
		};

		/// <summary>
		/// The order here matches the order in which WriteBasicSchema adds columns, and the
		/// attributes array below repeats the same 33 names in the same order.
		/// </summary>
		private static readonly string[] columns = new string[]
		{
			"PersonUid",
			"Inactive",
			"FirstName",
			"MiddleName",
			"LastName",
			"FullName",
			"AkaName",
			"Birthdate",
			"AkaFirstName",
			"AkaLastName",
			"SocialSecurityNumber",
			"PatientExternalID",
			"ResponsiblePartyExternalID",
			"Phone1",
			"PhoneNumber",
			"PhoneTypeName",
			"Phone2",
			"PhoneNumber2",
			"PhoneTypeName2",
			"Phone3",
			"PhoneNumber3",
			"PhoneTypeName3",
			"Phone4",
			"PhoneNumber4",
			"PhoneTypeName4",
			"Address1Xml",
			"Address1",
			"Address2",
			"City",
			"State",
			"Zip",
			"ScheduledPaymentAllowed",
			"GenderANSICode",
		};

		private static readonly string[] attributes = new string[]
		{
			"PersonUid",
			"Inactive",
			"FirstName",
			"MiddleName",
			"LastName",
			"FullName",
			"AkaName",
			"Birthdate",
			"AkaFirstName",
			"AkaLastName",
			"SocialSecurityNumber",
			"PatientExternalID",
			"ResponsiblePartyExternalID",
			"Phone1",
			"PhoneNumber",
			"PhoneTypeName",
			"Phone2",
			"PhoneNumber2",
			"PhoneTypeName2",
			"Phone3",
			"PhoneNumber3",
			"PhoneTypeName3",
			"Phone4",
			"PhoneNumber4",
			"PhoneTypeName4",
			"Address1Xml",
			"Address1",
			"Address2",
			"City",
			"State",
			"Zip",
			"ScheduledPaymentAllowed",
			"GenderANSICode",
		};

		/// <summary>
		/// These empty relation, unique index and large property lists agree with GetRelationInfos,
		/// GetUniqueIndexColumns, GetPropertyRelationInfo and IsLargeProperty, which report nothing
		/// for any name.
		/// </summary>
		private static readonly string[] relations = new string[] {
		};
		private static readonly string[] uniqueindexes = new string[] {
		};
		private static readonly string[] largeProperties = new string[] {
		};
		/// <summary>
		/// A single empty dictionary shared by every instance of this map through
		/// ExtendedProperties.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Left null. ClassMapColumn also returns null for this map, so no column is named for
		/// choosing between classes.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		/// <summary>
		/// Gets a array of the columns that make up the unique index specified in the method parameter uniqueIndex. 
		/// For example if I wanted the columns that make up a unique index named, OrganizationAddressTypeCodeIndex,
		/// this would return me an array of string[] { "OrganizationUid", "AddressTypeCode" };
		/// </summary>
		/// <param name="uniqueIndex">Name of the unique index</param>
		/// <returns>An array of the columns that make up the unique index</returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }

		public override string[] UniqueIndexes 	{ get	{ return uniqueindexes;	}	}
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
		#endregion

		/// <summary>
		/// Returns a new empty Hashtable on each call, which matches the empty relations array.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary h = new Hashtable(0);
			return h;
		}

	
		/// <summary>
		/// Returns a new NewGuidPkInitializer on each call, for PersonUid, the map's only key
		/// column.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Builds the in-memory DataTable columns in the same order as the columns array. Every
		/// column except PersonUid, Inactive and LastName sets AllowDBNull explicitly, and those
		/// three are exactly the names IsRequired reports as required. Setting PrimaryKey at the
		/// end makes PersonUid unique and non-null in the DataTable, so adding a row with a missing
		/// or duplicate PersonUid fails with a constraint exception.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			
			// The primary key set at the end also implies Unique, so setting it here first does
			// not conflict.
			column = table.Columns.Add("PersonUid", typeof(System.Guid));
			column.Unique = true;

			// Inactive and LastName leave AllowDBNull at its DataColumn default instead of setting
			// it, and their requiredness is reported through IsRequired rather than enforced by
			// the table.
			column = table.Columns.Add("Inactive", typeof(System.Boolean));
		
			column = table.Columns.Add("FirstName", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("MiddleName", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("LastName", typeof(System.String));

			column = table.Columns.Add("FullName", typeof(System.String));
			column.AllowDBNull = true;
		
			column = table.Columns.Add("AkaName", typeof(System.String));
			column.AllowDBNull = true;
		
			// Birthdate is held as DateTime in the table, while GetPropertyType reports NeoDate
			// and GetPropertyTypeName reports DATE for the same property.
			column = table.Columns.Add("Birthdate", typeof(System.DateTime));
			column.AllowDBNull = true;
		
			column = table.Columns.Add("AkaFirstName", typeof(System.String));
			column.AllowDBNull = true;
		
			column = table.Columns.Add("AkaLastName", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("SocialSecurityNumber", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("PatientExternalID", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("ResponsiblePartyExternalID", typeof(System.String));
			column.AllowDBNull = true;

			// Phone1 to Phone4 and Address1Xml hold XML text as strings in the table.
			// GetPropertyType maps them to Phone and Address, and GetXmlPropertyRootName supplies
			// their root names.
			column = table.Columns.Add("Phone1", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("PhoneNumber", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("PhoneTypeName", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("Phone2", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("PhoneNumber2", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("PhoneTypeName2", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("Phone3", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("PhoneNumber3", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("PhoneTypeName3", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("Phone4", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("PhoneNumber4", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("PhoneTypeName4", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("Address1Xml", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("Address1", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("Address2", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("City", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("State", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("Zip", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("ScheduledPaymentAllowed", typeof(System.Boolean));
			column.AllowDBNull = true;

			column = table.Columns.Add("GenderANSICode", typeof(System.String));
			column.AllowDBNull = true;


			// This must come after the column is added, because it looks the column up by name.
			table.PrimaryKey = new DataColumn[] { table.Columns["PersonUid"] };
		}

		/// <summary>
		/// Does a linear, case-sensitive scan of Columns. For example, "personuid" returns false
		/// while "PersonUid" returns true.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string s in Columns)
				if (s == propName)
					return true;
			return false;
		}

		/// <summary>
		/// Only PersonUid, Inactive and LastName are required. Any other name, including an unknown
		/// one, returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "PersonUid": 
					return true;
				case "Inactive": 
					return true;
				case "LastName": 
					return true;
				default: return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}

		/// <summary>
		/// Returns the maximum length for string columns. Columns with no entry here, which
		/// includes the Guid, boolean, date and XML columns and any unknown name, get -1. For
		/// example, SocialSecurityNumber gives 11 and Phone1 gives -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "FirstName": return 50;
				case "MiddleName": return 50;
				case "LastName": return 50;
				case "FullName": return 225;
				case "AkaName": return 225;
				case "AkaFirstName": return 50;
				case "AkaLastName": return 50;
				case "SocialSecurityNumber": return 11;
				case "PatientExternalID": return 25;
				case "ResponsiblePartyExternalID": return 25;
				case "PhoneNumber": return 50;
				case "PhoneTypeName": return 100;
				case "PhoneNumber2": return 50;
				case "PhoneTypeName2": return 100;
				case "PhoneNumber3": return 50;
				case "PhoneTypeName3": return 100;
				case "PhoneNumber4": return 50;
				case "PhoneTypeName4": return 100;
				case "Address1": return 100;
				case "Address2": return 100;
				case "City": return 100;
				case "State": return 100;
				case "Zip": return 100;
				case "GenderANSICode": return 10;
				default: return -1;
			}
		}
		
		/// <summary>
		/// Scale, precision and date behaviour have no per-column entries, so every name gets -1 or
		/// DateTimeBehavior.None.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}
		
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}
		
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				default: return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Returns the database type name for each column. Unlike GetPropertyType, an unknown name
		/// throws ApplicationException here instead of deferring to the base map, so callers must
		/// pass a name that HasColumn accepts.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "PersonUid": return "UNIQUEIDENTIFIER";
				case "Inactive":
					 return "BIT";
				case "FirstName":
					 return "VARCHAR";
				case "MiddleName":
					 return "VARCHAR";
				case "LastName":
					 return "VARCHAR";
				case "FullName":
					 return "VARCHAR";
				case "AkaName":
					 return "VARCHAR";
				case "Birthdate":
					 return "DATE";
				case "AkaFirstName":
					 return "VARCHAR";
				case "AkaLastName":
					 return "VARCHAR";
				case "SocialSecurityNumber":
					 return "VARCHAR";
				case "PatientExternalID":
					 return "VARCHAR";
				case "ResponsiblePartyExternalID":
					 return "VARCHAR";
				case "Phone1":
					 return "XML";
				case "PhoneNumber":
					 return "VARCHAR";
				case "PhoneTypeName":
					 return "VARCHAR";
				case "Phone2":
					 return "XML";
				case "PhoneNumber2":
					 return "VARCHAR";
				case "PhoneTypeName2":
					 return "VARCHAR";
				case "Phone3":
					 return "XML";
				case "PhoneNumber3":
					 return "VARCHAR";
				case "PhoneTypeName3":
					 return "VARCHAR";
				case "Phone4":
					 return "XML";
				case "PhoneNumber4":
					 return "VARCHAR";
				case "PhoneTypeName4":
					 return "VARCHAR";
				case "Address1Xml":
					 return "XML";
				case "Address1":
					 return "VARCHAR";
				case "Address2":
					 return "VARCHAR";
				case "City":
					 return "VARCHAR";
				case "State":
					 return "VARCHAR";
				case "Zip":
					 return "VARCHAR";
				case "ScheduledPaymentAllowed":
					 return "BIT";
				case "GenderANSICode":
					 return "VARCHAR";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

        /// <summary>
        /// Returns the CLR type for each property, and unknown names fall back to the base map
        /// instead of throwing. The XML columns map to Phone and Address, and Birthdate maps to
        /// NeoDate rather than to the DateTime used in the table schema.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "PersonUid": return typeof(System.Guid);
                case "Inactive":
                    return typeof(System.Boolean);
                case "FirstName":
                    return typeof(System.String);
                case "MiddleName":
                    return typeof(System.String);
                case "LastName":
                    return typeof(System.String);
                case "FullName":
                    return typeof(System.String);
                case "AkaName":
                    return typeof(System.String);
                case "Birthdate":
                    return typeof(NeoDate);
                case "AkaFirstName":
                    return typeof(System.String);
                case "AkaLastName":
                    return typeof(System.String);
                case "SocialSecurityNumber":
                    return typeof(System.String);
                case "PatientExternalID":
                    return typeof(System.String);
                case "ResponsiblePartyExternalID":
                    return typeof(System.String);
                case "Phone1":
                    return typeof(Phone);
                case "PhoneNumber":
                    return typeof(System.String);
                case "PhoneTypeName":
                    return typeof(System.String);
                case "Phone2":
                    return typeof(Phone);
                case "PhoneNumber2":
                    return typeof(System.String);
                case "PhoneTypeName2":
                    return typeof(System.String);
                case "Phone3":
                    return typeof(Phone);
                case "PhoneNumber3":
                    return typeof(System.String);
                case "PhoneTypeName3":
                    return typeof(System.String);
                case "Phone4":
                    return typeof(Phone);
                case "PhoneNumber4":
                    return typeof(System.String);
                case "PhoneTypeName4":
                    return typeof(System.String);
                case "Address1Xml":
                    return typeof(Address);
                case "Address1":
                    return typeof(System.String);
                case "Address2":
                    return typeof(System.String);
                case "City":
                    return typeof(System.String);
                case "State":
                    return typeof(System.String);
                case "Zip":
                    return typeof(System.String);
                case "ScheduledPaymentAllowed":
                    return typeof(System.Boolean);
                case "GenderANSICode":
                    return typeof(System.String);
                default:
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// The map has no relations, so every name, known or not, returns null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
			switch (propName)
			{
				default: return null;
			}
        }

		/// <summary>
		/// If a entity property is an XML property, using XmlDiff, this method will return the name of the XML root column.
		/// </summary>
		/// <param name="propName">Entity Object Property</param>
		/// <returns>The name of the XML root property</returns>
        public override string GetXmlPropertyRootName(string propName)
		{
			// Only the four Phone columns and Address1Xml have XML root names. Any other name, for
			// example City, throws ApplicationException, so callers should limit this to the
			// columns GetPropertyTypeName reports as XML.
			switch (propName)
			{
				case "Phone1" : return PhoneBase.RootName;
				case "Phone2" : return PhoneBase.RootName;
				case "Phone3" : return PhoneBase.RootName;
				case "Phone4" : return PhoneBase.RootName;
				case "Address1Xml" : return AddressBase.RootName;
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

	}
}
