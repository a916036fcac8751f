/*
 * Adds three static lookups to this entity, and each one builds a new
 * ListEditorControlLaunchContextFactory on the given context. One returns every record, one
 * matches on ListEditorControlLaunchContextUid, and one matches on FindControlBehaviorUid. When
 * nothing is found, each lookup throws ApplicationException if throwException is true, which is
 * the default. When throwException is false it returns null instead, so callers using false must
 * check for null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class ListEditorControlLaunchContext : ListEditorControlLaunchContextBase
    {
        protected internal ListEditorControlLaunchContext(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

        /// <summary>
        /// An empty result throws or returns null; the method never returns an empty list.
        /// </summary>
        public static List<ListEditorControlLaunchContext> GetListEditorControlLaunchContextList(ObjectContext context, bool throwException = true)
        {
            IEntityObjectList<ListEditorControlLaunchContext> entityObjectList = new ListEditorControlLaunchContextFactory(context).FindAllObjects();

            if (entityObjectList.Count == 0)
            {
                if (throwException) throw new ApplicationException("No Control Launch Contexts found.");
                else return null;
            }
            
            // Copies the factory's results into a new List, so changes to the returned list do not
            // reach the factory's list.
            return entityObjectList.Select(f => f).ToList();
        }

        public static ListEditorControlLaunchContext GetListEditorControlLaunchContextById(ObjectContext context, Guid id, bool throwException = true)
        {
            // FindFirst returns the first match of the qualifier, and a null result is handled by
            // the throw-or-null branch below.
            ListEditorControlLaunchContext listEditorControlLaunchContext = new ListEditorControlLaunchContextFactory(context).FindFirst(
                new FetchSpecification(typeof(ListEditorControlLaunchContext),
                Qualifier.Format("ListEditorControlLaunchContextUid = {0}", id.ToString().ToUpper())));

            if (listEditorControlLaunchContext == null)
            {
                if (throwException) throw new ApplicationException("No Control Launch Context found by that Id.");
                else return null;
            }
            
            return listEditorControlLaunchContext;
        }

        /// <summary>
        /// This works like the lookup by id, but the query matches on the FindControlBehaviorUid
        /// column.
        /// </summary>
        public static ListEditorControlLaunchContext GetListEditorControlLaunchContextByFindControlBehaviorUId(ObjectContext context, Guid id, bool throwException = true)
        {
            ListEditorControlLaunchContext listEditorControlLaunchContext = new ListEditorControlLaunchContextFactory(context).FindFirst(
                new FetchSpecification(typeof(ListEditorControlLaunchContext),
                Qualifier.Format("FindControlBehaviorUid = {0}", id.ToString().ToUpper())));

            if (listEditorControlLaunchContext == null)
            {
                if (throwException) throw new ApplicationException("No Control Launch Context found by that FindControlBehaviorUId.");
                else return null;
            }
            
            return listEditorControlLaunchContext;
        }
    }
}
