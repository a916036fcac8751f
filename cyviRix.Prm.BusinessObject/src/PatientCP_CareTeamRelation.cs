/*
 * A typed wrapper over ObjectRelationBase for a relation from an owning entity to its
 * PatientCP_CareTeam objects. The constructors pass the owner and relation name, and optionally
 * the update and delete rules, to the base. Each list method asks ObjectContext.EntityMapFactory
 * for a new empty typed list, has the base copy the related objects into it, sorted or made
 * read-only, and returns that list.
 */
using System.Collections;
using System.Collections.Generic;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	using System.Collections;
	using System.Data;
	using Neo.Framework;
	
	
    /// <summary>
    /// Class that represents a relationship
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PatientCP_CareTeamRelation : ObjectRelationBase<PatientCP_CareTeam>
	{		
		public PatientCP_CareTeamRelation(IEntityObject eo, string aRelation) : base(eo, aRelation){
		}
		public PatientCP_CareTeamRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule){
		}
		public IEntityObjectList<PatientCP_CareTeam> GetReadOnlyList()
		{
			// A fresh list is made on every call, so two calls return two distinct list objects;
			// the sorting overloads below do the same.
			IEntityObjectList<PatientCP_CareTeam> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<PatientCP_CareTeam>();
			base.CopyToListAndMakeReadOnly(sortedList);
			return sortedList;
		}
		public IEntityObjectList<PatientCP_CareTeam> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<PatientCP_CareTeam> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<PatientCP_CareTeam>();
			base.CopyToListAndSort(sortedList, propName, dir);
			return sortedList;
		}
		public IEntityObjectList<PatientCP_CareTeam> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<PatientCP_CareTeam> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<PatientCP_CareTeam>();
			base.CopyToListAndSort(sortedList, propertyNames, dir);
			return sortedList;
		}
		public IEntityObjectList<PatientCP_CareTeam> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<PatientCP_CareTeam> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<PatientCP_CareTeam>();
			base.CopyToListAndSort(sortedList, comparer);
			return sortedList;
		}
		public IEntityObjectList<PatientCP_CareTeam> Find(string qualifierFormat, params object[] parameters)
		{
			// Passes the same format and parameters to the base Find and returns its result typed
			// as PatientCP_CareTeam.
			return (base.Find(qualifierFormat, parameters));
		}
	}
}
