using System.Data;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// RelPatientCP_Goal_PatientCP_HealthConcernRelation represents an object relation between RelPatientCP_Goal_PatientCP_HealthConcern entity objects.
	/// </summary>
	/// <remarks>
	/// This class overrides the default IEntityObjectList indexer and Add method to ensure strict
	/// typing when accessing objects in the relation.
	/// </remarks>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelPatientCP_Goal_PatientCP_HealthConcernRelation : ObjectRelationBase<RelPatientCP_Goal_PatientCP_HealthConcern>
	{
		public RelPatientCP_Goal_PatientCP_HealthConcernRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}

		/// <summary>
		/// Constructor that allows for specifying of explicit rules 
		/// </summary>
		/// <remarks>
		/// This constructor should not be used unless the default values implied by the other
		/// constructors prove to unusable for your purposes.
		/// </remarks>
		public RelPatientCP_Goal_PatientCP_HealthConcernRelation(Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule) { }

		/// <summary>
		/// Returns a read-only list of the related RelPatientCP_Goal_PatientCP_HealthConcern entities.
		/// </summary>
		/// <returns>An IReadOnlyEntityObjectList of RelPatientCP_Goal_PatientCP_HealthConcern objects.</returns>
		public IEntityObjectList<RelPatientCP_Goal_PatientCP_HealthConcern> GetReadOnlyList()
		{
			// A new list is returned each time; read-only marking applies only to this copy.
			IEntityObjectList<RelPatientCP_Goal_PatientCP_HealthConcern> list = ObjectContext.EntityMapFactory.CreateEntityList<RelPatientCP_Goal_PatientCP_HealthConcern>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Returns a sorted IEntityObjectList of the related RelPatientCP_Goal_PatientCP_HealthConcern entities.
		/// </summary>
		/// <param name="propName">The name of the property by which the collection elements are to be sorted.</param>
		/// <param name="dir">The direction of the sort.</param>
		/// <returns>An IEntityObjectList of RelPatientCP_Goal_PatientCP_HealthConcern objects.</returns>
		public IEntityObjectList<RelPatientCP_Goal_PatientCP_HealthConcern> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RelPatientCP_Goal_PatientCP_HealthConcern> list = ObjectContext.EntityMapFactory.CreateEntityList<RelPatientCP_Goal_PatientCP_HealthConcern>();
			// propName must name a property that GetProperty can resolve for sorting to work.
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Returns a sorted IEntityObjectList of the related RelPatientCP_Goal_PatientCP_HealthConcern entities.
		/// </summary>
		/// <param name="propertyNames">The names of the properties to use as sort keys.</param>
		/// <param name="dir">The direction of the sort.</param>
		/// <returns>An IEntityObjectList of RelPatientCP_Goal_PatientCP_HealthConcern objects.</returns>
		public IEntityObjectList<RelPatientCP_Goal_PatientCP_HealthConcern> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelPatientCP_Goal_PatientCP_HealthConcern> list = ObjectContext.EntityMapFactory.CreateEntityList<RelPatientCP_Goal_PatientCP_HealthConcern>();
			// Later names in the array break ties left by earlier ones, and all keys use one
			// direction.
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Returns a sorted IEntityObjectList of the related RelPatientCP_Goal_PatientCP_HealthConcern entities.
		/// </summary>
		/// <param name="comparer">An IComparer object used to explicitly compare the related objects to create the sorted list.</param>
		/// <returns>An IEntityObjectList of RelPatientCP_Goal_PatientCP_HealthConcern objects.</returns>
		public IEntityObjectList<RelPatientCP_Goal_PatientCP_HealthConcern> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<RelPatientCP_Goal_PatientCP_HealthConcern> list = ObjectContext.EntityMapFactory.CreateEntityList<RelPatientCP_Goal_PatientCP_HealthConcern>();
			// Ordering is left entirely to the comparer, with no property-based sort.
			this.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Overriden to return a strongly-typed RelPatientCP_Goal_PatientCP_HealthConcern instance instead of an IEntityObject.  This is a convenience method for cases where strongly-typed methods are
		/// desired.  If this is called on a relation that has update or delete rules set to RuleCascade, the cascade will occur as normal, even if modifications are made to the returned list instance.
		/// If this is called on one-side of a true 1-many relation, all members of the returned IEntityObjectList will have their corresponding foreign key column
		/// set to the primary key of the owner, so that established 1-Many relations will be enforced when these entities are committed to the datastore.
		/// </summary>
		/// <returns>An IEntityObjectList of RelPatientCP_Goal_PatientCP_HealthConcern objects.</returns>
		public IEntityObjectList<RelPatientCP_Goal_PatientCP_HealthConcern> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast assumes the base class builds a typed list for this entity.
			return (IEntityObjectList<RelPatientCP_Goal_PatientCP_HealthConcern>)base.Find(qualifierFormat, parameters);
		}
	}
}
