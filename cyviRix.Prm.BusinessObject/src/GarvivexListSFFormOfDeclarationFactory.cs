/*
 * Wraps the generic table factory for GarvivexListSFFormOfDeclaration so callers get typed results
 * without casting. Each method forwards to the base factory bound to the constructor's context.
 * String-based finds first build a Qualifier from the format and parameters. List calls that get
 * an untyped list back cast it through the non-generic IEntityObjectList to the typed interface.
 * Members marked new hide the base ones only when called through this type.
 */
using System;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Typed entry point for creating, loading and querying GarvivexListSFFormOfDeclaration records in
    /// one object context.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class GarvivexListSFFormOfDeclarationFactory : ObjectFactoryTable<GarvivexListSFFormOfDeclaration>
    {
        public GarvivexListSFFormOfDeclarationFactory(Neo.Core.ObjectContext context) : base(context)
        {
        }
        public new GarvivexListSFFormOfDeclaration CreateObject(System.Guid pkvalue)
        {
            return base.CreateObject(pkvalue);
        }
        /// <summary>
        /// Despite its name, this forwards the key to the base ReloadObject, so it behaves as
        /// reloading does in the base factory.
        /// </summary>
        public new GarvivexListSFFormOfDeclaration ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(arg0);
        }
        public new GarvivexListSFFormOfDeclaration FindObject(System.Guid arg0)
        {
            return base.FindObject(arg0);
        }
        public new Neo.Core.IEntityObjectList<GarvivexListSFFormOfDeclaration> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }
        public new Neo.Core.IEntityObjectList<GarvivexListSFFormOfDeclaration> Find(string qualifierFormat, params object[] parameters)
        {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        public new Neo.Core.IEntityObjectList<GarvivexListSFFormOfDeclaration> FetchEntityList(string sSPName, params object[] args)
        {
            // The result is cast to the non-generic list first and then to the typed interface. If
            // the object does not implement the typed interface, the cast throws
            // InvalidCastException rather than giving null.
            return (Neo.Core.IEntityObjectList<GarvivexListSFFormOfDeclaration>)(Neo.Core.IEntityObjectList) base.FindStoredProcedure(sSPName, args);
        }
        public new Neo.Core.IEntityObjectList<GarvivexListSFFormOfDeclaration> FindAllObjects()
        {
            return (Neo.Core.IEntityObjectList<GarvivexListSFFormOfDeclaration>)(Neo.Core.IEntityObjectList) base.FindAllObjects();
        }
        public new Neo.Core.IEntityObjectList<GarvivexListSFFormOfDeclaration> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Runs through the shared ObjectContext directly instead of a base factory member.
            return (Neo.Core.IEntityObjectList<GarvivexListSFFormOfDeclaration>)(Neo.Core.IEntityObjectList) base.Context.ReplaceEntityList(sSPName, args);
        }
        /// <summary>
        /// Not marked new, so it adds a member. The qualifier is built as in Find before it goes to
        /// the base FindWithLimit with the limit.
        /// </summary>
        public Neo.Core.IEntityObjectList<GarvivexListSFFormOfDeclaration> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (Neo.Core.IEntityObjectList<GarvivexListSFFormOfDeclaration>)(Neo.Core.IEntityObjectList) base.FindWithLimit(limit, q);
        }
    }
}
