using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject { 
    /// <summary>
    /// Typed wrapper over a relation whose members are FindFacilityPortalPatient; every method
    /// writes into a new list and leaves the original as it was.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class FindFacilityPortalPatientRelation : ObjectRelationBase<FindFacilityPortalPatient> {
        public FindFacilityPortalPatientRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation) {
        }

        public FindFacilityPortalPatientRelation(IEntityObject eo, string aRelation, Rule updateRule,
            Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule){
        }

        /// <summary>
        /// Returns a readonly copy of the list
        /// </summary>
        /// <returns></returns>
        public IEntityObjectList<FindFacilityPortalPatient> GetReadOnlyList() {
            // The new list comes from the context's map factory, so its concrete type is the one
            // FindFacilityPortalPatientMap.CreateEntityList builds.
            IEntityObjectList<FindFacilityPortalPatient> eol = (IEntityObjectList<FindFacilityPortalPatient>)ObjectContext.EntityMapFactory.CreateEntityList<FindFacilityPortalPatient>();
            CopyToListAndMakeReadOnly(eol);
            return eol;
        }

        /// <summary>
        /// Returns a new sorted list, the original list is left as is.
        /// </summary>
        /// <param name="propName">The property to sort on. Valid property names 
        /// for FindFacilityPortalPatient are: PersonUid, Inactive, MedicalRecordNumber, 
        /// FullName, LastName, FirstName, Birthdate, SSN, ServiceSiteName, ProgramName </param>
        /// <param name="dir"> The direction to sort in, either ASC or DESC </param>
        /// <returns></returns>
        public IEntityObjectList<FindFacilityPortalPatient> GetSortedList(string propName, SortDirection dir) {
            IEntityObjectList<FindFacilityPortalPatient> eol = (IEntityObjectList<FindFacilityPortalPatient>)ObjectContext.EntityMapFactory.CreateEntityList<FindFacilityPortalPatient>();
            // propName must be one of the map's column names; the valid names are listed in the
            // summary above.
            CopyToListAndSort(eol, propName, dir);
            return eol;
        }

        /// <summary>
        /// Returns a new sorted list, the original list is left as is.
        /// </summary>
        /// <param name="propertyNames">Array of the property names to sort on. Property names 
        /// for FindFacilityPortalPatient are: PersonUid, Inactive, MedicalRecordNumber, 
        /// FullName, LastName, FirstName, Birthdate, SSN, ServiceSiteName, ProgramName</param>
        /// <param name="dir"> The direction to sort in, either ASC or DESC</param>
        /// <returns></returns>
        public IEntityObjectList<FindFacilityPortalPatient> GetSortedList(string[] propertyNames, SortDirection dir) {
            IEntityObjectList<FindFacilityPortalPatient> eol = (IEntityObjectList<FindFacilityPortalPatient>)ObjectContext.EntityMapFactory.CreateEntityList<FindFacilityPortalPatient>();
            CopyToListAndSort(eol, propertyNames, dir);
            return eol;
        }

        /// <summary>
        /// Returns a new sorted list, the original list is left as is.
        /// </summary>
        /// <param name="comparer"> Comparer to use as the comparison mechanism.
        /// If Comparer is specified property names and sort direction must be specified
        /// when the comparer is created.</param>
        /// <returns></returns>
        public IEntityObjectList<FindFacilityPortalPatient> GetSortedList(System.Collections.IComparer comparer) {
            IEntityObjectList<FindFacilityPortalPatient> eol = (IEntityObjectList<FindFacilityPortalPatient>)ObjectContext.EntityMapFactory.CreateEntityList<FindFacilityPortalPatient>();
            CopyToListAndSort(eol, comparer);
            return eol;
        }

                #region IObjectRelation Members
        /// <summary>
        /// Returns a filtered list of the current list.
        /// The Current list is not altered in any way during this process.
        /// </summary>
        /// <param name="qualifierFormat"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public IEntityObjectList<FindFacilityPortalPatient> Find(string qualifierFormat, params object[] parameters)
        {
            // The cast holds because the base Find returns items of this relation's entity type.
            return (IEntityObjectList<FindFacilityPortalPatient>)base.Find(qualifierFormat, parameters);
        }
        #endregion
        }
}
