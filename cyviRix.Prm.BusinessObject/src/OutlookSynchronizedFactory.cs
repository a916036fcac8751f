/*
 * Provides typed entry points for creating, looking up and querying OutlookSynchronized objects
 * within one ObjectContext. Each method hands its arguments to the generic base factory, or to the
 * context in the case of ReplaceEntityList, and casts the result to OutlookSynchronized or to a
 * typed list. The string overloads first build a Qualifier from a format and parameters with
 * Qualifier.Format.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class OutlookSynchronizedFactory : ObjectFactoryTable<OutlookSynchronized>
    {
        #region Constructors
        public OutlookSynchronizedFactory(ObjectContext context)
            : base(context)
        {
        }
        #endregion

        /// <summary>
        /// The Guid is passed as the primary key value; the entity constructor keeps it because it
        /// fills only an empty key.
        /// </summary>
        public OutlookSynchronized CreateObject(System.Guid pkvalue)
        {
            return (OutlookSynchronized)base.CreateObject(pkvalue);
        }

        /// <summary>
        /// Callers reach the base ReloadObject under this name, keyed by the primary key Guid.
        /// </summary>
        public OutlookSynchronized ReplaceObject(System.Guid arg0)
        {
            return (OutlookSynchronized)base.ReloadObject(arg0);
        }

        public OutlookSynchronized FindObject(System.Guid arg0)
        {
            return (OutlookSynchronized)base.FindObject(arg0);
        }

        public IEntityObjectList<OutlookSynchronized> Find(Qualifier q)
        {
            return (IEntityObjectList<OutlookSynchronized>)base.Find(q);
        }

        /// <summary>
        /// Once the format and parameters are combined into a Qualifier, this overload behaves like
        /// Find(Qualifier).
        /// </summary>
        public IEntityObjectList<OutlookSynchronized> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<OutlookSynchronized>)base.Find(q);
        }

        public IEntityObjectList<OutlookSynchronized> FetchEntityList(string sSPName, params object[] args)
        {
            // The stored procedure name and arguments are passed as given; the base result must be
            // an IEntityObjectList<OutlookSynchronized> or the cast throws InvalidCastException.
            return (IEntityObjectList<OutlookSynchronized>)base.FindStoredProcedure(sSPName, args);
        }
        public IEntityObjectList<OutlookSynchronized> FindAllObjects()
        {
            return (IEntityObjectList<OutlookSynchronized>)base.FindAllObjects();
        }

        public IEntityObjectList<OutlookSynchronized> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike the other methods, this call goes through the context rather than the base
            // factory.
            return (IEntityObjectList<OutlookSynchronized>)base.Context.ReplaceEntityList(sSPName, args);
        } 

        /// <summary>
        /// Find instances of OutlookSynchronized matching a qualifier and return a limited number of them.
        /// </summary>
        /// <param name="limit">The maximum number of objects to return.</param>
        /// <param name="qualifierFormat">The qualifier format to use when querying the database.</param>
        /// <param name="parameters">The values for the qualifier format.</param>
        /// <returns></returns>
        public IEntityObjectList<OutlookSynchronized> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // The qualifier is built the same way as in Find(string, params object[]), and the
            // base FindWithLimit then applies the limit.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<OutlookSynchronized>)base.FindWithLimit(limit, q);
        }
    }
}
