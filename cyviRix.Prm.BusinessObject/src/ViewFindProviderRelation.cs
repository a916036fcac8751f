using System;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	///    This object represents the relationship information for the ViewFindProvider.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class ViewFindProviderRelation : ObjectRelationBase<ViewFindProvider>
	{

		/// <summary>
		/// Default constructor for the ViewFindProviderRelation class.
		/// </summary>
		/// <param name="eo">The EntityObject that has the relation.</param>
		/// <param name="aRelation">The Database Relation Name to base this
		/// relation on.</param>
		public ViewFindProviderRelation( IEntityObject eo, string aRelation )
			: base( eo, aRelation )
		{
		}

		/// <summary>
		/// Default constructor for the ViewFindProviderRelation class.
		/// </summary>
		/// <param name="eo">The EntityObject that has the relation.</param>
		/// <param name="aRelation">The Database Relation Name to base this
		/// relation on.</param>
		/// <param name="updateRule">The rule to use when a parent is updated.</param>
		/// <param name="deleteRule">The rule to use when a parent is deleted.</param>
		public ViewFindProviderRelation( IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule )
			: base( eo, aRelation, updateRule, deleteRule )
		{
		}

		/// <summary>
		/// Gets a read-only copy of the EntityObjectList.
		/// </summary>
		/// <returns>a read-only IEntityObjectList based on the current
		/// relationship criteria.</returns>
		public new IEntityObjectList<ViewFindProvider> GetReadOnlyList()
		{
			// The new list is filled and then locked, so callers get a snapshot that cannot change
			// the relation.
			IEntityObjectList<ViewFindProvider> theList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindProvider>();
			CopyToListAndMakeReadOnly( theList );
			return theList;
		}

		/// <summary>
		/// Gets a sorted list based on the current search criteria.
		/// </summary>
		/// <param name="propName">The name of the property to sort</param>
		/// <param name="dir">The sort direction</param>
		/// <returns>a IEntityObjectList</returns>
		public IEntityObjectList<ViewFindProvider> GetSortedList( string propName, SortDirection dir )
		{
			IEntityObjectList<ViewFindProvider> theList = (IEntityObjectList<ViewFindProvider>) ObjectContext.EntityMapFactory.CreateEntityList<ViewFindProvider>();
			// Each call fills a fresh list, so sorting never reorders the relation or any list
			// handed out earlier.
			CopyToListAndSort( (IEntityObjectList)theList, propName, dir );
			return theList;
		}

		/// <summary>
		/// Gets a sorted list based on the current search criteria.
		/// </summary>
		/// <param name="propertyNames">An array of the property names to sort</param>
		/// <param name="dir">The sort direction</param>
		/// <returns>
		/// a IEntityObjectList
		/// </returns>
		public IEntityObjectList<ViewFindProvider> GetSortedList( string[] propertyNames, SortDirection dir )
		{
			IEntityObjectList<ViewFindProvider> theList = (IEntityObjectList<ViewFindProvider>) ObjectContext.EntityMapFactory.CreateEntityList<ViewFindProvider>();
			// Sorts by the given properties in order, all in the one direction given by dir.
			CopyToListAndSort( (IEntityObjectList)theList, propertyNames, dir );
			return theList;
		}

		/// <summary>
		/// Gets a sorted list based on the current search criteria and the IComparer given.
		/// </summary>
		/// <param name="comparer">The comparer to use to sort the data</param>
		/// <returns>
		/// a IEntityObjectList
		/// </returns>
		public new IEntityObjectList<ViewFindProvider> GetSortedList( System.Collections.IComparer comparer )
		{
			IEntityObjectList<ViewFindProvider> theList = (IEntityObjectList<ViewFindProvider>) ObjectContext.EntityMapFactory.CreateEntityList<ViewFindProvider>();
			CopyToListAndSort( (IEntityObjectList)theList, comparer );
			return theList;
		}

		/// <summary>
		/// Executes a Find using a formatted search
		/// </summary>
		/// <param name="qualifierFormat">The search format</param>
		/// <param name="parameters">The parameters given the format</param>
		/// <returns>a IEntityObjectList</returns>
		public IEntityObjectList<ViewFindProvider> Find( string qualifierFormat, params object[] parameters )
		{
			// The format string and its parameters go to the base Find without change; only the
			// result type is narrowed here.
			return base.Find( qualifierFormat, parameters );
		}

	}

	/// <summary>
	///    This object represents the factory for managing ViewFindProviders.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class ViewFindProviderFactory : ObjectFactoryView<ViewFindProvider>
	{
		public ViewFindProviderFactory(ObjectContext context ) : base (context)
		{
		}

		/// <summary>
		/// Reloads the ViewFindProvider object in the datasource.
		/// </summary>
		/// <param name="arg0">The value of the PersonUid property</param>
		public ViewFindProvider ReplaceObject(System.Guid arg0 )
		{
			// Despite its name this reloads the object with the given PersonUid from the
			// datasource rather than swapping in a new instance.
			return base.ReloadObject( arg0);
		}

		/// <summary>
		/// used to retrieve an instance of ViewFindProvider by the primary key. Note: will 
		/// throw an exception if not found. 
		/// </summary>
		/// <param name="arg0">The value of the PersonUid property</param>
		/// <returns>a fully populated ViewFindProvider instance</returns>
		public new ViewFindProvider FindObject(System.Guid arg0 )
		{
			// Per the summary, a missing key throws rather than returning null, so guard the call
			// when the key may not exist.
			return base.FindObject(arg0);
		}

		/// <summary>
		/// performs a query against the ViewFindProvider view using a ObjectQuery
		/// </summary>
		/// <param name="q">a ObjectQuery object instance</param>
		/// <returns>an IEntityObjectList</returns>
		public new IEntityObjectList<ViewFindProvider> Find(Qualifier q)
		{
			return base.Find( q );
		}

		/// <summary>
		/// performs a query against the ViewFindProvider view using a formatted qualifier
		/// </summary>
		/// <param name="qualifierFormat">The format of the Qualifier</param>
		/// <param name="parameters">The search parameters for the Format</param>
		/// <returns>an IEntityObjectList</returns>
		public new IEntityObjectList<ViewFindProvider> Find( string qualifierFormat, params object[] parameters )
		{
			// The format is parsed into a Qualifier here, so a malformed format fails before any
			// query runs.
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			return base.Find( q );
		}

		/// <summary>
		/// Fetches a list based on a stored procedure and the given parameters.
		/// </summary>
		/// <param name="sSPName">The name of the procedure to call</param>
		/// <param name="args">The parameters needed by the procedure</param>
		/// <returns>a IEntityObjectList</returns>
		public new IEntityObjectList<ViewFindProvider> FetchEntityList( string sSPName, params object[] args )
		{
			// The result rows are expected to match the view's columns, since they are mapped to
			// ViewFindProvider objects.
			return base.FindStoredProcedure( sSPName, args );
		}

		/// <summary>
		/// Fetches all objects from the database for the ViewFindProvider object.
		/// </summary>
		/// <returns>an IEntityObjectList of ViewFindProvider objects.</returns>
		public new IEntityObjectList<ViewFindProvider> FindAllObjects()
		{
			return base.FindAllObjects();
		}

		/// <summary>
		/// Executes the given stored procedure and reloads the list from the
		/// resultset.
		/// </summary>
		/// <param name="sSPName">The stored procedure to execute</param>
		/// <param name="args">The stored procedure arguments</param>
		/// <returns>a IEntityObjectList</returns>
		public new IEntityObjectList<ViewFindProvider> ReplaceEntityList( string sSPName, params object[] args )
		{
			// Goes through the context rather than the factory base and casts the result, so the
			// procedure has to return rows for this view or the cast fails.
			return (IEntityObjectList<ViewFindProvider>) Context.ReplaceEntityList( sSPName, args );
		}
	}
}
