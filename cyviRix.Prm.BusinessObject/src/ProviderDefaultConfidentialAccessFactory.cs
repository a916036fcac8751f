/*
 * Provides typed lookups for ProviderDefaultConfidentialAccess entities within one ObjectContext,
 * on top of ObjectFactoryTable. The single-Guid methods wrap the key in a one-element object
 * array, because the base calls take the primary key as an array of column values. The query
 * methods either build a Qualifier from a format string or run a named stored procedure, then cast
 * the untyped result to the typed list.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
	/// <summary>
	/// Class that content all method for 'ProviderDefaultConfidentialAccess'.
	/// </summary>
    [ExcludeFromCodeCoverage()]
	public class ProviderDefaultConfidentialAccessFactory : ObjectFactoryTable<ProviderDefaultConfidentialAccess>
	{
        public ProviderDefaultConfidentialAccessFactory(ObjectContext context) : base(context) {}


        public ProviderDefaultConfidentialAccess CreateObject(Guid pkvalue)
        {
            // The array holds the only primary key column, ProviderDefaultConfidentialAccessUid,
            // in line with the map's pkcolumns.
            return base.CreateObject(new object[] { pkvalue });
        }

        public ProviderDefaultConfidentialAccess ReplaceObject(Guid arg0)
        {
            return ReloadObject(new object[] { arg0 });
        }

        public ProviderDefaultConfidentialAccess FindObject(Guid arg0)
        {
            return FindObject(new object[] { arg0 });
        }

		public IEntityObjectList<ProviderDefaultConfidentialAccess> Find(Qualifier q)
        {
            return base.Find(q);
        }

        public IEntityObjectList<ProviderDefaultConfidentialAccess> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string and its parameters go through Qualifier.Format, so both Find
            // overloads end in the same base query.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        public IEntityObjectList<ProviderDefaultConfidentialAccess> FetchEntityList(string sSPName, params object[] args)
        {
            // The cast throws InvalidCastException if the stored procedure's result is not a list
            // of this entity type.
            return (IEntityObjectList<ProviderDefaultConfidentialAccess>)FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<ProviderDefaultConfidentialAccess> FindAllObjects()
        {
			return (IEntityObjectList<ProviderDefaultConfidentialAccess>)base.FindAllObjects();
        }

        public IEntityObjectList<ProviderDefaultConfidentialAccess> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ProviderDefaultConfidentialAccess>)Context.ReplaceEntityList(sSPName, args);
        }

        public IEntityObjectList<ProviderDefaultConfidentialAccess> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // Builds the qualifier the same way as Find and passes limit on to the base
            // FindWithLimit unchanged.
            return (IEntityObjectList<ProviderDefaultConfidentialAccess>)FindWithLimit(limit, q);
        }

	}
}
