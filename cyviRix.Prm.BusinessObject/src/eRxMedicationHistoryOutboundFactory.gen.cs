/*
 * Gives typed, Guid-keyed access to eRxMedicationHistoryOutbound entities over the framework's
 * ObjectFactoryTable, bound to the ObjectContext passed to the constructor. Each method forwards
 * to the base table or its context. Results returned as lists are cast to this entity's
 * IEntityObjectList.
 */
using System;
using Neo.Framework;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject {

    /// <summary>
    /// Used to create or find  eRxMedicationHistoryOutboundss.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class eRxMedicationHistoryOutboundFactory : ObjectFactoryTable<eRxMedicationHistoryOutbound> {

        public eRxMedicationHistoryOutboundFactory(ObjectContext context): base(context) {
        }

        public eRxMedicationHistoryOutbound CreateObject(Guid pkvalue) {
            return base.CreateObject(pkvalue);       
        }

        /// <summary>
        /// Despite its name, this forwards the key to the base ReloadObject rather than any replace
        /// operation.
        /// </summary>
        public eRxMedicationHistoryOutbound ReplaceObject(Guid arg0) {
            return base.ReloadObject(arg0);
        }

        public eRxMedicationHistoryOutbound FindObject(Guid arg0) { 
            return base.FindObject(arg0);
        }    

        public IEntityObjectList<eRxMedicationHistoryOutbound> Find(Qualifier q) {
            // A direct cast, so a base result of another list type throws InvalidCastException
            // instead of returning null.
            return (IEntityObjectList<eRxMedicationHistoryOutbound>)base.Find(q);
        }

        /// <summary>
        /// This method uses the following format for qualifierFormat:
        /// {propertyName} {op} {0} [and {propertyName} {op} {1} ...]. 
        /// </summary>
        public IEntityObjectList<eRxMedicationHistoryOutbound> Find(string qualifierFormat, params object[] parameters) {
            // The parameters fill the {0}, {1} placeholders in order, so their count and order
            // must match the format string.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<eRxMedicationHistoryOutbound>)base.Find(q);
        }

        public IEntityObjectList<eRxMedicationHistoryOutbound> FetchEntityList(System.String sSPName, params object[] args) {
            // Runs the named stored procedure through the base FindStoredProcedure with args, and
            // returns its rows as entities.
            return (IEntityObjectList<eRxMedicationHistoryOutbound>)base.FindStoredProcedure(sSPName, args);
        }
        public IEntityObjectList<eRxMedicationHistoryOutbound> FindAllObjects()
        {
            return (IEntityObjectList<eRxMedicationHistoryOutbound>)base.FindAllObjects();
        }

        public IEntityObjectList<eRxMedicationHistoryOutbound> ReplaceEntityList(System.String sSPName, params object[] args) {
            // This goes through the shared ObjectContext, not the factory table, unlike
            // FetchEntityList.
            return (IEntityObjectList<eRxMedicationHistoryOutbound>)base.Context.ReplaceEntityList(sSPName, args);
        }

        public IEntityObjectList<eRxMedicationHistoryOutbound> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
            // Builds the qualifier the same way as Find; limit is passed unchanged to the base
            // FindWithLimit.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<eRxMedicationHistoryOutbound>)base.FindWithLimit(limit, q);
        }

    }
}
