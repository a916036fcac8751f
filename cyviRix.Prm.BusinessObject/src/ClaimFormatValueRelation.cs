/*
 * Gives typed access to the ClaimFormatValue objects reached from the entity eo through the
 * relation named aRelation. Each list method creates a new empty list from
 * ObjectContext.EntityMapFactory and has the base class fill it. The list is either made read-only
 * or sorted by one property name, several property names, or an IComparer. Callers therefore
 * receive a new list object rather than the relation itself.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections;
    using Neo.Core;
    using Neo.Framework;

    [ExcludeFromCodeCoverage]
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses", Justification = "Is instantiated by the framework.")]
    public class ClaimFormatValueRelation : ObjectRelationBase<ClaimFormatValue>
    {
        public ClaimFormatValueRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        { }

        /// <summary>
        /// Also passes the update and delete rules, as System.Data.Rule values, to the base class.
        /// </summary>
        public ClaimFormatValueRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        { }

        public IEntityObjectList<ClaimFormatValue> GetReadOnlyList()
        {
            IEntityObjectList<ClaimFormatValue> eol = ObjectContext.EntityMapFactory.CreateEntityList<ClaimFormatValue>();
            // The list is filled and made read-only in one base call before it is returned.
            CopyToListAndMakeReadOnly(eol);
            return eol;
        }

        public IEntityObjectList<ClaimFormatValue> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ClaimFormatValue> eol = ObjectContext.EntityMapFactory.CreateEntityList<ClaimFormatValue>();
            // Sorting by propName in direction dir happens in the base class while the list is
            // filled.
            CopyToListAndSort(eol, propName, dir);
            return eol;
        }

        public IEntityObjectList<ClaimFormatValue> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ClaimFormatValue> eol = ObjectContext.EntityMapFactory.CreateEntityList<ClaimFormatValue>();
            CopyToListAndSort(eol, propertyNames, dir);
            return eol;
        }

        public IEntityObjectList<ClaimFormatValue> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<ClaimFormatValue> eol = ObjectContext.EntityMapFactory.CreateEntityList<ClaimFormatValue>();
            CopyToListAndSort(eol, comparer);
            return eol;
        }

        public IEntityObjectList<ClaimFormatValue> Find(string qualifierFormat, params object[] parameters)
        {
            // Filtering by the formatted qualifier is left to base.Find; this method only casts
            // its result.
            return (IEntityObjectList<ClaimFormatValue>)base.Find(qualifierFormat, parameters);
        }
        #region Custom Relation Methods
        #endregion
    }
}
