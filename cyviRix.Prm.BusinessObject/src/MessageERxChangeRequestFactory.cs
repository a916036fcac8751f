/*
 * Gives typed access to MessageERxChangeRequest entities held in an ObjectContext, keyed by a
 * single Guid. Each method packs its arguments the way the Neo base table expects, as a
 * one-element key array or a formatted Qualifier. It then delegates and casts the untyped result
 * back to the typed entity or list.
 */
using System;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Represents a factory that contains MessageERxChangeRequest objects in a in memory table.
    /// </summary>
    public class MessageERxChangeRequestFactory : Neo.Framework.ObjectFactoryTable<MessageERxChangeRequest>
    {
        /// <summary>
        /// The context given here is handed to the base table, and every lookup below runs against
        /// it.
        /// </summary>
        public MessageERxChangeRequestFactory(ObjectContext context) : base(context) { }
        public MessageERxChangeRequest CreateObject(System.Guid pkvalue)
        {
            // The key is wrapped in a one-element array because the primary key is the single
            // MessageUid column.
            return base.CreateObject(new object[]{pkvalue});
        }
        public MessageERxChangeRequest ReplaceObject(System.Guid arg0)
        {
            // Delegates to ReloadObject rather than CreateObject, passing the key the same way.
            return base.ReloadObject(new object[]{arg0});
        }
        public MessageERxChangeRequest FindObject(System.Guid arg0)
        {
            // The as-cast yields null instead of throwing when the base finds nothing or returns
            // another type.
            return base.FindObject(new object[]{arg0}) as MessageERxChangeRequest;
        }
        public new Neo.Core.IEntityObjectList<MessageERxChangeRequest> Find(Qualifier q)
        {
            return base.Find(q);
        }
        public new Neo.Core.IEntityObjectList<MessageERxChangeRequest> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string and its parameters are combined into a Qualifier before the
            // search.
            Qualifier qf = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(qf);
        }
        public Neo.Core.IEntityObjectList<MessageERxChangeRequest> FetchEntityList(string sSPName, params object[] args)
        {
            // Runs the named stored procedure with args; the cast throws InvalidCastException if
            // the result is not a typed list of this entity.
            return (Neo.Core.IEntityObjectList<MessageERxChangeRequest>) base.FindStoredProcedure(sSPName, args);
        }
        public new Neo.Core.IEntityObjectList<MessageERxChangeRequest> FindAllObjects()
        {
            return (Neo.Core.IEntityObjectList<MessageERxChangeRequest>) base.FindAllObjects();
        }
        public Neo.Core.IEntityObjectList<MessageERxChangeRequest> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through the shared context rather than through this table.
            return (Neo.Core.IEntityObjectList<MessageERxChangeRequest>) base.Context.ReplaceEntityList(sSPName, args);
        }
        public Neo.Core.IEntityObjectList<MessageERxChangeRequest> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // limit caps how many matches the base search returns.
            Qualifier qf = Qualifier.Format(qualifierFormat, parameters);
            return (Neo.Core.IEntityObjectList<MessageERxChangeRequest>) base.FindWithLimit(limit, qf);
        }
    }
}
