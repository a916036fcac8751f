/*
 * A typed view of a CppMedication relation from one entity. Each Get list method asks
 * EntityMapFactory for a newly created empty CppMedication list, has the base class copy the
 * related objects into it either read-only or sorted, and returns that new list. Find casts the
 * base result to the typed list.
 */
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    #region CppMedicationRelation Definition
    [ExcludeFromCodeCoverage]
    public partial class CppMedicationRelation : ObjectRelationBase<CppMedication>
    {
        #region User Customized Code
        #endregion



        #region Constructor
        public CppMedicationRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        /// <summary>
        /// Passes the update and delete rules to the base along with the entity and relation name;
        /// the two-argument constructor leaves them to the base.
        /// </summary>
        public CppMedicationRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }
        #endregion



        /// <summary>
        /// The base makes the new list read-only after filling it.
        /// </summary>
        public IEntityObjectList<CppMedication> GetReadOnlyList()
        {
            IEntityObjectList<CppMedication> res = ObjectContext.EntityMapFactory.CreateEntityList<CppMedication>();
            base.CopyToListAndMakeReadOnly(res);
            return res;
        }

        /// <summary>
        /// Sorts by one property in the given direction; the overloads below take several property
        /// names or a custom IComparer.
        /// </summary>
        public IEntityObjectList<CppMedication> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            IEntityObjectList<CppMedication> res = ObjectContext.EntityMapFactory.CreateEntityList<CppMedication>();
            base.CopyToListAndSort(res, propName, dir);
            return res;
        }

        public IEntityObjectList<CppMedication> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            IEntityObjectList<CppMedication> res = ObjectContext.EntityMapFactory.CreateEntityList<CppMedication>();
            base.CopyToListAndSort(res, propertyNames, dir);
            return res;
        }

        public IEntityObjectList<CppMedication> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<CppMedication> res = ObjectContext.EntityMapFactory.CreateEntityList<CppMedication>();
            base.CopyToListAndSort(res, comparer);
            return res;
        }

        /// <summary>
        /// Casts the base result; a result of another list type throws InvalidCastException.
        /// </summary>
        public IEntityObjectList<CppMedication> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<CppMedication>)base.Find(qualifierFormat, parameters);
        }
    } // CppMedicationRelation
    #endregion
} // cyviRix.Prm.BusinessObject
