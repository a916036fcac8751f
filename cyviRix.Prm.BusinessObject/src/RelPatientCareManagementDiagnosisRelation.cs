/*
 * A typed wrapper over the RelPatientCareManagementDiagnosis objects linked to one entity through
 * a named relation. Each list method creates a fresh, empty typed list through the entity map
 * factory and passes it to a base helper that fills it, read-only or sorted. Find forwards to the
 * base class and casts its result.
 */
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class RelPatientCareManagementDiagnosisRelation : ObjectRelationBase<RelPatientCareManagementDiagnosis>
    {
        public RelPatientCareManagementDiagnosisRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }

        /// <summary>
        /// The update and delete rules are passed unchanged to the base relation.
        /// </summary>
        public RelPatientCareManagementDiagnosisRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

        /// <summary>
        /// A new list is created on every call and filled through CopyToListAndMakeReadOnly.
        /// </summary>
        public IEntityObjectList<RelPatientCareManagementDiagnosis> GetReadOnlyList()
        {
            IEntityObjectList<RelPatientCareManagementDiagnosis> list = ObjectContext.EntityMapFactory.CreateEntityList<RelPatientCareManagementDiagnosis>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Sorts by a single property name in the given direction.
        /// </summary>
        public IEntityObjectList<RelPatientCareManagementDiagnosis> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<RelPatientCareManagementDiagnosis> list = ObjectContext.EntityMapFactory.CreateEntityList<RelPatientCareManagementDiagnosis>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Sorts by several property names, all in the one given direction.
        /// </summary>
        public IEntityObjectList<RelPatientCareManagementDiagnosis> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<RelPatientCareManagementDiagnosis> list = ObjectContext.EntityMapFactory.CreateEntityList<RelPatientCareManagementDiagnosis>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Sorts with a caller-supplied comparer rather than by property names.
        /// </summary>
        public IEntityObjectList<RelPatientCareManagementDiagnosis> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<RelPatientCareManagementDiagnosis> list = ObjectContext.EntityMapFactory.CreateEntityList<RelPatientCareManagementDiagnosis>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Forwards the format string and parameters to the base Find and casts the result to the
        /// typed list.
        /// </summary>
        public IEntityObjectList<RelPatientCareManagementDiagnosis> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<RelPatientCareManagementDiagnosis>)base.Find(qualifierFormat, parameters);
        }

    }

}
