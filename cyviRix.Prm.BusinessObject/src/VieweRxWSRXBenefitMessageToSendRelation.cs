/*
 * Wraps a Neo relation, named aRelation on owner eo, whose members are
 * VieweRxWSRXBenefitMessageToSend entities. Each list method asks the context's EntityMapFactory
 * for a new empty typed list, has the base copy the relation's members into it as read-only or
 * sorted, and returns that list. Find casts the base result to the typed list.
 */
using System.Collections;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class VieweRxWSRXBenefitMessageToSendRelation: ObjectRelationBase<VieweRxWSRXBenefitMessageToSend>
	{
		

		public VieweRxWSRXBenefitMessageToSendRelation(IEntityObject eo, string aRelation): base(eo, aRelation)
		{
		}

		/// <summary>
		/// The update and delete rules are System.Data.Rule values passed to the base unchanged.
		/// </summary>
		public VieweRxWSRXBenefitMessageToSendRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule): base(eo, aRelation, updateRule, deleteRule)
		{
		}


		/// <summary>
		/// Each call builds a new list, so two calls return two separate lists.
		/// </summary>
		public IEntityObjectList<VieweRxWSRXBenefitMessageToSend> GetReadOnlyList()
		{
			IEntityObjectList<VieweRxWSRXBenefitMessageToSend> list = ObjectContext.EntityMapFactory.CreateEntityList<VieweRxWSRXBenefitMessageToSend>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<VieweRxWSRXBenefitMessageToSend> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<VieweRxWSRXBenefitMessageToSend> list = ObjectContext.EntityMapFactory.CreateEntityList<VieweRxWSRXBenefitMessageToSend>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Sorts on several property names, all in the one direction dir.
		/// </summary>
		public IEntityObjectList<VieweRxWSRXBenefitMessageToSend> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<VieweRxWSRXBenefitMessageToSend> list = ObjectContext.EntityMapFactory.CreateEntityList<VieweRxWSRXBenefitMessageToSend>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// The caller's comparer decides the order of the copied members.
		/// </summary>
		public IEntityObjectList<VieweRxWSRXBenefitMessageToSend> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<VieweRxWSRXBenefitMessageToSend> list = ObjectContext.EntityMapFactory.CreateEntityList<VieweRxWSRXBenefitMessageToSend>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// The base result is cast to the typed list; any other type throws InvalidCastException.
		/// </summary>
		public IEntityObjectList<VieweRxWSRXBenefitMessageToSend> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<VieweRxWSRXBenefitMessageToSend>)base.Find(qualifierFormat, parameters);
		}

	}

}
