using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Defines business object RelTypeofVaccineServiceSiteInfoRelation
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class RelTypeofVaccineServiceSiteInfoRelation : ObjectRelationBase<RelTypeofVaccineServiceSiteInfo>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public RelTypeofVaccineServiceSiteInfoRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }

        /// <summary>
        /// Constructor
        /// </summary>
        public RelTypeofVaccineServiceSiteInfoRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

        /// <summary>
        /// Returns a readonly list (i.e. without checkout or version control)
        /// </summary>
        new public IEntityObjectList<RelTypeofVaccineServiceSiteInfo> GetReadOnlyList()
        {
            IEntityObjectList<RelTypeofVaccineServiceSiteInfo> list = ObjectContext.EntityMapFactory.CreateEntityList<RelTypeofVaccineServiceSiteInfo>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Returns a sorted list (ascending or descending) sorted by specified property name and sort direction
        /// </summary>
        public IEntityObjectList<RelTypeofVaccineServiceSiteInfo> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<RelTypeofVaccineServiceSiteInfo> list = ObjectContext.EntityMapFactory.CreateEntityList<RelTypeofVaccineServiceSiteInfo>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Returns a sorted list (inconsistent ordering between reloads) sorted by specified property names and sort direction
        /// </summary>
        public IEntityObjectList<RelTypeofVaccineServiceSiteInfo> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<RelTypeofVaccineServiceSiteInfo> list = ObjectContext.EntityMapFactory.CreateEntityList<RelTypeofVaccineServiceSiteInfo>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Returns a list sorted by the specified comparer
        /// </summary>
        public IEntityObjectList<RelTypeofVaccineServiceSiteInfo> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<RelTypeofVaccineServiceSiteInfo> list = ObjectContext.EntityMapFactory.CreateEntityList<RelTypeofVaccineServiceSiteInfo>();
            CopyToListAndSort(list, comparer);
            return list;
        }

		/// <summary>
		/// Returns a list of objects related to this one and meeting the criteria specified in the Format string. (Format follows String.Format conventions).
		/// </summary>
		new public IEntityObjectList<RelTypeofVaccineServiceSiteInfo> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<RelTypeofVaccineServiceSiteInfo>)base.Find(qualifierFormat, parameters);
		}
    }
}
#pragma warning restore 1591
