/*
 * Typed entry point for loading and querying PatientHistoryComment objects in an ObjectContext.
 * Each method forwards to the ObjectFactoryTable base or to the context, and returns the result
 * typed as a PatientHistoryComment or a list of them. The overloads that take a format string
 * first build a Qualifier with Qualifier.Format, so callers can pass placeholders and values
 * instead of a built qualifier.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class PatientHistoryCommentFactory : ObjectFactoryTable<PatientHistoryComment>
    {
        public PatientHistoryCommentFactory(ObjectContext context) : base(context) { }

        public PatientHistoryComment CreateObject(Guid pkvalue)
        {
            return base.CreateObject(pkvalue);
        }

        /// <summary>
        /// Delegates to the base ReloadObject, not to a replace operation, for the given key.
        /// </summary>
        public PatientHistoryComment ReplaceObject(Guid arg0)
        {
            return base.ReloadObject(arg0);
        }

        public PatientHistoryComment FindObject(Guid arg0)
        {
            return base.FindObject(arg0);
        }

        public IEntityObjectList<PatientHistoryComment> Find(Qualifier q)
        {
            return base.Find(q);
        }

        public IEntityObjectList<PatientHistoryComment> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier qualify = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(qualify);
        }

        public IEntityObjectList<PatientHistoryComment> FetchEntityList(string sSPName, params object[] args)
        {
            // The cast throws InvalidCastException if the stored procedure result is not a
            // PatientHistoryComment list.
            return (IEntityObjectList<PatientHistoryComment>)base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<PatientHistoryComment> FindAllObjects()
        {
            return (IEntityObjectList<PatientHistoryComment>)base.FindAllObjects();
        }

        public IEntityObjectList<PatientHistoryComment> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through the context rather than the factory base, passing the procedure name
            // and arguments on unchanged.
            return (IEntityObjectList<PatientHistoryComment>)Context.ReplaceEntityList(sSPName, args);
        }

        public IEntityObjectList<PatientHistoryComment> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier qualify = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<PatientHistoryComment>)base.FindWithLimit(limit, qualify);
        }
    }
}
