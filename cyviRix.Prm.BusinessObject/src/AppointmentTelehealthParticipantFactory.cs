/*
 * Typed wrapper around ObjectFactoryTable for AppointmentTelehealthParticipant entities keyed by
 * Guid. Each method forwards to the base table, or to its Context, and casts the untyped result to
 * IEntityObjectList<AppointmentTelehealthParticipant>. The string-format overloads first build a
 * Qualifier with Qualifier.Format and then take the same path as a direct Qualifier query.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    using cyviRix.Prm.BusinessObject;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Excluded from code-coverage measurement, since the class holds only delegation.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class AppointmentTelehealthParticipantFactory  : ObjectFactoryTable<AppointmentTelehealthParticipant>
    {
        /// <summary>
        /// The context goes straight to the base table, and this class keeps no state of its own.
        /// </summary>
        public AppointmentTelehealthParticipantFactory(ObjectContext context) : base(context)
        {
        }
        
        public AppointmentTelehealthParticipant CreateObject(System.Guid pkvalue) {
            return base.CreateObject(pkvalue);
        }
        
        /// <summary>
        /// Despite its name, this passes the key to the base ReloadObject, not to a create call.
        /// </summary>
        public AppointmentTelehealthParticipant ReplaceObject(System.Guid arg0) {
            return base.ReloadObject(arg0);
        }

        public AppointmentTelehealthParticipant FindObject(System.Guid arg0) {
            return base.FindObject(arg0);
        }

        public IEntityObjectList<AppointmentTelehealthParticipant> Find(Qualifier q) {
            return base.Find(q);
        }
        
        public IEntityObjectList<AppointmentTelehealthParticipant> Find(string qualifierFormat, params object[] parameters) {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        
        public IEntityObjectList<AppointmentTelehealthParticipant> FetchEntityList(string sSPName, params object[] args) {
            // An explicit cast: a result that does not implement the typed list throws
            // InvalidCastException, while null passes through unchanged.
            return (IEntityObjectList<AppointmentTelehealthParticipant>)base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<AppointmentTelehealthParticipant> FindAllObjects() {
            return (IEntityObjectList<AppointmentTelehealthParticipant>)base.FindAllObjects();
        }

        public IEntityObjectList<AppointmentTelehealthParticipant> ReplaceEntityList(string sSPName, params object[] args) {
            // Unlike FetchEntityList, this goes through the shared Context rather than through the
            // table itself.
            return (IEntityObjectList<AppointmentTelehealthParticipant>)base.Context.ReplaceEntityList(sSPName, args);
        }
        
        public IEntityObjectList<AppointmentTelehealthParticipant> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // The limit is passed on unchanged, so its effect for zero or negative values rests
            // with the base FindWithLimit.
            return (IEntityObjectList<AppointmentTelehealthParticipant>)base.FindWithLimit(limit, q);
        }
    }
}
