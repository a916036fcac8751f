/*
 * Typed view over the RelCDSCatalogClinicCenter objects reached from one entity through a named
 * relation. Each Get method asks EntityMapFactory for a fresh empty typed list and has the base
 * class fill it, read-only or sorted.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class RelCDSCatalogClinicCenterRelation : Neo.Framework.ObjectRelationBase<RelCDSCatalogClinicCenter>
    {
        /// <summary>
        /// Passes straight through to the base. The second overload also lets the caller set the
        /// update and delete rules.
        /// </summary>
        public RelCDSCatalogClinicCenterRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation) { }
        public RelCDSCatalogClinicCenterRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {  }

	    public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelCDSCatalogClinicCenter> GetReadOnlyList()
        {
            // A new list is made on each call, so separate calls never share a list instance.
            Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelCDSCatalogClinicCenter> list = ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.RelCDSCatalogClinicCenter>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }
		
        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelCDSCatalogClinicCenter> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelCDSCatalogClinicCenter> list = ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.RelCDSCatalogClinicCenter>();
            // Sorts by a single property name in the given direction.
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelCDSCatalogClinicCenter> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelCDSCatalogClinicCenter> list = ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.RelCDSCatalogClinicCenter>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelCDSCatalogClinicCenter> GetSortedList(IComparer comparer)
        {
            // Ordering comes entirely from the caller's comparer.
            Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelCDSCatalogClinicCenter> list = ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.RelCDSCatalogClinicCenter>();
            CopyToListAndSort(list, comparer);
            return list;
        }        
		
		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelCDSCatalogClinicCenter> Find(string qualifierFormat, params object[] parameters)
        {
            // Casts the base class's untyped result to the typed list.
            return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelCDSCatalogClinicCenter>) base.Find(qualifierFormat, parameters);
        }           
    }
}
