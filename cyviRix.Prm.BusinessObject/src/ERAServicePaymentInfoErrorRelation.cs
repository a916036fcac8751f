/*
 * Wraps the ERAServicePaymentInfoError objects reached through a named relation of an entity and
 * hands out typed lists of them. Each list method creates a new typed list from the
 * EntityMapFactory, fills it with a base copy helper and returns that list. The caller therefore
 * gets a separate list object rather than the relation itself.
 */
using System.Collections;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	///		Specialized list class which can be used to query with properties already provided.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
	public class ERAServicePaymentInfoErrorRelation : Neo.Framework.ObjectRelationBase<ERAServicePaymentInfoError>
	{
		public ERAServicePaymentInfoErrorRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// The update and delete rules are passed unchanged to the base relation.
		/// </summary>
		public ERAServicePaymentInfoErrorRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<ERAServicePaymentInfoError> GetReadOnlyList()
		{
			IEntityObjectList<ERAServicePaymentInfoError> copyRange = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ERAServicePaymentInfoError>();
			// The base helper fills the new list and makes it read-only before it is returned.
			this.CopyToListAndMakeReadOnly(copyRange);
			return copyRange;
		}

		public IEntityObjectList<ERAServicePaymentInfoError> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ERAServicePaymentInfoError> copyRange = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ERAServicePaymentInfoError>();
			// The sort is applied to the copied list by property name and direction.
			this.CopyToListAndSort(copyRange, propName, dir);
			return copyRange;
		}

		public IEntityObjectList<ERAServicePaymentInfoError> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ERAServicePaymentInfoError> copyRange = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ERAServicePaymentInfoError>();
			this.CopyToListAndSort(copyRange, propertyNames, dir);
			return copyRange;
		}
	
		public IEntityObjectList<ERAServicePaymentInfoError> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ERAServicePaymentInfoError> copyRange = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ERAServicePaymentInfoError>();
			this.CopyToListAndSort(copyRange, comparer);
			return copyRange;
		}

		/// <summary>
		/// This only casts the base result to the typed list; the qualifier format is handled by
		/// the base.
		/// </summary>
		public IEntityObjectList<ERAServicePaymentInfoError> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ERAServicePaymentInfoError>) base.Find(qualifierFormat, parameters);
		}
	}
}
