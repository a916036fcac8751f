/*
 * Gives typed access to ViewStatementLineItemExcludeZeroBalancebyFinancialCenter objects, whose
 * key has five parts: Guid, Guid, int, Guid, int. Each method forwards to the ObjectFactoryView
 * base, or to the context, and casts the untyped result to the view type. The members marked new
 * hide the base members of the same name, so a call through a base-typed reference runs the base
 * version instead. Both key lookups pack their five arguments into an array in argument order.
 */
using System;

using Neo.Core;
using Neo.Framework;

using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// VIEW to Exclude all the Zero Amount Balance StatementLineItem by Financial Center
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewStatementLineItemExcludeZeroBalancebyFinancialCenterFactory : Neo.Framework.ObjectFactoryView<ViewStatementLineItemExcludeZeroBalancebyFinancialCenter>
    {
        /// <param name="context">
        /// Specifies the object context.
        /// </param>
        public ViewStatementLineItemExcludeZeroBalancebyFinancialCenterFactory(Neo.Core.ObjectContext context) : base(context) { }

        /// <summary>
        /// The five key parts go to ReloadObject as one array in argument order, so callers must
        /// pass them in the order the base factory's key uses.
        /// </summary>
        public ViewStatementLineItemExcludeZeroBalancebyFinancialCenter ReplaceObject(System.Guid arg0, System.Guid arg1, int arg2, System.Guid arg3, int arg4)
        {
            return this.ReloadObject(new object[] { arg0, arg1, arg2, arg3, arg4 });
        }

        public ViewStatementLineItemExcludeZeroBalancebyFinancialCenter FindObject(System.Guid arg0, System.Guid arg1, int arg2, System.Guid arg3, int arg4)
        {
            // The array makes the call resolve to the base FindObject(object[]) overload; the
            // untyped result is then cast to the view type.
            return (ViewStatementLineItemExcludeZeroBalancebyFinancialCenter)FindObject(new object[] { arg0, arg1, arg2, arg3, arg4 });
        }

        public new Neo.Core.IEntityObjectList<ViewStatementLineItemExcludeZeroBalancebyFinancialCenter> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }

        public new Neo.Core.IEntityObjectList<ViewStatementLineItemExcludeZeroBalancebyFinancialCenter> Find(string qualifierFormat, params object[] parameters)
        {
            // Builds a Qualifier from the format and its parameters, then takes the same path as
            // Find(Qualifier).
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        public new Neo.Core.IEntityObjectList<ViewStatementLineItemExcludeZeroBalancebyFinancialCenter> FetchEntityList(string sSPName, params object[] args)
        {
            // Runs the named stored procedure through the base FindStoredProcedure and casts the
            // untyped list to the typed list interface.
            return (Neo.Core.IEntityObjectList<ViewStatementLineItemExcludeZeroBalancebyFinancialCenter>)base.FindStoredProcedure(sSPName, args);
        }

        public new Neo.Core.IEntityObjectList<ViewStatementLineItemExcludeZeroBalancebyFinancialCenter> FindAllObjects()
        {
            // Loads every row the base factory can find and casts the result to the typed list.
            return (Neo.Core.IEntityObjectList<ViewStatementLineItemExcludeZeroBalancebyFinancialCenter>)base.FindAllObjects();
        }

        public new Neo.Core.IEntityObjectList<ViewStatementLineItemExcludeZeroBalancebyFinancialCenter> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through the context rather than the factory base, so
            // ObjectContext.ReplaceEntityList handles the procedure's rows.
            return (Neo.Core.IEntityObjectList<ViewStatementLineItemExcludeZeroBalancebyFinancialCenter>)base.Context.ReplaceEntityList(sSPName, args);
        }

    }
}
