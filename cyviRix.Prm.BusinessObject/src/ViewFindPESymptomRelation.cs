/*
 * Gives a typed view of the ViewFindPESymptom objects that one owner entity reaches under a named
 * relation. Each list accessor creates a new empty list through the context's EntityMapFactory and
 * has a base helper fill it. The helper either copies and freezes the items or copies and sorts
 * them, and the accessor returns that new list. Find only casts the base result to the typed list.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
	public class ViewFindPESymptomRelation : ObjectRelationBase<ViewFindPESymptom>
	{
		public ViewFindPESymptomRelation (IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{}

		/// <summary>
		/// Same as the two-argument form, but also passes update and delete rules to the base.
		/// </summary>
		public ViewFindPESymptomRelation (IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

        public IEntityObjectList<ViewFindPESymptom> GetReadOnlyList()
        {
            IEntityObjectList<ViewFindPESymptom> newList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindPESymptom>();
            // The caller gets the newly created list, filled and made read-only by the base
            // helper.
            CopyToListAndMakeReadOnly(newList);
            return newList;
        }

        public IEntityObjectList<ViewFindPESymptom> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            IEntityObjectList<ViewFindPESymptom> newList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindPESymptom>();
            CopyToListAndSort(newList, propName, dir);
            return newList;
        }

        /// <summary>
        /// Takes several property names, passed together with one direction for all of them.
        /// </summary>
        public IEntityObjectList<ViewFindPESymptom> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            IEntityObjectList<ViewFindPESymptom> newList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindPESymptom>();
            CopyToListAndSort(newList, propertyNames, dir);
            return newList;
        }

        /// <summary>
        /// Order comes from the supplied comparer instead of from property names.
        /// </summary>
        public IEntityObjectList<ViewFindPESymptom> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<ViewFindPESymptom> newList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindPESymptom>();
            CopyToListAndSort(newList, comparer);
            return newList;
        }

        public IEntityObjectList<ViewFindPESymptom> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ViewFindPESymptom>)base.Find(qualifierFormat, parameters);
        }

    }
}
