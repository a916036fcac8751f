using System;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	#region ViewEnrollmentDemographicsEDIResponse Factory

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewEnrollmentDemographicsEDIResponseFactory : ObjectFactoryView<ViewEnrollmentDemographicsEDIResponse>
	{
        /// <summary>
        /// creates new instance
        /// </summary>
        /// <param name="context">context</param>
		public ViewEnrollmentDemographicsEDIResponseFactory( ObjectContext context ) : base( context )
		{
		}

		/// <summary>
		/// Reloads the row from the database and replaces the row data.  Use it if you have reason to believe 
		/// the data has been changed outside the current context.
		/// 			    
 		/// <para>
		/// Key fields: OutboundUid</para>                                                     
		/// 			    
		/// </summary>
		/// <param name="arg0"></param>
		public ViewEnrollmentDemographicsEDIResponse ReplaceObject( System.Guid arg0 )
		{
			// The key goes in a one-element array in primary key column order; this reloads from
			// the database and replaces the cached row.
			return ReloadObject( new object[] { arg0 } );
		}

		/// <summary>
		/// Finds a object by key
		/// 			    
		/// <para>
		/// Key fields: OutboundUid</para>                                                     
		/// 			    
		/// </summary>
		/// <param name="arg0"></param>
		public new ViewEnrollmentDemographicsEDIResponse FindObject( System.Guid arg0 )
		{
			// Looks up by the single OutboundUid key; a composite key would need more elements in
			// this array.
			return base.FindObject( new object[] { arg0 } );
		}

		/// <summary>
		/// Finds objects matching the qualifier
		/// </summary>
		/// <param name="q"></param>
		public new IEntityObjectList<ViewEnrollmentDemographicsEDIResponse> Find( Qualifier q )
		{
			return base.Find( q );
		}
		/// <summary>
		/// Finds objects based upon the qualifier
		/// </summary>
		/// <param name="qualifierFormat">qualifier format</param>
		/// <param name="parameters">query parameters</param>
		/// <returns>list of ViewEnrollmentDemographicsEDIResponse</returns>
        public new IEntityObjectList<ViewEnrollmentDemographicsEDIResponse> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string and parameters are combined by Qualifier.Format, then passed to
            // the typed Find above.
            Qualifier qual = Qualifier.Format( qualifierFormat, parameters );
            return Find( qual );
        }

		/// <summary>
		/// Retrieves an EntityObjectList given a stored procedure that returns the specified entity object
		/// 			    
		/// </summary>
		/// <param name="sSPName"></param>
		/// <param name="args"></param>
        public new IEntityObjectList<ViewEnrollmentDemographicsEDIResponse> FetchEntityList( string sSPName, params object[] args )
		{
			// The cast assumes the stored procedure returns rows of this view; a procedure
			// returning another entity type fails at this cast.
			return (IEntityObjectList<ViewEnrollmentDemographicsEDIResponse>)base.FindStoredProcedure( sSPName, args );
		}

		/// <summary>
		/// Finds all objects of this object type.
		/// 			    
		/// </summary>
        public new IEntityObjectList<ViewEnrollmentDemographicsEDIResponse> FindAllObjects()
		{
			return (IEntityObjectList<ViewEnrollmentDemographicsEDIResponse>)base.FindAllObjects();
		}

		/// <summary>
		/// Fill a list from the repository and replace the rows in the current entity context.
 		/// 			    
 		/// 			    
		/// </summary>
		/// <param name="sSPName"></param>
		/// <param name="args"></param>
		public IEntityObjectList<ViewEnrollmentDemographicsEDIResponse> ReplaceEntityList( string sSPName, params object[] args )
		{
			// Goes through the context rather than the factory, so rows already in the context are
			// replaced by the fetched ones.
			return (IEntityObjectList<ViewEnrollmentDemographicsEDIResponse>)this.Context.ReplaceEntityList( sSPName, args );
		}
	}

	#endregion

	#region ViewEnrollmentDemographicsEDIResponseRelation

	//---------------------------------------------------------------------------------
	//   
	/// <summary>
	///  Provides methods for accessing the related objects 
	/// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewEnrollmentDemographicsEDIResponseRelation : ObjectRelationBase<ViewEnrollmentDemographicsEDIResponse>
	{
		public ViewEnrollmentDemographicsEDIResponseRelation( IEntityObject eo, string aRelation ) : base( eo, aRelation )
		{
		}

		public ViewEnrollmentDemographicsEDIResponseRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule ) : base( eo, aRelation, updateRule, deleteRule )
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
		new public IEntityObjectList<ViewEnrollmentDemographicsEDIResponse> GetReadOnlyList()
		{
            // Each call builds a new list, so changing the returned list does not affect the
            // relation.
            IEntityObjectList<ViewEnrollmentDemographicsEDIResponse> retVal = ObjectContext.EntityMapFactory.CreateEntityList<ViewEnrollmentDemographicsEDIResponse>();
			CopyToListAndMakeReadOnly( retVal );
			return retVal;
		}

		//---------------------------------------------------------------------------------
		//
		// <summary>
		//   Get a list of ViewEnrollmentDemographicsEDIResponse that is sorted by the given property.
		// </summary>
		// <param name="propName"></param>
		// <param name="dir"></param>
		// <returns></returns>
		//
		//---------------------------------------------------------------------------------
		public IEntityObjectList<ViewEnrollmentDemographicsEDIResponse> GetSortedList( string propName, SortDirection dir )
		{
            // Sorting happens on a copy; the relation's own order is left as it was.
            IEntityObjectList<ViewEnrollmentDemographicsEDIResponse> retVal = ObjectContext.EntityMapFactory.CreateEntityList<ViewEnrollmentDemographicsEDIResponse>();
			CopyToListAndSort( retVal, propName, dir );
			return retVal;
		}

		//---------------------------------------------------------------------------------
		//
		// <summary>
		//   Get a list of ViewEnrollmentDemographicsEDIResponse that is sorted by the given properties.
		// </summary>
		// <param name="propertyNames"></param>
		// <param name="dir"></param>
		// <returns></returns>
		//
		//---------------------------------------------------------------------------------
		public IEntityObjectList<ViewEnrollmentDemographicsEDIResponse> GetSortedList( string[] propertyNames, SortDirection dir )
		{
            IEntityObjectList<ViewEnrollmentDemographicsEDIResponse> retVal = ObjectContext.EntityMapFactory.CreateEntityList<ViewEnrollmentDemographicsEDIResponse>();
			CopyToListAndSort( retVal, propertyNames, dir );
			return retVal;
		}

		//---------------------------------------------------------------------------------
		//
		// <summary>
		//   Get a list of ViewEnrollmentDemographicsEDIResponse that is sorted using the supplied comparer class.
		// </summary>
		// <param name="comparer"></param>
		// <returns></returns>
		//
		//---------------------------------------------------------------------------------
		public IEntityObjectList<ViewEnrollmentDemographicsEDIResponse> GetSortedList( IComparer comparer )
		{
            IEntityObjectList<ViewEnrollmentDemographicsEDIResponse> retVal = ObjectContext.EntityMapFactory.CreateEntityList<ViewEnrollmentDemographicsEDIResponse>();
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
		public new IEntityObjectList<ViewEnrollmentDemographicsEDIResponse> Find( string qualifierFormat, params Object[] parameters )
		{
            // The base result is cast to the typed list, which assumes the relation only holds
            // objects of this view.
            return (IEntityObjectList<ViewEnrollmentDemographicsEDIResponse>)base.Find( qualifierFormat, parameters );
		}

	}

	#endregion
}
