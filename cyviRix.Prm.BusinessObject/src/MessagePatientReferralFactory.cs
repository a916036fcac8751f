/*
 * Exposes the generic table factory for MessagePatientReferral through typed signatures. Each
 * method wraps its single Guid key in a one-element object array, or builds a Qualifier from a
 * format string, then delegates to the base factory or the context and casts the result to the
 * typed list. The new modifier hides the base members of the same name, so callers holding this
 * type get typed results.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class MessagePatientReferralFactory : ObjectFactoryTable<MessagePatientReferral>
    {
        public MessagePatientReferralFactory(ObjectContext context)
            : base(context)
        {
        }

        public new  MessagePatientReferral CreateObject(System.Guid pkvalue)
        {
            return base.CreateObject(new object[] { pkvalue });
        }

        /// <summary>
        /// Goes through the base ReloadObject, not a create or find, for the given key.
        /// </summary>
        public MessagePatientReferral ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(new object[] { arg0 });
        }

        public new MessagePatientReferral FindObject(System.Guid arg0)
        {
             return base.FindObject(new object[] { arg0 });
        }

        public new IEntityObjectList<MessagePatientReferral> Find(Qualifier q) { return base.Find(q); }
        /// <summary>
        /// The format string and its parameters are combined into a Qualifier before the search, as
        /// in FindWithLimit below.
        /// </summary>
        public new IEntityObjectList<MessagePatientReferral> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        /// Runs the named stored procedure with the given arguments through the base factory and
        /// casts the result to the typed list.
        /// </summary>
        public new IEntityObjectList<MessagePatientReferral> FetchEntityList(string sSPName, params object[] args) { return (IEntityObjectList<MessagePatientReferral>)base.FindStoredProcedure(sSPName, args); }

        public new IEntityObjectList<MessagePatientReferral> FindAllObjects()
        {
            return (IEntityObjectList<MessagePatientReferral>)base.FindAllObjects();
        }

        public new IEntityObjectList<MessagePatientReferral> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike the other methods, this one delegates to the context instead of the base
            // factory.
            return (IEntityObjectList<MessagePatientReferral>)base.Context.ReplaceEntityList(sSPName, args);
        }

        public new IEntityObjectList<MessagePatientReferral> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // The limit is passed along with the built Qualifier to the base FindWithLimit.
            return (IEntityObjectList<MessagePatientReferral>)base.FindWithLimit(limit, q);
        }


    }
}
