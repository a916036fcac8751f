#pragma warning disable 1591

using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Inherits from EntityMap, which contains meta data for the object
	/// and object factory.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class EZPAYMERCHANT_SETTINGSMap : EntityMap
	{
		/// <summary>
		/// Creates a list of EZPAYMERCHANT_SETTINGS objects that are
		/// stored in an EntityObjectList.
		/// </summary>
		/// <returns>Returns an EZPAYMERCHANT_SETTINGS list holding the given objects, if any.</returns>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// Always returns a list; a null input gives an empty list instead of an exception.
			EntityObjectList<EZPAYMERCHANT_SETTINGS> eoList = new EntityObjectList<EZPAYMERCHANT_SETTINGS>();
			if (list != null)
			{
				eoList.AddRange(list);
			}
			return eoList;
		}

		/// <summary>
		/// Returns the type of the EZPAYMERCHANT_SETTINGS object.
		/// </summary>
		public override Type ObjectType
		{
			get { return typeof(EZPAYMERCHANT_SETTINGS); }
		}

		/// <summary>
		/// Returns the type of a EZPAYMERCHANT_SETTINGS object list.
		/// </summary>
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<EZPAYMERCHANT_SETTINGS>); }
		}

		/// <summary>
		/// Returns the table name of the EZPAYMERCHANT_SETTINGS object (or view name for -V- prefix).
		/// </summary>
		public override string TableName
		{
			get { return "EZPAYMERCHANT_SETTINGS"; }
		}

		/// <summary>
		/// Returns the primary key column(s) of the EZPAYMERCHANT_SETTINGS object.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// Returns the list of columns for the EZPAYMERCHANT_SETTINGS object.
		/// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// Returns the list of attribute names for the EZPAYMERCHANT_SETTINGS object.
		/// </summary>
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// Returns the list of relation names for the EZPAYMERCHANT_SETTINGS object.
		/// </summary>
		public override string[] Relations
		{
			get { return relations; }
		}

		/// <summary>
		/// Returns the list of columns that fetch large properties for the EZPAYMERCHANT_SETTINGS object.
		/// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// Returns the list of class map mappings if this class contains type specific
		/// sub objects.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{ get { return classMaps; } }

		/// <summary>
		/// Determines whether the EZPAYMERCHANT_SETTINGS object is just a read only view.
		/// </summary>
		public override bool IsView
		{
			get { return false; }
		}

		/// <summary>
		/// Determines whether the EZPAYMERCHANT_SETTINGS object is just a read only udfview.
		/// </summary>
		public override bool IsUDFView
		{
			get { return false; }
		}

		/// <summary>
		/// Determines whether the EZPAYMERCHANT_SETTINGS update command has been overridden
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}


		/// <summary>
		/// Determines whether the EZPAYMERCHANT_SETTINGS insert command has been overridden
		/// </summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Determines whether the EZPAYMERCHANT_SETTINGS delete command has been overridden
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Returns a dbsuffix string.
		/// </summary>
		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		/// <summary>
		/// Returns a classmap column name if there is such a column present.
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}

		/// <summary>
		/// Returns an array of unique index names, if any.
		/// </summary>
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns the array of column names for a specific unique index name, if any.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		/// <summary>
		/// Returns the hashtable of property to datatype mapping set in this entity map.
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}


		/// <summary>
		/// Returns a hashtable filled with all the relation information.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationInfos = new Hashtable(0); 
			return relationInfos;
		}

		public override IPkInitializer GetPkInitializer()
		{
			// New records get a fresh Guid as their key, so callers need not supply one.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Column order here follows the columns array. Columns that never set AllowDBNull keep the
		/// DataColumn default, which allows nulls, so the non-null rule for them comes from
		/// IsRequired, not from this table.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
		  //Create the primary keys
			DataColumn dc = table.Columns.Add("MerchantSettingsUid", typeof(System.Guid));
			// Unique on the key column matches the primary key set at the end of this method.
			dc.Unique = true;
			dc = table.Columns.Add("MERCH_REC", typeof(System.Int32));
			dc = table.Columns.Add("CLIENTNUM", typeof(System.String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("MERCHNUMBER", typeof(System.String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("MERCHDESCR", typeof(System.String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("USERNAME", typeof(System.String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("PASSWORD", typeof(System.String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("INDUSTRYCODE", typeof(System.String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("TERMINALID", typeof(System.String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("REGKEY", typeof(System.String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("MID", typeof(System.String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("MIDVIMC", typeof(System.String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("MIDDS", typeof(System.String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("MIDAE", typeof(System.String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("BANKID", typeof(System.String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DOES_ACH", typeof(System.Boolean));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("ACH_USERNAME", typeof(System.String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("ACH_PASSWORD", typeof(System.String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DOES_GIFT", typeof(System.Boolean));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("GIFT_USERNAME", typeof(System.String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("GIFT_PASSWORD", typeof(System.String));
			dc.AllowDBNull = true;
			// Stored as Int16 while the database type is TINYINT; values must fit 0 to 255 to be
			// saved.
			dc = table.Columns.Add("UserDefined", typeof(System.Int16));
			dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("ExternalID", typeof(System.String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("Inactive", typeof(System.Boolean));
			// The primary key is set last, after every column exists; the key column must already
			// be in the table.
			table.PrimaryKey = new DataColumn[] { table.Columns[ "MerchantSettingsUid"],
				};
		}

		#region Methods
		/// <summary>
		/// A linear, case-sensitive scan; "mid" does not match "MID".
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string s in columns)
			{
				if (s == propName) return true;
			}
			return false;
		}


		/// <summary>
		/// These five columns must have a value before saving. Every other column, including the
		/// credentials, may be left empty.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "MerchantSettingsUid": 
					return true;
				case "MERCH_REC": 
					return true;
				case "UserDefined": 
					return true;
				case "LastModifiedDate": 
					return true;
				case "Inactive": 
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
		/// Sizes are in characters and match the VARCHAR lengths; for example a 13-character
		/// MERCHNUMBER exceeds its limit of 12. Non-string columns return -1, meaning no limit.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "CLIENTNUM":
					return 6;
				case "MERCHNUMBER":
					return 12;
				case "MERCHDESCR":
					return 50;
				case "USERNAME":
					return 16;
				case "PASSWORD":
					return 16;
				case "INDUSTRYCODE":
					// INDUSTRYCODE holds a single character only.
					return 1;
				case "TERMINALID":
					return 6;
				case "REGKEY":
					return 19;
				case "MID":
					return 12;
				case "MIDVIMC":
					return 15;
				case "MIDDS":
					return 15;
				case "MIDAE":
					return 15;
				case "BANKID":
					return 12;
				case "ACH_USERNAME":
					return 20;
				case "ACH_PASSWORD":
					return 20;
				case "GIFT_USERNAME":
					return 20;
				case "GIFT_PASSWORD":
					return 20;
				case "ExternalID":
					return 25;
				default: 
					return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default: 
					return -1;
			}
		}

		/// <summary>
		/// MERCH_REC has precision 10, enough for any Int32; UserDefined has precision 3, matching
		/// TINYINT's 0 to 255.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "MERCH_REC":
					return 10;
				case "UserDefined":
					return 3;
				default: 
					return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					// LastModifiedDate is refreshed on every change, so callers should not set it
					// themselves.
					return DateTimeBehavior.None;

				default: 
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws here instead of deferring to the base
		/// class; every entry in columns must have a case.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "MerchantSettingsUid": 
					return "UNIQUEIDENTIFIER";
				case "MERCH_REC": 
					return "INTEGER";
				case "CLIENTNUM": 
					return "VARCHAR";
				case "MERCHNUMBER": 
					return "VARCHAR";
				case "MERCHDESCR": 
					return "VARCHAR";
				case "USERNAME": 
					return "VARCHAR";
				case "PASSWORD": 
					return "VARCHAR";
				case "INDUSTRYCODE": 
					return "VARCHAR";
				case "TERMINALID": 
					return "VARCHAR";
				case "REGKEY": 
					return "VARCHAR";
				case "MID": 
					return "VARCHAR";
				case "MIDVIMC": 
					return "VARCHAR";
				case "MIDDS": 
					return "VARCHAR";
				case "MIDAE": 
					return "VARCHAR";
				case "BANKID": 
					return "VARCHAR";
				case "DOES_ACH": 
					return "BIT";
				case "ACH_USERNAME": 
					return "VARCHAR";
				case "ACH_PASSWORD": 
					return "VARCHAR";
				case "DOES_GIFT": 
					return "BIT";
				case "GIFT_USERNAME": 
					return "VARCHAR";
				case "GIFT_PASSWORD": 
					return "VARCHAR";
				case "UserDefined": 
					return "TINYINT";
				case "LastModifiedDate": 
					return "DATETIME";
				case "LastModifiedByUid": 
					return "UNIQUEIDENTIFIER";
				case "ExternalID": 
					return "VARCHAR";
				case "Inactive": 
					return "BIT";
				default: 
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// The CLR types must agree with WriteBasicSchema, or values loaded into the table will not
		/// match the property types.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "MerchantSettingsUid": 
					return typeof(System.Guid);
				case "MERCH_REC": 
					return typeof(System.Int32);
				case "CLIENTNUM": 
					return typeof(System.String);
				case "MERCHNUMBER": 
					return typeof(System.String);
				case "MERCHDESCR": 
					return typeof(System.String);
				case "USERNAME": 
					return typeof(System.String);
				case "PASSWORD": 
					return typeof(System.String);
				case "INDUSTRYCODE": 
					return typeof(System.String);
				case "TERMINALID": 
					return typeof(System.String);
				case "REGKEY": 
					return typeof(System.String);
				case "MID": 
					return typeof(System.String);
				case "MIDVIMC": 
					return typeof(System.String);
				case "MIDDS": 
					return typeof(System.String);
				case "MIDAE": 
					return typeof(System.String);
				case "BANKID": 
					return typeof(System.String);
				case "DOES_ACH": 
					return typeof(System.Boolean);
				case "ACH_USERNAME": 
					return typeof(System.String);
				case "ACH_PASSWORD": 
					return typeof(System.String);
				case "DOES_GIFT": 
					return typeof(System.Boolean);
				case "GIFT_USERNAME": 
					return typeof(System.String);
				case "GIFT_PASSWORD": 
					return typeof(System.String);
				case "UserDefined": 
					return typeof(System.Int16);
				case "LastModifiedDate": 
					return typeof(System.DateTime);
				case "LastModifiedByUid": 
					return typeof(System.Guid);
				case "ExternalID": 
					return typeof(System.String);
				case "Inactive": 
					return typeof(System.Boolean);
				default: 
					return base.GetPropertyType(propName);
			}
		}

		/// <summary> 
		/// Returns a RelationInfo object about a specific relation in the object.
		/// <param name="propName">The relation name.</param>
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{ 
				default: 
					return null;
			}
		}

		/// <summary>
		/// This entity has no XML-mapped properties, so every name throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion

		#region Static fields
		private static readonly string[] pkcolumns = new string[] { "MerchantSettingsUid"
		};
		/// <summary>
		/// The columns and attributes arrays must list the same names in the same order, matching
		/// WriteBasicSchema; adding a column means updating both switches as well.
		/// </summary>
		private static readonly string[] columns = new string[] { "MerchantSettingsUid", "MERCH_REC", "CLIENTNUM", "MERCHNUMBER", "MERCHDESCR", "USERNAME", "PASSWORD", "INDUSTRYCODE", "TERMINALID", "REGKEY", "MID", "MIDVIMC", "MIDDS", "MIDAE", "BANKID", "DOES_ACH", "ACH_USERNAME", "ACH_PASSWORD", "DOES_GIFT", "GIFT_USERNAME", "GIFT_PASSWORD", "UserDefined", "LastModifiedDate", "LastModifiedByUid", "ExternalID", "Inactive"
		};
		private static readonly string[] attributes = new string[] { "MerchantSettingsUid", "MERCH_REC", "CLIENTNUM", "MERCHNUMBER", "MERCHDESCR", "USERNAME", "PASSWORD", "INDUSTRYCODE", "TERMINALID", "REGKEY", "MID", "MIDVIMC", "MIDDS", "MIDAE", "BANKID", "DOES_ACH", "ACH_USERNAME", "ACH_PASSWORD", "DOES_GIFT", "GIFT_USERNAME", "GIFT_PASSWORD", "UserDefined", "LastModifiedDate", "LastModifiedByUid", "ExternalID", "Inactive"
		};
		/// <summary>
		/// Empty arrays rather than null, so callers can loop over them without a null check.
		/// </summary>
		private static readonly string[] relations = new string[] { 
		};
		private static readonly string[] uniqueindexes = new string[] { 
		};
		private static readonly string[] largeProperties = new string[] { 
		};

		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null because the table has no type-specific sub objects; ClassMapColumn is likewise
		/// null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		#endregion
	}
}

#pragma warning restore 1591
