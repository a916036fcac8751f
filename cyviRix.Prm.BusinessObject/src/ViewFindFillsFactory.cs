/*
 * Typed finder for ViewFindFills objects, bound to the ObjectContext passed to the constructor.
 * Each method forwards to ObjectFactoryView or the context, wraps the single Guid key in a
 * one-element array, and casts results to a list typed for ViewFindFills.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using Neo.Core;
    using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;

    [ExcludeFromCodeCoverage]
    public class ViewFindFillsFactory : Neo.Framework.ObjectFactoryView<ViewFindFills>
    {
    public ViewFindFillsFactory(ObjectContext context)
        :base(context)
    {
        }

    /// <summary>
    /// Passes the Guid as the one-element key array to ReloadObject.
    /// </summary>
    public ViewFindFills ReplaceObject(System.Guid arg0)
        {
        return ReloadObject(new object[] { arg0 });
        }

    public ViewFindFills FindObject(System.Guid arg0)
        {
        return base.FindObject(new object[] {arg0});
        }

        //Object set finder overloads
    public new Neo.Core.IEntityObjectList<ViewFindFills> Find(Qualifier q)
        {
        return base.Find(q);
        }

    /// <summary>
    /// Builds a Qualifier from the format string and its parameters, then uses the typed Find
    /// above.
    /// </summary>
    public Neo.Core.IEntityObjectList<ViewFindFills> Find(string qualifierFormat, params object[] parameters)
            {
        Qualifier q = Qualifier.Format(qualifierFormat, parameters);
        return this.Find(q);
            }

        // Stored Procedure Finders                
    public Neo.Core.IEntityObjectList<ViewFindFills> FetchEntityList(string sSPName, params object[] args)
        {
        // A direct cast: it throws InvalidCastException if the procedure result is not an
        // IEntityObjectList of ViewFindFills.
        return (Neo.Core.IEntityObjectList<ViewFindFills>)base.FindStoredProcedure(sSPName, args);
        }

        public Neo.Core.IEntityObjectList<ViewFindFills> FindAllObjects()
        {
            return (Neo.Core.IEntityObjectList<ViewFindFills>)base.FindAllObjects();
        }

        public Neo.Core.IEntityObjectList<ViewFindFills> ReplaceEntityList(string sSPName, params object[] args)
            {
        // Goes through Context.ReplaceEntityList instead of a base finder, with the same cast.
        return (Neo.Core.IEntityObjectList<ViewFindFills>)this.Context.ReplaceEntityList(sSPName, args);
            }
        
    }
}
