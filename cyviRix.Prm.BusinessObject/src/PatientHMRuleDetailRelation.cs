/*
 * Wraps ObjectRelationBase for a relation whose members are PatientHMRuleDetail objects and
 * returns typed copies of it. Each Get method asks the context's EntityMapFactory for a fresh,
 * empty typed list and has the base class fill it, either as a read-only copy or sorted. The
 * relation itself is not changed by these calls. Find hides the base method only to cast its
 * result to the typed list.
 */
namespace cyviRix.Prm.BusinessObject
{
    using Neo.Core;
    using Neo.Framework;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;

    [ExcludeFromCodeCoverage]
    public class PatientHMRuleDetailRelation : ObjectRelationBase<PatientHMRuleDetail>
    {
        public PatientHMRuleDetailRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        /// <summary>
        /// This overload also passes update and delete rules to the base, in the same sense as the
        /// DataRelation rules in the map.
        /// </summary>
        public PatientHMRuleDetailRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// A new list is built on each call, so the caller gets a read-only snapshot rather than
        /// the live relation.
        /// </summary>
        public IEntityObjectList<PatientHMRuleDetail> GetReadOnlyList()
        {
            IEntityObjectList<PatientHMRuleDetail> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientHMRuleDetail>();
            this.CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Sorts the copy by one property in the given direction. The overload below takes several
        /// property names, and the one after it takes an IComparer.
        /// </summary>
        public IEntityObjectList<PatientHMRuleDetail> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<PatientHMRuleDetail> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientHMRuleDetail>();
            this.CopyToListAndSort(list, propName, dir);
            return list;
        }

        public IEntityObjectList<PatientHMRuleDetail> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<PatientHMRuleDetail> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientHMRuleDetail>();
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        public IEntityObjectList<PatientHMRuleDetail> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<PatientHMRuleDetail> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientHMRuleDetail>();
            this.CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Because this uses new rather than override, a call through an ObjectRelationBase
        /// reference reaches the untyped base Find instead.
        /// </summary>
        public new IEntityObjectList<PatientHMRuleDetail> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<PatientHMRuleDetail>)base.Find(qualifierFormat, parameters);
        }
    }
}
