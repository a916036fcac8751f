/*
 * Typed factory over ObjectFactoryTable for RelVisitSuperbillGeneration objects. Each method wraps
 * a single Guid key in an object array, or builds a Qualifier from a format string and parameters.
 * It then calls the base or the context and casts the untyped result to the entity or to a typed
 * entity list. Stored-procedure lookups go through the base FindStoredProcedure, while replacement
 * lists go through the context.
 */
using System;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "Reviewed. Suppression is OK here.")]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelVisitSuperbillGenerationFactory : ObjectFactoryTable<RelVisitSuperbillGeneration>
    {
        public RelVisitSuperbillGenerationFactory(global::Neo.Core.ObjectContext context) : base(context)
        {
        }

        public RelVisitSuperbillGeneration CreateObject(System.Guid pkvalue)
        {
            // The key array has exactly one element, matching the single Guid primary key.
            return (RelVisitSuperbillGeneration)CreateObject(new object[]{pkvalue});
        }

        /// <summary>
        /// Hides the base ReplaceObject and delegates to the base ReloadObject with the key wrapped
        /// in a one-element array.
        /// </summary>
        public new RelVisitSuperbillGeneration ReplaceObject(System.Guid arg0)
        {
            return (RelVisitSuperbillGeneration)base.ReloadObject(new object[]{arg0});
        }

        public RelVisitSuperbillGeneration FindObject(System.Guid arg0)
        {
            return (RelVisitSuperbillGeneration)base.FindObject(new object[]{ arg0 });
        }

        new public Neo.Core.IEntityObjectList<RelVisitSuperbillGeneration> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }

        new public Neo.Core.IEntityObjectList<RelVisitSuperbillGeneration> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string and its parameters are combined into a Qualifier before the typed
            // Find runs, so callers never build Qualifier objects themselves.
            var q = global::Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        public Neo.Core.IEntityObjectList<RelVisitSuperbillGeneration> FetchEntityList(string sSPName, params object[] args)
        {
            return (Neo.Core.IEntityObjectList<RelVisitSuperbillGeneration>)base.FindStoredProcedure(sSPName, args);
        }

        public Neo.Core.IEntityObjectList<RelVisitSuperbillGeneration> FindAllObjects()
        {
            return (Neo.Core.IEntityObjectList<RelVisitSuperbillGeneration>)base.FindAllObjects();
        }

        public Neo.Core.IEntityObjectList<RelVisitSuperbillGeneration> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through the ObjectContext rather than this factory's base, then casts the
            // result to the typed list.
            return (Neo.Core.IEntityObjectList<RelVisitSuperbillGeneration>)Context.ReplaceEntityList(sSPName, args);
        }

        new public Neo.Core.IEntityObjectList<RelVisitSuperbillGeneration> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // Same qualifier building as Find; the limit is passed unchanged to the base
            // FindWithLimit.
            var q = global::Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (Neo.Core.IEntityObjectList<RelVisitSuperbillGeneration>)base.FindWithLimit(limit, q);
        }
    }
}
