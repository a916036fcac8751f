/*
 * Gives typed access to the VieweRxWSlanleRiationHistoryMessageToSend objects reached from one
 * owning entity through a named relation. Each Get method asks the context's EntityMapFactory for
 * a new empty list and lets the base class copy the related objects into it. The base either marks
 * that list read-only or sorts it by one property, by several properties or with a comparer. Every
 * call therefore returns a separate list.
 */
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class VieweRxWSlanleRiationHistoryMessageToSendRelation : ObjectRelationBase<VieweRxWSlanleRiationHistoryMessageToSend>
	{
		public VieweRxWSlanleRiationHistoryMessageToSendRelation(IEntityObject eo, string aRelation) : base(eo, aRelation){}
		public VieweRxWSlanleRiationHistoryMessageToSendRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule){}

		public IEntityObjectList<VieweRxWSlanleRiationHistoryMessageToSend> GetReadOnlyList()
		{
			var theList = ObjectContext.EntityMapFactory.CreateEntityList<VieweRxWSlanleRiationHistoryMessageToSend>();
			CopyToListAndMakeReadOnly(theList);
			return theList;
		}
		/// <summary>
		/// Sorts by a single property in the given direction. The overloads below take several
		/// property names or an IComparer instead.
		/// </summary>
		public IEntityObjectList<VieweRxWSlanleRiationHistoryMessageToSend> GetSortedList(string propName, SortDirection dir)
		{
			var theList = ObjectContext.EntityMapFactory.CreateEntityList<VieweRxWSlanleRiationHistoryMessageToSend>();
			CopyToListAndSort(theList, propName, dir);
			return theList;
		}
		public IEntityObjectList<VieweRxWSlanleRiationHistoryMessageToSend> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var theList = ObjectContext.EntityMapFactory.CreateEntityList<VieweRxWSlanleRiationHistoryMessageToSend>();
			CopyToListAndSort(theList, propertyNames, dir);
			return theList;
		}
		public IEntityObjectList<VieweRxWSlanleRiationHistoryMessageToSend> GetSortedList(IComparer comparer)
		{
			var theList = ObjectContext.EntityMapFactory.CreateEntityList<VieweRxWSlanleRiationHistoryMessageToSend>();
			CopyToListAndSort(theList, comparer);
			return theList;
		}
		/// <summary>
		/// Hides the base Find only to cast its result to the typed list; the base class runs the
		/// query with the qualifier format and parameters.
		/// </summary>
		public new IEntityObjectList<VieweRxWSlanleRiationHistoryMessageToSend> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<VieweRxWSlanleRiationHistoryMessageToSend>)base.Find(qualifierFormat, parameters);
		}
	}
}
