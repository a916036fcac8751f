using System.Data;
using System.Resources;
using System.Collections;
using System.ComponentModel.Design.Serialization;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Represents the relationship between a <c>CaseAuthorizationCode</c> and a collection of <c>CaseAuthorizationCode</c> objects.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class CaseAuthorizationCodeRelation : ObjectRelationBase<CaseAuthorizationCode>
    {

        /// <summary>
        /// The two-argument form leaves the update and delete rules to the base class.
        /// </summary>
        public CaseAuthorizationCodeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        /// <summary>
        /// The rules passed here control what happens to related rows when the owner's key is
        /// changed or the owner is deleted.
        /// </summary>
        public CaseAuthorizationCodeRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {

        }
        /// <summary>
        /// Returns a read only collection containing all <c>CaseAuthorizationCode</c> objects related to the relation's <c>EntityObject</c>
        /// </summary>
        public IEntityObjectList<CaseAuthorizationCode> GetReadOnlyList()
        {
            // A new list is built on each call, so changes to the relation afterwards do not
            // appear in a list that has already been returned.
            IEntityObjectList<CaseAuthorizationCode> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<CaseAuthorizationCode>();
            this.CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Returns a sorted collection containing all <c>CaseAuthorizationCode</c> objects related to the relation's <c>EntityObject</c>.
        /// </summary>
        public IEntityObjectList<CaseAuthorizationCode> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            IEntityObjectList<CaseAuthorizationCode> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<CaseAuthorizationCode>();
            // propName must name a property the base sort can read by name, for example through
            // GetProperty.
            this.CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Returns a sorted collection containing all <c>CaseAuthorizationCode</c> objects related to the relation's <c>EntityObject</c>.
        /// </summary>
        public IEntityObjectList<CaseAuthorizationCode> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            IEntityObjectList<CaseAuthorizationCode> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<CaseAuthorizationCode>();
            // The sort runs over several property names in order; dir applies to all of them.
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Returns a sorted collection containing all <c>CaseAuthorizationCode</c> objects related to the relation's <c>EntityObject</c>.
        /// </summary>
        public IEntityObjectList<CaseAuthorizationCode> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<CaseAuthorizationCode> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<CaseAuthorizationCode>();
            this.CopyToListAndSort(list, comparer);
            return list;
        }

        public IEntityObjectList<CaseAuthorizationCode> Find(string qualifierFormat, params object[] parameters)
        {
            // This narrows the base Find result to the typed list; the cast fails if the base
            // returns a list of another type.
            return (Neo.Core.IEntityObjectList<CaseAuthorizationCode>)base.Find(qualifierFormat, parameters);
        }
    }
}
