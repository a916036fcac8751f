/*
 * Typed lookup front for ListFaxServer entities within one ObjectContext: each method wraps its
 * arguments into the form the generic table factory expects and returns the result typed as
 * ListFaxServer.
 */
#pragma warning disable 162,219,414 // CS0162: code unreachable; CS0219: assigned but value not used
using System;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListFaxServerFactory : ObjectFactoryTable<ListFaxServer>
    {
        public ListFaxServerFactory(ObjectContext context) : base(context)
        {
        }

        /// <summary>
        /// The single Guid key is wrapped in a one-element object array for the base key-based
        /// call; FindObject below does the same.
        /// </summary>
        public ListFaxServer CreateObject(Guid pkvalue)
        {
            return base.CreateObject(new object[] { pkvalue });
        }

        /// <summary>
        /// Despite its name, this calls the base ReloadObject with the given key.
        /// </summary>
        public ListFaxServer ReplaceObject(Guid arg0)
        {
            return base.ReloadObject(new object[] { arg0 });
        }

        public ListFaxServer FindObject(Guid arg0)
        {
            return base.FindObject(new object[] { arg0 });
        }

        public Neo.Core.IEntityObjectList<ListFaxServer> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// The format string and parameters are first turned into a Qualifier, then the search runs
        /// exactly as in Find(Qualifier).
        /// </summary>
        public Neo.Core.IEntityObjectList<ListFaxServer> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        public Neo.Core.IEntityObjectList<ListFaxServer> FetchEntityList(string sSPName, params object[] args)
        {
            return (Neo.Core.IEntityObjectList<ListFaxServer>)base.FindStoredProcedure(sSPName, args);
        }

        public new Neo.Core.IEntityObjectList<ListFaxServer> FindAllObjects()
        {
            return (Neo.Core.IEntityObjectList<ListFaxServer>)base.FindAllObjects();
        }

        /// <summary>
        /// Goes through the context rather than the base factory, and the new modifier hides any
        /// base member with the same name.
        /// </summary>
        public new Neo.Core.IEntityObjectList<ListFaxServer> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (Neo.Core.IEntityObjectList<ListFaxServer>)Context.ReplaceEntityList(sSPName, args);
        }

        public new Neo.Core.IEntityObjectList<ListFaxServer> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (Neo.Core.IEntityObjectList<ListFaxServer>)base.FindWithLimit(limit, q);
        }


    }
}
