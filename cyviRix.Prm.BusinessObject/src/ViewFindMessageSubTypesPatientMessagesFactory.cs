/*
 * Exposes typed lookups for ViewFindMessageSubTypesPatientMessages rows keyed by a single Guid.
 * Each method forwards to the ObjectFactoryView base or to the shared ObjectContext and narrows
 * the result to the typed entity or list. The class keeps no state beyond what the base holds for
 * the context passed to the constructor.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ViewFindMessageSubTypesPatientMessagesFactory : ObjectFactoryView<ViewFindMessageSubTypesPatientMessages>
    {
        public ViewFindMessageSubTypesPatientMessagesFactory(Neo.Core.ObjectContext context) : base(context)
        {
        }

        /// <summary>
        /// Despite its name, this calls the base ReloadObject with the Guid key rather than any
        /// replace operation.
        /// </summary>
        public ViewFindMessageSubTypesPatientMessages ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(arg0);
        }

        public ViewFindMessageSubTypesPatientMessages FindObject(System.Guid arg0)
        {
            return base.FindObject(arg0);
        }

        /// <summary>
        /// Hides the base Find with new so callers get the typed list without casting.
        /// </summary>
        new public Neo.Core.IEntityObjectList<ViewFindMessageSubTypesPatientMessages> Find(Neo.Core.Qualifier q)
        { 
            return base.Find(q);
        }

        /// <summary>
        /// Builds a Qualifier from the format string and arguments, then runs the same base query
        /// as the Qualifier overload.
        /// </summary>
        new public Neo.Core.IEntityObjectList<ViewFindMessageSubTypesPatientMessages> Find(string qualifierFormat, params object[] parameters)
        { 
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat,parameters);
            return base.Find(q);
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException if the stored procedure's result is not a
        /// list of this entity type.
        /// </summary>
        public Neo.Core.IEntityObjectList<ViewFindMessageSubTypesPatientMessages> FetchEntityList(string sSPName, params object[] args)
        {
            return (Neo.Core.IEntityObjectList<ViewFindMessageSubTypesPatientMessages>)base.FindStoredProcedure(sSPName, args);
        }

        public Neo.Core.IEntityObjectList<ViewFindMessageSubTypesPatientMessages> FindAllObjects()
        {
            return (Neo.Core.IEntityObjectList<ViewFindMessageSubTypesPatientMessages>)base.FindAllObjects();
        }

        /// <summary>
        /// Goes through the shared Context rather than the factory base, and the cast fails the
        /// same way as in FetchEntityList.
        /// </summary>
        public Neo.Core.IEntityObjectList<ViewFindMessageSubTypesPatientMessages> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (Neo.Core.IEntityObjectList<ViewFindMessageSubTypesPatientMessages>)base.Context.ReplaceEntityList(sSPName, args);
        }
    }
}
