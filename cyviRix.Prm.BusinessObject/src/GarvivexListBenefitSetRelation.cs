/*
 * A typed wrapper over the framework's relation collection for GarvivexListBenefitSet objects.
 * Each Get method asks the context's map factory for an empty typed list, has the base copy the
 * related objects into it, either read-only or sorted, and returns it. Find casts the untyped base
 * result to the typed list.
 */
using System.Collections.Generic;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This class represents a collection of one-to-many relationship between <see cref = "GarvivexListBenefitSet"/> and <see cref = "GarvivexListBenefitSet"/>
	/// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class GarvivexListBenefitSetRelation : ObjectRelationBase<GarvivexListBenefitSet>
	{
		#region Constructors

		public GarvivexListBenefitSetRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}

        /// <summary>
        /// Passes the update and delete rules through to the base; the two-argument constructor
        /// leaves them to the base's own choice.
        /// </summary>
        public GarvivexListBenefitSetRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
		#endregion

		/// <summary>
		/// Returns a list which is read-only.
		/// It doesn't create a new list if the list is already fetched.
		/// </summary>
		/// <returns></returns>
		public IEntityObjectList<GarvivexListBenefitSet> GetReadOnlyList()
		{
			// A new list object is created on every call, and the base then copies the related
			// objects into it and marks it read-only.
			IEntityObjectList<GarvivexListBenefitSet> list = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListBenefitSet>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<GarvivexListBenefitSet> GetSortedList(string propName, SortDirection dir)
		{
			// The three sort overloads differ only in the sort key: one property name, several
			// property names, or a caller-supplied comparer.
			IEntityObjectList<GarvivexListBenefitSet> list = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListBenefitSet>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<GarvivexListBenefitSet> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<GarvivexListBenefitSet> list = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListBenefitSet>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<GarvivexListBenefitSet> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<GarvivexListBenefitSet> list = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListBenefitSet>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		public new IEntityObjectList<GarvivexListBenefitSet> Find(string qualifierFormat, params object[] parameters)
		{
			// The base returns the untyped list interface, and this cast narrows it to the typed
			// list.
			return (IEntityObjectList<GarvivexListBenefitSet>) base.Find(qualifierFormat, parameters);
		}
	}
}
