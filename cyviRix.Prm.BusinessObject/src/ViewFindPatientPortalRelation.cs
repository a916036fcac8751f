/*
 * Typed wrapper over a relation from a source entity to ViewFindPatientPortal objects. Each list
 * method first asks the context's entity map factory for an empty typed list, then has the base
 * relation copy its members into it, either making it read-only or sorting it by property names or
 * a comparer. Find forwards a qualifier format to the base and casts the result. The returned
 * lists are new objects on each call, separate from the relation's own storage.
 */
using System.Collections;
using System.Data;
using Neo.Framework;
using Neo.Core.Util;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	//This file contains methods used for retrieving an list of objects that 
	//are defined by an auto-generated relation.
	[ExcludeFromCodeCoverage]
	public class ViewFindPatientPortalRelation : Neo.Framework.ObjectRelationBase<ViewFindPatientPortal>
	{
		public ViewFindPatientPortalRelation(IEntityObject eo, string aRelation) :
			base(eo, aRelation)
		{
		 }
		/// <summary>
		/// The update and delete rules are handed unchanged to the base relation.
		/// </summary>
		public ViewFindPatientPortalRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) :
			base(eo, aRelation, updateRule, deleteRule)
		{
		 }
		public IEntityObjectList<ViewFindPatientPortal> GetReadOnlyList()
		{
			IEntityObjectList<ViewFindPatientPortal> list =
				ObjectContext.EntityMapFactory.CreateEntityList<ViewFindPatientPortal>();
			// The list is created empty just above and filled only by this copy call, which also
			// makes it read-only.
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		public IEntityObjectList<ViewFindPatientPortal> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<ViewFindPatientPortal> list =
				ObjectContext.EntityMapFactory.CreateEntityList<ViewFindPatientPortal>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		/// <summary>
		/// Sorts on several property names in a single direction, which applies to every name
		/// given.
		/// </summary>
		public IEntityObjectList<ViewFindPatientPortal> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<ViewFindPatientPortal> list =
				ObjectContext.EntityMapFactory.CreateEntityList<ViewFindPatientPortal>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		/// <summary>
		/// Ordering comes entirely from the supplied comparer rather than from property names.
		/// </summary>
		public IEntityObjectList<ViewFindPatientPortal> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ViewFindPatientPortal> list =
				ObjectContext.EntityMapFactory.CreateEntityList<ViewFindPatientPortal>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		public IEntityObjectList<ViewFindPatientPortal> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewFindPatientPortal>)base.Find(qualifierFormat, parameters);
		}
	}
}
