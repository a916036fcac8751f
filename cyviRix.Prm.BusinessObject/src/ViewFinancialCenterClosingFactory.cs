/*
 * Typed entry point for loading ViewFinancialCenterClosing entities in one ObjectContext. Every
 * method delegates to the generic view factory or to the context and casts to the concrete type.
 * Entities can be fetched by the FinancialCenterUid key, by qualifier, through a named stored
 * procedure, or all at once.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Core;
	using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;

    #region Factory
    [ExcludeFromCodeCoverage]
    public class ViewFinancialCenterClosingFactory : ObjectFactoryView<ViewFinancialCenterClosing>
    {
        /// <summary>
        /// Create a new ViewFinancialCenterClosingFactory.
        /// </summary>
        /// <param name="context">ObjectContext in which all new objects and queries performed by this factory will be executed.</param>
        public ViewFinancialCenterClosingFactory(ObjectContext context)
            : base (context)
        {
        }

        /// <summary>
        /// Reloads the entity with this key through ReloadObject rather than through a method named
        /// Replace.
        /// </summary>
        public ViewFinancialCenterClosing ReplaceObject(Guid arg0)
        {
            return base.ReloadObject(arg0);
        }

        /// <summary>
        /// Exists only to return the concrete entity type for the key.
        /// </summary>
        public new ViewFinancialCenterClosing FindObject(Guid arg0)
        {
            return base.FindObject(arg0);
        }

        public new IEntityObjectList<ViewFinancialCenterClosing> Find(Qualifier q)
        {
            return (IEntityObjectList<ViewFinancialCenterClosing>)base.Find(q);
        }

        /// <summary>
        /// Formats the qualifier from its parameters, then behaves like Find(Qualifier).
        /// </summary>
        public new IEntityObjectList<ViewFinancialCenterClosing> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ViewFinancialCenterClosing>)base.Find(q);
        }

        /// <summary>
        /// Runs the named stored procedure. The cast throws if the returned list is of another
        /// type.
        /// </summary>
        public IEntityObjectList<ViewFinancialCenterClosing> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ViewFinancialCenterClosing>)base.FindStoredProcedure(sSPName, args);
        }

        public new IEntityObjectList<ViewFinancialCenterClosing> FindAllObjects()
        {
            return (IEntityObjectList<ViewFinancialCenterClosing>)base.FindAllObjects();
        }

        /// <summary>
        /// Delegates to the context rather than the factory base, then casts to the typed list.
        /// </summary>
        public new IEntityObjectList<ViewFinancialCenterClosing> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ViewFinancialCenterClosing>)base.Context.ReplaceEntityList(sSPName, args);
        }
    }
    #endregion
}
