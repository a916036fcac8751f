/*
 * Typed wrapper over an ObjectRelationBase of active patient programs. Each list method creates a
 * new empty list from the context's entity map factory, lets the base class copy the relation's
 * objects into it and returns that list. The caller therefore always receives a fresh list and
 * never the relation itself.
 */
using Neo.Framework;
using Neo.Core;
using cyviRix.Framework;
using cyviRix.Framework.Types;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class GetActivePatientProgramsRelation : ObjectRelationBase<GetActivePatientPrograms>
    {
        public GetActivePatientProgramsRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        /// <summary>
        /// The update and delete rules are passed straight to the base unchanged.
        /// </summary>
        public GetActivePatientProgramsRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        public IEntityObjectList<GetActivePatientPrograms> GetReadOnlyList()
        {
            var ret = ObjectContext.EntityMapFactory.CreateEntityList<GetActivePatientPrograms>();
            CopyToListAndMakeReadOnly(ret);
            return ret;
        }

        /// <summary>
        /// Sorts by one property name; the two overloads below sort by several names or by a custom
        /// IComparer, using the same new-list pattern.
        /// </summary>
        public IEntityObjectList<GetActivePatientPrograms> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            var ret = ObjectContext.EntityMapFactory.CreateEntityList<GetActivePatientPrograms>();
            CopyToListAndSort(ret, propName, dir);
            return ret;
        }

        public IEntityObjectList<GetActivePatientPrograms> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            var ret = ObjectContext.EntityMapFactory.CreateEntityList<GetActivePatientPrograms>();
            CopyToListAndSort(ret, propertyNames, dir);
            return ret;
        }

        public IEntityObjectList<GetActivePatientPrograms> GetSortedList(System.Collections.IComparer comparer)
        {
            var ret = ObjectContext.EntityMapFactory.CreateEntityList<GetActivePatientPrograms>();
            CopyToListAndSort(ret, comparer);
            return ret;
        }

        /// <summary>
        /// Hides the base Find with a version that casts the result to the typed list.
        /// </summary>
        public new IEntityObjectList<GetActivePatientPrograms> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<GetActivePatientPrograms>)base.Find(qualifierFormat, parameters);
        }
    }
}
