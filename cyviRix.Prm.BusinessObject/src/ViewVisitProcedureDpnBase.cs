/*
 * Wraps one DataRow of a visit-procedure view as an entity. Typed read-only properties pull column
 * values through GetRowValue, and navigation properties turn the row's Uid columns into related
 * objects fetched from the same ObjectContext. The constructor registers six relations from the
 * entity map so the navigation getters have relation info to resolve against. Most row reads run
 * inside the context's EntityObjectLock read lock keyed by the mapped table name, and a DBNull key
 * column always makes a navigation getter return null instead of attempting a lookup.
 * IsDBNullValue and GetProperty give string-keyed access to the same columns and relations for
 * callers that work by property name.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Framework;
    using cyviRix.Prm.BusinessObject;
    
    [ExcludeFromCodeCoverage()]
    public class ViewVisitProcedureDpnBase : EntityObject<ViewVisitProcedureDpn> {
        
        /// <summary>
        /// Each AddRelation call pairs a relation name with the entity map's info for that same
        /// name, so every name here must exist in the map or the lookup is handed whatever
        /// GetRelationInfo returns for an unknown name. The six registrations cover the six
        /// navigation pairs below.
        /// </summary>
        public ViewVisitProcedureDpnBase(DataRow aRow, Neo.Core.ObjectContext aContext) : 
                base(aRow, aContext) {
            AddRelation("VisitProcedure", base.EntityMap.GetRelationInfo("VisitProcedure"));
            AddRelation("RelDpnGroupDpnNode", base.EntityMap.GetRelationInfo("RelDpnGroupDpnNode"));
            AddRelation("Visit", base.EntityMap.GetRelationInfo("Visit"));
            AddRelation("Procedure", base.EntityMap.GetRelationInfo("Procedure"));
            AddRelation("DpnGroup", base.EntityMap.GetRelationInfo("DpnGroup"));
            AddRelation("DpnFindTable", base.EntityMap.GetRelationInfo("DpnFindTable"));
        }
        
        /// <summary>
        /// Column getters hand the column name to GetRowValue with false as the second argument and
        /// declare no setter, so this class offers no way to write view columns directly. Guid and
        /// bool getters return a value type, so callers that must tell a DBNull column apart should
        /// ask IsDBNullValue first.
        /// </summary>
        public virtual System.Guid VisitProcedureUid {
            get {
                return this.GetRowValue<System.Guid>("VisitProcedureUid", false);
            }
        }
        
        public virtual System.Guid RelDpnGroupDpnNodeUid {
            get {
                return this.GetRowValue<System.Guid>("RelDpnGroupDpnNodeUid", false);
            }
        }
        
        public virtual System.Guid VisitUid {
            get {
                return this.GetRowValue<System.Guid>("VisitUid", false);
            }
        }
        
        public virtual string ProcedureCode {
            get {
                return this.GetRowValue<string>("ProcedureCode", false);
            }
        }
        
        public virtual System.Guid ProcedureUid {
            get {
                return this.GetRowValue<System.Guid>("ProcedureUid", false);
            }
        }
        
        public virtual string ProcedureName {
            get {
                return this.GetRowValue<string>("ProcedureName", false);
            }
        }
        
        public virtual System.Guid DpnGroupUid {
            get {
                return this.GetRowValue<System.Guid>("DpnGroupUid", false);
            }
        }
        
        public virtual string DpnPathName {
            get {
                return this.GetRowValue<string>("DpnPathName", false);
            }
        }
        
        public virtual string DpnNotes {
            get {
                return this.GetRowValue<string>("DpnNotes", false);
            }
        }
        
        public virtual string DpnSnomedConceptID {
            get {
                return this.GetRowValue<string>("DpnSnomedConceptID", false);
            }
        }
        
        public virtual System.Guid DpnFindTableUid {
            get {
                return this.GetRowValue<System.Guid>("DpnFindTableUid", false);
            }
        }
        
        public virtual System.Guid DpnFindUid {
            get {
                return this.GetRowValue<System.Guid>("DpnFindUid", false);
            }
        }
        
        /// <summary>
        /// Plain bool view of the column; callers that need to see a missing value use
        /// DpnIsLeafNull, which checks for DBNull before delegating here.
        /// </summary>
        public virtual bool DpnIsLeaf {
            get {
                return this.GetRowValue<bool>("DpnIsLeaf", false);
            }
        }
        
        public virtual Nullable<bool> DpnIsLeafNull {
            get {
                // The DBNull test and the delegated read both happen inside one read lock on the
                // table, so the column is checked and read under the same lock. Example: a DBNull
                // cell gives null; a stored true gives a Nullable<bool> holding true.
                return this.Context.EntityObjectLock.PerformUsingReadLock<Nullable<bool>>(emap.TableName, () => {
                    object val = base.Row["DpnIsLeaf"];
                    if ((val == System.DBNull.Value)) {
                        return null;
                    }
                    return new Nullable<bool>(this.DpnIsLeaf);
                });
            }
        }
        
        /// <summary>
        /// Only the key read is done under the read lock; GetRelatedObject is called after the lock
        /// is released, using the relation registered in the constructor.
        /// </summary>
        public virtual VisitProcedure VisitProcedure {
            get {
                object pkValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    return base.Row["VisitProcedureUid"];
                });
                // A DBNull key means no related row, so null is returned without asking the
                // context for anything.
                if ((pkValue != System.DBNull.Value)) {
                    return ((VisitProcedure)(this.GetRelatedObject("VisitProcedure", pkValue)));
                }
                return null;
            }
            // Both setters of a navigation pair pass the same column names to SetRelatedObject, so
            // setting through the plain or the Preferred property has the same effect.
            set {
                this.SetRelatedObject(value, "VisitProcedureUid", "VisitProcedureUid");
            }
        }
        
        /// <summary>
        /// Unlike the plain getter, the key read and the GetObjectFromTable call with
        /// LoadRules.Preferred both run inside the read lock, and no registered relation is
        /// consulted.
        /// </summary>
        public virtual VisitProcedure VisitProcedurePreferred {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    object pkValue = base.Row["VisitProcedureUid"];
                    if ((pkValue != System.DBNull.Value)) {
                        return this.Context.GetObjectFromTable<VisitProcedure>(pkValue, Neo.Core.ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set {
                this.SetRelatedObject(value, "VisitProcedureUid", "VisitProcedureUid");
            }
        }
        
        /// <summary>
        /// Same two-step pattern as VisitProcedure: read RelDpnGroupDpnNodeUid under the lock, then
        /// resolve outside it, returning null for DBNull.
        /// </summary>
        public virtual RelDpnGroupDpnNode RelDpnGroupDpnNode {
            get {
                object pkValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    return base.Row["RelDpnGroupDpnNodeUid"];
                });
                if ((pkValue != System.DBNull.Value)) {
                    return ((RelDpnGroupDpnNode)(this.GetRelatedObject("RelDpnGroupDpnNode", pkValue)));
                }
                return null;
            }
            set {
                this.SetRelatedObject(value, "RelDpnGroupDpnNodeUid", "RelDpnGroupDpnNodeUid");
            }
        }
        
        /// <summary>
        /// Preferred variant: lookup by key with LoadRules.Preferred inside the read lock.
        /// </summary>
        public virtual RelDpnGroupDpnNode RelDpnGroupDpnNodePreferred {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    object pkValue = base.Row["RelDpnGroupDpnNodeUid"];
                    if ((pkValue != System.DBNull.Value)) {
                        return this.Context.GetObjectFromTable<RelDpnGroupDpnNode>(pkValue, Neo.Core.ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set {
                this.SetRelatedObject(value, "RelDpnGroupDpnNodeUid", "RelDpnGroupDpnNodeUid");
            }
        }
        
        /// <summary>
        /// Reads VisitUid under the lock and resolves the Visit relation afterwards; DBNull gives
        /// null.
        /// </summary>
        public virtual Visit Visit {
            get {
                object pkValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    return base.Row["VisitUid"];
                });
                if ((pkValue != System.DBNull.Value)) {
                    return ((Visit)(this.GetRelatedObject("Visit", pkValue)));
                }
                return null;
            }
            set {
                this.SetRelatedObject(value, "VisitUid", "VisitUid");
            }
        }
        
        /// <summary>
        /// Preferred variant for Visit, resolved directly from the table inside the lock.
        /// </summary>
        public virtual Visit VisitPreferred {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    object pkValue = base.Row["VisitUid"];
                    if ((pkValue != System.DBNull.Value)) {
                        return this.Context.GetObjectFromTable<Visit>(pkValue, Neo.Core.ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set {
                this.SetRelatedObject(value, "VisitUid", "VisitUid");
            }
        }
        
        /// <summary>
        /// Exposed as Procedure but typed ListProcedure; the getter passes ListProcedure as the
        /// relation name to GetRelatedObject, while the setter writes through the ProcedureUid
        /// column.
        /// </summary>
        public virtual ListProcedure Procedure {
            get {
                object pkValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    return base.Row["ProcedureUid"];
                });
                if ((pkValue != System.DBNull.Value)) {
                    return ((ListProcedure)(this.GetRelatedObject("ListProcedure", pkValue)));
                }
                return null;
            }
            set {
                this.SetRelatedObject(value, "ProcedureUid", "ProcedureUid");
            }
        }
        
        /// <summary>
        /// Preferred lookup goes straight to the ListProcedure table by ProcedureUid, so it does
        /// not depend on a relation name.
        /// </summary>
        public virtual ListProcedure ProcedurePreferred {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    object pkValue = base.Row["ProcedureUid"];
                    if ((pkValue != System.DBNull.Value)) {
                        return this.Context.GetObjectFromTable<ListProcedure>(pkValue, Neo.Core.ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set {
                this.SetRelatedObject(value, "ProcedureUid", "ProcedureUid");
            }
        }
        
        /// <summary>
        /// Typed ListDpnGroup and named DpnGroup; the getter passes ListDpnGroup as the relation
        /// name, keyed by DpnGroupUid.
        /// </summary>
        public virtual ListDpnGroup DpnGroup {
            get {
                object pkValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    return base.Row["DpnGroupUid"];
                });
                if ((pkValue != System.DBNull.Value)) {
                    return ((ListDpnGroup)(this.GetRelatedObject("ListDpnGroup", pkValue)));
                }
                return null;
            }
            set {
                this.SetRelatedObject(value, "DpnGroupUid", "DpnGroupUid");
            }
        }
        
        public virtual ListDpnGroup DpnGroupPreferred {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    object pkValue = base.Row["DpnGroupUid"];
                    if ((pkValue != System.DBNull.Value)) {
                        return this.Context.GetObjectFromTable<ListDpnGroup>(pkValue, Neo.Core.ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set {
                this.SetRelatedObject(value, "DpnGroupUid", "DpnGroupUid");
            }
        }
        
        /// <summary>
        /// Keyed by DpnFindTableUid and resolved through the relation named ListFindTable.
        /// </summary>
        public virtual ListFindTable DpnFindTable {
            get {
                object pkValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    return base.Row["DpnFindTableUid"];
                });
                if ((pkValue != System.DBNull.Value)) {
                    return ((ListFindTable)(this.GetRelatedObject("ListFindTable", pkValue)));
                }
                return null;
            }
            // Unlike the other setters, the two column names passed differ: this row's
            // DpnFindTableUid and FindTableUid, so both navigation setters for this relation must
            // keep that pairing.
            set {
                this.SetRelatedObject(value, "DpnFindTableUid", "FindTableUid");
            }
        }
        
        public virtual ListFindTable DpnFindTablePreferred {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    object pkValue = base.Row["DpnFindTableUid"];
                    if ((pkValue != System.DBNull.Value)) {
                        return this.Context.GetObjectFromTable<ListFindTable>(pkValue, Neo.Core.ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set {
                this.SetRelatedObject(value, "DpnFindTableUid", "FindTableUid");
            }
        }
        
        /// <summary>
        /// All comparisons run inside a single read lock. Only the thirteen column names are
        /// recognised; relation names such as Visit, or any misspelt name, fall through and return
        /// false.
        /// </summary>
        public override bool IsDBNullValue(string propName) {
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                if ((propName == "VisitProcedureUid")) {
                    return (base.Row["VisitProcedureUid"] == System.DBNull.Value);
                }
                if ((propName == "RelDpnGroupDpnNodeUid")) {
                    return (base.Row["RelDpnGroupDpnNodeUid"] == System.DBNull.Value);
                }
                if ((propName == "VisitUid")) {
                    return (base.Row["VisitUid"] == System.DBNull.Value);
                }
                if ((propName == "ProcedureCode")) {
                    return (base.Row["ProcedureCode"] == System.DBNull.Value);
                }
                if ((propName == "ProcedureUid")) {
                    return (base.Row["ProcedureUid"] == System.DBNull.Value);
                }
                if ((propName == "ProcedureName")) {
                    return (base.Row["ProcedureName"] == System.DBNull.Value);
                }
                if ((propName == "DpnGroupUid")) {
                    return (base.Row["DpnGroupUid"] == System.DBNull.Value);
                }
                if ((propName == "DpnPathName")) {
                    return (base.Row["DpnPathName"] == System.DBNull.Value);
                }
                if ((propName == "DpnNotes")) {
                    return (base.Row["DpnNotes"] == System.DBNull.Value);
                }
                if ((propName == "DpnSnomedConceptID")) {
                    return (base.Row["DpnSnomedConceptID"] == System.DBNull.Value);
                }
                if ((propName == "DpnFindTableUid")) {
                    return (base.Row["DpnFindTableUid"] == System.DBNull.Value);
                }
                if ((propName == "DpnFindUid")) {
                    return (base.Row["DpnFindUid"] == System.DBNull.Value);
                }
                if ((propName == "DpnIsLeaf")) {
                    return (base.Row["DpnIsLeaf"] == System.DBNull.Value);
                }
                // False here means the name was not recognised, not that the column holds a value,
                // so a caller cannot tell those two cases apart.
                return false;
            });
        }
        
        /// <summary>
        /// Only the three key columns VisitProcedureUid, VisitUid and ProcedureUid must be
        /// non-DBNull for the row to count as complete; the other key and text columns may be
        /// empty. This check reads the row without taking the read lock.
        /// </summary>
        public override bool IsComplete {
            get {
                return (((base.Row["VisitProcedureUid"] != System.DBNull.Value) 
                            && ((base.Row["VisitUid"] != System.DBNull.Value) 
                            && (base.Row["ProcedureUid"] != System.DBNull.Value))));
            }
        }
        
        /// <summary>
        /// Dispatches by exact, case-sensitive property name: columns first, then navigation
        /// properties, then the base class for anything else.
        /// </summary>
        public override object GetProperty(string propName) {
            // Guid columns are returned through their typed getters without a DBNull check, unlike
            // the text and bool columns below, which map DBNull to null.
            if ((propName == "VisitProcedureUid")) {
                return this.VisitProcedureUid;
            }
            if ((propName == "RelDpnGroupDpnNodeUid")) {
                return this.RelDpnGroupDpnNodeUid;
            }
            if ((propName == "VisitUid")) {
                return this.VisitUid;
            }
            if ((propName == "ProcedureCode")) {
                // A DBNull text column gives null here, so callers of GetProperty see null rather
                // than whatever the typed getter would produce for a missing value.
                if ((base.Row["ProcedureCode"] == System.DBNull.Value)) {
                    return null;
                }
                return this.ProcedureCode;
            }
            if ((propName == "ProcedureUid")) {
                return this.ProcedureUid;
            }
            if ((propName == "ProcedureName")) {
                if ((base.Row["ProcedureName"] == System.DBNull.Value)) {
                    return null;
                }
                return this.ProcedureName;
            }
            if ((propName == "DpnGroupUid")) {
                return this.DpnGroupUid;
            }
            if ((propName == "DpnPathName")) {
                if ((base.Row["DpnPathName"] == System.DBNull.Value)) {
                    return null;
                }
                return this.DpnPathName;
            }
            if ((propName == "DpnNotes")) {
                if ((base.Row["DpnNotes"] == System.DBNull.Value)) {
                    return null;
                }
                return this.DpnNotes;
            }
            if ((propName == "DpnSnomedConceptID")) {
                if ((base.Row["DpnSnomedConceptID"] == System.DBNull.Value)) {
                    return null;
                }
                return this.DpnSnomedConceptID;
            }
            if ((propName == "DpnFindTableUid")) {
                return this.DpnFindTableUid;
            }
            if ((propName == "DpnFindUid")) {
                return this.DpnFindUid;
            }
            if ((propName == "DpnIsLeaf")) {
                // Boxed bool when present and null when DBNull, matching what DpnIsLeafNull
                // reports.
                if ((base.Row["DpnIsLeaf"] == System.DBNull.Value)) {
                    return null;
                }
                return this.DpnIsLeaf;
            }
            // Navigation names return the plain getters, not the Preferred variants, so they
            // resolve through the registered relations and give null for a DBNull key.
            if ((propName == "VisitProcedure")) {
                return this.VisitProcedure;
            }
            if ((propName == "RelDpnGroupDpnNode")) {
                return this.RelDpnGroupDpnNode;
            }
            if ((propName == "Visit")) {
                return this.Visit;
            }
            if ((propName == "Procedure")) {
                return this.Procedure;
            }
            if ((propName == "DpnGroup")) {
                return this.DpnGroup;
            }
            if ((propName == "DpnFindTable")) {
                return this.DpnFindTable;
            }
            // Names matched above never reach the base class; any other name, including the
            // Preferred and ...Null properties, is left to the base implementation.
            return base.GetProperty(propName);
        }
    }
}
