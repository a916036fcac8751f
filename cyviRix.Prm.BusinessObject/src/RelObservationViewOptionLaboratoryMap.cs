/*
 * Describes the RelObservationViewOptionLaboratory table to the Neo entity layer as fixed
 * metadata: seven columns, a single Guid primary key, and two parent relations. One relation goes
 * to ListLaboratory through LaboratoryUid and the other to ListObservationViewOption through
 * ObservationViewOptionUid. The static arrays back the list-valued properties, while the switch
 * methods answer per-property questions by column name. The same two relations appear in four
 * places that must be kept in step when a column changes: the relations array, GetRelationInfos,
 * GetPropertyRelationInfo, and the DataSet relations built by WriteRelations.
 */
namespace cyviRix.Prm.BusinessObject
{

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;

using Neo.Core;

using Neo.Core.Util;
using Neo.Framework;

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelObservationViewOptionLaboratoryMap : EntityMap
    {

		//constructor
		public RelObservationViewOptionLaboratoryMap() {}

		/// <summary>
		/// Wraps any entity sequence in a typed list; a null argument yields an empty list rather
		/// than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<RelObservationViewOptionLaboratory> objects = new EntityObjectList<RelObservationViewOptionLaboratory>();
			if ( list != null ) {
				objects.AddRange( list );
			}
			return objects;

		}

		public override Type ObjectType
		{
			get{ return typeof( RelObservationViewOptionLaboratory ); }
		}
		public override Type ObjectTypeList
		{
			get{ return typeof( EntityObjectList<RelObservationViewOptionLaboratory> ); }
		}

		public override string       TableName { get { return "RelObservationViewOptionLaboratory"; } }

		public override string[]     PrimaryKeyColumns { get { return pkcolumns; } }

		public override string[]     Columns { get { return columns; } }
		public override string[]     Attributes { get { return attributes; } }

		public override string[]     Relations { get { return relations; } }

        public override string[]     LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

		public override bool         IsView { get { return false; } }
		public override bool         IsUDFView { get { return false; } }

		public override bool         CustomUpdateCommand { get { return false; } }
    	public override bool         CustomInsertCommand { get { return false; } }
		public override bool         CustomDeleteCommand { get { return false; } }

		public override string		 DatabaseSuffix { get { return ""; } }

		public override string       ClassMapColumn { get { return null; } }

		public override string[]     UniqueIndexes { get { return uniqueindexes; } }
		public override string[]     GetUniqueIndexColumns( string uniqueIndex ) { return null; }

        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// Single-column key; WriteBasicSchema makes the same column the DataTable primary key, and
		/// GetPkInitializer supplies a new initializer on each call.
		/// </summary>
		private static readonly string[] pkcolumns =  new string[] { "RelObservationViewOptionLaboratoryUid"};

		/// <summary>
		/// HasColumn matches against this array exactly and case-sensitively, so spelling matters
		/// here; the attributes array below repeats the same seven names in the same order.
		/// </summary>
		private static readonly string[] columns = 
		{
			"RelObservationViewOptionLaboratoryUid", 
			"ObservationViewOptionUid", 
			"LaboratoryUid", 
			"DisplayOrder", 
			"Inactive", 
			"LastModifiedByUid", 
			"LastModifiedDate"
		};
		private static readonly string[] attributes =
		{
			"RelObservationViewOptionLaboratoryUid", 
			"ObservationViewOptionUid", 
			"LaboratoryUid", 
			"DisplayOrder", 
			"Inactive", 
			"LastModifiedByUid", 
			"LastModifiedDate"
		};


		/// <summary>
		/// Entries match the keys that GetRelationInfos puts in its table.
		/// </summary>
		private static readonly string[] relations =
		{
			"Laboratory",
			"ObservationViewOption"
		};

		private static readonly string[] uniqueindexes =
		{

		};
        private static readonly string[] largeProperties =
        {

        };

        private static readonly StringDictionary extendedProperties = new StringDictionary();

		private static readonly IDictionary<object, Type> classMaps = null; // no class maps

		protected override IDictionary GetRelationInfos()
		{
			// Capacity two matches the two relations added below.
			IDictionary relations = new Hashtable( 2 );

			relations.Add( "Laboratory", new RelationInfo( Factory, typeof( ListLaboratory ), typeof( RelObservationViewOptionLaboratory ), "LaboratoryUid", "LaboratoryUid" ) );
			relations.Add( "ObservationViewOption", new RelationInfo( Factory, typeof( ListObservationViewOption ), typeof( RelObservationViewOptionLaboratory ), "ObservationViewOptionUid", "ObservationViewOptionUid" ) );
			return relations;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		#region Schemas
		/// <summary>
		/// Column types mirror GetPropertyType. Only LaboratoryUid and LastModifiedByUid, the two
		/// columns IsRequired reports as optional, set AllowDBNull explicitly.
		/// </summary>
		protected override void WriteBasicSchema( DataTable table )
		{
			DataColumn column;
			column = table.Columns.Add( "RelObservationViewOptionLaboratoryUid", typeof( System.Guid ) );
			column.Unique = true;
			column = table.Columns.Add( "ObservationViewOptionUid", typeof( System.Guid ) );
			column = table.Columns.Add( "LaboratoryUid", typeof( System.Guid ) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "DisplayOrder", typeof( System.Int32 ) );
			column = table.Columns.Add( "Inactive", typeof( System.Boolean ) );
			column = table.Columns.Add( "LastModifiedByUid", typeof( System.Guid ) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "LastModifiedDate", typeof( System.DateTime ) );

			// Setting the primary key makes ADO.NET require this column to be unique and non-null.
			table.PrimaryKey = new DataColumn[] { table.Columns[ "RelObservationViewOptionLaboratoryUid" ] };
		}



		/// <summary>
		/// Needs the table to already belong to a DataSet. A relation is added only if none of that
		/// name exists yet, since adding a duplicate name would throw, and only if its parent table
		/// is present. This lets the method run again as further tables join the DataSet.
		/// </summary>
		protected override void WriteRelations( DataTable table )
		{
			
			DataRelation relation;
			if( table.DataSet.Relations[ "ListLaboratory*RelObservationViewOptionLaboratory.LaboratoryUid" ] == null && table.DataSet.Tables.Contains( "ListLaboratory" ) )
			{
				relation = table.DataSet.Relations.Add( "ListLaboratory*RelObservationViewOptionLaboratory.LaboratoryUid", table.DataSet.Tables["ListLaboratory"].Columns["LaboratoryUid"], table.DataSet.Tables["RelObservationViewOptionLaboratory"].Columns["LaboratoryUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a ListLaboratory row removes its child rows from this table in the
				// DataSet, while a change to the parent key is not carried to the children.
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

			
			if( table.DataSet.Relations[ "ListObservationViewOption*RelObservationViewOptionLaboratory.ObservationViewOptionUid" ] == null && table.DataSet.Tables.Contains( "ListObservationViewOption" ) )
			{
				relation = table.DataSet.Relations.Add( "ListObservationViewOption*RelObservationViewOptionLaboratory.ObservationViewOptionUid", table.DataSet.Tables["ListObservationViewOption"].Columns["ObservationViewOptionUid"], table.DataSet.Tables["RelObservationViewOptionLaboratory"].Columns["ObservationViewOptionUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Same cascade and no-update rules as above, for ListObservationViewOption rows.
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		/// <summary>
		/// Linear, case-sensitive scan of the columns array. For example, "laboratoryuid" or a
		/// relation name such as "Laboratory" returns false, as does null.
		/// </summary>
		public override bool HasColumn( string propName )
		{
			foreach ( string p in columns )
			{
				if(p == propName)
					return true;
			}

			return false;
		}
		#endregion


		/// <summary>
		/// Five of the seven columns are required; LaboratoryUid and LastModifiedByUid are not, and
		/// any unknown name also returns false.
		/// </summary>
		public override bool IsRequired( string propName )
		{
			switch( propName )
			{
				case "RelObservationViewOptionLaboratoryUid":
				return true;
				case "ObservationViewOptionUid":
				return true;
				case "DisplayOrder":
				return true;
				case "Inactive":
				return true;
				case "LastModifiedDate":
				return true;
				default:
				return false;
			}
		}

		public override bool IsHidden( string propName )
		{
			switch( propName )
			{
				default:
				return false;
			}
		}

		public override bool IsLargeProperty( string propName )
		{
			switch( propName )
			{
			default:
				return false;
			}
		}

		/// <summary>
		/// Returns -1 for every name; GetPropertyScale behaves the same way.
		/// </summary>
		public override int GetPropertyMaxSize( string propName )
		{
			switch( propName )
			{
				default:
				return -1;
			}
		}

		public override int GetPropertyScale( string propName )
		{
			switch( propName )
			{
				default:
				return -1;
			}
		}

		/// <summary>
		/// DisplayOrder gets 10 because a 32-bit integer holds at most 2,147,483,647, a ten-digit
		/// number; every other name gets -1.
		/// </summary>
		public override int GetPropertyPrecision( string propName )
		{
			switch( propName )
			{
				case "DisplayOrder":
				return 10;
				default:
				return -1;
			}
		}

		/// <summary>
		/// Both branches return None, so every property, LastModifiedDate included, gets the same
		/// behaviour.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
		{
			switch( propName )
			{
				case "LastModifiedDate":
				return DateTimeBehavior.None;
				default:
				return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unlike GetPropertyType, which falls back to the base class, this throws for any name
		/// outside the seven columns, including relation names.
		/// </summary>
		public override string GetPropertyTypeName( string propName )
		{
			switch( propName )
			{
				case "RelObservationViewOptionLaboratoryUid":
				return "UNIQUEIDENTIFIER";
				case "ObservationViewOptionUid":
				return "UNIQUEIDENTIFIER";
				case "LaboratoryUid":
				return "UNIQUEIDENTIFIER";
				case "DisplayOrder":
				return "INTEGER";
				case "Inactive":
				return "BIT";
				case "LastModifiedByUid":
				return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
				return "DATETIME";
				default:
				throw new ApplicationException( "Unable to find property " + propName );
			}
		}
		
		public override Type GetPropertyType( string propName )
		{
			switch( propName )
			{
				case "RelObservationViewOptionLaboratoryUid":
				return typeof( System.Guid );
				case "ObservationViewOptionUid":
				return typeof( System.Guid );
				case "LaboratoryUid":
				return typeof( System.Guid );
				case "DisplayOrder":
				return typeof( System.Int32 );
				case "Inactive":
				return typeof( System.Boolean );
				case "LastModifiedByUid":
				return typeof( System.Guid );
				case "LastModifiedDate":
				return typeof( System.DateTime );
            default:
				return base.GetPropertyType( propName );
			}
		}
		
		/// <summary>
		/// Keyed by foreign-key column rather than relation name. It builds a new RelationInfo on
		/// each call with the same arguments GetRelationInfos uses, and returns null for any other
		/// name.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo( string propName )
		{
			switch( propName )
			{
				case "LaboratoryUid":
				return new RelationInfo( Factory, typeof( ListLaboratory ), typeof( RelObservationViewOptionLaboratory ), "LaboratoryUid", "LaboratoryUid" );
				case "ObservationViewOptionUid":
				return new RelationInfo( Factory, typeof( ListObservationViewOption ), typeof( RelObservationViewOptionLaboratory ), "ObservationViewOptionUid", "ObservationViewOptionUid" );
				default:
				return null;
			}
		}
				/// <summary>
				/// Throws for every name, since the switch has only a default case.
				/// </summary>
				public override string GetXmlPropertyRootName( string propName )
		{
			switch( propName )
			{
				default:
				throw new ApplicationException( "Unable to find property " + propName );
			}
		}
	}
}
