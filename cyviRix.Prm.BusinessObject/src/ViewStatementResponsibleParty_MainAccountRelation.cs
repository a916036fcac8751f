#pragma warning disable 1591 // Compiler warning about missing comments
#pragma warning disable 1573 // Compiler warning about missing comments
#pragma warning disable 0108 // Suppress 'new' vs 'override' compiler warnings
using System;
using System.Data;
using Neo.Framework;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;
using System.Collections;

namespace cyviRix.Prm.BusinessObject
{

    /// <summary>
    /// A strongly typed relation class corresponding to
    ///    "ViewStatementResponsibleParty_MainAccount".
    /// This class hierarchy is used to navigate between associated entities.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewStatementResponsibleParty_MainAccountRelation : Neo.Framework.ObjectRelationBase<cyviRix.Prm.BusinessObject.ViewStatementResponsibleParty_MainAccount>
    {
		
        /// <summary>
        /// The relation name picks which associated entities this object walks to from the given
        /// entity.
        /// </summary>
        public ViewStatementResponsibleParty_MainAccountRelation(Neo.Core.IEntityObject eo, string aRelation) : 
                base(eo, aRelation)
        {
        }

        /// <summary>
        /// The update and delete rules say how changes to the parent cascade to associated rows
        /// through this relation.
        /// </summary>
        public ViewStatementResponsibleParty_MainAccountRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Returns all the associated entities as read-only rows.
        /// </summary>
        public new Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewStatementResponsibleParty_MainAccount> GetReadOnlyList()
        {
            // A new typed list is filled from the relation and then made read-only, so callers
            // cannot add or remove entries through it.
            Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewStatementResponsibleParty_MainAccount> lst = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.ViewStatementResponsibleParty_MainAccount>();
            base.CopyToListAndMakeReadOnly(lst);
            return lst;
        }
        /// <summary>
        /// Copies the associated entities to a list and sorts the returend entities.
        /// </summary>
        public new Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewStatementResponsibleParty_MainAccount> GetSortedList(String propName, Neo.Core.SortDirection dir)
        {
            // The list is sorted by the named property in the given direction; the relation's own
            // set is left as it is.
            Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewStatementResponsibleParty_MainAccount> lst = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.ViewStatementResponsibleParty_MainAccount>();
            base.CopyToListAndSort(lst, propName, dir);
            return lst;
        }
        /// <summary>
        /// Copies the associated entities to a list and sorts the returend entities.
        /// </summary>
        public new Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewStatementResponsibleParty_MainAccount> GetSortedList(String[] propertyNames, Neo.Core.SortDirection dir)
        {
            // The list is sorted by each listed property in turn, all in the same direction.
            Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewStatementResponsibleParty_MainAccount> lst = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.ViewStatementResponsibleParty_MainAccount>();
            base.CopyToListAndSort(lst, propertyNames, dir);
            return lst;
        }
        /// <summary>
        /// Copies the associated entities to a list and sorts the returend entities using provided comparer.
        /// </summary>
        public new Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewStatementResponsibleParty_MainAccount> GetSortedList(IComparer comparer)
        {
            // Ordering comes wholly from the supplied non-generic IComparer.
            Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewStatementResponsibleParty_MainAccount> lst = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.ViewStatementResponsibleParty_MainAccount>();
            base.CopyToListAndSort(lst, comparer);
            return lst;
        }
        /// <summary>
        /// Returns associated entities which meet conditions specified in the Qualifier.
        /// </summary>
        public new Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewStatementResponsibleParty_MainAccount> Find(string qualifierFormat, params object[] parameters)
        {
            // The cast assumes the base Find returns a list typed for this entity.
            return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewStatementResponsibleParty_MainAccount>)base.Find(qualifierFormat, parameters);
        }
    }
}
#pragma warning restore 1591
#pragma warning restore 1573
#pragma warning restore 0108
