/*
 * A typed front for creating, loading and querying MessageRxRefill entities in one ObjectContext.
 * Each method wraps its input (a Guid key, a qualifier format with parameters, or a stored
 * procedure name with arguments) in the form the generic base or the context expects, then casts
 * the result to the typed entity or list.
 */
using System;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage] 
    public class MessageRxRefillFactory : ObjectFactoryTable<MessageRxRefill>
    {
        public MessageRxRefillFactory(ObjectContext context) : base(context) { }
        public MessageRxRefill CreateObject(System.Guid pkvalue)
        {
            // The single Guid key is wrapped as a one-element key array for the base.
            return CreateObject(new object[] {pkvalue});
        }
        
        public MessageRxRefill ReplaceObject(System.Guid arg0)
        {
            // Despite its name, it forwards to ReloadObject for the given key.
            return ReloadObject(new object[] { arg0 });
        }

        public MessageRxRefill FindObject(System.Guid arg0)
        {
            return FindObject(new object[] { arg0});
        }
        public new IEntityObjectList<MessageRxRefill> Find(Qualifier q)
        {
            return base.Find(q);
        }
        public IEntityObjectList<MessageRxRefill> Find(string qualifierFormat, params object[] parameters)
        {
            // Parameters are bound into the format by Qualifier.Format before the search, and the
            // limited search at the end of this class builds its qualifier the same way.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<MessageRxRefill>)base.Find(q);
        }
        public IEntityObjectList<MessageRxRefill> FetchEntityList(string sSPName, params object[] args)
        {
            // The stored procedure name and arguments go straight to FindStoredProcedure, and the
            // result is cast to the typed list.
            return (IEntityObjectList<MessageRxRefill>)base.FindStoredProcedure(sSPName, args);
        }
        public new IEntityObjectList<MessageRxRefill> FindAllObjects()
        {
            return (IEntityObjectList<MessageRxRefill>)base.FindAllObjects();
        }
        
        public IEntityObjectList<MessageRxRefill> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<MessageRxRefill>)(Context.ReplaceEntityList(sSPName, args));
        }
        
        public IEntityObjectList<MessageRxRefill> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<MessageRxRefill>)base.FindWithLimit(limit, q);
        }
        
    }
}
