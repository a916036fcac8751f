/*
 * Serves typed lookups of MessageSubTypeUrgencyCount entities through the view factory base, which
 * is bound to the ObjectContext passed to the constructor. Every method forwards to the base
 * factory or to Context and casts the untyped result to the entity or its typed list. A non-null
 * result of another type fails at that cast with InvalidCastException.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class MessageSubTypeUrgencyCountFactory : ObjectFactoryView<MessageSubTypeUrgencyCount>
    {
        public MessageSubTypeUrgencyCountFactory(ObjectContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Packs arg0 and arg1 into the key array in that order. The map lists its key columns as
        /// MessageSubTypeUid then MessageUrgencyUid, so callers pass the values in that order.
        /// </summary>
        public MessageSubTypeUrgencyCount ReplaceObject(Guid arg0, Guid arg1)
        {
            return ReloadObject(new object[] { arg0, arg1 });
        }

        public MessageSubTypeUrgencyCount FindObject(Guid arg0, Guid arg1)
        {
            return (MessageSubTypeUrgencyCount) base.FindObject(new object[]{arg0, arg1});
        }

        public IEntityObjectList<MessageSubTypeUrgencyCount> Find(Qualifier q)
        {
            return base.Find(q)
;        }

        public IEntityObjectList<MessageSubTypeUrgencyCount> Find(string qualifierFormat, params object[] parameters)
        {
            // Builds the qualifier from the format and its parameters, then runs the same query as
            // Find(Qualifier).
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q)
;        }

        public IEntityObjectList<MessageSubTypeUrgencyCount> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<MessageSubTypeUrgencyCount>) base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<MessageSubTypeUrgencyCount> FindAllObjects()
        {
            return (IEntityObjectList<MessageSubTypeUrgencyCount>) base.FindAllObjects();
        }

        public IEntityObjectList<MessageSubTypeUrgencyCount> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through the context rather than the factory base, unlike FetchEntityList.
            return (IEntityObjectList<MessageSubTypeUrgencyCount>) Context.ReplaceEntityList(sSPName, args);
        }
    }
}
