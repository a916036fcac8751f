/*
 * Binds to one named relation of a given entity object and exposes its
 * GarvivexListSFFormOfDeclaration members as typed lists. Each Get method asks the static
 * EntityMapFactory for a new, empty typed list. A base helper then fills it, either making it
 * read-only or sorting it, and the method returns it. So every call gives a new list object. The
 * four-argument constructor also passes update and delete rules to the base.
 */
using System.Collections;
using System.Data;
using System.Collections.Generic;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Typed wrapper over one named relation of an entity, exposing its GarvivexListSFFormOfDeclaration
    /// members as typed lists.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class GarvivexListSFFormOfDeclarationRelation : ObjectRelationBase<GarvivexListSFFormOfDeclaration>
    {
        public GarvivexListSFFormOfDeclarationRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }
        public GarvivexListSFFormOfDeclarationRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }
        /// <summary>
        /// The typed list must exist before the base helper can copy the relation's members into
        /// it.
        /// </summary>
        public Neo.Core.IEntityObjectList<GarvivexListSFFormOfDeclaration> GetReadOnlyList()
        {
            IEntityObjectList<GarvivexListSFFormOfDeclaration> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListSFFormOfDeclaration>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }
        public Neo.Core.IEntityObjectList<GarvivexListSFFormOfDeclaration> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            IEntityObjectList<GarvivexListSFFormOfDeclaration> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListSFFormOfDeclaration>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }
        public Neo.Core.IEntityObjectList<GarvivexListSFFormOfDeclaration> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            IEntityObjectList<GarvivexListSFFormOfDeclaration> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListSFFormOfDeclaration>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        /// <summary>
        /// The comparer is the non-generic IComparer, so it receives the elements as object.
        /// </summary>
        public Neo.Core.IEntityObjectList<GarvivexListSFFormOfDeclaration> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<GarvivexListSFFormOfDeclaration> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListSFFormOfDeclaration>();
            CopyToListAndSort(list, comparer);
            return list;
        }
        /// <summary>
        /// Casts the base result through the non-generic list interface to the typed one. A result
        /// without the typed interface throws InvalidCastException.
        /// </summary>
        public new Neo.Core.IEntityObjectList<GarvivexListSFFormOfDeclaration> Find(string qualifierFormat, params object[] parameters)
        {
            return ((Neo.Core.IEntityObjectList<GarvivexListSFFormOfDeclaration>)(Neo.Core.IEntityObjectList) base.Find(qualifierFormat, parameters));
        }
    }
}
