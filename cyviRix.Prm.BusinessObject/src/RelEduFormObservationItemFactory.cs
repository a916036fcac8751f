namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Creates, finds and reloads RelEduFormObservationItem rows in the given object context.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelEduFormObservationItemFactory: Neo.Framework.ObjectFactoryTable<RelEduFormObservationItem>
	{	
		public RelEduFormObservationItemFactory( Neo.Core.ObjectContext context ) : base( context )	{
		}
	

		/// <summary>
		/// CreateObject
		/// </summary>
		public RelEduFormObservationItem CreateObject(System.Guid pkvalue)
		{
			// The key array holds one Guid because the primary key is the single column
			// RelEduFormObservationItemUid.
			return base.CreateObject( new object[]{pkvalue} );
		}

		/// <summary>
		/// ReplaceObject
		/// </summary>
		/// <param name="arg0"></param>
		/// <returns></returns>
		public RelEduFormObservationItem ReplaceObject( System.Guid arg0)
		{
			// Calls ReloadObject, so the row is fetched again from the data store; the as cast
			// gives null if the result is of another type.
			return base.ReloadObject( new object[]{ arg0 } ) as RelEduFormObservationItem;
		}

		/// <summary>
		/// FindObject
		/// </summary>
		/// <param name="arg0"></param>
		/// <returns></returns>
		public RelEduFormObservationItem FindObject( System.Guid arg0 )
		{
			// The as cast gives null when no row with this key is found or the result is of
			// another type.
			return base.FindObject( arg0 ) as RelEduFormObservationItem;
		}


		/// <summary>
		/// provides find mechanism based on the qualifier.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelEduFormObservationItem> Find( Neo.Core.Qualifier q )
		{
			return ( Neo.Core.IEntityObjectList<RelEduFormObservationItem> ) base.Find( q );
		}
		#region Find using Qualifiers
	
		/// <summary>
		/// Format the qualifierFormat, substituting in the argument values so that they'll be in the format 
		/// expected by the data store. Inserts plugins where specified with <see cref="Neo.Core.Qualifier">Neo.Core.Qualifier</see>
		/// </summary>
		/// <example>Each parameter should be represented with a quoted '{0} where 0 is the parameter number startig at 0:
		/// Columns that are not Strings or LookupListItems do not need quotes around them: "PkidObject= {0}"</example>
		/// <param name="qualifierFormat">The qualifierFormat string to format</param>
		/// <param name="parameters">Elements of this array will be inserted into the qualifier format in order</param>
		/// <returns>A list of entity objects or an empty list if not found</returns>
		public Neo.Core.IEntityObjectList<RelEduFormObservationItem> Find( string qualifierFormat, params object[] parameters )
		{
			// Parameters are placed by index; string and lookup list columns need quotes round the
			// placeholder, for example "DataValue = '{0}'".
			Neo.Core.Qualifier objectQualifier = Neo.Core.Qualifier.Format( qualifierFormat, parameters );
			return ( Neo.Core.IEntityObjectList<RelEduFormObservationItem> )base.Find( objectQualifier );
		}

		#endregion

		public Neo.Core.IEntityObjectList<RelEduFormObservationItem> FetchEntityList( string sSPName, params object[] args )
		{
			// Runs the named stored procedure with args in order and casts the result to this
			// entity's list type.
			return( Neo.Core.IEntityObjectList<RelEduFormObservationItem> )base.FindStoredProcedure( sSPName, args );
		}

		/// <summary>
		/// Find all objects with the specified row states (if available)
		/// </summary>
		public Neo.Core.IEntityObjectList<RelEduFormObservationItem> FindAllObjects()
		{
			return ( Neo.Core.IEntityObjectList<RelEduFormObservationItem> ) base.FindAllObjects();
		}

		public Neo.Core.IEntityObjectList<RelEduFormObservationItem> ReplaceEntityList( string sSPName, params object[] args )
		{
			// Goes through the context instead of the factory base, so the rows replace the ones
			// already held by the context.
			return ( Neo.Core.IEntityObjectList<RelEduFormObservationItem> ) Context.ReplaceEntityList( sSPName, args );
		}

		/// <summary>	
		/// This method is an overload of the Find method that 
		/// lets you specify an integer maximum number of rows to return 
		/// from the datastore.  
		/// Format the qualifierFormat, substituting in the argument values so that they'll be in the format 
		/// expected by the data store. Inserts plugins where specified with <see cref="Neo.Core.Qualifier">Neo.Core.Qualifier</see>
		/// </summary>
		/// <example>Each parameter should be represented with a quoted '{0} where 0 is the parameter number startig at 0:
		/// Columns that are not Strings or LookupListItems do not need quotes around them: "PkidObject= {0}"</example>
		/// <param name="qualifierFormat">The qualifierFormat string to format</param>
		/// <param name="parameters">Elements of this array will be inserted into the qualifier format in order</param>
		/// <returns>A list of entity objects or an empty list if not found</returns>
		public Neo.Core.IEntityObjectList<RelEduFormObservationItem> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// limit caps how many rows come back from the data store; the qualifier is formatted
			// the same way as in Find.
			Neo.Core.Qualifier qual = Neo.Core.Qualifier.Format(qualifierFormat,parameters);
			return (Neo.Core.IEntityObjectList<RelEduFormObservationItem>)base.FindWithLimit(limit, qual);
		}
	}
} // end of namespace cyviRix.Prm.BusinessObject
