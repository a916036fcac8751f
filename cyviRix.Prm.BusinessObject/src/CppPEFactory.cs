/*
 * Typed entry point for creating, loading and querying CppPE entities through an ObjectContext.
 * Each method forwards to the generic ObjectFactoryTable base, or to the context, and casts the
 * untyped result to IEntityObjectList<CppPE>, so callers get CppPE lists without casting. The
 * format-string overloads first build a Qualifier with Qualifier.Format from the format and its
 * parameters.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class CppPEFactory : ObjectFactoryTable<CppPE>
    {
        #region Constructors/Destructors
        public CppPEFactory(ObjectContext context) : base(context) { }
        #endregion Constructors/Destructors
        #region Methods
        public CppPE CreateObject(System.Guid pkvalue)
        {
            return base.CreateObject(pkvalue);
        }

        /// <summary>
        /// Forwards to the base ReloadObject for the given key.
        /// </summary>
        public CppPE ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(arg0);
        }

        public CppPE FindObject(System.Guid arg0)
        {
            return base.FindObject(arg0);
        }

        public IEntityObjectList<CppPE> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }

        public IEntityObjectList<CppPE> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        public IEntityObjectList<CppPE> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<CppPE>)base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<CppPE> FindAllObjects()
        {
            return (IEntityObjectList<CppPE>)base.FindAllObjects();
        }

        /// <summary>
        /// Passes the stored-procedure name and arguments to Context.ReplaceEntityList rather than
        /// to the factory base.
        /// </summary>
        public IEntityObjectList<CppPE> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<CppPE>)base.Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// The limit is passed unchanged to the base FindWithLimit together with the formatted
        /// qualifier.
        /// </summary>
        public IEntityObjectList<CppPE> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<CppPE>)base.FindWithLimit(limit, q);
        }
        #endregion Methods
    }
}
