/*
 * Gives typed access to VieweRxPAR_ReportPeriod objects through an ObjectContext. Every method
 * forwards to an inherited ObjectFactoryView member or to the context, then casts the result to
 * this entity's list type. A single Guid is wrapped as a one-element key, matching the map's one
 * key column, VieweRxPAR_ReportPeriodUid.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Framework;
    using Neo.Core.Util;

    #pragma warning disable 1591
    [ExcludeFromCodeCoverage]
    public class VieweRxPAR_ReportPeriodFactory : ObjectFactoryView<VieweRxPAR_ReportPeriod>
    {
        /// <summary>
        /// The context goes to the base class. ReplaceEntityList reaches it again through Context.
        /// </summary>
        public VieweRxPAR_ReportPeriodFactory(ObjectContext context) : base(context)
        {

        }


        public VieweRxPAR_ReportPeriod ReplaceObject(Guid arg0)
        {
            // Forwards the key unchanged to the inherited ReloadObject.
            return ReloadObject(arg0);
        }

        public VieweRxPAR_ReportPeriod FindObject(Guid arg0)
        {
            // The base lookup takes an array of key values. The map declares exactly one key
            // column.
            return base.FindObject(new object[] { arg0 });
        }

        public IEntityObjectList<VieweRxPAR_ReportPeriod> Find(Qualifier q)
        {
            return base.Find(q);
        }

        public IEntityObjectList<VieweRxPAR_ReportPeriod> Find(string qualifierFormat, params object[] parameters)
        {
            // Builds a Qualifier from the format and arguments, then reuses the Qualifier
            // overload.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return Find(q);
        }

        public IEntityObjectList<VieweRxPAR_ReportPeriod> FetchEntityList(string sSPName, params object[] args)
        {
            // The cast throws InvalidCastException if the stored procedure's result is not a list
            // of this entity.
            return (IEntityObjectList<VieweRxPAR_ReportPeriod>)FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<VieweRxPAR_ReportPeriod> FindAllObjects()
        {
            return (IEntityObjectList<VieweRxPAR_ReportPeriod>)base.FindAllObjects();
        }

        public IEntityObjectList<VieweRxPAR_ReportPeriod> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through the context instead of the factory base.
            return (IEntityObjectList<VieweRxPAR_ReportPeriod>)Context.ReplaceEntityList(sSPName, args);
        }
    }
    #pragma warning restore 1591
}
