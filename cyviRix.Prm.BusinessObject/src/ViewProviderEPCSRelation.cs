using System.Data;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for ViewProviderEPCS.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewProviderEPCSRelation : ObjectRelationBase<ViewProviderEPCS>
	{
		/// <summary>
		/// Binds this relation to the owning entity and the named relation; the base class resolves
		/// which view rows belong to it.
		/// </summary>
		public ViewProviderEPCSRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}
		/// <summary>
		/// This constructor gives flexibility with relation rules.
		/// </summary>
		public ViewProviderEPCSRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule )
			: base( eo, aRelation, updateRule, deleteRule )
		{
		}
		/// <summary>
		/// Returns a collection of EntityObjects created by this relationship. This collection is not live, but it is read-only.
		/// Read-only is fairly efficient because it does not need a copy of the actual data.
		/// </summary>
		public IEntityObjectList<ViewProviderEPCS> GetReadOnlyList()
		{
			// The list comes from the entity map factory, so it has the list type the map
			// registers for this view.
			IEntityObjectList<ViewProviderEPCS> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewProviderEPCS>();
			// The rows are copied into the new list before it is made read-only, so later changes
			// to the relation do not show up here.
			CopyToListAndMakeReadOnly( list );
			return list;
		}
		/// <summary>
		/// Returns a collection of EntityObjects sorted by the given property and direction. 
		/// This collection is not live.
		/// </summary>
		public IEntityObjectList<ViewProviderEPCS> GetSortedList( string propName, SortDirection dir )
		{
			// Each call builds a new list, so sorting never reorders the relation itself.
			IEntityObjectList<ViewProviderEPCS> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewProviderEPCS>();
			CopyToListAndSort( list, propName, dir );
			return list;
		}

		/// <summary>
		/// Returns a collection of EntityObjects sorted by the given property and direction.
		/// This collection is not live.
		/// </summary>
		public IEntityObjectList<ViewProviderEPCS> GetSortedList( string[] propertyNames, SortDirection dir )
		{
			// Same as the single-property overload, but sorts on several properties given in
			// order.
			IEntityObjectList<ViewProviderEPCS> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewProviderEPCS>();
			CopyToListAndSort( list, propertyNames, dir );
			return list;
		}

		/// <summary>
		/// Returns a collection of EntityObjects sorted by the given comparer object.
		/// This collection is not live.
		/// </summary>
		public IEntityObjectList<ViewProviderEPCS> GetSortedList( IComparer comparer )
		{
			// The comparer decides the order; it must be able to compare ViewProviderEPCS
			// instances.
			IEntityObjectList<ViewProviderEPCS> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewProviderEPCS>();
			CopyToListAndSort( list, comparer );
			return list;
		}

		/// <summary>
		/// Executes a strongly-typed query on ViewProviderEPCS.
		/// This method is conceptually like Find, but returns type-safe casts as entity objects.
		/// In addition, the returned entity list is not live. Any modifications,
		/// additions, or deletions applied to this list and any entities in this list will have no effect on the database.
		/// </summary>
		public new IEntityObjectList<ViewProviderEPCS> Find( string qualifierFormat, params object[] parameters )
		{
			// The base Find returns an untyped list, and this cast is what makes the result
			// strongly typed.
			return (IEntityObjectList<ViewProviderEPCS>)base.Find( qualifierFormat, parameters );
		}
	} // end ViewProviderEPCSRelation
} // end namespace cyviRix.Prm.BusinessObject
