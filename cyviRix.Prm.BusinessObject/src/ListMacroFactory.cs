/*
 * Typed access to stored ListMacro entities, each identified by a single Guid key, built on
 * ObjectFactoryTable<ListMacro> and the ObjectContext given to the constructor. Each method either
 * wraps the Guid in an object[] key or builds a Qualifier from a format string and parameters. It
 * then hands the work to the base factory or its context and casts the result to
 * IEntityObjectList<ListMacro>.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using Neo;
    using Neo.Core;
    using Neo.Framework;
    
    [ExcludeFromCodeCoverage()]
    public class ListMacroFactory : ObjectFactoryTable<ListMacro>
    {
        public ListMacroFactory(ObjectContext context) 
            : base(context)
        {
        }
        
        public ListMacro CreateObject(System.Guid pkvalue)
        {
            // The Guid is boxed into a one-element array, the key form the base calls take;
            // ReplaceObject and FindObject wrap it the same way.
            return base.CreateObject(new object[] {
                        pkvalue});
        }
        
        public ListMacro ReplaceObject(System.Guid arg0)
        {
            // Calls the base ReloadObject with the wrapped key.
            return base.ReloadObject(new object[] {
                        arg0});
        }

        public ListMacro FindObject(System.Guid arg0)
        {
            return FindObject(new object[] {
                        arg0});
        }
        
        public IEntityObjectList<ListMacro> Find(Qualifier q)
        {
            return base.Find(q);
        }
        
        public IEntityObjectList<ListMacro> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        
        public IEntityObjectList<ListMacro> FetchEntityList(string sSPName, params object[] args)
        {
            // The explicit cast throws InvalidCastException if the base result does not implement
            // IEntityObjectList<ListMacro>.
            return ((IEntityObjectList<ListMacro>)(base.FindStoredProcedure(sSPName, args)));
        }
        
        public IEntityObjectList<ListMacro> FindAllObjects()
        {
            return ((IEntityObjectList<ListMacro>)(base.FindAllObjects()));
        }
        
        public IEntityObjectList<ListMacro> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes to the context directly rather than through the factory base.
            return ((IEntityObjectList<ListMacro>)(base.Context.ReplaceEntityList(sSPName, args)));
        }
        
        public IEntityObjectList<ListMacro> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return ((IEntityObjectList<ListMacro>)(base.FindWithLimit(limit, q)));
        }
    }
}
