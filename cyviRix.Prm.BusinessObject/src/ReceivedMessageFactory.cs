/*
 * Serves typed lookups of ReceivedMessage entities through the view factory base, which is bound
 * to the given ObjectContext. Each method forwards to the base or to Context and casts the result.
 * Keys here are a single Guid, wrapped in a one-element array.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ReceivedMessageFactory : ObjectFactoryView<ReceivedMessage>
    {
        public ReceivedMessageFactory(ObjectContext context)
            : base(context)
        {
        }

        public ReceivedMessage ReplaceObject(Guid arg0)
        {
            return ReloadObject(new object[] { arg0 });
        }

        public ReceivedMessage FindObject(Guid arg0)
        {
            return (ReceivedMessage) base.FindObject(new object[]{arg0});
        }

        public IEntityObjectList<ReceivedMessage> Find(Qualifier q)
        {
            return base.Find(q)
;        }

        public IEntityObjectList<ReceivedMessage> Find(string qualifierFormat, params object[] parameters)
        {
            // Formats the qualifier from the pattern and its values, then queries exactly as
            // Find(Qualifier) does.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q)
;        }

        public IEntityObjectList<ReceivedMessage> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ReceivedMessage>) base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<ReceivedMessage> FindAllObjects()
        {
            return (IEntityObjectList<ReceivedMessage>) base.FindAllObjects();
        }

        public IEntityObjectList<ReceivedMessage> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Uses the context directly instead of the factory base.
            return (IEntityObjectList<ReceivedMessage>) Context.ReplaceEntityList(sSPName, args);
        }
    }
}
