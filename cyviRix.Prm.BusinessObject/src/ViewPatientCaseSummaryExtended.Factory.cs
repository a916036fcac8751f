/*
 * Typed factory for ViewPatientCaseSummaryExtended entities. Each method hides an
 * ObjectFactoryView member with new and delegates to it or to the context, returning results typed
 * or cast to this entity.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Data.SqlClient;
    using Neo.Framework;
    using Neo.Core;
    using Neo.Core.Util;

    #region ViewPatientCaseSummaryExtendedFactory
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ViewPatientCaseSummaryExtendedFactory : ObjectFactoryView<ViewPatientCaseSummaryExtended> {
        // Constructor
        public ViewPatientCaseSummaryExtendedFactory(ObjectContext context): 
                    base(context) {
        }

        /// <summary>
        /// Calls ReloadObject on the base despite its name.
        /// </summary>
        public new ViewPatientCaseSummaryExtended ReplaceObject(System.Guid arg0)  {
            return base.ReloadObject(arg0);
        }

        public new ViewPatientCaseSummaryExtended FindObject(System.Guid arg0) {
            return base.FindObject(arg0);
        }

        public new IEntityObjectList<ViewPatientCaseSummaryExtended> Find(Qualifier q) {
            return base.Find(q);
        }

        public new IEntityObjectList<ViewPatientCaseSummaryExtended> Find(string qualifierFormat, params object[] parameters) {
            // Turns the format string and parameters into a Qualifier, then takes the same path as
            // Find(Qualifier).
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        public IEntityObjectList<ViewPatientCaseSummaryExtended> FetchEntityList(string sSPName, params object[] args) {
            // The cast throws if a non-null stored-procedure result is not a typed list of this
            // entity.
            return (IEntityObjectList<ViewPatientCaseSummaryExtended>)base.FindStoredProcedure(sSPName, args);
        }

        public new IEntityObjectList<ViewPatientCaseSummaryExtended> FindAllObjects() {
            return base.FindAllObjects();
        }

        public new IEntityObjectList<ViewPatientCaseSummaryExtended> ReplaceEntityList(string sSPName, params object[] args) {
            // Goes through the context, not the factory base, and is cast the same way as
            // FetchEntityList.
            return (IEntityObjectList<ViewPatientCaseSummaryExtended>)base.Context.ReplaceEntityList(sSPName, args);
        }
    }
    #endregion

}
