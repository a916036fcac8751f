/*
 * Typed wrapper over ObjectRelationBase for the RelPatientStatus objects reached through a named
 * relation of another entity. Each list method creates a new, empty typed list from the entity map
 * factory and lets the base class copy the related objects into it. The copy is either made
 * read-only or sorted, by one property, several property names or a comparer. The constructor
 * overload with rules passes the update and delete rules on to the base class.
 */
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
    public class RelPatientStatusRelation : ObjectRelationBase<RelPatientStatus>
    {
        public RelPatientStatusRelation(IEntityObject eo, string aRelation)
                :base(eo, aRelation)
        {
        }

        public RelPatientStatusRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
                :base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// The result is a new list that is marked read-only after the copy.
        /// </summary>
        public IEntityObjectList<RelPatientStatus> GetReadOnlyList()
        {
            IEntityObjectList<RelPatientStatus> list = ObjectContext.EntityMapFactory.CreateEntityList<RelPatientStatus>();
			CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Sorts by one property in the given direction. The overloads below take several property
        /// names or an IComparer instead.
        /// </summary>
        public  IEntityObjectList<RelPatientStatus> GetSortedList(string propName,  SortDirection dir)
        {
            IEntityObjectList<RelPatientStatus> list = ObjectContext.EntityMapFactory.CreateEntityList<RelPatientStatus>();
			CopyToListAndSort(list, propName, dir);
            return list;
        }
        public  IEntityObjectList<RelPatientStatus> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<RelPatientStatus> list = ObjectContext.EntityMapFactory.CreateEntityList<RelPatientStatus>();
			CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
		public  IEntityObjectList<RelPatientStatus> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<RelPatientStatus> list = ObjectContext.EntityMapFactory.CreateEntityList<RelPatientStatus>();
            CopyToListAndSort(list, comparer);
			return list;
        }
		/// <summary>
		/// Delegates to the base Find with the same format string and parameters, then casts the
		/// result to a typed list.
		/// </summary>
		public new IEntityObjectList<RelPatientStatus> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<RelPatientStatus>)base.Find(qualifierFormat, parameters);
		}
		
    }
}
