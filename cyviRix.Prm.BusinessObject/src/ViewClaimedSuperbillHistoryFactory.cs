/*
 * Provides typed queries for ViewClaimedSuperbillHistory records through a Neo ObjectFactoryView
 * bound to an ObjectContext. Each method forwards to the base view or to its context. Where the
 * base returns an untyped result, the method casts it to
 * IEntityObjectList<ViewClaimedSuperbillHistory>. Single-record lookups pack a Guid, int, three
 * Guids and a long into an object array in parameter order.
 */
using Neo.Core;
using System;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
    public class ViewClaimedSuperbillHistoryFactory : Neo.Framework.ObjectFactoryView<ViewClaimedSuperbillHistory>
    {
        public ViewClaimedSuperbillHistoryFactory(ObjectContext context) : 
                base(context)
        {
        }
        
        /// <summary>
        /// Builds the same six-value array as FindObject but hands it to ReloadObject. Both methods
        /// place the values in parameter order, so the two stay interchangeable only while their
        /// orders agree.
        /// </summary>
        public ViewClaimedSuperbillHistory ReplaceObject(
                    System.Guid arg0, 
                    int arg1, 
                    System.Guid arg2, 
                    System.Guid arg3, 
                    System.Guid arg4, 
                    long arg5)
        {
            return base.ReloadObject(new object[] {
                        arg0,
                        arg1,
                        arg2,
                        arg3,
                        arg4,
                        arg5});
        }
        
        public ViewClaimedSuperbillHistory FindObject(
                    System.Guid arg0, 
                    int arg1, 
                    System.Guid arg2, 
                    System.Guid arg3, 
                    System.Guid arg4, 
                    long arg5)
        {
            return base.FindObject(new object[] {
                        arg0,
                        arg1,
                        arg2,
                        arg3,
                        arg4,
                        arg5});
        }
        
        /// <summary>
        /// The new modifier hides the base Find so callers of this type get the typed list; a call
        /// through a base-type reference still reaches the base method.
        /// </summary>
        public new IEntityObjectList<ViewClaimedSuperbillHistory> Find(Qualifier q)
        {
            return base.Find(q);
        }
        
        public IEntityObjectList<ViewClaimedSuperbillHistory> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string and its parameters are turned into a Qualifier first, so this
            // overload ends in the same base Find as the Qualifier one.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        
        public IEntityObjectList<ViewClaimedSuperbillHistory> FetchEntityList(string sSPName, params object[] args)
        {
            // The explicit cast throws InvalidCastException at run time if the stored-procedure
            // result is not this typed list.
            return (IEntityObjectList<ViewClaimedSuperbillHistory>)base.FindStoredProcedure(sSPName, args);
        }
        
        public new IEntityObjectList<ViewClaimedSuperbillHistory> FindAllObjects()
        {
            return (IEntityObjectList<ViewClaimedSuperbillHistory>)base.FindAllObjects();
        }
        
        public IEntityObjectList<ViewClaimedSuperbillHistory> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike the other queries, this one goes through the shared Context rather than the
            // factory base.
            return (IEntityObjectList<ViewClaimedSuperbillHistory>)base.Context.ReplaceEntityList(sSPName, args);
        }
    }
}
