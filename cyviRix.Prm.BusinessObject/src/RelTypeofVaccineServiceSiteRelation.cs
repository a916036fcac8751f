/*
 * Wraps a named relation from one entity object to its RelTypeofVaccineServiceSite objects and
 * returns typed lists from it. Each list accessor asks ObjectContext.EntityMapFactory for a fresh
 * typed list. It then has a base CopyToList method fill it, read-only or sorted, and returns that
 * new list. Every call therefore yields a distinct list object.
 */
using Neo.Core;
using Neo.Framework;
using System.Data;
using cyviRix.Prm.BusinessObject;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
	public class RelTypeofVaccineServiceSiteRelation : ObjectRelationBase<RelTypeofVaccineServiceSite>
    {
        public RelTypeofVaccineServiceSiteRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        /// <summary>
        /// Rule here is System.Data.Rule. The update and delete rules are passed to the base
        /// together with the owning entity and the relation name.
        /// </summary>
        public RelTypeofVaccineServiceSiteRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        
        /// <summary>
        /// The list is created per call and filled by CopyToListAndMakeReadOnly.
        /// </summary>
        public Neo.Core.IEntityObjectList<RelTypeofVaccineServiceSite> GetReadOnlyList()
        {            Neo.Core.IEntityObjectList<RelTypeofVaccineServiceSite> returnlist = ObjectContext.EntityMapFactory.CreateEntityList<RelTypeofVaccineServiceSite>();
            base.CopyToListAndMakeReadOnly(returnlist);
            return returnlist;        }
        /// <summary>
        /// Sorts on a single property name in the given direction.
        /// </summary>
        public Neo.Core.IEntityObjectList<RelTypeofVaccineServiceSite> GetSortedList(string propName, SortDirection dir)
        {            Neo.Core.IEntityObjectList<RelTypeofVaccineServiceSite> returnlist = ObjectContext.EntityMapFactory.CreateEntityList<RelTypeofVaccineServiceSite>();
            base.CopyToListAndSort(returnlist, propName, dir);
            return returnlist;        }
				
		/// <summary>
		/// Same as the single-name overload but takes several property names with one shared
		/// direction.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelTypeofVaccineServiceSite> GetSortedList(string[] propertyNames, SortDirection dir)
        {            Neo.Core.IEntityObjectList<RelTypeofVaccineServiceSite> returnlist = ObjectContext.EntityMapFactory.CreateEntityList<RelTypeofVaccineServiceSite>();
            base.CopyToListAndSort(returnlist, propertyNames, dir);
            return returnlist;        }

		/// <summary>
		/// Ordering comes entirely from the supplied comparer.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelTypeofVaccineServiceSite> GetSortedList(System.Collections.IComparer comparer)
        {            Neo.Core.IEntityObjectList<RelTypeofVaccineServiceSite> returnlist = ObjectContext.EntityMapFactory.CreateEntityList<RelTypeofVaccineServiceSite>();
            base.CopyToListAndSort(returnlist, comparer);
            return returnlist;        }
        /// <summary>
        /// Forwards the format string and parameters unchanged to the base Find and casts the
        /// result to the typed list.
        /// </summary>
        public Neo.Core.IEntityObjectList<RelTypeofVaccineServiceSite> Find(string qualifierFormat, params object[] parameters)
        {            return (Neo.Core.IEntityObjectList<RelTypeofVaccineServiceSite>)base.Find(qualifierFormat, parameters);        }			
    }
}
