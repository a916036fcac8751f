/*
 * Typed lookup and creation for ListMedicationStateScheduled objects, which have a single Guid
 * key. Key-based methods wrap the Guid in a one-element array for the base factory. Query methods
 * either pass a Qualifier through or build one with Qualifier.Format from a format string and
 * parameters, then cast the untyped base result to the typed list.
 */
namespace cyviRix.Prm.BusinessObject {
    //----- Imports -------------------------------------------------------------

    using System;
    using System.Data.SqlClient;
    using System.Xml.Serialization;
    using System.Diagnostics.CodeAnalysis;

    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    [ExcludeFromCodeCoverageAttribute]
    public class ListMedicationStateScheduledFactory : ObjectFactoryTable<ListMedicationStateScheduled> {
        public ListMedicationStateScheduledFactory(ObjectContext context)  : base(context) {
        }

        /// <summary>
        /// Makes a new object in the context with the given Guid as its one primary-key value.
        /// </summary>
        public ListMedicationStateScheduled CreateObject(System.Guid pkvalue) {
            return base.CreateObject(new object [] { pkvalue });
        }

        public ListMedicationStateScheduled ReplaceObject(System.Guid arg0) {
            // Despite the Replace name, this delegates to the base ReloadObject with the single
            // key value.
            return base.ReloadObject(new object [] { arg0 });
        }

        public ListMedicationStateScheduled FindObject(System.Guid arg0) {
			return base.FindObject(new object [] { arg0 });
        }

        public IEntityObjectList<ListMedicationStateScheduled> Find(Qualifier q) {
            return base.Find(q);
        }

        public new IEntityObjectList<ListMedicationStateScheduled> Find(string qualifierFormat, params object[] parameters) {
            // Qualifier.Format fills the parameters into the format string, and the result follows
            // the same path as Find(Qualifier).
            Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        public IEntityObjectList<ListMedicationStateScheduled> FetchEntityList(string sSPName, params object[] args) {
            // Runs the named stored procedure with the given arguments; the cast throws
            // InvalidCastException if the base returns a list of another type.
            return (IEntityObjectList<ListMedicationStateScheduled>)base.FindStoredProcedure(sSPName, args);
        }

        public new IEntityObjectList<ListMedicationStateScheduled> FindAllObjects() {
            return (IEntityObjectList<ListMedicationStateScheduled>)base.FindAllObjects();
        }

        public IEntityObjectList<ListMedicationStateScheduled> ReplaceEntityList(string sSPName, params object[] args) {
            // Goes through the context rather than the factory base class, with the same
            // stored-procedure name and argument pattern.
            return (IEntityObjectList<ListMedicationStateScheduled>)Context.ReplaceEntityList(sSPName, args);
        }

        public IEntityObjectList<ListMedicationStateScheduled> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
            Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            // Builds the qualifier the same way as Find and passes the limit to the base
            // FindWithLimit.
            return (IEntityObjectList<ListMedicationStateScheduled>)base.FindWithLimit(limit, q);
        }
    }
}
