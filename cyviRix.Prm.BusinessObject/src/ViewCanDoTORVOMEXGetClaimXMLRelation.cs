/*
 * Gives typed access to the objects reached through one named relation of an entity. Each list
 * method asks the context's EntityMapFactory for a new empty list of this entity type. It then has
 * the base class copy the related objects into that list, either made read-only or sorted. Find
 * returns the base query result cast to the typed list interface.
 */
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Collections;

using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ViewCanDoTORVOMEXGetClaimXMLRelation : ObjectRelationBase<ViewCanDoTORVOMEXGetClaimXML>
    {
        #region [- Constructors -] 

        public ViewCanDoTORVOMEXGetClaimXMLRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }

        public ViewCanDoTORVOMEXGetClaimXMLRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
    
        #endregion

        #region [- Methods -] 

        /// <summary>
        /// Each call builds and fills a new list.
        /// </summary>
        public IEntityObjectList<ViewCanDoTORVOMEXGetClaimXML> GetReadOnlyList()
        {
            IEntityObjectList<ViewCanDoTORVOMEXGetClaimXML> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewCanDoTORVOMEXGetClaimXML>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// The three GetSortedList overloads differ only in the sort key: one property name,
        /// several property names applied in the given direction, or a caller-supplied IComparer.
        /// </summary>
        public IEntityObjectList<ViewCanDoTORVOMEXGetClaimXML> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ViewCanDoTORVOMEXGetClaimXML> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewCanDoTORVOMEXGetClaimXML>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        public IEntityObjectList<ViewCanDoTORVOMEXGetClaimXML> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ViewCanDoTORVOMEXGetClaimXML> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewCanDoTORVOMEXGetClaimXML>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        public IEntityObjectList<ViewCanDoTORVOMEXGetClaimXML> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ViewCanDoTORVOMEXGetClaimXML> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewCanDoTORVOMEXGetClaimXML>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// The cast goes through object so the base result can be converted to the generic
        /// interface. If the runtime list is not of this type, the cast throws
        /// InvalidCastException.
        /// </summary>
        public IEntityObjectList<ViewCanDoTORVOMEXGetClaimXML> Find(string qualifierFormat, params object[] parameters)
        {
            return ((IEntityObjectList<ViewCanDoTORVOMEXGetClaimXML>)(object)(base.Find(qualifierFormat, parameters)));
        }

        #endregion

    }
}
