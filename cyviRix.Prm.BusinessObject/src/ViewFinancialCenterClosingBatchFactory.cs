/*
 * Typed entry point for loading ViewFinancialCenterClosingBatch entities in one ObjectContext.
 * Each method calls the generic view factory or the context and casts the result to the concrete
 * type or list type. Lookups go by Guid key, by qualifier, by named stored procedure, or over all
 * rows.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Core;
	using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;

    #region Factory
    [ExcludeFromCodeCoverage]
    public class ViewFinancialCenterClosingBatchFactory : ObjectFactoryView<ViewFinancialCenterClosingBatch>
    {
        /// <summary>
        /// Create a new ViewFinancialCenterClosingBatchFactory.
        /// </summary>
        /// <param name="context">ObjectContext in which all new objects and queries performed by this factory will be executed.</param>
        public ViewFinancialCenterClosingBatchFactory(ObjectContext context)
            : base (context)
        {
        }

        /// <summary>
        /// Reloads the entity with this key through ReloadObject, even though the method is named
        /// ReplaceObject.
        /// </summary>
        public ViewFinancialCenterClosingBatch ReplaceObject(Guid arg0)
        {
            return base.ReloadObject(arg0);
        }

        /// <summary>
        /// Hides the base FindObject only to return the concrete type.
        /// </summary>
        public new ViewFinancialCenterClosingBatch FindObject(Guid arg0)
        {
            return base.FindObject(arg0);
        }

        public new IEntityObjectList<ViewFinancialCenterClosingBatch> Find(Qualifier q)
        {
            return (IEntityObjectList<ViewFinancialCenterClosingBatch>)base.Find(q);
        }

        /// <summary>
        /// Builds a Qualifier from the format and its parameters, then takes the same path as
        /// Find(Qualifier).
        /// </summary>
        public new IEntityObjectList<ViewFinancialCenterClosingBatch> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ViewFinancialCenterClosingBatch>)base.Find(q);
        }

        /// <summary>
        /// Runs the named stored procedure with the given arguments through FindStoredProcedure.
        /// The explicit cast throws if the base returns some other list type.
        /// </summary>
        public IEntityObjectList<ViewFinancialCenterClosingBatch> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ViewFinancialCenterClosingBatch>)base.FindStoredProcedure(sSPName, args);
        }

        public new IEntityObjectList<ViewFinancialCenterClosingBatch> FindAllObjects()
        {
            return (IEntityObjectList<ViewFinancialCenterClosingBatch>)base.FindAllObjects();
        }

        /// <summary>
        /// Goes through the context's ReplaceEntityList rather than the factory base, then casts
        /// the result to the typed list.
        /// </summary>
        public new IEntityObjectList<ViewFinancialCenterClosingBatch> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ViewFinancialCenterClosingBatch>)base.Context.ReplaceEntityList(sSPName, args);
        }
    }
    #endregion
}
