using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// RelationClass for ListVaccine
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListVaccineRelation : ObjectRelationBase<ListVaccine>
    {

		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="eo"></param>
		/// <param name="aRelation"></param>
        public ListVaccineRelation(IEntityObject eo, string aRelation):
            base(eo, aRelation)
        {
        }
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="eo"></param>
        /// <param name="aRelation"></param>
        /// <param name="updateRule"></param>
        /// <param name="deleteRule"></param>
        public ListVaccineRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) :
            base(eo, aRelation,updateRule,deleteRule)
        {
        }
		#endregion
        #region GetReadOnlyList

        /// <summary>
        /// Obtains this relation as a readonly list.
        /// </summary>
        /// <returns></returns>
        public IEntityObjectList<ListVaccine> GetReadOnlyList()
        {
            // A fresh list is built on each call, so callers never hold the relation's own backing
            // collection; the copy is made read-only and cannot be used to add or remove members.
            IEntityObjectList<ListVaccine> list = ObjectContext.EntityMapFactory.CreateEntityList<ListVaccine>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        #endregion
        #region GetSortedList

        /// <summary>
        /// Obtains this relation as a sorted on a created list.
        /// </summary>
        /// <param name="propName">The property to sort on.</param>
        /// <param name="dir">The SortDirection to sort.</param>
        /// <returns></returns>
        public IEntityObjectList<ListVaccine> GetSortedList(string propName, SortDirection dir)
        {
            // Sorting happens on a new list, so the order of the relation itself is left
            // unchanged.
            IEntityObjectList<ListVaccine> list = ObjectContext.EntityMapFactory.CreateEntityList<ListVaccine>();
            CopyToListAndSort(list,  propName,  dir);
            return list;
        }

        /// <summary>
        /// Obtains this relation as a sorted on a created list.
        /// </summary>
        /// <param name="propertyNames"></param>
        /// <param name="dir">The SortDirection to sort.</param>
        /// <returns></returns>
        public IEntityObjectList<ListVaccine> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            // The property names are passed through as given; their order decides which sort key
            // is applied first.
            IEntityObjectList<ListVaccine> list = ObjectContext.EntityMapFactory.CreateEntityList<ListVaccine>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Obtains this relation as a sorted on a created list.
        /// </summary>
        /// <param name="comparer">The comparer to sort the list with.</param>
        /// <returns></returns>
        public IEntityObjectList<ListVaccine> GetSortedList(System.Collections.IComparer comparer)
        {
            // The comparer receives ListVaccine objects through the non-generic IComparer
            // interface, so it must cast its arguments itself.
            IEntityObjectList<ListVaccine> list = ObjectContext.EntityMapFactory.CreateEntityList<ListVaccine>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        #endregion

        #region Find
        /// <summary>
        /// Search for objects within the Object Collection
        /// </summary>
        /// <param name="qualifierFormat">Qualifier Format String</param>
        /// <param name="parameters">parameters to insert into the format strings</param>
        /// <returns>A list of the objects that were found, or an empty list.</returns>
        public IEntityObjectList<ListVaccine> Find(string qualifierFormat, params object[] parameters)
        {
            // The base search returns a non-generic list; the cast is valid because lists for this
            // entity are created as EntityObjectList of ListVaccine by the map.
            return (IEntityObjectList<ListVaccine>)base.Find(qualifierFormat, parameters);
        }
        #endregion
    }
}
