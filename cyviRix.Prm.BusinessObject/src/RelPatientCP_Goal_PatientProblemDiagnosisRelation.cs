/*
 * Represents the RelPatientCP_Goal_PatientProblemDiagnosis entities reached from one owning entity
 * through a named relation, and hands out typed copies of them. Construction passes the owner and
 * relation name, optionally with update and delete rules, to ObjectRelationBase. Each copy method
 * asks the context's EntityMapFactory for an empty typed list and fills it with a base copy
 * helper, so every call returns a new list; Find instead forwards a qualifier format to the base
 * search.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelPatientCP_Goal_PatientProblemDiagnosisRelation : ObjectRelationBase<RelPatientCP_Goal_PatientProblemDiagnosis>
    {
        #region Constructors

        public RelPatientCP_Goal_PatientProblemDiagnosisRelation(IEntityObject eo, String aRelation)
            : base(eo, aRelation)
        {
        }

        /// <summary>
        /// This overload also sets the update and delete rules for the relation, which the
        /// two-argument form leaves to the base.
        /// </summary>
        public RelPatientCP_Goal_PatientProblemDiagnosisRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// A new list is made on each call and filled by the base copy, which also marks it
        /// read-only.
        /// </summary>
        public IEntityObjectList<RelPatientCP_Goal_PatientProblemDiagnosis> GetReadOnlyList()
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<RelPatientCP_Goal_PatientProblemDiagnosis>();
            CopyToListAndMakeReadOnly(list);
            return (list);
        }

        /// <summary>
        /// Sorts by one property in the given direction; the two overloads below sort by several
        /// property names or by an IComparer, each filling a fresh list.
        /// </summary>
        public IEntityObjectList<RelPatientCP_Goal_PatientProblemDiagnosis> GetSortedList(String propName, SortDirection dir)
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<RelPatientCP_Goal_PatientProblemDiagnosis>();
            CopyToListAndSort(list, propName, dir);
            return (list);
        }

        public IEntityObjectList<RelPatientCP_Goal_PatientProblemDiagnosis> GetSortedList(String[] propertyNames, SortDirection dir)
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<RelPatientCP_Goal_PatientProblemDiagnosis>();
            CopyToListAndSort(list, propertyNames, dir);
            return (list);
        }

        public IEntityObjectList<RelPatientCP_Goal_PatientProblemDiagnosis> GetSortedList(System.Collections.IComparer comparer)
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<RelPatientCP_Goal_PatientProblemDiagnosis>();
            CopyToListAndSort(list, comparer);
            return (list);
        }

        /// <summary>
        /// Finds objects in the database given a qualifier string
        ///
        /// example usage:
        ///
        /// CustomerList list = order.Customer.Find("City = {0} OR City = {1}", "Nashua", "Merrimack");
        ///
        ///
        /// </summary>
        /// <param name="qualifierFormat"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>

        public IEntityObjectList<RelPatientCP_Goal_PatientProblemDiagnosis> Find(string qualifierFormat, params object[] parameters)
        {
            // The base result is cast to the typed list and throws InvalidCastException if it is
            // of another type.
            return (IEntityObjectList<RelPatientCP_Goal_PatientProblemDiagnosis>)base.Find(qualifierFormat, parameters);
        }

        #endregion
    }
}
