/*
 * Typed creation and query methods for ListTranslationTemplate objects over ObjectFactoryTable,
 * tied to the ObjectContext passed to the constructor. The methods that take a Guid key wrap it in
 * a one-element object array for the base. Query methods either pass a Qualifier through unchanged
 * or build one from a format string and parameters first. Results from the untyped base or context
 * calls are cast to the typed list interface before being returned to the caller.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;
    using Neo.Core;
    using Neo.Framework;
    
    
    [ExcludeFromCodeCoverage()] 
    public class ListTranslationTemplateFactory : ObjectFactoryTable<ListTranslationTemplate>
    {
        public ListTranslationTemplateFactory(ObjectContext context)
                : 
                base(context)
        {
        }
        
        
        public ListTranslationTemplate CreateObject(System.Guid pkvalue)
        {
            // The base expects keys as an object array, so the single Guid key is wrapped in a
            // one-element array.
            return base.CreateObject(new object[] { pkvalue });
        }
        
        
        public ListTranslationTemplate ReplaceObject(System.Guid arg0)
        {
            // The Replace name notwithstanding, this calls the base ReloadObject with the wrapped
            // key.
            return base.ReloadObject(new object[] { arg0 });
        }
        
        
        public ListTranslationTemplate FindObject(System.Guid arg0)
        {
            return base.FindObject(new object[] { arg0 });
        }
        
        public IEntityObjectList<ListTranslationTemplate> Find(Qualifier q)
        {
            return base.Find(q);
        }
        
        public IEntityObjectList<ListTranslationTemplate> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string and its parameters are turned into a Qualifier, the same way
            // FindWithLimit builds its own.
            Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(qual);
        }
        
        public IEntityObjectList<ListTranslationTemplate> FetchEntityList(string sSPName, params object[] args)
        {
            // The explicit cast throws InvalidCastException if the base returns a list that does
            // not implement the typed interface.
            return (IEntityObjectList<ListTranslationTemplate>)base.FindStoredProcedure(sSPName, args);
        }
        
        public IEntityObjectList<ListTranslationTemplate> FindAllObjects()
        {
            return (IEntityObjectList<ListTranslationTemplate>)(base.FindAllObjects());
        }
        
        public IEntityObjectList<ListTranslationTemplate> ReplaceEntityList(string sSPName, params object[] args)
        {
            // This query runs through the shared Context rather than the factory base, unlike the
            // other list methods here.
            return (IEntityObjectList<ListTranslationTemplate>)Context.ReplaceEntityList(sSPName, args);
        }
        
        public IEntityObjectList<ListTranslationTemplate> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
            // The limit and the built Qualifier go to the base together, and its untyped result is
            // cast to the typed list interface.
            return (IEntityObjectList<ListTranslationTemplate>)base.FindWithLimit(limit, qual);
        }
    }
}
