/*
 * Wraps a named relation from an entity to ViewHospitalRound objects and returns typed copies of
 * its members. Every list method uses the same two steps: get an empty ViewHospitalRound list from
 * the context's EntityMapFactory, then let the base class copy the relation into it. The copy is
 * made read-only or sorted by one property, by several properties or by a comparer. Find hides the
 * base version only to cast its result.
 */
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Windows.Forms;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public  class ViewHospitalRoundRelation : ObjectRelationBase<ViewHospitalRound>
	{
		public ViewHospitalRoundRelation(IEntityObject eo, string aRelation) : base(eo, aRelation){}
		/// <summary>
		/// This overload passes the update and delete rules on to the base; the two-argument one
		/// leaves them to the base class.
		/// </summary>
		public ViewHospitalRoundRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule){}

        public IEntityObjectList<ViewHospitalRound> GetReadOnlyList()
        {
            // A new list is built on each call before the base fills it.
            var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewHospitalRound>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        public IEntityObjectList<ViewHospitalRound> GetSortedList(string propName, SortDirection dir)
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewHospitalRound>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        public IEntityObjectList<ViewHospitalRound> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewHospitalRound>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// The comparer alone decides the order, so no direction argument is taken.
        /// </summary>
        public IEntityObjectList<ViewHospitalRound> GetSortedList(IComparer comparer)
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewHospitalRound>();
            CopyToListAndSort(list, comparer);
            return list;
        }

		public new IEntityObjectList<ViewHospitalRound> Find(string qualifierFormat, params object[] parameters) 
		{
			// The cast throws InvalidCastException if the base returns a list of any other type.
			return (IEntityObjectList<ViewHospitalRound>)base.Find(qualifierFormat, parameters);
		}

	}
}
