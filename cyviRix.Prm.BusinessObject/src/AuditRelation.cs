using System.Collections.Generic;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Defines and implements the operations that can be performed on and returns the results of operations performed on a collection of Audit child objects 
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class AuditRelation : Neo.Framework.ObjectRelationBase<Audit>
    {
        public AuditRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        public AuditRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Returns an IEntityObjectList&lt;Audit&gt; filled with the parent's child collection
        /// </summary>
        /// <returns>IEntityObjectList&lt;Audit&gt;</returns>
        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.Audit> GetReadOnlyList()
        {
            Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.Audit> entities = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.Audit>();
            CopyToListAndMakeReadOnly(entities);
            return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.Audit>)entities;
        }
        
        
        /// <summary>
        /// Returns an IEntityObjectList&lt;Audit&gt; filled with the parent's child collection sorted by the given property name (property name must exist on object)
        /// </summary>
        /// <returns>IEntityObjectList&lt;Audit&gt;</returns>
        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.Audit> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.Audit> entities = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.Audit>();
            CopyToListAndSort(entities, propName, dir);
            return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.Audit>)entities;
         }

        /// <summary>
        /// Returns an IEntityObjectList&lt;Audit&gt; filled with the parent's child collection sorted by the given property names (property name must exist on object)
        /// </summary>
        /// <returns>IEntityObjectList&lt;Audit&gt;</returns>
        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.Audit> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.Audit> entities = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.Audit>();
            CopyToListAndSort(entities, propertyNames, dir);
            return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.Audit>)entities;
        }


        /// <summary>
        /// Returns an IEntityObjectList&lt;Audit&gt; filled with the parent's child collection sorted by the given comparer
        /// </summary>
        /// <returns>IEntityObjectList&lt;Audit&gt;</returns>
        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.Audit> GetSortedList(System.Collections.IComparer comparer)
        {
            Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.Audit> entities = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.Audit>();
            CopyToListAndSort(entities, comparer);
            return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.Audit>)entities;
        }

        #region Find methods
        /// <summary>
        /// The format and parameters go to the base Find, which searches only within this
        /// relation's children.
        /// </summary>
        public IEntityObjectList<cyviRix.Prm.BusinessObject.Audit> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<cyviRix.Prm.BusinessObject.Audit>)base.Find(qualifierFormat, parameters);
        }
        #endregion

    }
}
