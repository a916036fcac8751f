using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// ProviderProcedureModifierFactory can create a ProviderProcedureModifier object from a row in the <see cref="ObjectContext"/>.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ProviderProcedureModifierFactory : ObjectFactoryTable<ProviderProcedureModifier>
    {
        #region Constructor.

        /// <summary>
        /// Constructor of the ProviderProcedureModifier class that take a ObjectContext as argument.
        /// </summary>
        /// <param name="context">The ObjectContext that is used to initiate the ProviderProcedureModifier class.</param>
        public ProviderProcedureModifierFactory(ObjectContext context)
            : base(context)
        {
        }

        #endregion

        #region Methods overriden.

        /// <summary>
        /// Creates a ProviderProcedureModifier entity object.
        /// </summary>
        /// <param name="pkvalue">ProviderProcedureModifierUid</param>
        /// <returns>The ProviderProcedureModifier object or null if not found.</returns>
        public ProviderProcedureModifier CreateObject(System.Guid pkvalue)
        {
            // The single Guid is wrapped because the base class takes an array of key values; this
            // key has one column.
            return CreateObject(new Object[] { pkvalue });
        }

        public ProviderProcedureModifier ReplaceObject(System.Guid arg0)
        {
            // ReloadObject re-reads the row for this key and replaces the current object.
            return ReloadObject(new Object[] { arg0 });
        }

        public ProviderProcedureModifier FindObject(System.Guid arg0)
        {
            // The cast to Object makes this call the array overload and not this method again.
            return FindObject(new Object[] { (Object)arg0 });
        }

        /// <summary>
        /// Get a list of ProviderProcedureModifier objects.
        /// </summary>
        /// <param name="q">The qualifier to use to search for objects.</param>
        /// <returns>The collection ProviderProcedureModifier objects.</returns>
        public IEntityObjectList<ProviderProcedureModifier> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Get a list of ProviderProcedureModifier objects.
        /// </summary>
        /// <param name="qualifierFormat">Qualifier Format for the query.</param>
        /// <param name="parameters">Qualifier parameters.</param>
        /// <returns>A collection with ProviderProcedureModifier objects.</returns>
        public IEntityObjectList<ProviderProcedureModifier> Find(string qualifierFormat, params object[] parameters)
        {
            // The parameters are filled into the qualifier format before the query runs.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        /// Returns a list of ProviderProcedureModifier objects. The result of a 
        /// call to the specified stored procedure.
        /// </summary>
        /// <param name="sSPName">The name of the stored procedure to use to search for objects.</param>
        /// <param name="args">The arguments to the stored procedure.</param>
        /// <returns>The collection of ProviderProcedureModifier objects.</returns>
        public IEntityObjectList<ProviderProcedureModifier> FetchEntityList(string sSPName, params object[] args)
        {
            // Results are only as right as the stored procedure's columns; the cast assumes they
            // map to ProviderProcedureModifier.
            return (IEntityObjectList<ProviderProcedureModifier>)base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<ProviderProcedureModifier> FindAllObjects()
        {
            return (IEntityObjectList<ProviderProcedureModifier>)base.FindAllObjects();
        }

        public IEntityObjectList<ProviderProcedureModifier> ReplaceEntityList(string sSPName, params object[] args)
        {
            // The call goes to the context and not the factory, and the result is cast to the
            // typed list.
            return (IEntityObjectList<ProviderProcedureModifier>)base.Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Get a list of ProviderProcedureModifier objects.
        /// </summary>
        /// <param name="limit">Maximun number of objects to retrieve.</param>
        /// <param name="qualifierFormat">Qualifier Format for the query.</param>
        /// <param name="parameters">Qualifier parameters.</param>
        /// <returns>A collection with ProviderProcedureModifier objects.</returns>
        public IEntityObjectList<ProviderProcedureModifier> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // The limit caps how many objects are returned; the qualifier is built the same way as
            // in Find.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ProviderProcedureModifier>)base.FindWithLimit(limit, q);
        }

        #endregion
    }
}
