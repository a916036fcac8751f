/*
 * Typed relation collection whose members are ListMedicationUnit entities. The constructors pass
 * the owning entity, the relation name and, optionally, update and delete rules to
 * ObjectRelationBase. The methods hide base members with new so that they return
 * IEntityObjectList<ListMedicationUnit> rather than untyped lists. Each list method creates an
 * empty list through EntityMapFactory, lets a base helper fill it and returns that list.
 */
using System.Collections;
using System.Data;
using Neo.Framework;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListMedicationUnitRelation : Neo.Framework.ObjectRelationBase<cyviRix.Prm.BusinessObject.ListMedicationUnit>
	{
		public ListMedicationUnitRelation(Neo.Core.IEntityObject eo, string aRelation)
		: base(eo, aRelation)
		{
    		
		}
		
		public ListMedicationUnitRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
		: base(eo, aRelation, updateRule, deleteRule)
		{
    		
		}
        /// <summary>
        /// Because this is declared with new rather than override, a call through a base-typed
        /// reference runs the base method and gets the untyped result.
        /// </summary>
        public new Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListMedicationUnit> GetReadOnlyList()
        {
            Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListMedicationUnit> res= Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.ListMedicationUnit>();
            // Fills the fresh list with the relation's members, then marks it read-only.
            CopyToListAndMakeReadOnly(res);
            return res;
        }

        public new Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListMedicationUnit> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListMedicationUnit> res= Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.ListMedicationUnit>();
            // Sorts the copy by one property name in the given direction.
            CopyToListAndSort(res, propName, dir);
            return res;
        }

        public new Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListMedicationUnit> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListMedicationUnit> res= Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.ListMedicationUnit>();
            // Sorts by several property names, all in the same direction.
            CopyToListAndSort(res, propertyNames, dir);
            return res;
        }

        public new Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListMedicationUnit> GetSortedList(System.Collections.IComparer comparer)
        {
            Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListMedicationUnit> res= Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.ListMedicationUnit>();
            // Ordering is left entirely to the caller's comparer.
            CopyToListAndSort(res, comparer);
            return res;
        }

        public new Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListMedicationUnit> Find(string qualifierFormat, params object[] parameters)
        {
            // The base Find does the filtering; the result is only cast to the typed list.
            return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListMedicationUnit>) base.Find(qualifierFormat, parameters);
        }

	}
}
