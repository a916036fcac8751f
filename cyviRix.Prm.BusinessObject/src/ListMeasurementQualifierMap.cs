/*
 * Describes to the Neo framework how ListMeasurementQualifier entities map onto the
 * ListMeasurementQualifier table: column names and types, which columns are required or
 * size-limited, the primary key, and one relation in which SuperbillProcedure rows refer back
 * through MedicationMeasurementQualifierUid. The framework reads the static column, attribute and
 * relation arrays through the overridden properties, builds a DataTable by calling
 * WriteBasicSchema and then WriteRelations, and asks the per-property switch methods for metadata
 * one name at a time. Each switch matches names exactly and case-sensitively, so renaming a column
 * means changing every switch and both arrays together.
 */
#region Using directives

using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

using cyviRix.Prm.BusinessObject;

#endregion


namespace cyviRix.Prm.BusinessObject
{
	#region EntityMap Definition
	[ExcludeFromCodeCoverage]
	public class ListMeasurementQualifierMap : EntityMap
	{
		/// <summary>
		/// Creates Entity List of type ListMeasurementQualifier 
		/// </summary>
		public override IEntityObjectList CreateEntityList( System.Collections.Generic.IEnumerable<IEntityObject> list )
		{
			// A null input yields an empty typed list rather than null, so callers can enumerate
			// the result without a null check.
			EntityObjectList< ListMeasurementQualifier > eo = new EntityObjectList< ListMeasurementQualifier >();
			if ( list  != null )
				eo.AddRange( list );
			return eo;
		}
		
		public override Type ObjectType         { get { return typeof( ListMeasurementQualifier ); } }
		public override Type ObjectTypeList     { get { return typeof( EntityObjectList<ListMeasurementQualifier> ); } }
		public override string TableName         { get { return "ListMeasurementQualifier"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns         { get { return columns; } }
		public override string[] Attributes         { get { return attributes; } }
		public override string[] Relations       { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		public override bool IsView           { get { return false; } }
		public override bool IsUDFView        { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes     { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns( string uniqueIndex ) { return null; }

		public override StringDictionary ExtendedProperties{ get { return extendedProperties; } }

		protected override System.Collections.IDictionary GetRelationInfos()
		{
	  		Hashtable r = new Hashtable(1);
			// This key must equal the single entry in the relations array; MeasurementQualifierUid
			// on this table is matched against MedicationMeasurementQualifierUid on
			// SuperbillProcedure, with Rule.None for both update and delete.
			r.Add("SuperbillProcedurlanleRiationMeasurementQualifier" , new RelationInfo(this.Factory, typeof( ListMeasurementQualifier ), typeof( SuperbillProcedure), "MeasurementQualifierUid" ,  "MedicationMeasurementQualifierUid", Rule.None, Rule.None ));
			return r;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			DataColumn dc;

			// write Props
			dc = table.Columns.Add(@"MeasurementQualifierUid", typeof( Guid ) );
			// Unique adds a unique constraint, so a second row with the same
			// MeasurementQualifierUid is rejected by the DataTable itself.
			dc.Unique = true;
			dc = table.Columns.Add(@"ExternalID", typeof( System.String ) );
			dc.AllowDBNull = true;
			dc = table.Columns.Add(@"Inactive", typeof( System.Boolean ) );
			dc = table.Columns.Add(@"Name", typeof( System.String ) );
			dc = table.Columns.Add(@"ANSICode", typeof( System.String ) );
			dc.AllowDBNull = true;
			dc = table.Columns.Add(@"Notes", typeof( System.String ) );
			dc.AllowDBNull = true;
			dc = table.Columns.Add(@"LastModifiedByUid", typeof( System.Guid ) );
			dc.AllowDBNull = true;
			dc = table.Columns.Add(@"LastModifiedDate", typeof( System.DateTime ) );
			dc = table.Columns.Add(@"UserDefined", typeof( System.Int16 ) );

			// create PrimaryKey
			table.PrimaryKey = new DataColumn[]{ table.Columns["MeasurementQualifierUid"]  };

		}

		/// <summary>
		/// The relation is added only when no relation of that name exists and the
		/// SuperbillProcedure table is already in the DataSet, so repeated calls are harmless, but
		/// if this table is written before SuperbillProcedure no relation is made on that pass.
		/// </summary>
		protected override void WriteRelations( System.Data.DataTable table)
		{
			// create Relations
			if( ! table.DataSet.Relations.Contains("ListMeasurementQualifier*SuperbillProcedure.MedicationMeasurementQualifierUid" ) &&  table.DataSet.Tables.Contains("SuperbillProcedure") )
			{
				System.Data.DataRelation Relation1 = table.DataSet.Relations.Add( "ListMeasurementQualifier*SuperbillProcedure.MedicationMeasurementQualifierUid", table.DataSet.Tables["ListMeasurementQualifier"].Columns["MeasurementQualifierUid"] , table.DataSet.Tables["SuperbillProcedure"].Columns["MedicationMeasurementQualifierUid"]  );
				// With both rules at None, a key change or delete on a qualifier row is not
				// cascaded into its SuperbillProcedure rows.
				Relation1.ChildKeyConstraint.UpdateRule = Rule.None;
				Relation1.ChildKeyConstraint.DeleteRule = Rule.None;
			}

		}

		public override bool HasColumn(string propName)
		{
			// Linear, case-sensitive scan of the column list: "Name" returns true, "name" returns
			// false.
			foreach ( string col in Columns )
				if ( col == propName )
					return true;

			return false;
		}

		public override bool IsRequired(string propName)
		{
			// These five names are the required set; the other four (ExternalID, ANSICode, Notes,
			// LastModifiedByUid) are the columns WriteBasicSchema marks AllowDBNull.
			switch( propName )
			{
				case "MeasurementQualifierUid":
					return true;
				case "Inactive":
					return true;
				case "Name":
					return true;
				case "LastModifiedDate":
					return true;
				case "UserDefined":
					return true;
				default:
					return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			switch( propName )
			{
				default:
					return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch( propName )
			{
				default:
					return false;
			}
		}

		public override int GetPropertyMaxSize(string propName)
		{
			// Limits are character counts for the VARCHAR columns; -1 means no declared limit,
			// which includes Notes, typed TEXT.
			switch( propName )
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 50;
				case "ANSICode":
					return 10;
				default:
					return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch( propName )
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// UserDefined, held as Int16 in the row and named TINYINT in the type names, reports
		/// precision 3; every other property returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch( propName )
			{
				case "UserDefined":
					return 3;
				default:
					return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch( propName )
			{
				// Only LastModifiedDate is flagged UTC; every other name, known or not, gets None.
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
				default:
					return DateTimeBehavior.None;
			}
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch( propName )
			{
				case "MeasurementQualifierUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "Name":
					return "VARCHAR";
				case "ANSICode":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "UserDefined":
					return "TINYINT";
				default:
					// Unlike GetPropertyType, which defers to the base map, an unknown name here
					// throws an ApplicationException whose message carries the name.
					throw new ApplicationException("Unable to find property " + propName );
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch( propName )
			{
				case "MeasurementQualifierUid":
					return typeof( System.Guid );
				case "ExternalID":
					return typeof( System.String );
				case "Inactive":
					return typeof( System.Boolean );
				case "Name":
					return typeof( System.String );
				case "ANSICode":
					return typeof( System.String );
				case "Notes":
					return typeof( System.String );
				case "LastModifiedByUid":
					return typeof( System.Guid );
				case "LastModifiedDate":
					return typeof( System.DateTime );
				case "UserDefined":
					return typeof( System.Int16 );
				default:
					return base.GetPropertyType( propName );
			}
		}

		public override RelationInfo GetPropertyRelationInfo( string propName )
		{
			switch( propName )
			{
				default:
					return null;
			}

		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// No property has an XML root name, so every call throws, whatever name is passed.
			throw new ApplicationException("Unable to find property " + propName );
		}

		/// <summary>
		/// The columns and attributes arrays hold the same nine names in the order WriteBasicSchema
		/// adds them; HasColumn reads this list through the Columns property.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{ "MeasurementQualifierUid" };
		private static readonly string[] columns = new string[]{ "MeasurementQualifierUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined" };
		private static readonly string[] attributes = new string[]{ "MeasurementQualifierUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined" };
		private static readonly string[] relations = new string[]{ "SuperbillProcedurlanleRiationMeasurementQualifier" };
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
	}
	#endregion
	
}
