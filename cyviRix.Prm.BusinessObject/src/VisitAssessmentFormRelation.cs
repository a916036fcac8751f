/*
 * Typed access to the VisitAssessmentForm objects that an owning entity holds under a named
 * relation. Each list accessor builds a fresh typed list from the entity map factory and lets the
 * base class copy the relation's members into it, so the caller's list stays apart from the
 * relation itself. Find passes its qualifier to the base lookup and casts the result to the typed
 * list.
 */
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Represents the VisitAssessmentFormRelation object.
	/// </summary>
    [SuppressMessage("Neo.Core.Id.emap.xsl", "211: it is required to implementate in order to implement the abstract class")]
  [ExcludeFromCodeCoverage]
  public class VisitAssessmentFormRelation: ObjectRelationBase<VisitAssessmentForm> 
	{
		/// <summary>
		/// Binds the relation to its owning entity and relation name, leaving update and delete
		/// rules to the base default.
		/// </summary>
		public VisitAssessmentFormRelation(IEntityObject eo,  string aRelation) : base(eo, aRelation)
		{

		}

		/// <summary>
		/// Same as above, but with explicit rules for updates and deletes passed on to the base
		/// class.
		/// </summary>
		public VisitAssessmentFormRelation(IEntityObject eo,  string aRelation, 
			Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}


		/// <summary>
		/// Returns a read-only copy of the relation's current members.
		/// </summary>
		public IEntityObjectList<VisitAssessmentForm> GetReadOnlyList()
		{
			IEntityObjectList<VisitAssessmentForm> eoList = ObjectContext.EntityMapFactory.CreateEntityList<VisitAssessmentForm>();
			CopyToListAndMakeReadOnly (eoList);
			return eoList;
		}
		/// <summary>
		/// Returns a copy sorted by one property in the given direction; the other overloads sort
		/// by several property names or by a custom comparer.
		/// </summary>
		public IEntityObjectList<VisitAssessmentForm> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<VisitAssessmentForm> eoList = ObjectContext.EntityMapFactory.CreateEntityList<VisitAssessmentForm>();
			CopyToListAndSort(eoList, propName, dir);
			return eoList;
		}
		public IEntityObjectList<VisitAssessmentForm> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<VisitAssessmentForm> eoList = ObjectContext.EntityMapFactory.CreateEntityList<VisitAssessmentForm>();
			CopyToListAndSort(eoList,propertyNames,dir);
			return eoList;
		}
		public IEntityObjectList<VisitAssessmentForm> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<VisitAssessmentForm> eoList = ObjectContext.EntityMapFactory.CreateEntityList<VisitAssessmentForm>();
			CopyToListAndSort(eoList, comparer);
			return eoList;
		}
		
		/// <summary>
		/// Find list of objects by qualifier
		/// </summary>
		/// <param name="qualifierFormat">Format for qualifier</param>
		/// <param name="parameters">Parameters for the qualifier</param>
		/// <returns></returns>
		public IEntityObjectList<VisitAssessmentForm> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast assumes the base returns a list of this type; any other list type throws
			// InvalidCastException.
			return (IEntityObjectList<VisitAssessmentForm>)base.Find(qualifierFormat, parameters);
		}
    }
}
