/*
 * Provides read-only, typed access to the drug and dispensable columns of one DataRow in the
 * ViewFindNDC view. Each column has a getter that reads through GetRowValue. The int and bool
 * columns also get a nullable twin that checks for DBNull under the context's read lock, keyed by
 * the map's table name, before reading. IsDBNullValue and GetProperty give name-based access to
 * the same columns, reporting DBNull as true or null, and pass unknown names to the base. No
 * setters are declared.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using System.Data;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject {
    [ExcludeFromCodeCoverage]
    public class ViewFindNDCBase : EntityObject<ViewFindNDC> {
        /// <summary>
        /// The row and context go straight to the base. The name-based lookups below index Row
        /// directly, and DataRow throws ArgumentException for a column it does not have.
        /// </summary>
        public ViewFindNDCBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
            if (IsCreated) {
            }
        }

        /// <summary>
        /// Every getter here passes false to GetRowValue, which decides what a DBNull cell yields.
        /// GetProperty checks for DBNull itself and returns null before reaching these getters.
        /// </summary>
        public virtual string pmid {
            get { return GetRowValue<string>(@"pmid", false); }
        }

        public virtual string ndc {
            get { return GetRowValue<string>(@"ndc", false); }
        }

        /// <summary>
        /// A plain int read with no DBNull check of its own; use medidNull when the column can be
        /// DBNull.
        /// </summary>
        public virtual int medid {
            get { return GetRowValue<int>(@"medid", false); }
        }

        /// <summary>
        /// Reads the raw cell inside the read lock: DBNull gives null, otherwise the value comes
        /// from medid. For example, a cell holding 1234 returns 1234, and a DBNull cell returns
        /// null without calling medid.
        /// </summary>
        public virtual int? medidNull {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
                    object val = Row[@"medid"];
                    if (val == DBNull.Value) return (int?)null;
                    return medid;
                });
            }
        }

        public virtual string descdisplay {
            get { return GetRowValue<string>(@"descdisplay", false); }
        }

        public virtual bool DispenseAsWritten {
            get { return GetRowValue<bool>(@"DispenseAsWritten", false); }
        }

        /// <summary>
        /// Same pattern as medidNull for a bool column: DBNull gives null, and any stored value is
        /// read through DispenseAsWritten.
        /// </summary>
        public virtual bool? DispenseAsWrittenNull {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
                    object val = Row[@"DispenseAsWritten"];
                    if (val == DBNull.Value) return (bool?)null;
                    return DispenseAsWritten;
                });
            }
        }

        /// <summary>
        /// The alt_ columns each read their own column independently and follow the same getter and
        /// nullable-twin pattern as pmid, ndc, medid and descdisplay.
        /// </summary>
        public virtual string alt_pmid {
            get { return GetRowValue<string>(@"alt_pmid", false); }
        }

        public virtual string alt_ndc {
            get { return GetRowValue<string>(@"alt_ndc", false); }
        }

        public virtual int alt_medid {
            get { return GetRowValue<int>(@"alt_medid", false); }
        }

        public virtual int? alt_medidNull {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
                    object val = Row[@"alt_medid"];
                    if (val == DBNull.Value) return (int?)null;
                    return alt_medid;
                });
            }
        }

        public virtual string alt_descdisplay {
            get { return GetRowValue<string>(@"alt_descdisplay", false); }
        }

        public virtual string DrugName {
            get { return GetRowValue<string>(@"DrugName", false); }
        }

        /// <summary>
        /// GCNSeqNo, HICL, MNID, RMID and ClassID each pair an int getter with a nullable twin
        /// built the same way as medidNull.
        /// </summary>
        public virtual int GCNSeqNo {
            get { return GetRowValue<int>(@"GCNSeqNo", false); }
        }

        public virtual int? GCNSeqNoNull {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
                    object val = Row[@"GCNSeqNo"];
                    if (val == DBNull.Value) return (int?)null;
                    return GCNSeqNo;
                });
            }
        }

        public virtual int HICL {
            get { return GetRowValue<int>(@"HICL", false); }
        }

        public virtual int? HICLNull {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
                    object val = Row[@"HICL"];
                    if (val == DBNull.Value) return (int?)null;
                    return HICL;
                });
            }
        }

        public virtual int MNID {
            get { return GetRowValue<int>(@"MNID", false); }
        }

        public virtual int? MNIDNull {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
                    object val = Row[@"MNID"];
                    if (val == DBNull.Value) return (int?)null;
                    return MNID;
                });
            }
        }

        public virtual int RMID {
            get { return GetRowValue<int>(@"RMID", false); }
        }

        public virtual int? RMIDNull {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
                    object val = Row[@"RMID"];
                    if (val == DBNull.Value) return (int?)null;
                    return RMID;
                });
            }
        }

        public virtual int ClassID {
            get { return GetRowValue<int>(@"ClassID", false); }
        }

        public virtual int? ClassIDNull {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
                    object val = Row[@"ClassID"];
                    if (val == DBNull.Value) return (int?)null;
                    return ClassID;
                });
            }
        }

        public virtual bool IsMaintenanceDrug {
            get { return GetRowValue<bool>(@"IsMaintenanceDrug", false); }
        }

        /// <summary>
        /// Built the same way as DispenseAsWrittenNull, returning null for a DBNull cell.
        /// </summary>
        public virtual bool? IsMaintenanceDrugNull {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
                    object val = Row[@"IsMaintenanceDrug"];
                    if (val == DBNull.Value) return (bool?)null;
                    return IsMaintenanceDrug;
                });
            }
        }

        /// <summary>
        /// The string columns from here through StatusCode have no nullable twin; callers detect
        /// DBNull with IsDBNullValue or GetProperty.
        /// </summary>
        public virtual string Strength {
            get { return GetRowValue<string>(@"Strength", false); }
        }

        public virtual string StrengthUnits {
            get { return GetRowValue<string>(@"StrengthUnits", false); }
        }

        public virtual string Route {
            get { return GetRowValue<string>(@"Route", false); }
        }

        public virtual string DoseForm {
            get { return GetRowValue<string>(@"DoseForm", false); }
        }

        public virtual string FederalDEAClassCode {
            get { return GetRowValue<string>(@"FederalDEAClassCode", false); }
        }

        public virtual string DispensableName {
            get { return GetRowValue<string>(@"DispensableName", false); }
        }

        /// <summary>
        /// DispensableUid and SIGQuantityUnitOfMeasureUid are Guid columns without a nullable twin,
        /// and GetProperty returns them without a DBNull check.
        /// </summary>
        public virtual Guid DispensableUid {
            get { return GetRowValue<Guid>(@"DispensableUid", false); }
        }

        public virtual Guid SIGQuantityUnitOfMeasureUid {
            get { return GetRowValue<Guid>(@"SIGQuantityUnitOfMeasureUid", false); }
        }

        /// <summary>
        /// ObsoleteDate is read and returned as a string, not a DateTime.
        /// </summary>
        public virtual string ObsoleteDate {
            get { return GetRowValue<string>(@"ObsoleteDate", false); }
        }

        public virtual string StatusCode {
            get { return GetRowValue<string>(@"StatusCode", false); }
        }

        /// <summary>
        /// Runs the whole lookup under the read lock for the map's table. A name not in the list
        /// returns false instead of throwing, so a misspelt name reads as not-null.
        /// </summary>
        public override bool IsDBNullValue(string propName) {
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
                switch(propName) {
                    case (@"pmid"): return Row[@"pmid"] == DBNull.Value;
                    case (@"ndc"): return Row[@"ndc"] == DBNull.Value;
                    case (@"medid"): return Row[@"medid"] == DBNull.Value;
                    case (@"descdisplay"): return Row[@"descdisplay"] == DBNull.Value;
                    case (@"DispenseAsWritten"): return Row[@"DispenseAsWritten"] == DBNull.Value;
                    case (@"alt_pmid"): return Row[@"alt_pmid"] == DBNull.Value;
                    case (@"alt_ndc"): return Row[@"alt_ndc"] == DBNull.Value;
                    case (@"alt_medid"): return Row[@"alt_medid"] == DBNull.Value;
                    case (@"alt_descdisplay"): return Row[@"alt_descdisplay"] == DBNull.Value;
                    case (@"DrugName"): return Row[@"DrugName"] == DBNull.Value;
                    case (@"GCNSeqNo"): return Row[@"GCNSeqNo"] == DBNull.Value;
                    case (@"HICL"): return Row[@"HICL"] == DBNull.Value;
                    case (@"MNID"): return Row[@"MNID"] == DBNull.Value;
                    case (@"RMID"): return Row[@"RMID"] == DBNull.Value;
                    case (@"ClassID"): return Row[@"ClassID"] == DBNull.Value;
                    case (@"IsMaintenanceDrug"): return Row[@"IsMaintenanceDrug"] == DBNull.Value;
                    case (@"Strength"): return Row[@"Strength"] == DBNull.Value;
                    case (@"StrengthUnits"): return Row[@"StrengthUnits"] == DBNull.Value;
                    case (@"Route"): return Row[@"Route"] == DBNull.Value;
                    case (@"DoseForm"): return Row[@"DoseForm"] == DBNull.Value;
                    case (@"FederalDEAClassCode"): return Row[@"FederalDEAClassCode"] == DBNull.Value;
                    case (@"DispensableName"): return Row[@"DispensableName"] == DBNull.Value;
                    case (@"DispensableUid"): return Row[@"DispensableUid"] == DBNull.Value;
                    case (@"SIGQuantityUnitOfMeasureUid"): return Row[@"SIGQuantityUnitOfMeasureUid"] == DBNull.Value;
                    case (@"ObsoleteDate"): return Row[@"ObsoleteDate"] == DBNull.Value;
                    case (@"StatusCode"): return Row[@"StatusCode"] == DBNull.Value;
                    default: 
                        return false;
                }
            });
        }

        /// <summary>
        /// Always reports true for this view entity.
        /// </summary>
        public override bool IsComplete => true;

        /// <summary>
        /// Unlike IsDBNullValue, these DBNull checks run outside the read lock. The typed getter is
        /// called only for non-DBNull cells, so int and bool values come back boxed; for example,
        /// HICL holding 42 returns a boxed 42, and a DBNull HICL returns null.
        /// </summary>
        public override object GetProperty(string propName) {
            switch(propName)
            {
                case (@"pmid"): if (Row[@"pmid"] == DBNull.Value) return null; return pmid;
                case (@"ndc"): if (Row[@"ndc"] == DBNull.Value) return null; return ndc;
                case (@"medid"): if (Row[@"medid"] == DBNull.Value) return null; return medid;
                case (@"descdisplay"): if (Row[@"descdisplay"] == DBNull.Value) return null; return descdisplay;
                case (@"DispenseAsWritten"): if (Row[@"DispenseAsWritten"] == DBNull.Value) return null; return DispenseAsWritten;
                case (@"alt_pmid"): if (Row[@"alt_pmid"] == DBNull.Value) return null; return alt_pmid;
                case (@"alt_ndc"): if (Row[@"alt_ndc"] == DBNull.Value) return null; return alt_ndc;
                case (@"alt_medid"): if (Row[@"alt_medid"] == DBNull.Value) return null; return alt_medid;
                case (@"alt_descdisplay"): if (Row[@"alt_descdisplay"] == DBNull.Value) return null; return alt_descdisplay;
                case (@"DrugName"): if (Row[@"DrugName"] == DBNull.Value) return null; return DrugName;
                case (@"GCNSeqNo"): if (Row[@"GCNSeqNo"] == DBNull.Value) return null; return GCNSeqNo;
                case (@"HICL"): if (Row[@"HICL"] == DBNull.Value) return null; return HICL;
                case (@"MNID"): if (Row[@"MNID"] == DBNull.Value) return null; return MNID;
                case (@"RMID"): if (Row[@"RMID"] == DBNull.Value) return null; return RMID;
                case (@"ClassID"): if (Row[@"ClassID"] == DBNull.Value) return null; return ClassID;
                case (@"IsMaintenanceDrug"): if (Row[@"IsMaintenanceDrug"] == DBNull.Value) return null; return IsMaintenanceDrug;
                case (@"Strength"): if (Row[@"Strength"] == DBNull.Value) return null; return Strength;
                case (@"StrengthUnits"): if (Row[@"StrengthUnits"] == DBNull.Value) return null; return StrengthUnits;
                case (@"Route"): if (Row[@"Route"] == DBNull.Value) return null; return Route;
                case (@"DoseForm"): if (Row[@"DoseForm"] == DBNull.Value) return null; return DoseForm;
                case (@"FederalDEAClassCode"): if (Row[@"FederalDEAClassCode"] == DBNull.Value) return null; return FederalDEAClassCode;
                case (@"DispensableName"): if (Row[@"DispensableName"] == DBNull.Value) return null; return DispensableName;
                // These two Guid columns skip the DBNull test, so a DBNull cell goes to
                // GetRowValue instead of becoming null.
                case (@"DispensableUid"): return DispensableUid;
                case (@"SIGQuantityUnitOfMeasureUid"): return SIGQuantityUnitOfMeasureUid;
                case (@"ObsoleteDate"): if (Row[@"ObsoleteDate"] == DBNull.Value) return null; return ObsoleteDate;
                case (@"StatusCode"): if (Row[@"StatusCode"] == DBNull.Value) return null; return StatusCode;
                // Names not listed, including differently cased ones, go to the base EntityObject.
                default: return base.GetProperty(propName);
            }
        }
    }
}
