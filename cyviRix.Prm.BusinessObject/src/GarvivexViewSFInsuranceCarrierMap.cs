/*
 * Describes the SFInsuranceCarrier view to the Neo entity framework: its name, its one-column Guid
 * key, ten columns with their SQL and .NET types, string lengths and required flags. The framework
 * asks about a column by passing its property name, and each switch below answers for the same ten
 * names. WriteBasicSchema builds an ADO.NET DataTable by adding every column first and then
 * setting the key. The lists below are static readonly fields shared by all instances, and the
 * getters hand back those same objects rather than copies.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Entity map for the GarvivexViewSFInsuranceCarrier view; its column lists and switches must stay
	/// in step with GarvivexViewSFInsuranceCarrierBase.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class GarvivexViewSFInsuranceCarrierMap: EntityMap
	{
		/// <summary>
		/// A null source yields an empty typed list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
		{
			// Typed to the carrier entity, so the list matches the type that ObjectTypeList
			// reports.
			var newlist = new EntityObjectList<GarvivexViewSFInsuranceCarrier>();
			if( list != null )
				newlist.AddRange( list );
			return newlist;
		}


		#region public Type ObjectType
		public override Type ObjectType
		{
			get
			{
				// ObjectType, ObjectTypeList and CreateEntityList must all name the same entity
				// class.
				return typeof( GarvivexViewSFInsuranceCarrier );
			}
		}
		#endregion

		#region public Type ObjectTypeList
		public override Type ObjectTypeList
		{
			get
			{
				return typeof( EntityObjectList<GarvivexViewSFInsuranceCarrier> );
			}
		}
		#endregion


		#region public string TableName
		public override string TableName
		{
			get
			{
				// Combined with the empty DatabaseSuffix, this name is used unchanged.
				return "GarvivexViewSFInsuranceCarrier";
			}
		}
		#endregion

		#region public string[] PrimaryKeyColumns
		public override string[] PrimaryKeyColumns
		{
			get
			{
				// The shared static array is returned itself, so a caller that writes into it
				// changes the key list for every map instance.
				return pkcolumns;
			}
		}
		#endregion

		#region public string[] Columns
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}
		#endregion

		#region public string[] Attributes
		public override string[] Attributes
		{
			get
			{
				// Holds the same ten names as Columns, in the same order.
				return attributes;
			}
		}
		#endregion

		#region public string[] Relations
		public override string[] Relations
		{
			get
			{
				// Empty, in line with GetRelationInfos and GetPropertyRelationInfo, which also
				// report no relations.
				return relations;
			}
		}
		#endregion

		#region public string[] LargeProperties
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}
		#endregion

		#region public Dictionary<object, Type> ClassMaps
		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				// This is null rather than an empty dictionary, so code reading ClassMaps has to
				// handle null.
				return classMaps;
			}
		}
		#endregion

		#region public bool IsView
		public override bool IsView
		{
			get
			{
				// A view whose insert, update and delete flags below are all false.
				return true;
			}
		}
		#endregion

		#region public bool IsUDFView
		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}
		#endregion

		#region public bool CustomUpdateCommand
		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}
		#endregion

		#region public bool CustomInsertCommand
		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}
		#endregion

		#region public bool CustomDeleteCommand
		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}
		#endregion

		#region public string DatabaseSuffix
		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}
		#endregion

		#region public string ClassMapColumn
		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}
		#endregion

		#region public string[] UniqueIndexes
		public override string[] UniqueIndexes
		{
			get
			{
				// Empty, so GetUniqueIndexColumns has no index name to answer for and returns
				// null.
				return uniqueindexes;
			}
		}
		#endregion

		#region public string[] GetUniqueIndexColumns( string uniqueIndex )
		public override string[] GetUniqueIndexColumns( string uniqueIndex )
		{
			return null;
		}
		#endregion

		#region public StringDictionary ExtendedProperties
		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}
		#endregion

		#region protected override IDictionary GetRelationInfos
		protected override IDictionary GetRelationInfos()
		{
			// A new empty table is built on every call; a capacity of zero fits a view with no
			// relations.
			IDictionary tempInfos = new Hashtable(0);
			return tempInfos;
		}
		#endregion

		#region public override IPkInitializer GetPkInitializer()
		/// <summary>
		/// New keys are Guids, matching the Guid type of CorporationUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		#endregion

		#region protected override void WriteBasicSchema(DataTable table)
		/// <summary>
		/// Only CorporationUid is unique and not nullable; every other column accepts DBNull, which
		/// is why the entity getters test for it.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
		DataColumn dc = table.Columns.Add("CorporationUid", typeof(System.Guid));
		// Making this column the PrimaryKey below also makes ADO.NET set AllowDBNull to false,
		// which is why it has no AllowDBNull line.
		dc.Unique = true;
		dc = table.Columns.Add("Inactive", typeof(System.Boolean));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("Name", typeof(System.String));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("Address1", typeof(System.String));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("City", typeof(System.String));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("State", typeof(System.String));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("Zip", typeof(System.String));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("PhoneNumber1", typeof(System.String));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("PhoneNumber1Scrubbed", typeof(System.String));
		dc.AllowDBNull = true;
		// The second Guid column is nullable, unlike the key.
		dc = table.Columns.Add("FormularyOrgUid", typeof(System.Guid));
		dc.AllowDBNull = true;
		// CorporationUid is the only key, so FindObject and ReplaceObject take one Guid.
		table.PrimaryKey = new DataColumn[] { table.Columns["CorporationUid"] };
		}
		#endregion

		#region public bool HasColumn( string propName )
		/// <summary>
		/// Comparison is ordinal and case-sensitive.
		/// </summary>
		public override bool HasColumn( string propName )
		{
			// Example: "Zip" matches on the seventh comparison, while "zip" runs through all ten
			// names and returns false.
			foreach( var column in columns )
				if( column == propName )
					return true;
			return false;
		}
		#endregion
		#region public bool IsRequired( string propName )
		/// <summary>
		/// Only the key is required, which matches the schema where every other column allows
		/// DBNull.
		/// </summary>
		public override bool IsRequired( string propName )
		{
			switch( propName )
			{
				case "CorporationUid" :
					// Exactly one name returns true; any other string, including null, reaches the
					// default.
					return true;
				default :
					return false;
			}
		}
		#endregion

		#region public bool IsHidden( string propName )
		public override bool IsHidden( string propName )
		{
			return false;
		}
		#endregion

		#region public bool IsLargeProperty( string propName )
		public override bool IsLargeProperty( string propName )
		{
			return false;
		}
		#endregion

		#region public int GetPropertyMaxSize( string propName )
		/// <summary>
		/// PhoneNumber1Scrubbed allows 8000, far above the 50 of PhoneNumber1; -1 means no length
		/// is recorded.
		/// </summary>
		public override int GetPropertyMaxSize( string propName )
		{
			switch( propName )
			{
				// Name, Address1, City, State and Zip share the same limit of 100.
				case "Name" :
					return 100;
				case "Address1" :
					return 100;
				case "City" :
					return 100;
				case "State" :
					return 100;
				case "Zip" :
					return 100;
				case "PhoneNumber1" :
					return 50;
				case "PhoneNumber1Scrubbed" :
					return 8000;
				default :
					// This also covers CorporationUid, Inactive, FormularyOrgUid and unknown
					// names; unlike GetPropertyTypeName, this method does not throw.
					return -1;
			}
		}
		#endregion

		#region public int GetPropertyScale( string propName )
		public override int GetPropertyScale( string propName )
		{
			// No column is decimal, so every name gets -1.
			return -1;
		}
		#endregion

		#region public int GetPropertyPrecision( string propName )
		public override int GetPropertyPrecision( string propName )
		{
			// No numeric column exists, so precision is -1 for every name.
			return -1;
		}
		#endregion

		#region public DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
		public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
		{
			// None of the ten columns is a date, so one value serves every name.
			return DateTimeBehavior.None;
		}
		#endregion

		#region public string GetPropertyTypeName( string propName )
		/// <summary>
		/// Unknown names throw here but fall to the base class in GetPropertyType.
		/// </summary>
		public override string GetPropertyTypeName( string propName )
		{
			switch( propName )
			{
				case "CorporationUid" :
					return "UNIQUEIDENTIFIER";
				case "Inactive" :
					return "BIT";
				case "Name" :
					return "VARCHAR";
				case "Address1" :
					return "VARCHAR";
				case "City" :
					return "VARCHAR";
				case "State" :
					return "VARCHAR";
				case "Zip" :
					return "VARCHAR";
				case "PhoneNumber1" :
					return "VARCHAR";
				case "PhoneNumber1Scrubbed" :
					return "VARCHAR";
				case "FormularyOrgUid" :
					return "UNIQUEIDENTIFIER";
				default :
					// A null propName also falls here, and the message then ends right after
					// "property ".
					throw new ApplicationException( "Unable to find property " + propName );
			}
		}
		#endregion

		#region public Type GetPropertyType( string propName )
		public override Type GetPropertyType( string propName )
		{
			switch( propName )
			{
				case "CorporationUid" :
					return typeof(System.Guid);
				case "Inactive" :
					return typeof(System.Boolean);
				case "Name" :
					return typeof(System.String);
				case "Address1" :
					return typeof(System.String);
				case "City" :
					return typeof(System.String);
				case "State" :
					return typeof(System.String);
				case "Zip" :
					return typeof(System.String);
				case "PhoneNumber1" :
					return typeof(System.String);
				case "PhoneNumber1Scrubbed" :
					return typeof(System.String);
				case "FormularyOrgUid" :
					return typeof(System.Guid);
				default :
					// What is returned for names outside the ten depends on EntityMap.
					return base.GetPropertyType( propName );
			}
		}
		#endregion

		public override RelationInfo GetPropertyRelationInfo( string propName )
		{
			// Every name returns null, which fits the empty relations list.
			return null;
		}

		#region public string GetXmlPropertyRootName( string propName )
		/// <summary>
		/// No property has an XML root name, so every call throws.
		/// </summary>
		public override string GetXmlPropertyRootName( string propName )
		{
			switch( propName )
			{
				default :
					// The switch has only a default, so even a valid column name such as "Name"
					// throws.
					throw new ApplicationException( "Unable to find property " + propName );
			}
		}
		#endregion


		#region PrecalculatedValues

		/// <summary>
		/// A single entry, which matches the one-element object array the factory builds around its
		/// Guid in FindObject and ReplaceObject.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]
		{
			"CorporationUid",		};

		/// <summary>
		/// attributes repeats this list; both must change together.
		/// </summary>
		private static readonly string[] columns = new string[]
		{
			"CorporationUid",	"Inactive",	"Name",	"Address1",	"City",	"State",	"Zip",	"PhoneNumber1",	"PhoneNumber1Scrubbed",	"FormularyOrgUid",	};

		/// <summary>
		/// Same names and order as columns.
		/// </summary>
		private static readonly string[] attributes = new string[]
		{
			"CorporationUid",	"Inactive",	"Name",	"Address1",	"City",	"State",	"Zip",	"PhoneNumber1",	"PhoneNumber1Scrubbed",	"FormularyOrgUid",	};

		/// <summary>
		/// Zero length, so Relations lists nothing.
		/// </summary>
		private static readonly string[] relations = new string[0];

		private static readonly string[] uniqueindexes = new string[]
		{
			};

		/// <summary>
		/// Empty, which agrees with IsLargeProperty returning false for every name.
		/// </summary>
		private static readonly string[] largeProperties = new string[] {			};

		/// <summary>
		/// The readonly modifier fixes only the reference; entries added to this shared dictionary
		/// would be seen by every instance.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null, matching the null ClassMapColumn, so no subclass lookup takes place.
		/// </summary>
		private static readonly IDictionary<object,Type> classMaps = null;

		#endregion
	}
}
