/*
 * Loads, creates and queries RelCaseAuthorizationDx objects within one ObjectContext, with each
 * method forwarding to the generic ObjectFactoryTable base. Where the base or context returns an
 * untyped list, the result is cast through object to the typed list interface.
 */
using System;
using System.Data.SqlTypes;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class RelCaseAuthorizationDxFactory : Neo.Framework.ObjectFactoryTable<RelCaseAuthorizationDx>
    {
        public RelCaseAuthorizationDxFactory(Neo.Core.ObjectContext context)
                        : base(context)
        {
        }



        public RelCaseAuthorizationDx CreateObject(System.Guid pkvalue)
        {
            return base.CreateObject(pkvalue);
        }
        /// <summary>
        /// Calls ReloadObject on the base for the given key, not a method named ReplaceObject.
        /// </summary>
        public RelCaseAuthorizationDx ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(arg0);
        }
        public RelCaseAuthorizationDx FindObject(System.Guid arg0)
        {
            return base.FindObject(arg0);
        }
        public Neo.Core.IEntityObjectList<RelCaseAuthorizationDx> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }
        /// <summary>
        /// Builds a Qualifier from the format string and arguments, then searches the same way as
        /// the overload above.
        /// </summary>
        public Neo.Core.IEntityObjectList<RelCaseAuthorizationDx> Find(string qualifierFormat, params object[] parameters)
        {
            var q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        public Neo.Core.IEntityObjectList<RelCaseAuthorizationDx> FetchEntityList(string sSPName, params object[] args)
        {
            return (Neo.Core.IEntityObjectList<RelCaseAuthorizationDx>)(object)base.FindStoredProcedure(sSPName, args);
        }
        public Neo.Core.IEntityObjectList<RelCaseAuthorizationDx> FindAllObjects()
        {
            return (Neo.Core.IEntityObjectList<RelCaseAuthorizationDx>)(object)base.FindAllObjects();
        }
        /// <summary>
        /// Goes through the context's ReplaceEntityList rather than the factory base; the cast
        /// throws InvalidCastException if the returned list does not implement the typed interface.
        /// </summary>
        public Neo.Core.IEntityObjectList<RelCaseAuthorizationDx> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (Neo.Core.IEntityObjectList<RelCaseAuthorizationDx>)(object)base.Context.ReplaceEntityList(sSPName, args);
        }
        /// <summary>
        /// The limit is passed through together with the qualifier built from the format string.
        /// </summary>
        public Neo.Core.IEntityObjectList<RelCaseAuthorizationDx> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            var q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (Neo.Core.IEntityObjectList<RelCaseAuthorizationDx>)(object)base.FindWithLimit(limit, q);
        }
    }
}
