using System;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Schema and metadata for the RelEduFormObservationItem table; the arrays at the end must stay
	/// in step with the Base class property names.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelEduFormObservationItemMap: Neo.Framework.EntityMap
	{
        #region Constructor
		public RelEduFormObservationItemMap() {}
        #endregion

		#region EntityMap required members
		public override Neo.Core.IEntityObjectList CreateEntityList( System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list )
		{
			var eoList = new Neo.Framework.EntityObjectList<RelEduFormObservationItem>();
			// A null source gives an empty list rather than an error.
			if( list != null )
				eoList.AddRange( list );

			return eoList;
		}

		/// <summary>
		/// Returns the type for an EntityObject that matches the <see cref="TableName">TableName</see> in this map
		/// </summary>
		public override Type ObjectType
		{
			get
			{
				return( typeof( RelEduFormObservationItem ) );
			}
		}

		/// <summary>
		/// Returns the EntityObjectList type for an EntityObject that matches the <see cref="TableName">TableName</see> in this map
		/// </summary>
		public override Type ObjectTypeList
		{
			get
			{
				return( typeof( Neo.Framework.EntityObjectList<RelEduFormObservationItem> ) );
			}
		}

		/// <summary>
		/// The name of the table in the database that is handled by the EntityObject handled in this map
		/// </summary>
		public override string TableName
		{
			get
			{
				return( "RelEduFormObservationItem" );
			}
		}

		/// <summary>
		/// An array of strings containing column names that make up the primary key for the table handled by this map
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return( pkcolumns );
			}
		}

		/// <summary>
		/// An array of column names on the table handled by this map
		/// </summary>
		public override string[] Columns
		{
			get
			{
				return( columns );
			}
		}

		/// <summary>
		/// An array of property names on the EntityObject handled by this map
		/// </summary>
		public override string[] Attributes
		{
			get
			{
				return( attributes );
			}
		}

		/// <summary>
		/// An array of relation names on the EntityObject handled by this map
		/// </summary>
		public override string[] Relations
		{
			get
			{
				return( relations );
			}
		}

		/// <summary>
		/// An array of property names on the EntityObject handled by this map that are considered Large
		/// </summary>
		public override string[] LargeProperties
		{
			get
			{
				return( largeProperties );
			}
		}

		/// <summary>
		/// The class maps of the EntityObject handled by this map
		/// </summary>
		public override System.Collections.Generic.IDictionary<object,Type> ClassMaps
		{
			get
			{
				// classMaps is null, so this always returns null.
				return (System.Collections.Generic.IDictionary<object,Type>)classMaps;
			}
		}

		/// <summary>
		/// Returns true or false - if the table this map is handling is a view that can only be selected from
		/// </summary>
		public override bool IsView
		{
			get
			{
				return( false );
			}
		}

		/// <summary>
		/// Returns true or false - if the view represented by this map is a user-defined-function view
		/// </summary>
		public override bool IsUDFView
		{
			get
			{
				return( false );
			}
		}

		/// <summary>
		/// Returns true if a stored procedure "RelEduFormObservationItemUpdate" exists for the custom update
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get
			{
				return( false );
			}
		}

		/// <summary>
		/// Returns true if a stored procedure "RelEduFormObservationItemInsert" exists for the custom insert
		/// </summary>
		public override bool CustomInsertCommand
		{
			get
			{
				return( false );
			}
		}

		/// <summary>
		/// Returns true if a stored procedure "RelEduFormObservationItemDelete" exists for the custom delete
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get
			{
				return( false );
			}
		}

		public override string DatabaseSuffix
		{
			get
			{
				// An empty suffix leaves the table name unchanged.
				return( "" );
			}
		}

		/// <summary>
		/// A reserved name of a column on this table handled by this map, used mainly to store xml for the row
		/// </summary>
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

		public override string[] GetUniqueIndexColumns( string uniqueIndex )
		{
			// Returns null for every name, matching the empty uniqueindexes array.
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		} // end of ExtendedProperties
		#endregion

		// begin code block for additional table maps
		#region Get Relationship Info
		protected override System.Collections.IDictionary GetRelationInfos()
		{
		    // The keys here are the relation names the Base constructor passes to AddRelation.
		    System.Collections.IDictionary infos = new System.Collections.Hashtable( 3 );

		    infos.Add( "ObservationItem", new Neo.Core.Util.RelationInfo( Factory, typeof(ListObservationItem), 
		        typeof(RelEduFormObservationItem), "ObservationItemUid", "ObservationItemUid") );

		    infos.Add( "RelationalOperator", new Neo.Core.Util.RelationInfo( Factory, typeof(ListRelationalOperator), 
		        typeof(RelEduFormObservationItem), "RelationalOperatorUid", "RelationalOperatorUid") );

		    infos.Add( "RelEduFormAssociation", new Neo.Core.Util.RelationInfo( Factory, typeof(RelEduFormAssociation), 
		        typeof(RelEduFormObservationItem), "RelEduFormAssociationUid", "RelEduFormAssociationUid") );
		    return infos;
		}
		#endregion /* Get Relationship Info */

		#region Get Key Initializer
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			// New rows get their key from a fresh Guid, the same as the default filled in by the
			// Base constructor.
			return new Neo.Framework.NewGuidPkInitializer();
		}
		#endregion /* Get Key Initializer */

		#region Map Behaviors
		#region Create in-memory table to represent RelEduFormObservationItem
		protected override void WriteBasicSchema( System.Data.DataTable table )
		{
			System.Data.DataColumn column = table.Columns.Add( "RelEduFormObservationItemUid", typeof( System.Guid ) );
			// Unique and set as primary key below; the other Guid columns keep the default
			// AllowDBNull.
			column.Unique = true;

			column = table.Columns.Add( "RelEduFormAssociationUid", typeof( System.Guid ) );

			column = table.Columns.Add( "ObservationItemUid", typeof( System.Guid ) );

			column = table.Columns.Add( "RelationalOperatorUid", typeof( System.Guid ) );

			column = table.Columns.Add( "DataValue", typeof( System.String ) );
			// DataValue, Conjunctor and LastModifiedByUid are the only columns opened to DBNull
			// here.
			column.AllowDBNull = true;

			column = table.Columns.Add( "Conjunctor", typeof( System.Boolean ) );
			column.AllowDBNull = true;

			column = table.Columns.Add( "UserDefined", typeof( System.Int16 ) );

			column = table.Columns.Add( "LastModifiedByUid", typeof( System.Guid ) );
			column.AllowDBNull = true;

			column = table.Columns.Add( "LastModifiedDate", typeof( System.DateTime ) );

			// A single column key, matching pkcolumns and the one element array used by
			// CreateObject.
			table.PrimaryKey = new System.Data.DataColumn[]{ table.Columns[ "RelEduFormObservationItemUid" ]};

		} // end of WriteBasicSchema

		#endregion // end of in memory table define

		#region Write Relationships
		protected override void WriteRelations( System.Data.DataTable table )
		{
			System.Data.DataRelation relation;

			// Create relation between ListObservationItem and RelEduFormObservationItem
			if( table.DataSet.Relations[ "ListObservationItem*RelEduFormObservationItem.ObservationItemUid" ] == null && 
			    table.DataSet.Tables.Contains("ListObservationItem"))
			{
				relation = table.DataSet.Relations.Add( "ListObservationItem*RelEduFormObservationItem.ObservationItemUid",
					table.DataSet.Tables[ "ListObservationItem" ].Columns[ "ObservationItemUid" ],
					table.DataSet.Tables[ "RelEduFormObservationItem" ].Columns[ "ObservationItemUid" ]
				) ;
				// None on both rules, so a lookup list row cannot be updated or deleted away under
				// its children through the DataSet.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}

			// Create relation between ListRelationalOperator and RelEduFormObservationItem
			if( table.DataSet.Relations[ "ListRelationalOperator*RelEduFormObservationItem.RelationalOperatorUid" ] == null && 
			    table.DataSet.Tables.Contains("ListRelationalOperator"))
			{
				relation = table.DataSet.Relations.Add( "ListRelationalOperator*RelEduFormObservationItem.RelationalOperatorUid",
					table.DataSet.Tables[ "ListRelationalOperator" ].Columns[ "RelationalOperatorUid" ],
					table.DataSet.Tables[ "RelEduFormObservationItem" ].Columns[ "RelationalOperatorUid" ]
				) ;
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}

			// Create relation between RelEduFormAssociation and RelEduFormObservationItem
			if( table.DataSet.Relations[ "RelEduFormAssociation*RelEduFormObservationItem.RelEduFormAssociationUid" ] == null && 
			    table.DataSet.Tables.Contains("RelEduFormAssociation"))
			{
				relation = table.DataSet.Relations.Add( "RelEduFormAssociation*RelEduFormObservationItem.RelEduFormAssociationUid",
					table.DataSet.Tables[ "RelEduFormAssociation" ].Columns[ "RelEduFormAssociationUid" ],
					table.DataSet.Tables[ "RelEduFormObservationItem" ].Columns[ "RelEduFormAssociationUid" ]
				) ;
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Deleting a RelEduFormAssociation row deletes its observation items in the
				// DataSet.
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}

		} // end of Write Relations

		#endregion // end of Relations Write

		public override bool HasColumn( string propName )
		{
			// Plain linear scan with an exact, case sensitive match against the column names.
			foreach( string col in Columns )
			{
				if( col == propName )
					return true;
			}

			return false;
		} // end of has property

		public override bool IsRequired( string propName )
		{
			switch( propName )
			{
				case "RelEduFormObservationItemUid":
				case "RelEduFormAssociationUid":
				case "ObservationItemUid":
				case "RelationalOperatorUid":
				case "UserDefined":
				// LastModifiedDate is required here although IsComplete does not check it.
				case "LastModifiedDate":
					return true;

				default:
					return false;
			}
		} // end of isrequired

		public override bool IsHidden( string propName )
		{
			switch( propName )
			{
				default:
					return false;
			}
		} // end of ishidden

		public override bool IsLargeProperty( string propName )
		{
			switch( propName )
			{
				default:
					return false;
			}
		} // end of checking isLargeProperty

		public override int GetPropertyMaxSize( string propName )
		{
			switch( propName )
			{
				case "DataValue":
					// 255 matches the VARCHAR DataValue column; -1 means no size limit is given.
					return 255;
				default:
					return -1;
			}
		} // end of GetPropertyMaxSize

		public override int GetPropertyScale( string propName )
		{
			switch( propName )
			{
				default:
					return -1;
			}
		} // end of GetPropertyScale

		public override int GetPropertyPrecision( string propName )
		{
			switch( propName )
			{
				case "UserDefined":
					// UserDefined is held as Int16 in memory but reported as TINYINT with
					// precision 3.
					return 3;
				default:
					return -1;
			}
		} // end of GetPropertyPrecision

		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
		{
			switch( propName )
			{
				case "LastModifiedDate":
					// Only LastModifiedDate is treated as UTC, matching the conversions in its
					// property.
					return Neo.Core.DateTimeBehavior.Utc;

				default:
					return Neo.Core.DateTimeBehavior.None;
			}
		} // end of DateTimeBehavior

		public override string GetPropertyTypeName( string propName )
		{
			switch( propName )
			{
				case "RelEduFormObservationItemUid":
					return "UNIQUEIDENTIFIER";
				case "RelEduFormAssociationUid":
					return "UNIQUEIDENTIFIER";
				case "ObservationItemUid":
					return "UNIQUEIDENTIFIER";
				case "RelationalOperatorUid":
					return "UNIQUEIDENTIFIER";
				case "DataValue":
					return "VARCHAR";
				case "Conjunctor":
					return "BIT";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					// Unknown names throw here, while GetPropertyType falls back to the base.
					throw new ApplicationException( "Unable to find property " + propName );
			}
		} // end of GetPropertyTypeName

		public override Type GetPropertyType( string propName )
		{
			switch( propName )
			{
				case "RelEduFormObservationItemUid":
					return typeof( System.Guid );
				case "RelEduFormAssociationUid":
					return typeof( System.Guid );
				case "ObservationItemUid":
					return typeof( System.Guid );
				case "RelationalOperatorUid":
					return typeof( System.Guid );
				case "DataValue":
					return typeof( System.String );
				case "Conjunctor":
					return typeof( System.Boolean );
				case "UserDefined":
					return typeof( System.Int16 );
				case "LastModifiedByUid":
					return typeof( System.Guid );
				case "LastModifiedDate":
					return typeof( System.DateTime );
				default:
					return base.GetPropertyType( propName );
			}
		} // end of GetPropertyType

		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo( string propName )
		{
			switch( propName )
			{
				case "ObservationItemUid":
					// Returns a new RelationInfo on each call, built the same as the entry in
					// GetRelationInfos.
					return new Neo.Core.Util.RelationInfo( Factory, typeof( ListObservationItem ), 
		        typeof(RelEduFormObservationItem), "ObservationItemUid", "ObservationItemUid");

				case "RelationalOperatorUid":
					return new Neo.Core.Util.RelationInfo( Factory, typeof( ListRelationalOperator ), 
		        typeof(RelEduFormObservationItem), "RelationalOperatorUid", "RelationalOperatorUid");

				case "RelEduFormAssociationUid":
					return new Neo.Core.Util.RelationInfo( Factory, typeof( RelEduFormAssociation ), 
		        typeof(RelEduFormObservationItem), "RelEduFormAssociationUid", "RelEduFormAssociationUid");

				default:
					return null;
			}
		} // end of GetPropertyRelationInfo

		public override string GetXmlPropertyRootName( string propName )
		{
			switch( propName )
				{
				default:
					// No property is stored as XML, so every name throws.
					throw new ApplicationException( "Unable to find property " + propName );
				}
		} // end of GetXmlPropertyRootName
		#endregion /* Map Behaviors */

		#region object variable definition

		private static readonly string[] pkcolumns = new string[] { "RelEduFormObservationItemUid" };

		/// <summary>
		/// Order and names must match the columns added in WriteBasicSchema.
		/// </summary>
		private static readonly string[] columns = new string[] { 
				"RelEduFormObservationItemUid", 
				"RelEduFormAssociationUid", 
				"ObservationItemUid", 
				"RelationalOperatorUid", 
				"DataValue", 
				"Conjunctor", 
				"UserDefined", 
				"LastModifiedByUid", 
				"LastModifiedDate" 
			};

		/// <summary>
		/// Property names are the same as the column names, so either list can be used for property
		/// lookups.
		/// </summary>
		private static readonly string[] attributes = new string[] { 
				"RelEduFormObservationItemUid", 
				"RelEduFormAssociationUid", 
				"ObservationItemUid", 
				"RelationalOperatorUid", 
				"DataValue", 
				"Conjunctor", 
				"UserDefined", 
				"LastModifiedByUid", 
				"LastModifiedDate" 
			};

		private static readonly string[] relations = new string[] { 
				"ObservationItem",
				"RelationalOperator",
				"RelEduFormAssociation" 
			};

		private static readonly string[] uniqueindexes = new string[] { 
			};
		private static readonly string[] largeProperties = new string[] { 
			};
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

		private static readonly System.Collections.Generic.IDictionary<object,Type> classMaps = null;

		#endregion // object vars
	}
} // end of namespace cyviRix.Prm.BusinessObject
