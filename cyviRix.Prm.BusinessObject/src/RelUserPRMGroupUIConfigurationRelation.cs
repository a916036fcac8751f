using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Provides a means of accessing <see cref="RelUserPRMGroupUIConfiguration">RelUserPRMGroupUIConfiguration</see> 
	/// objects that are related to <see cref="IEntityObject">IEntityObject</see> objects.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelUserPRMGroupUIConfigurationRelation : ObjectRelationBase<RelUserPRMGroupUIConfiguration>
	{
		/// <summary>
		/// Creates an instance of RelUserPRMGroupUIConfigurationRelation.
		/// Default behavior for updates and deletes.
		/// </summary>
		/// <param name="eo">The object that this relation belongs to.</param>
		/// <param name="aRelation">The name of the relation.</param>
		public RelUserPRMGroupUIConfigurationRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// Creates an instance of RelUserPRMGroupUIConfigurationRelation. 
		/// Explicit behavior for updates and deletes.
		/// </summary>
		/// <param name="eo">The object that this relation belongs to.</param>
		/// <param name="aRelation">The name of the relation.</param>
		/// <param name="updateRule">The behavior to use when an update happens.</param>
		/// <param name="deleteRule">The behavior to use when a delete happens.</param>
		public RelUserPRMGroupUIConfigurationRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Gets a list of related <see cref="RelUserPRMGroupUIConfiguration">RelUserPRMGroupUIConfiguration</see> that is read only.
		/// It will use the state of the underlying DataRelation and will not hit the database for a related list.
		/// </summary>
		public IEntityObjectList<RelUserPRMGroupUIConfiguration> GetReadOnlyList()
		{
			// A new list is created on every call, so changes to the returned list do not affect
			// the relation.
			IEntityObjectList<RelUserPRMGroupUIConfiguration> list = ObjectContext.EntityMapFactory.CreateEntityList<RelUserPRMGroupUIConfiguration>();
			// The list is filled from the rows currently related in memory and is then locked
			// against changes.
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Gets a list of related <see cref="RelUserPRMGroupUIConfiguration">RelUserPRMGroupUIConfiguration</see> sorted by a given property.
		/// It will use the state of the underlying DataRelation and will not hit the database for a related list.
		/// </summary>
		public IEntityObjectList<RelUserPRMGroupUIConfiguration> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RelUserPRMGroupUIConfiguration> list = ObjectContext.EntityMapFactory.CreateEntityList<RelUserPRMGroupUIConfiguration>();
			// The list is sorted by one property in the given direction. The relation itself keeps
			// its order.
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Gets a list of related <see cref="RelUserPRMGroupUIConfiguration">RelUserPRMGroupUIConfiguration</see> sorted by a given set of properties.
		/// It will use the state of the underlying DataRelation and will not hit the database for a related list.
		/// </summary>
		public IEntityObjectList<RelUserPRMGroupUIConfiguration> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelUserPRMGroupUIConfiguration> list = ObjectContext.EntityMapFactory.CreateEntityList<RelUserPRMGroupUIConfiguration>();
			// Sorting by several properties uses the same direction for all of them.
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Gets a list of related <see cref="RelUserPRMGroupUIConfiguration">RelUserPRMGroupUIConfiguration</see> sorted by a given IComparer.
		/// It will use the state of the underlying DataRelation and will not hit the database for a related list.
		/// </summary>
		public IEntityObjectList<RelUserPRMGroupUIConfiguration> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<RelUserPRMGroupUIConfiguration> list = ObjectContext.EntityMapFactory.CreateEntityList<RelUserPRMGroupUIConfiguration>();
			// The order comes entirely from the comparer that is passed in.
			this.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Gets a list of related <see cref="RelUserPRMGroupUIConfiguration">RelUserPRMGroupUIConfiguration</see> objects that are possible to change that 
		/// are in memory and those that might be in the database.
		/// </summary>
		public IEntityObjectList<RelUserPRMGroupUIConfiguration> Find(string qualifierFormat, params object[] parameters)
		{
			// The base result is cast to the typed list, so the base must return a list of this
			// entity.
			return (IEntityObjectList<RelUserPRMGroupUIConfiguration>)base.Find(qualifierFormat, parameters);
		}
	}
}
