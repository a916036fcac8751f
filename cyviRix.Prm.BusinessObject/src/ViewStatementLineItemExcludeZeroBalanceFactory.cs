/*
 * Gives typed access to ViewStatementLineItemExcludeZeroBalance objects, which are keyed by a
 * single Guid. Each method hands its arguments to the ObjectFactoryView base, or to the context,
 * and casts the untyped result to the view type. Callers therefore get typed objects and lists
 * without casting. The members marked new hide the base members of the same name rather than
 * override them, so a call through a base-typed reference runs the base version.
 */
using System;

using Neo.Core;
using Neo.Framework;

using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// VIEW to Exclude all the Zero Amount Balance StatementLineItem
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewStatementLineItemExcludeZeroBalanceFactory : Neo.Framework.ObjectFactoryView<ViewStatementLineItemExcludeZeroBalance>
    {
        /// <param name="context">
        /// Specifies the object context.
        /// </param>
        public ViewStatementLineItemExcludeZeroBalanceFactory(Neo.Core.ObjectContext context) : base(context) { }

        /// <summary>
        /// Hands the Guid straight to the base ReloadObject; FindObject below wraps it in an array
        /// instead.
        /// </summary>
        public ViewStatementLineItemExcludeZeroBalance ReplaceObject(System.Guid arg0)
        {
            return this.ReloadObject(arg0);
        }

        public ViewStatementLineItemExcludeZeroBalance FindObject(System.Guid arg0)
        {
            // The key is wrapped in a one-element array, so the call resolves to the base
            // FindObject(object[]) overload rather than to this Guid overload.
            return (ViewStatementLineItemExcludeZeroBalance)FindObject(new object[] { arg0 });
        }

        public new Neo.Core.IEntityObjectList<ViewStatementLineItemExcludeZeroBalance> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }

        public new Neo.Core.IEntityObjectList<ViewStatementLineItemExcludeZeroBalance> Find(string qualifierFormat, params object[] parameters)
        {
            // Builds a Qualifier from the format and its parameters, then takes the same path as
            // Find(Qualifier).
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        public new Neo.Core.IEntityObjectList<ViewStatementLineItemExcludeZeroBalance> FetchEntityList(string sSPName, params object[] args)
        {
            // Runs the named stored procedure through the base FindStoredProcedure, then casts the
            // untyped list to the typed list interface.
            return (Neo.Core.IEntityObjectList<ViewStatementLineItemExcludeZeroBalance>)base.FindStoredProcedure(sSPName, args);
        }

        public new Neo.Core.IEntityObjectList<ViewStatementLineItemExcludeZeroBalance> FindAllObjects()
        {
            return (Neo.Core.IEntityObjectList<ViewStatementLineItemExcludeZeroBalance>)base.FindAllObjects();
        }

        public new Neo.Core.IEntityObjectList<ViewStatementLineItemExcludeZeroBalance> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through the context rather than the factory base, so
            // ObjectContext.ReplaceEntityList handles the procedure's rows.
            return (Neo.Core.IEntityObjectList<ViewStatementLineItemExcludeZeroBalance>)base.Context.ReplaceEntityList(sSPName, args);
        }

    }
}
