/*
 * Offers typed lists over a relation from a given entity to eRxWSRXBenefitMessage objects. Each
 * list method gets a new empty list from the entity map factory and has the base copy the related
 * objects into it. The copy is either made read-only or sorted by one property, by several
 * properties or by a comparer. The method then returns that new list.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System.Collections;
	using System.Data;
	using Neo.Core;
	using Neo.Framework;



	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]public class eRxWSRXBenefitMessageRelation : ObjectRelationBase<eRxWSRXBenefitMessage>
	{
		#region Constructors
		public eRxWSRXBenefitMessageRelation(IEntityObject eo, string aRelation) : base (eo, aRelation){}
		/// <summary>
		/// This overload also passes the update and delete rules on to the base.
		/// </summary>
		public eRxWSRXBenefitMessageRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base (eo, aRelation, updateRule, deleteRule){}
		#endregion


		public IEntityObjectList<eRxWSRXBenefitMessage> GetReadOnlyList()
		{
			IEntityObjectList<eRxWSRXBenefitMessage> newList = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSRXBenefitMessage>();
			CopyToListAndMakeReadOnly(newList);
			return newList;
		}

		public IEntityObjectList<eRxWSRXBenefitMessage> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<eRxWSRXBenefitMessage> newList = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSRXBenefitMessage>();
			// Sorts on the single named property in the given direction.
			CopyToListAndSort(newList, propName, dir);
			return newList;
		}

		public IEntityObjectList<eRxWSRXBenefitMessage> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<eRxWSRXBenefitMessage> newList = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSRXBenefitMessage>();
			CopyToListAndSort(newList, propertyNames, dir);
			return newList;
		}

		public IEntityObjectList<eRxWSRXBenefitMessage> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<eRxWSRXBenefitMessage> newList = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSRXBenefitMessage>();
			CopyToListAndSort(newList, comparer);
			return newList;
		}

		/// <summary>
		/// Hides the base Find so callers get the typed list; the base result is cast to it.
		/// </summary>
		public new IEntityObjectList<eRxWSRXBenefitMessage> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<eRxWSRXBenefitMessage>)base.Find(qualifierFormat, parameters);
		}
	}
}
