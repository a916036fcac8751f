/*
 * Tells the Neo framework how ScantronDemographicsSurvey entities map onto the
 * ScantronDemographicsSurvey table: a Guid primary key, a flat set of string columns, one small
 * integer, two audit columns, and no relations, unique indexes or large properties. Static arrays
 * hold the column and attribute names, and the per-property lookups for type, SQL type name,
 * maximum size, precision and required flag are switch statements keyed on those same names.
 * WriteBasicSchema builds an ADO.NET DataTable with the same columns, types and key. Adding or
 * renaming a column means changing the arrays, every switch and WriteBasicSchema together, or the
 * lookups disagree. All fields are static, so the map keeps no per-instance state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Entity Map for ScantronDemographicsSurvey.
	/// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage] // generated map
    public class ScantronDemographicsSurveyMap : Neo.Framework.EntityMap
	{
		
		/// <summary>
		/// Single-column key; PrimaryKeyColumns hands out this array itself, so writing to its
		/// elements would change the key for every instance of this map.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]
		{
			"ScantronDemographicsSurveyUid"
		};
		
		/// <summary>
		/// Database column names in the same order as the columns WriteBasicSchema adds; HasColumn
		/// scans this array, so a name missing here is reported as not a column even if the
		/// switches below handle it.
		/// </summary>
		private static readonly string[] columns = new string[]
		{
			"ScantronDemographicsSurveyUid",
			"Prefix",
			"FirstName",
			"MiddleName",
			"LastName",
			"Suffix",
			"Address1Line1",
			"Address1Line2",
			"Address1City",
			"Address1State",
			"Address1Zip",
			"Address1Country",
			"Address2Line1",
			"Address2Line2",
			"Address2City",
			"Address2State",
			"Address2Zip",
			"Address2Country",
			"MaritalStatus",
			"Phone1Number",
			"Phone2Number",
			"Phone3Number",
			"Phone4Number",
			"Phone2Type",
			"Phone3Type",
			"Phone4Type",
			"Phone1Type",
			"Email1",
			"Email2",
			"Language",
			"Gender",
			"Race",
			"Ethnicity",
			"Hispanic",
			"Birthdate",
			"Deathdate",
			"AkaFirstName",
			"AkaLastName",
			"SocialSecurityNumber",
			"DriverLicenseNumber",
			"DriverLicenseState",
			"DominantHand",
			"UserDefined",
			"LastModifiedByUid",
			"LastModifiedDate"
		};
		
		/// <summary>
		/// Property names for the entity, holding the same 45 names in the same order as the
		/// columns array, so each property maps to the column with the identical name.
		/// </summary>
		private static readonly string[] attributes = new string[]
		{
			"ScantronDemographicsSurveyUid",
			"Prefix",
			"FirstName",
			"MiddleName",
			"LastName",
			"Suffix",
			"Address1Line1",
			"Address1Line2",
			"Address1City",
			"Address1State",
			"Address1Zip",
			"Address1Country",
			"Address2Line1",
			"Address2Line2",
			"Address2City",
			"Address2State",
			"Address2Zip",
			"Address2Country",
			"MaritalStatus",
			"Phone1Number",
			"Phone2Number",
			"Phone3Number",
			"Phone4Number",
			"Phone2Type",
			"Phone3Type",
			"Phone4Type",
			"Phone1Type",
			"Email1",
			"Email2",
			"Language",
			"Gender",
			"Race",
			"Ethnicity",
			"Hispanic",
			"Birthdate",
			"Deathdate",
			"AkaFirstName",
			"AkaLastName",
			"SocialSecurityNumber",
			"DriverLicenseNumber",
			"DriverLicenseState",
			"DominantHand",
			"UserDefined",
			"LastModifiedByUid",
			"LastModifiedDate"
		};

		
		/// <summary>
		/// Empty because the entity has no relations; GetRelationInfos and GetPropertyRelationInfo
		/// agree by returning an empty table and null.
		/// </summary>
		private static readonly string[] relations = new string[]
		{
		};

		
		private static readonly string[] uniqueindexes = new string[]
		{
		};

		/// <summary>
		/// Empty, which matches IsLargeProperty returning false for every name.
		/// </summary>
		private static readonly string[] largeProperties = new string[]
		{
		};
		
		/// <summary>
		/// One StringDictionary shared by every instance of this map; nothing in this file adds
		/// entries, so any entry a caller adds is seen by all instances.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null together with the null ClassMapColumn, so rows are never told apart by a
		/// discriminator column.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Wraps framework entities in a list typed to ScantronDemographicsSurvey, so callers can
		/// cast the result to the generic list type that ObjectTypeList reports.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ScantronDemographicsSurvey> children = new EntityObjectList<ScantronDemographicsSurvey>();
			// A null input yields an empty list rather than null, so the result is always a new,
			// non-null list.
			if(list != null)
			{
				children.AddRange(list);
			}
			return children;
		}

		/// <summary>
		/// The Type of the object that this map represents.
		/// </summary>
		public override Type ObjectType
		{
			get { return typeof(ScantronDemographicsSurvey); }
		}

        /// <summary>
        /// The Type of the object list that this map represents.
        /// </summary>
        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ScantronDemographicsSurvey>); }
        }

		/// <summary>
		/// The name of the table or stored procedure this object maps to.
		/// </summary>
		public override string TableName
		{
			// The table name equals the entity name; queries and commands built from this map use
			// this string.
			get { return "ScantronDemographicsSurvey"; }
		}

		/// <summary>
		/// The column names that compose the primary key.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			// Returns the shared static array, not a copy.
			get { return pkcolumns; }
		}

		/// <summary>
		/// Returns a list of the columns defined in this map.
		/// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}
		
		/// <summary>
		/// Returns the static attributes array; its order lines up index by index with Columns.
		/// </summary>
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// Returns a list of the relations defined in this map.
		/// </summary>
		public override string[] Relations
		{
			get { return relations; }
		}

        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

		#region ClassMaps
		/// <summary>
		/// Returns the set of types this map handles where the key is the value of the classMapColumn and the value 
		/// is the class name to map.  If null is returned, then this map only maps the object type.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			// Always null here; a map built with class maps would also need a ClassMapColumn to
			// choose between types.
			get { return classMaps; }
		}
		#endregion


		/// <summary>
		/// Returns true if this map represents a database view
		/// </summary>
		public override bool IsView
		{
			get { return false; }
		}
		
		/// <summary>
		/// Returns true if this map represents a database view for UDFs
		/// </summary>
		public override bool IsUDFView
		{
			get { return false; }
		}

		/// <summary>
		/// True if the Update command for this map is a stored procedure.
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		/// <summary>
		/// True if the Insert command for this map is a stored procedure.
		/// </summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		/// <summary>
		/// True if the Delete command for this map is a stored procedure.
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		/// <summary>
		/// The suffix appended to the database parameter name, for those providers that require this, 
		/// currently OracleUser
		/// </summary>
		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		/// <summary>
		/// Name of the class map column, if any.  This is used to identify if the object being mapped
		/// is actually a different object.  For instance, PropertyImage objects
		/// are stored in the PropertyImage table, but the object supports PropertyImage, HouseImage, etc.
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}

		/// <summary>
		/// The set of defined unique indexes.
		/// </summary>
		public override string[] UniqueIndexes
		{
			// Always the empty array, so GetUniqueIndexColumns has no index name it is expected to
			// resolve.
			get { return uniqueindexes; }
		}

        /// <summary>
        /// Get the columns for a given unique index
        /// </summary>
        /// <param name="uniqueIndex">The unique index</param>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            // Returns null for every name, including an empty or unknown one, so callers receive
            // null rather than an empty array.
            return null;
        }

        /// <summary>
        /// The extended properties defined for this object
        /// </summary>
        public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		#region Relations
		/// <summary>
		/// Builds a new empty Hashtable on each call, so a caller that adds to the result changes
		/// nothing shared.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relations = new Hashtable(0);
			return relations;
		}
		
		/// <summary>
		/// Returns a new PkInitializer that
		/// defines the SetPkValue method for initializing the pk values.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			// A new initializer on each call; the key column it fills is the Guid
			// ScantronDemographicsSurveyUid.
			return new NewGuidPkInitializer();
		}
		#endregion

		/// <summary>
		/// Adds the columns in the same order and with the same .NET types that GetPropertyType
		/// reports, then sets the key, which makes the key column unique and non-null in the
		/// DataTable.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			DataColumn col;
			
			// UID (PK)
			col = table.Columns.Add("ScantronDemographicsSurveyUid", typeof(System.Guid));
			// Marks the key column unique before the PrimaryKey assignment at the end, so a
			// duplicate Guid in the DataTable raises a constraint error.
			col.Unique = true;
			
			// Prefix
			col = table.Columns.Add("Prefix", typeof(String));
			// Every string column sets AllowDBNull explicitly; the UserDefined and
			// LastModifiedDate columns are the ones that skip this step, and they are exactly the
			// non-key properties IsRequired reports.
			col.AllowDBNull = true;
			
			// FirstName
			col = table.Columns.Add("FirstName", typeof(String));
			col.AllowDBNull = true;
			
			// MiddleName
			col = table.Columns.Add("MiddleName", typeof(String));
			col.AllowDBNull = true;
			
			// LastName
			col = table.Columns.Add("LastName", typeof(String));
			col.AllowDBNull = true;
			
			// Suffix
			col = table.Columns.Add("Suffix", typeof(String));
			col.AllowDBNull = true;
			
			// Address1Line1
			col = table.Columns.Add("Address1Line1", typeof(String));
			col.AllowDBNull = true;
			
			// Address1Line2
			col = table.Columns.Add("Address1Line2", typeof(String));
			col.AllowDBNull = true;
			
			// Address1City
			col = table.Columns.Add("Address1City", typeof(String));
			col.AllowDBNull = true;
			
			// Address1State
			col = table.Columns.Add("Address1State", typeof(String));
			col.AllowDBNull = true;
			
			// Address1Zip
			col = table.Columns.Add("Address1Zip", typeof(String));
			col.AllowDBNull = true;
			
			// Address1Country
			col = table.Columns.Add("Address1Country", typeof(String));
			col.AllowDBNull = true;
			
			// Address2Line1
			col = table.Columns.Add("Address2Line1", typeof(String));
			col.AllowDBNull = true;
			
			// Address2Line2
			col = table.Columns.Add("Address2Line2", typeof(String));
			col.AllowDBNull = true;
			
			// Address2City
			col = table.Columns.Add("Address2City", typeof(String));
			col.AllowDBNull = true;
			
			// Address2State
			col = table.Columns.Add("Address2State", typeof(String));
			col.AllowDBNull = true;
			
			// Address2Zip
			col = table.Columns.Add("Address2Zip", typeof(String));
			col.AllowDBNull = true;
			
			// Address2Country
			col = table.Columns.Add("Address2Country", typeof(String));
			col.AllowDBNull = true;
			
			// MaritalStatus
			col = table.Columns.Add("MaritalStatus", typeof(String));
			col.AllowDBNull = true;
			
			// Phone1Number
			col = table.Columns.Add("Phone1Number", typeof(String));
			col.AllowDBNull = true;
			
			// Phone2Number
			col = table.Columns.Add("Phone2Number", typeof(String));
			col.AllowDBNull = true;
			
			// Phone3Number
			col = table.Columns.Add("Phone3Number", typeof(String));
			col.AllowDBNull = true;
			
			// Phone4Number
			col = table.Columns.Add("Phone4Number", typeof(String));
			col.AllowDBNull = true;
			
			// Phone2Type
			col = table.Columns.Add("Phone2Type", typeof(String));
			col.AllowDBNull = true;
			
			// Phone3Type
			col = table.Columns.Add("Phone3Type", typeof(String));
			col.AllowDBNull = true;
			
			// Phone4Type
			col = table.Columns.Add("Phone4Type", typeof(String));
			col.AllowDBNull = true;
			
			// Phone1Type
			col = table.Columns.Add("Phone1Type", typeof(String));
			col.AllowDBNull = true;
			
			// Email1
			col = table.Columns.Add("Email1", typeof(String));
			col.AllowDBNull = true;
			
			// Email2
			col = table.Columns.Add("Email2", typeof(String));
			col.AllowDBNull = true;
			
			// Language
			col = table.Columns.Add("Language", typeof(String));
			col.AllowDBNull = true;
			
			// Gender
			col = table.Columns.Add("Gender", typeof(String));
			col.AllowDBNull = true;
			
			// Race
			col = table.Columns.Add("Race", typeof(String));
			col.AllowDBNull = true;
			
			// Ethnicity
			col = table.Columns.Add("Ethnicity", typeof(String));
			col.AllowDBNull = true;
			
			// Hispanic
			col = table.Columns.Add("Hispanic", typeof(String));
			col.AllowDBNull = true;
			
			// Birthdate
			col = table.Columns.Add("Birthdate", typeof(String));
			col.AllowDBNull = true;
			
			// Deathdate
			col = table.Columns.Add("Deathdate", typeof(String));
			col.AllowDBNull = true;
			
			// AkaFirstName
			col = table.Columns.Add("AkaFirstName", typeof(String));
			col.AllowDBNull = true;
			
			// AkaLastName
			col = table.Columns.Add("AkaLastName", typeof(String));
			col.AllowDBNull = true;
			
			// SocialSecurityNumber
			col = table.Columns.Add("SocialSecurityNumber", typeof(String));
			col.AllowDBNull = true;
			
			// DriverLicenseNumber
			col = table.Columns.Add("DriverLicenseNumber", typeof(String));
			col.AllowDBNull = true;
			
			// DriverLicenseState
			col = table.Columns.Add("DriverLicenseState", typeof(String));
			col.AllowDBNull = true;
			
			// DominantHand
			col = table.Columns.Add("DominantHand", typeof(String));
			col.AllowDBNull = true;
			
			// UserDefined
			col = table.Columns.Add("UserDefined", typeof(System.Int16));
			
			// LastModifiedByUid
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			// The modifier Guid may be null, unlike the key Guid; IsRequired likewise returns
			// false for it.
			col.AllowDBNull = true;
			
			// LastModifiedDate
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			
			// define the primary key
			table.PrimaryKey = new DataColumn[]{table.Columns["ScantronDemographicsSurveyUid"]};
		}

		/// <summary>
		/// Linear, case-sensitive scan of the columns array: "FirstName" returns true, "firstname"
		/// returns false, and a null name returns false because no entry is null.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(String name in columns)
			{
				// Ordinal string equality is used, so names must match the stored spelling
				// exactly.
				if(name == propName) return true;
			}
			return false;
		}

		/// <summary>
		/// Only the key, UserDefined and LastModifiedDate are required; every other name, including
		/// an unknown one, returns false rather than throwing.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "ScantronDemographicsSurveyUid":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}

        public override bool IsHidden(string propName)
        {
            return false;
        }

		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// Every string property is capped at 50; any name not listed, such as the key,
		/// UserDefined, the date column or an unknown name, falls to the -1 default.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "Prefix":
					return 50;
				case "FirstName":
					return 50;
				case "MiddleName":
					return 50;
				case "LastName":
					return 50;
				case "Suffix":
					return 50;
				case "Address1Line1":
					return 50;
				case "Address1Line2":
					return 50;
				case "Address1City":
					return 50;
				case "Address1State":
					return 50;
				case "Address1Zip":
					return 50;
				case "Address1Country":
					return 50;
				case "Address2Line1":
					return 50;
				case "Address2Line2":
					return 50;
				case "Address2City":
					return 50;
				case "Address2State":
					return 50;
				case "Address2Zip":
					return 50;
				case "Address2Country":
					return 50;
				case "MaritalStatus":
					return 50;
				case "Phone1Number":
					return 50;
				case "Phone2Number":
					return 50;
				case "Phone3Number":
					return 50;
				case "Phone4Number":
					return 50;
				case "Phone2Type":
					return 50;
				case "Phone3Type":
					return 50;
				case "Phone4Type":
					return 50;
				case "Phone1Type":
					return 50;
				case "Email1":
					return 50;
				case "Email2":
					return 50;
				case "Language":
					return 50;
				case "Gender":
					return 50;
				case "Race":
					return 50;
				case "Ethnicity":
					return 50;
				case "Hispanic":
					return 50;
				case "Birthdate":
					return 50;
				case "Deathdate":
					return 50;
				case "AkaFirstName":
					return 50;
				case "AkaLastName":
					return 50;
				case "SocialSecurityNumber":
					return 50;
				case "DriverLicenseNumber":
					return 50;
				case "DriverLicenseState":
					return 50;
				case "DominantHand":
					return 50;
				default:
					// Returns -1 for non-string properties and unknown names alike, so callers
					// cannot use the result to tell the two apart.
					return -1;
			}
		}

		/// <summary>
		/// Returns -1 for every name, the same value the size and precision lookups use for
		/// properties they do not list.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Only UserDefined has a precision; every other name returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "UserDefined":
					// 3 is the digit count of the TINYINT type reported for UserDefined, whose 0
					// to 255 range fits in the Int16 used for it in .NET.
					return 3;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Both the LastModifiedDate case and the default return None, so every property, including
		/// unknown names, gets the same behavior.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Returns the SQL type name for each of the 45 columns; unlike GetPropertyType, an unknown
		/// name throws instead of deferring to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "ScantronDemographicsSurveyUid":
					return "UNIQUEIDENTIFIER";
				case "Prefix":
					return "VARCHAR";
				case "FirstName":
					return "VARCHAR";
				case "MiddleName":
					return "VARCHAR";
				case "LastName":
					return "VARCHAR";
				case "Suffix":
					return "VARCHAR";
				case "Address1Line1":
					return "VARCHAR";
				case "Address1Line2":
					return "VARCHAR";
				case "Address1City":
					return "VARCHAR";
				case "Address1State":
					return "VARCHAR";
				case "Address1Zip":
					return "VARCHAR";
				case "Address1Country":
					return "VARCHAR";
				case "Address2Line1":
					return "VARCHAR";
				case "Address2Line2":
					return "VARCHAR";
				case "Address2City":
					return "VARCHAR";
				case "Address2State":
					return "VARCHAR";
				case "Address2Zip":
					return "VARCHAR";
				case "Address2Country":
					return "VARCHAR";
				case "MaritalStatus":
					return "VARCHAR";
				case "Phone1Number":
					return "VARCHAR";
				case "Phone2Number":
					return "VARCHAR";
				case "Phone3Number":
					return "VARCHAR";
				case "Phone4Number":
					return "VARCHAR";
				case "Phone2Type":
					return "VARCHAR";
				case "Phone3Type":
					return "VARCHAR";
				case "Phone4Type":
					return "VARCHAR";
				case "Phone1Type":
					return "VARCHAR";
				case "Email1":
					return "VARCHAR";
				case "Email2":
					return "VARCHAR";
				case "Language":
					return "VARCHAR";
				case "Gender":
					return "VARCHAR";
				case "Race":
					return "VARCHAR";
				case "Ethnicity":
					return "VARCHAR";
				case "Hispanic":
					return "VARCHAR";
				case "Birthdate":
					return "VARCHAR";
				case "Deathdate":
					return "VARCHAR";
				case "AkaFirstName":
					return "VARCHAR";
				case "AkaLastName":
					return "VARCHAR";
				case "SocialSecurityNumber":
					return "VARCHAR";
				case "DriverLicenseNumber":
					return "VARCHAR";
				case "DriverLicenseState":
					return "VARCHAR";
				case "DominantHand":
					return "VARCHAR";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
                default:
                    // Throws for any name not in the switch, including null, with the given name
                    // appended to the message.
                    throw new ApplicationException("Unable to find property " + propName);
            }
		}

		/// <summary>
		/// Mirrors the .NET types WriteBasicSchema gives each column, for example "UserDefined"
		/// gives Int16 and "Birthdate" gives String.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "ScantronDemographicsSurveyUid":
					return typeof(System.Guid);
				case "Prefix":
					return typeof(System.String);
				case "FirstName":
					return typeof(System.String);
				case "MiddleName":
					return typeof(System.String);
				case "LastName":
					return typeof(System.String);
				case "Suffix":
					return typeof(System.String);
				case "Address1Line1":
					return typeof(System.String);
				case "Address1Line2":
					return typeof(System.String);
				case "Address1City":
					return typeof(System.String);
				case "Address1State":
					return typeof(System.String);
				case "Address1Zip":
					return typeof(System.String);
				case "Address1Country":
					return typeof(System.String);
				case "Address2Line1":
					return typeof(System.String);
				case "Address2Line2":
					return typeof(System.String);
				case "Address2City":
					return typeof(System.String);
				case "Address2State":
					return typeof(System.String);
				case "Address2Zip":
					return typeof(System.String);
				case "Address2Country":
					return typeof(System.String);
				case "MaritalStatus":
					return typeof(System.String);
				case "Phone1Number":
					return typeof(System.String);
				case "Phone2Number":
					return typeof(System.String);
				case "Phone3Number":
					return typeof(System.String);
				case "Phone4Number":
					return typeof(System.String);
				case "Phone2Type":
					return typeof(System.String);
				case "Phone3Type":
					return typeof(System.String);
				case "Phone4Type":
					return typeof(System.String);
				case "Phone1Type":
					return typeof(System.String);
				case "Email1":
					return typeof(System.String);
				case "Email2":
					return typeof(System.String);
				case "Language":
					return typeof(System.String);
				case "Gender":
					return typeof(System.String);
				case "Race":
					return typeof(System.String);
				case "Ethnicity":
					return typeof(System.String);
				case "Hispanic":
					return typeof(System.String);
				case "Birthdate":
					return typeof(System.String);
				case "Deathdate":
					return typeof(System.String);
				case "AkaFirstName":
					return typeof(System.String);
				case "AkaLastName":
					return typeof(System.String);
				case "SocialSecurityNumber":
					return typeof(System.String);
				case "DriverLicenseNumber":
					return typeof(System.String);
				case "DriverLicenseState":
					return typeof(System.String);
				case "DominantHand":
					return typeof(System.String);
				case "UserDefined":
					return typeof(System.Int16);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
                default:
                    // Names not mapped here are passed to the EntityMap base class, so an unknown
                    // name is resolved or rejected there rather than in this map.
                    return base.GetPropertyType(propName);
            }
		}

		/// <summary>
		/// The switch has only a default, so every name, known or not, gets null because the entity
		/// has no relations.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default:
				    return null;
			}
		}

		/// <summary>
		/// No property here has an XML root name, so every call, for any name, throws an
		/// ApplicationException naming the property.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
