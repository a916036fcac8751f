using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject 
{
	/// <summary>
	/// Methods to work with a relation (one-to-many) between ListReimbursementRule and its related children entities. 
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class ListReimbursementRuleRelation : ObjectRelationBase<ListReimbursementRule>
	{
    	/// <summary>
    	/// Wraps the one-to-many relation named by aRelation from eo to its ListReimbursementRule
    	/// children.
    	/// </summary>
    	public ListReimbursementRuleRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
    	{ }

        public ListReimbursementRuleRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
    	{ }

        /// <summary>
        /// Retrieve a list of related objects that were already fetched into memory. No database operation is performed.
        /// </summary>
        /// <returns>The entity objects as a collection that implements the IEntityObjectList interface.  Return value is never null.</returns>
        public IEntityObjectList<ListReimbursementRule> GetReadOnlyList()
        {
            IEntityObjectList<ListReimbursementRule> ret = ObjectContext.EntityMapFactory.CreateEntityList<ListReimbursementRule>();
            CopyToListAndMakeReadOnly(ret);
            return ret;
        }

        /// <summary>
        /// Like the other list methods here, this builds a new list from objects already in memory
        /// and does not query the database.
        /// </summary>
        public IEntityObjectList<ListReimbursementRule> GetSortedList(string propName, SortDirection dir)
		{
            IEntityObjectList<ListReimbursementRule> ret = ObjectContext.EntityMapFactory.CreateEntityList<ListReimbursementRule>();
            CopyToListAndSort(ret, propName, dir);
            return ret;
		}

        public IEntityObjectList<ListReimbursementRule> GetSortedList(string[] propertyNames, SortDirection dir)
		{
            IEntityObjectList<ListReimbursementRule> ret = ObjectContext.EntityMapFactory.CreateEntityList<ListReimbursementRule>();
            CopyToListAndSort(ret, propertyNames, dir);
            return ret;
		}

        /// <summary>
        /// Sorts the entity objects in memory using a comparer class. Does not perform any
        /// database operations.
        /// </summary>
        public IEntityObjectList<ListReimbursementRule> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ListReimbursementRule> ret = ObjectContext.EntityMapFactory.CreateEntityList<ListReimbursementRule>();
            CopyToListAndSort(ret, comparer);
            return ret;
        }

        /// <summary>
        /// This only narrows the return type of the base Find, so the query behaviour stays the
        /// same as the base class.
        /// </summary>
        public new IEntityObjectList<ListReimbursementRule> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListReimbursementRule>)base.Find(qualifierFormat, parameters);
		}
	}
}
