/*
 * Gives typed access to RelCaseAuthorizationDxCodeSet entities in an ObjectContext. Each method
 * puts its arguments into the shape ObjectFactoryTable expects: a single Guid key, a Qualifier, or
 * a stored-procedure name with arguments. Where the base returns an untyped result, the method
 * casts it back to the entity's list type.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class RelCaseAuthorizationDxCodeSetFactory : ObjectFactoryTable<RelCaseAuthorizationDxCodeSet>
    {
        public RelCaseAuthorizationDxCodeSetFactory(ObjectContext context): base(context) {}

        /// <summary>
        /// The key is wrapped in a one-element array because the base methods take keys as object
        /// arrays, and this table has a single Guid key.
        /// </summary>
        public RelCaseAuthorizationDxCodeSet CreateObject(System.Guid pkvalue)
        {
            return base.CreateObject(new Object[] {pkvalue});
        }

        /// <summary>
        /// Calls ReloadObject on the base rather than creating anything, with the key wrapped the
        /// same way as in CreateObject.
        /// </summary>
        public RelCaseAuthorizationDxCodeSet ReplaceObject(System.Guid arg0)
        {
           return base.ReloadObject(new Object[] {arg0});
        }

        public RelCaseAuthorizationDxCodeSet FindObject(System.Guid arg0)
        {
           return base.FindObject(new Object[] {arg0});
        }

        public IEntityObjectList<RelCaseAuthorizationDxCodeSet> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Builds a Qualifier from the format string and parameters, then runs the same query as
        /// Find(Qualifier).
        /// </summary>
        public IEntityObjectList<RelCaseAuthorizationDxCodeSet> Find(string qualifierFormat, params object[] parameters)
        {
           Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
           return base.Find(q);
        }

        /// <summary>
        /// The cast throws InvalidCastException if the object the base returns does not implement
        /// the typed list interface.
        /// </summary>
        public IEntityObjectList<RelCaseAuthorizationDxCodeSet> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<RelCaseAuthorizationDxCodeSet>)base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<RelCaseAuthorizationDxCodeSet> FindAllObjects()
        {
           return base.FindAllObjects();
        }

        /// <summary>
        /// Goes through the context's ReplaceEntityList instead of the factory's own
        /// stored-procedure lookup used by FetchEntityList.
        /// </summary>
        public IEntityObjectList<RelCaseAuthorizationDxCodeSet> ReplaceEntityList(string sSPName, params object[] args)
        {
           return (IEntityObjectList<RelCaseAuthorizationDxCodeSet>)base.Context.ReplaceEntityList(sSPName, args);
        }

        public IEntityObjectList<RelCaseAuthorizationDxCodeSet> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
           Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
           return (IEntityObjectList<RelCaseAuthorizationDxCodeSet>)base.FindWithLimit(limit, q);
        }
    }
}
