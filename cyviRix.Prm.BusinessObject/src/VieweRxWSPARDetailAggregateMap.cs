/*
 * Describes the vieweRxWSPARDetailAggregate view to Neo: its column and attribute names, key, SQL
 * types, .NET types, size limits and the ADO.NET DataTable layout. The static arrays are shared by
 * every instance and returned directly by the properties. The name switches in this map must list
 * the same fourteen names as the columns array and the entity class, since lookups go by exact
 * string. The map declares the source as a view, with no relations, unique indexes or large
 * properties.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using Neo;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
	#region VieweRxWSPARDetailAggregateMap

	[ExcludeFromCodeCoverage()]
	public class VieweRxWSPARDetailAggregateMap : EntityMap
	{
		/// <summary>
		/// A single-column key, the Guid that the entity's IsComplete checks.
		/// </summary>
		private static readonly string[] pkcolumns  = new String[1] { "VieweRxWSPARDetailAggregateUid" };

		#region Columns

			/// <summary>
			/// Database column names in schema order; HasColumn scans this array.
			/// </summary>
			private static readonly string[] columns = new String[14] {
				"VieweRxWSPARDetailAggregateUid",
				"DestinationParticipantID",
				"PrescriberDEA",
				"PrescriberNPI",
				"PrescriberStateLicenseNumber",
				"PrescriberState",
				"PrescriberZipCode",
				"PrescriberConfidentialID",
				"PrescriptionDate",
				"PrescriptionDeliveryMethod",
				"ElectronicPrescriptionCount",
				"FaxPrescriptionCount",
				"PrintedPrescriptionCount",
				"RountedPrescriptionCount"
				};

			/// <summary>
			/// Property names, one for each column in the same order; here every property has the
			/// same name as its column.
			/// </summary>
			private static readonly string[] attributes = new String[14] {
				"VieweRxWSPARDetailAggregateUid",
				"DestinationParticipantID",
				"PrescriberDEA",
				"PrescriberNPI",
				"PrescriberStateLicenseNumber",
				"PrescriberState",
				"PrescriberZipCode",
				"PrescriberConfidentialID",
				"PrescriptionDate",
				"PrescriptionDeliveryMethod",
				"ElectronicPrescriptionCount",
				"FaxPrescriptionCount",
				"PrintedPrescriptionCount",
				"RountedPrescriptionCount"
				};

			/// <summary>
			/// No relations are mapped, which matches the empty table from GetRelationInfos and the
			/// null from GetPropertyRelationInfo.
			/// </summary>
			private static readonly string[] relations = new String[] {
				};

		#endregion
		

		#region UniqueIndexes
		private static readonly string[] uniqueindexes = new String[0] {};
		#endregion
		
		#region LargeProperties
		private static readonly string[] largeProperties = new String[0] {
				};
		#endregion

		#region ExtendedProperties
		/// <summary>
		/// Filled once by the static constructor and shared by all map instances.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		#endregion

		/// <summary>
		/// Sets the two extended properties before any instance is used; the IsUDFView entry agrees
		/// with the IsUDFView property, which returns false.
		/// </summary>
		static VieweRxWSPARDetailAggregateMap()
		{
			extendedProperties[ "IsUDFView" ] = @"false";
			extendedProperties[ "javaName" ] = @"VieweRxWSPARDetailAggregate";
		}

		/// <summary>
		/// Null here, as is ClassMapColumn, so no subclass mapping is declared.
		/// </summary>
		private static readonly IDictionary< object, Type > classMaps = null;	
		

		/// <summary>
		/// Create a List to hold VieweRxWSPARDetailAggregates.  The input enumerable may contain objects of type
		/// VieweRxWSPARDetailAggregate or can be null
		/// </summary>
		public override IEntityObjectList CreateEntityList( IEnumerable< IEntityObject > list )
		{
			// A null input gives an empty list; otherwise every item is added through AddRange.
			EntityObjectList< VieweRxWSPARDetailAggregate > entityList = new EntityObjectList< VieweRxWSPARDetailAggregate >();
			
			if ( list != null )
				entityList.AddRange( list );
			
			return (IEntityObjectList)entityList;
		}

		public override Type ObjectType { get{ return typeof( VieweRxWSPARDetailAggregate ); } }

		public override Type ObjectTypeList { get{ return typeof ( EntityObjectList < VieweRxWSPARDetailAggregate > ); } }

		public override string TableName { get{ return "VieweRxWSPARDetailAggregate"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary< object, Type > ClassMaps { get { return classMaps; } }

		/// <summary>
		/// Marks the source as a view.
		/// </summary>
		public override bool IsView { get { return true; } }
		public override bool IsUDFView {get {	return false; } }
		
		/// <summary>
		/// None of the three data-changing commands is marked as custom.
		/// </summary>
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix { get { return ""; } }

		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		/// <summary>
		/// Returns null for any name, since uniqueindexes is empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns( string uniqueIndex )
		{

			return (null);
		}
				
		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		/// <summary>
		/// A new empty table on each call.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			return (new Hashtable(0));
		}

		/// <summary>
		/// Returns a NewGuidPkInitializer, whose name indicates new Guid key values.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Method that creates the schema on to the ADO.NET DataTable. 
		/// </summary>
		/// <param name="table">DataTable object that needs to be initialized with the Neo schema.</param>
		protected override void WriteBasicSchema( DataTable table )
		{
			// The key column is made Unique here and set as the PrimaryKey below; all other
			// columns accept DBNull.
			table.Columns.Add( "VieweRxWSPARDetailAggregateUid", typeof( System.Guid ) ).Unique = true;
			table.Columns.Add( "DestinationParticipantID", typeof( System.String ) ).AllowDBNull = true;
			table.Columns.Add( "PrescriberDEA", typeof( System.String ) ).AllowDBNull = true;
			table.Columns.Add( "PrescriberNPI", typeof( System.String ) ).AllowDBNull = true;
			table.Columns.Add( "PrescriberStateLicenseNumber", typeof( System.String ) ).AllowDBNull = true;
			table.Columns.Add( "PrescriberState", typeof( System.String ) ).AllowDBNull = true;
			table.Columns.Add( "PrescriberZipCode", typeof( System.String ) ).AllowDBNull = true;
			table.Columns.Add( "PrescriberConfidentialID", typeof( System.String ) ).AllowDBNull = true;
			// Stored in the DataTable as DateTime, while GetPropertyType reports NeoDate for the
			// same property.
			table.Columns.Add( "PrescriptionDate", typeof( System.DateTime ) ).AllowDBNull = true;
			table.Columns.Add( "PrescriptionDeliveryMethod", typeof( System.Int32 ) ).AllowDBNull = true;
			table.Columns.Add( "ElectronicPrescriptionCount", typeof( System.Int32 ) ).AllowDBNull = true;
			table.Columns.Add( "FaxPrescriptionCount", typeof( System.Int32 ) ).AllowDBNull = true;
			table.Columns.Add( "PrintedPrescriptionCount", typeof( System.Int32 ) ).AllowDBNull = true;
			table.Columns.Add( "RountedPrescriptionCount", typeof( System.Int32 ) ).AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] { table.Columns[ "VieweRxWSPARDetailAggregateUid" ] };
		}
		
		/// <summary>
		/// Linear, case-sensitive scan over the fourteen column names; for example,
		/// "prescriberstate" gives false.
		/// </summary>
		public override bool HasColumn( string propName )
		{
			foreach ( string col in columns )
			{
				if ( col == propName ) return true;
			}
			return false;
		}
		
		#region schema information
		/// <summary>
		/// Only the key is required; every other property may be null, matching AllowDBNull in the
		/// schema.
		/// </summary>
		public override bool IsRequired( string propName )
		{
			switch( propName )
			{
				case "VieweRxWSPARDetailAggregateUid" :
					return (true);
			}

			return (false);
		}

		public override bool IsHidden( string propName )
		{
			return (false);
		}
		public override bool IsLargeProperty( string propName )
		{
			return (false);
		}

		/// <summary>
		/// Gives the maximum length only for string columns, for example 2 for PrescriberState and
		/// 5 for PrescriberZipCode. The Guid, date and integer columns, and any unknown name, get
		/// -1.
		/// </summary>
		public override int GetPropertyMaxSize( string propName )
		{
			switch( propName )
			{
				case "DestinationParticipantID" :
					return (30);
				case "PrescriberDEA" :
					return (35);
				case "PrescriberNPI" :
					return (35);
				case "PrescriberStateLicenseNumber" :
					return (35);
				case "PrescriberState" :
					return (2);
				case "PrescriberZipCode" :
					return (5);
				case "PrescriberConfidentialID" :
					return (35);
			}

			return (-1);
		}
		/// <summary>
		/// No column declares a scale or precision, so both return -1 for any name.
		/// </summary>
		public override int GetPropertyScale( string propName )
		{
			return (-1);
		}
		public override int GetPropertyPrecision( string propName )
		{
			return (-1);
		}
		public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
		{
			return default( DateTimeBehavior );
		}
		/// <summary>
		/// Throws ApplicationException for an unknown name, while GetPropertyType falls back to the
		/// base class instead.
		/// </summary>
		public override string GetPropertyTypeName( string propName )
		{
			switch( propName )
			{
				case "VieweRxWSPARDetailAggregateUid" :
					return ("UNIQUEIDENTIFIER");
				case "DestinationParticipantID" :
					return ("VARCHAR");
				case "PrescriberDEA" :
					return ("VARCHAR");
				case "PrescriberNPI" :
					return ("VARCHAR");
				case "PrescriberStateLicenseNumber" :
					return ("VARCHAR");
				case "PrescriberState" :
					return ("VARCHAR");
				case "PrescriberZipCode" :
					return ("VARCHAR");
				case "PrescriberConfidentialID" :
					return ("VARCHAR");
				case "PrescriptionDate" :
					return ("DATE");
				case "PrescriptionDeliveryMethod" :
					return ("INTEGER");
				case "ElectronicPrescriptionCount" :
					return ("INTEGER");
				case "FaxPrescriptionCount" :
					return ("INTEGER");
				case "PrintedPrescriptionCount" :
					return ("INTEGER");
				case "RountedPrescriptionCount" :
					return ("INTEGER");
				default :
				throw new ApplicationException( "Unable to find property " + propName ); 
			}
		}
		/// <summary>
		/// These are the types the entity properties return, so PrescriptionDate is NeoDate here.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch( propName )
			{
				case "VieweRxWSPARDetailAggregateUid" :
					return ( typeof( System.Guid ) );
				case "DestinationParticipantID" :
					return ( typeof( System.String ) );
				case "PrescriberDEA" :
					return ( typeof( System.String ) );
				case "PrescriberNPI" :
					return ( typeof( System.String ) );
				case "PrescriberStateLicenseNumber" :
					return ( typeof( System.String ) );
				case "PrescriberState" :
					return ( typeof( System.String ) );
				case "PrescriberZipCode" :
					return ( typeof( System.String ) );
				case "PrescriberConfidentialID" :
					return ( typeof( System.String ) );
				case "PrescriptionDate" :
					return ( typeof( Neo.Core.NeoDate ) );
				case "PrescriptionDeliveryMethod" :
					return ( typeof( System.Int32 ) );
				case "ElectronicPrescriptionCount" :
					return ( typeof( System.Int32 ) );
				case "FaxPrescriptionCount" :
					return ( typeof( System.Int32 ) );
				case "PrintedPrescriptionCount" :
					return ( typeof( System.Int32 ) );
				case "RountedPrescriptionCount" :
					return ( typeof( System.Int32 ) );
			}

			// Names not listed are resolved by the base EntityMap.
			return base.GetPropertyType( propName );
		}

		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo( string propName )
		{
			return null;
		}
		
		/// <summary>
		/// Throws for every name, so callers cannot get an XML root name from this map.
		/// </summary>
		public override string GetXmlPropertyRootName( string propName )
		{
			throw new ApplicationException( "Unable to find property " + propName );
		}

		#endregion
	}

	#endregion
}
