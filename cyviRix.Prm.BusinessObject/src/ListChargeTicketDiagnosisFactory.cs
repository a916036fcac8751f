#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject {
    using System;
    using Neo.Core;
    using Neo.Framework;

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListChargeTicketDiagnosisFactory : ObjectFactoryTable<ListChargeTicketDiagnosis> {

        public ListChargeTicketDiagnosisFactory(ObjectContext context)
            : base(context) {}

        
        /// <summary>
        /// Create an object
        /// </summary>
        /// <param name="pkvalue">Primary key of new object</param>
        public ListChargeTicketDiagnosis CreateObject(Guid pkvalue) {
            // The Guid is wrapped in an object array because the base takes the key as an array of
            // key values. The cast throws InvalidCastException if the base returns an object of
            // another type.
            return (ListChargeTicketDiagnosis)base.CreateObject(new object[] {pkvalue});
        }
        
        public ListChargeTicketDiagnosis ReplaceObject(Guid arg0) {
            // Calls ReloadObject, not CreateObject, with the Guid wrapped in the same one-element
            // key array.
            return (ListChargeTicketDiagnosis)base.ReloadObject(new object[] {arg0});
        }
        
        /// <summary>
        /// Return an initialized object
        /// </summary>
        /// <param name="arg0">Primary key of object to be returned</param>
        public ListChargeTicketDiagnosis FindObject(Guid arg0) {
            return (ListChargeTicketDiagnosis)FindObject(new object[] {arg0});
        }

        /// <summary>
        /// Returns a type-safe collection containing ListChargeTicketDiagnosis objects
        /// </summary>
        public IEntityObjectList<ListChargeTicketDiagnosis> Find(Qualifier q) {
            return (IEntityObjectList<ListChargeTicketDiagnosis>)base.Find(q);
        }

        public IEntityObjectList<ListChargeTicketDiagnosis> Find(string qualifierFormat, params object[] parameters) {
            // Qualifier.Format builds the qualifier from the format string and parameters. The
            // Find(Qualifier) overload above skips this step and casts in the same way.
            var q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListChargeTicketDiagnosis>)base.Find(q);
        }
        
        public IEntityObjectList<ListChargeTicketDiagnosis> FetchEntityList(string sSPName, params object[] args) {
            // The stored procedure name and args go through to FindStoredProcedure unchanged, in
            // the order given.
            return (IEntityObjectList<ListChargeTicketDiagnosis>)FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<ListChargeTicketDiagnosis> FindAllObjects() {
            return (IEntityObjectList<ListChargeTicketDiagnosis>)base.FindAllObjects();
        }

        public IEntityObjectList<ListChargeTicketDiagnosis> ReplaceEntityList(string sSPName, params object[] args) {
            // Unlike the other finders, this goes straight to the ObjectContext rather than
            // through the factory base.
            return (IEntityObjectList<ListChargeTicketDiagnosis>)this.Context.ReplaceEntityList(sSPName, args);
        }

        public IEntityObjectList<ListChargeTicketDiagnosis> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // The limit goes to the base FindWithLimit together with the qualifier built from the
            // format string.
            return (IEntityObjectList<ListChargeTicketDiagnosis>)base.FindWithLimit(limit, q);
        }
        
    }
}
