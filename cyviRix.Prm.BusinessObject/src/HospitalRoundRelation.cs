/*
 * Types the generic ObjectRelationBase<HospitalRound> collection that a parent entity holds for
 * its related hospital rounds. It adds helpers that fill lists from the relation's members. Each
 * helper creates a new list from ObjectContext.EntityMapFactory, fills it through a base copy
 * method and returns it, so callers get a new list object on every call rather than the relation
 * itself.
 */
using System.Runtime;
using System.Collections.Generic;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class HospitalRoundRelation : global::Neo.Framework.ObjectRelationBase<HospitalRound>
	{
        public HospitalRoundRelation(global::Neo.Core.IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        /// <summary>
        /// The update and delete rules are passed to the base as given; the two-argument
        /// constructor leaves them to the base.
        /// </summary>
        public HospitalRoundRelation(global::Neo.Core.IEntityObject eo, string aRelation, global::System.Data.Rule updateRule, global::System.Data.Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// The base call makes the filled list read-only before it is returned.
        /// </summary>
        public global::Neo.Core.IEntityObjectList<HospitalRound> GetReadOnlyList()
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<HospitalRound>();
            this.CopyToListAndMakeReadOnly(list);
            return list;
        }
        /// <summary>
        /// The three GetSortedList overloads differ only in the sort key they pass to
        /// CopyToListAndSort: one property name with a direction, several property names with a
        /// direction, or an IComparer.
        /// </summary>
        public global::Neo.Core.IEntityObjectList<HospitalRound> GetSortedList(string propName, global::Neo.Core.SortDirection dir)
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<HospitalRound>();
            this.CopyToListAndSort(list, propName, dir);
            return list;
        }
        public global::Neo.Core.IEntityObjectList<HospitalRound> GetSortedList(string[] propertyNames, global::Neo.Core.SortDirection dir)
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<HospitalRound>();
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        public global::Neo.Core.IEntityObjectList<HospitalRound> GetSortedList(System.Collections.IComparer comparer)
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<HospitalRound>();
            this.CopyToListAndSort(list, comparer);
            return list;
        }

		/// <summary>
		/// Casts the base Find result, which is built from the format string and parameters, to a
		/// typed HospitalRound list.
		/// </summary>
		public global::Neo.Core.IEntityObjectList<HospitalRound> Find(string qualifierFormat, params object[] parameters)
		{
			return (global::Neo.Core.IEntityObjectList<HospitalRound>)base.Find(qualifierFormat, parameters);
		}
    }
}
