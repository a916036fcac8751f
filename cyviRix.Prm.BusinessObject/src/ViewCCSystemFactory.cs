/*
 * Gives callers typed queries for ViewCCSystem. Each method forwards to the generic
 * ObjectFactoryView base or to the ObjectContext, then casts the untyped result to
 * IEntityObjectList<ViewCCSystem> so callers need no casts. Single objects are found by their one
 * Guid key, which is wrapped in an object array because the base methods take a key array.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Core.Qualifiers;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ViewCCSystemFactory : ObjectFactoryView<ViewCCSystem>
    {
        public ViewCCSystemFactory(ObjectContext context) : base(context) {}
        public ViewCCSystem ReplaceObject(Guid arg0)
        {
            // Despite its name, this reloads through the base ReloadObject using the single key.
            return base.ReloadObject(new object[] { arg0 });
        }
    
    
        public new ViewCCSystem FindObject(Guid arg0)
        {
            return base.FindObject(new object[] { arg0 });
        }
    
        public new IEntityObjectList<ViewCCSystem> Find(Qualifier q)
        {
            return base.Find(q);
        }
    
        public new IEntityObjectList<ViewCCSystem> Find(String qualifierFormat, params Object[] parameters)
        {
            // Qualifier.Format builds the qualifier from the format string and its parameters
            // before the base Find runs it.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
    
        public new IEntityObjectList<ViewCCSystem> FetchEntityList(String sSPName, params Object[] args)
        {
            // Runs the named stored procedure, and the cast requires it to return rows of this
            // view.
            return (IEntityObjectList<ViewCCSystem>) FindStoredProcedure(sSPName, args);
        }
    
        public new IEntityObjectList<ViewCCSystem> FindAllObjects()
        {
            return (IEntityObjectList<ViewCCSystem>) base.FindAllObjects();
        }
    
        public new IEntityObjectList<ViewCCSystem> ReplaceEntityList(String sSPName, params Object[] args)
        {
            // Goes to the context's ReplaceEntityList rather than the factory base.
            return (IEntityObjectList<ViewCCSystem>) Context.ReplaceEntityList(sSPName, args);
        }
    }
}
