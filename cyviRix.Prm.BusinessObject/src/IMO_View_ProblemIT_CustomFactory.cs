/*
 * Typed factory for IMO_View_ProblemIT_Custom entities on top of ObjectFactoryTable. Each method
 * either wraps its Guid key in an object array or turns a format string and its parameters into a
 * Qualifier, then calls the generic base. It returns the entity, or casts the base's result to a
 * typed entity list. Every lookup uses the ObjectContext given to the constructor.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Framework;
    
    [ExcludeFromCodeCoverage]
    public class IMO_View_ProblemIT_CustomFactory : ObjectFactoryTable<IMO_View_ProblemIT_Custom>
    {
        public IMO_View_ProblemIT_CustomFactory(ObjectContext context) : 
                base(context)
        {
        }

        public IMO_View_ProblemIT_Custom CreateObject(Guid pkvalue)
        {
            // The single Guid is wrapped in an object array because the base receives primary-key
            // values as an array.
            return base.CreateObject(new object[] { pkvalue });
        }
        
        public IMO_View_ProblemIT_Custom ReplaceObject(Guid arg0)
        {
            // Calls ReloadObject on the base for this key rather than creating a new entity.
            return base.ReloadObject(new object[] { arg0 });
        }
        
        public IMO_View_ProblemIT_Custom FindObject(Guid arg0)
        {
            // Casting to object makes this method inapplicable, so the call binds to the base's
            // FindObject(object) overload; without the cast the call would resolve back to this
            // method and recurse.
            return FindObject(((object)(arg0)));
        }
        
        public IEntityObjectList<IMO_View_ProblemIT_Custom> Find(Qualifier q)
        {
            return base.Find(q);
        }
        
        public IEntityObjectList<IMO_View_ProblemIT_Custom> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(qual);
        }
        
        public IEntityObjectList<IMO_View_ProblemIT_Custom> FetchEntityList(string sSPName, params object[] args)
        {
            // The base result is cast to the typed list, so the cast throws at run time if the
            // returned object is not an IEntityObjectList of this entity.
            return ((IEntityObjectList<IMO_View_ProblemIT_Custom>)(base.FindStoredProcedure(sSPName, args)));
        }
        
        public IEntityObjectList<IMO_View_ProblemIT_Custom> FindAllObjects()
        {
            return ((IEntityObjectList<IMO_View_ProblemIT_Custom>)(base.FindAllObjects()));
        }
        
        public IEntityObjectList<IMO_View_ProblemIT_Custom> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through the Context's ReplaceEntityList rather than a factory base method, then
            // applies the same cast as FetchEntityList.
            return ((IEntityObjectList<IMO_View_ProblemIT_Custom>)(base.Context.ReplaceEntityList(sSPName, args)));
        }
        
        public IEntityObjectList<IMO_View_ProblemIT_Custom> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
            // The limit is passed through unchanged together with the qualifier built from the
            // format string.
            return ((IEntityObjectList<IMO_View_ProblemIT_Custom>)(base.FindWithLimit(limit, qual)));
        }

    }
}
