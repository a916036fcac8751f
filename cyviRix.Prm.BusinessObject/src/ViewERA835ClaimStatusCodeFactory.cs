using System;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	#region ViewERA835ClaimStatusCode Factory

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewERA835ClaimStatusCodeFactory : ObjectFactoryView<ViewERA835ClaimStatusCode>
	{
        /// <summary>
        /// creates new instance
        /// </summary>
        /// <param name="context">context</param>
		public ViewERA835ClaimStatusCodeFactory( ObjectContext context ) : base( context )
		{
		}

		/// <summary>
		/// Reloads the row from the database and replaces the row data.  Use it if you have reason to believe 
		/// the data has been changed outside the current context.
		/// 			    
 		/// <para>
		/// Key fields: ERACodeUid</para>                                                     
		/// 			    
		/// </summary>
		/// <param name="arg0"></param>
		public ViewERA835ClaimStatusCode ReplaceObject( System.Guid arg0 )
		{
			// ERACodeUid is the only key field, so the array always has exactly one element.
			return ReloadObject( new object[] { arg0 } );
		}

		/// <summary>
		/// Finds a object by key
		/// 			    
		/// <para>
		/// Key fields: ERACodeUid</para>                                                     
		/// 			    
		/// </summary>
		/// <param name="arg0"></param>
		public new ViewERA835ClaimStatusCode FindObject( System.Guid arg0 )
		{
			// Looks up by ERACodeUid within the context through the base class.
			return base.FindObject( new object[] { arg0 } );
		}

		/// <summary>
		/// Finds objects matching the qualifier
		/// </summary>
		/// <param name="q"></param>
		public new IEntityObjectList<ViewERA835ClaimStatusCode> Find( Qualifier q )
		{
			return base.Find( q );
		}
		/// <summary>
		/// Finds objects based upon the qualifier
		/// </summary>
		/// <param name="qualifierFormat">qualifier format</param>
		/// <param name="parameters">query parameters</param>
		/// <returns>list of ViewERA835ClaimStatusCode</returns>
        public new IEntityObjectList<ViewERA835ClaimStatusCode> Find(string qualifierFormat, params object[] parameters)
        {
            // Qualifier.Format builds the query from the format and parameters, then the typed
            // overload runs it.
            Qualifier qual = Qualifier.Format( qualifierFormat, parameters );
            return Find( qual );
        }

		/// <summary>
		/// Retrieves an EntityObjectList given a stored procedure that returns the specified entity object
		/// 			    
		/// </summary>
		/// <param name="sSPName"></param>
		/// <param name="args"></param>
        public new IEntityObjectList<ViewERA835ClaimStatusCode> FetchEntityList( string sSPName, params object[] args )
		{
			// The cast assumes the procedure returns ERA835 claim status code rows; any other
			// result type throws here.
			return (IEntityObjectList<ViewERA835ClaimStatusCode>)base.FindStoredProcedure( sSPName, args );
		}

		/// <summary>
		/// Finds all objects of this object type.
		/// 			    
		/// </summary>
        public new IEntityObjectList<ViewERA835ClaimStatusCode> FindAllObjects()
		{
			return (IEntityObjectList<ViewERA835ClaimStatusCode>)base.FindAllObjects();
		}

		/// <summary>
		/// Fill a list from the repository and replace the rows in the current entity context.
 		/// 			    
 		/// 			    
		/// </summary>
		/// <param name="sSPName"></param>
		/// <param name="args"></param>
		public IEntityObjectList<ViewERA835ClaimStatusCode> ReplaceEntityList( string sSPName, params object[] args )
		{
			// Refreshes rows already held in the context with what the procedure returns.
			return (IEntityObjectList<ViewERA835ClaimStatusCode>)this.Context.ReplaceEntityList( sSPName, args );
		}
	}

	#endregion

	#region ViewERA835ClaimStatusCodeRelation

	//---------------------------------------------------------------------------------
	//   
	/// <summary>
	///  Provides methods for accessing the related objects 
	/// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewERA835ClaimStatusCodeRelation : ObjectRelationBase<ViewERA835ClaimStatusCode>
	{
		public ViewERA835ClaimStatusCodeRelation( IEntityObject eo, string aRelation ) : base( eo, aRelation )
		{
		}

		public ViewERA835ClaimStatusCodeRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule ) : base( eo, aRelation, updateRule, deleteRule )
		{
		}

		//---------------------------------------------------------------------------------
		//
		// <summary>
		//   Get a read only list.
		// </summary>
		// <returns></returns>
		//
		//---------------------------------------------------------------------------------
		new public IEntityObjectList<ViewERA835ClaimStatusCode> GetReadOnlyList()
		{
            // A fresh list is filled and made read-only, leaving the relation itself unchanged.
            IEntityObjectList<ViewERA835ClaimStatusCode> retVal = ObjectContext.EntityMapFactory.CreateEntityList<ViewERA835ClaimStatusCode>();
			CopyToListAndMakeReadOnly( retVal );
			return retVal;
		}

		//---------------------------------------------------------------------------------
		//
		// <summary>
		//   Get a list of ViewERA835ClaimStatusCode that is sorted by the given property.
		// </summary>
		// <param name="propName"></param>
		// <param name="dir"></param>
		// <returns></returns>
		//
		//---------------------------------------------------------------------------------
		public IEntityObjectList<ViewERA835ClaimStatusCode> GetSortedList( string propName, SortDirection dir )
		{
            // The property name must be one the entity can return through GetProperty for the sort
            // to compare values.
            IEntityObjectList<ViewERA835ClaimStatusCode> retVal = ObjectContext.EntityMapFactory.CreateEntityList<ViewERA835ClaimStatusCode>();
			CopyToListAndSort( retVal, propName, dir );
			return retVal;
		}

		//---------------------------------------------------------------------------------
		//
		// <summary>
		//   Get a list of ViewERA835ClaimStatusCode that is sorted by the given properties.
		// </summary>
		// <param name="propertyNames"></param>
		// <param name="dir"></param>
		// <returns></returns>
		//
		//---------------------------------------------------------------------------------
		public IEntityObjectList<ViewERA835ClaimStatusCode> GetSortedList( string[] propertyNames, SortDirection dir )
		{
            IEntityObjectList<ViewERA835ClaimStatusCode> retVal = ObjectContext.EntityMapFactory.CreateEntityList<ViewERA835ClaimStatusCode>();
			CopyToListAndSort( retVal, propertyNames, dir );
			return retVal;
		}

		//---------------------------------------------------------------------------------
		//
		// <summary>
		//   Get a list of ViewERA835ClaimStatusCode that is sorted using the supplied comparer class.
		// </summary>
		// <param name="comparer"></param>
		// <returns></returns>
		//
		//---------------------------------------------------------------------------------
		public IEntityObjectList<ViewERA835ClaimStatusCode> GetSortedList( IComparer comparer )
		{
            // The comparer receives the entity objects themselves, in whatever order the relation
            // holds them.
            IEntityObjectList<ViewERA835ClaimStatusCode> retVal = ObjectContext.EntityMapFactory.CreateEntityList<ViewERA835ClaimStatusCode>();
			CopyToListAndSort( retVal, comparer );
			return retVal;
		}

		//---------------------------------------------------------------------------------
		//
		// <summary>
		//   Find using query.
		// </summary>
		// <param name="qualifierFormat"></param>
		//    
		// <returns></returns>
		//
		//---------------------------------------------------------------------------------
		public new IEntityObjectList<ViewERA835ClaimStatusCode> Find( string qualifierFormat, params Object[] parameters )
		{
            return (IEntityObjectList<ViewERA835ClaimStatusCode>)base.Find( qualifierFormat, parameters );
		}

	}

	#endregion
}
