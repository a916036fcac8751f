using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// A related data object.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage] // generated relation
	public class ScantronDemographicsSurveyRelation : ObjectRelationBase<ScantronDemographicsSurvey>
	{
		public ScantronDemographicsSurveyRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		public ScantronDemographicsSurveyRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
		/// <summary>
		/// Copies the collection to a list and then make it read only.
		/// </summary>
		public IEntityObjectList<ScantronDemographicsSurvey> GetReadOnlyList()
		{
			// The list comes from the context's entity map factory, so its concrete type is
			// whatever that factory builds for this entity rather than a fixed class.
			IEntityObjectList<ScantronDemographicsSurvey> list = ObjectContext.EntityMapFactory.CreateEntityList<ScantronDemographicsSurvey>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		/// <summary>
		/// Copies the collection to a list and sorts it on the property name.
		/// You cannot change the sort history because the list is read only.
		/// </summary>
		/// <param name="propName">The property name to sort on</param>
		/// <param name="dir">The direction (ascending or descending) to sort in</param>
		public IEntityObjectList<ScantronDemographicsSurvey> GetSortedList(string propName, SortDirection dir)
		{
			// The list is built new on each call, so sorting it leaves the relation's own
			// collection in its original order.
			IEntityObjectList<ScantronDemographicsSurvey> list = ObjectContext.EntityMapFactory.CreateEntityList<ScantronDemographicsSurvey>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		/// <summary>
		/// Copies the collection to a list and then sorts it on the passed property names.
		/// You cannot change the sort history because the list is read only.
		/// </summary>
		/// <param name="propertyNames">The array of property names to sort by</param>
		/// <param name="dir">The direction (ascending or descending)</param>
		public IEntityObjectList<ScantronDemographicsSurvey> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			// With several property names, all of them are sorted in the same single direction.
			IEntityObjectList<ScantronDemographicsSurvey> list = ObjectContext.EntityMapFactory.CreateEntityList<ScantronDemographicsSurvey>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		/// <summary>
		/// Copies the collection to a list and sorts it on the passed comparer.
		/// </summary>
		/// <param name="comparer">A custom IComparer to sort on</param>
		public IEntityObjectList<ScantronDemographicsSurvey> GetSortedList(IComparer comparer)
		{
			// The comparer receives ScantronDemographicsSurvey items; a comparer written for
			// another type fails at sort time.
			IEntityObjectList<ScantronDemographicsSurvey> list = ObjectContext.EntityMapFactory.CreateEntityList<ScantronDemographicsSurvey>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>
		/// A typed, pass through version of the Find method in EntityObjectCollection.
		/// </summary>
		/// <param name="qualifierFormat">The qualifier format</param>
		/// <param name="parameters">The qualifier parameters</param>
		/// <returns>The list of found items</returns>
		public new IEntityObjectList<ScantronDemographicsSurvey> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast relies on the base Find returning a list typed for this entity; any other
			// list type throws InvalidCastException here.
			return (IEntityObjectList<ScantronDemographicsSurvey>)base.Find(qualifierFormat, parameters);
		}
	}
}
