/*
 * Gives ListPatientClass callers typed access to ObjectFactoryTable: key-based methods wrap the
 * single Guid key in a one-element array, query methods build or pass a Qualifier, and each result
 * is cast back to the entity or a typed list.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;

    #region ListPatientClassFactory
    [ExcludeFromCodeCoverage]
    public class ListPatientClassFactory : ObjectFactoryTable<ListPatientClass>
    {
        public ListPatientClassFactory(ObjectContext context) : base(context)
        {
        }

        public ListPatientClass CreateObject(System.Guid pkvalue)
        {
            return (ListPatientClass) base.CreateObject(new object[]{pkvalue});
        }

        /// <summary>
        /// Calls ReloadObject for the given key.
        /// </summary>
        public ListPatientClass ReplaceObject(System.Guid arg0)
        {
            return (ListPatientClass) base.ReloadObject(new object[]{arg0});
        }

        public ListPatientClass FindObject(System.Guid arg0)
        {
            return (ListPatientClass) base.FindObject(new object[]{arg0});
        }

        public IEntityObjectList<ListPatientClass> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Qualifier.Format fills the format string's placeholders from parameters before the query
        /// runs.
        /// </summary>
        public IEntityObjectList<ListPatientClass> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(qualifier);
        }

        public IEntityObjectList<ListPatientClass> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListPatientClass>) base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<ListPatientClass> FindAllObjects()
        {
            return (IEntityObjectList<ListPatientClass>) base.FindAllObjects();
        }

        /// <summary>
        /// Goes through the context's ReplaceEntityList rather than the factory base.
        /// </summary>
        public IEntityObjectList<ListPatientClass> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListPatientClass>) base.Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// The limit is passed to the base FindWithLimit together with the formatted qualifier.
        /// </summary>
        public IEntityObjectList<ListPatientClass> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListPatientClass>) base.FindWithLimit(limit, qualifier);
        }
    }
    #endregion
}
