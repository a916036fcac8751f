/*
 * Typed creation and query methods for ListTranscriptionStatus objects, built on
 * ObjectFactoryTable and bound to the ObjectContext passed to the constructor. Key-based methods
 * wrap the single Guid key in an object array for the base. Query methods either pass a Qualifier
 * straight through or first build one from a format string and its parameters. Results from the
 * untyped base or context calls are cast to the typed list interface before being returned.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;
    using Neo.Core;
    using Neo.Framework;
    
    
    [ExcludeFromCodeCoverage()] 
    public class ListTranscriptionStatusFactory : ObjectFactoryTable<ListTranscriptionStatus>
    {
        public ListTranscriptionStatusFactory(ObjectContext context)
                : 
                base(context)
        {
        }
        
        
        public ListTranscriptionStatus CreateObject(System.Guid pkvalue)
        {
            // The base takes keys as an object array, so the one Guid key becomes a one-element
            // array, matching the single TranscriptionStatusUid primary-key column.
            return base.CreateObject(new object[] { pkvalue });
        }
        
        
        public ListTranscriptionStatus ReplaceObject(System.Guid arg0)
        {
            // Despite the Replace name, this forwards to the base ReloadObject with the same
            // one-element key array.
            return base.ReloadObject(new object[] { arg0 });
        }
        
        
        public ListTranscriptionStatus FindObject(System.Guid arg0)
        {
            return base.FindObject(new object[] { arg0 });
        }
        
        public IEntityObjectList<ListTranscriptionStatus> Find(Qualifier q)
        {
            return base.Find(q);
        }
        
        public IEntityObjectList<ListTranscriptionStatus> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string and its parameters become a Qualifier here; FindWithLimit builds
            // its Qualifier the same way before adding the row limit.
            Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(qual);
        }
        
        public IEntityObjectList<ListTranscriptionStatus> FetchEntityList(string sSPName, params object[] args)
        {
            // The explicit cast throws InvalidCastException if the base returns a list that does
            // not implement the typed interface.
            return (IEntityObjectList<ListTranscriptionStatus>)base.FindStoredProcedure(sSPName, args);
        }
        
        public IEntityObjectList<ListTranscriptionStatus> FindAllObjects()
        {
            return (IEntityObjectList<ListTranscriptionStatus>)(base.FindAllObjects());
        }
        
        public IEntityObjectList<ListTranscriptionStatus> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike the other queries, this one goes through the shared Context rather than the
            // factory base.
            return (IEntityObjectList<ListTranscriptionStatus>)Context.ReplaceEntityList(sSPName, args);
        }
        
        public IEntityObjectList<ListTranscriptionStatus> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
            // The limit and the formatted Qualifier are both handed to the base, and its untyped
            // result is cast like the other list queries.
            return (IEntityObjectList<ListTranscriptionStatus>)base.FindWithLimit(limit, qual);
        }
    }
}
